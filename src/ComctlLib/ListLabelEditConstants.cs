/*
 * List label edit modes as ints, automatic 0 and manual 1, under their own COM Guid.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace ComctlLib
{
	/// <summary>
	/// The Enumeration ListLabelEditConstants.
	/// </summary>
	[Guid("5ACBB951-5C57-11CF-8993-00AA00688B10")]
	public enum ListLabelEditConstants: int	{
		lvwAutomatic = 0x00000000,
		lvwManual = 0x00000001,
	}
}
#pragma warning restore 1591
