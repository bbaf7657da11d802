/*
 * Three int-backed arrange values: none is 0, auto-left 1 and auto-top 2, under a COM Guid.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace ComctlLib
{
	/// <summary>
	/// The Enumeration ListArrangeConstants.
	/// </summary>
	[Guid("5ACBB950-5C57-11CF-8993-00AA00688B10")]
	public enum ListArrangeConstants: int	{
		lvwNone = 0x00000000,
		lvwAutoLeft = 0x00000001,
		lvwAutoTop = 0x00000002,
	}
}
#pragma warning restore 1591
