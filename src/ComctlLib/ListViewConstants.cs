/*
 * Four int view modes, icon 0 through report 3, tagged with a COM Guid for interop.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace ComctlLib
{
	/// <summary>
	/// The Enumeration ListViewConstants.
	/// </summary>
	[Guid("5ACBB953-5C57-11CF-8993-00AA00688B10")]
	public enum ListViewConstants: int	{
		lvwIcon = 0x00000000,
		lvwSmallIcon = 0x00000001,
		lvwList = 0x00000002,
		lvwReport = 0x00000003,
	}
}
#pragma warning restore 1591
