/*
 * Sort order as an int: ascending is 0 and descending 1, tagged with a COM Guid.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace ComctlLib
{
	/// <summary>
	/// The Enumeration ListSortOrderConstants.
	/// </summary>
	[Guid("5ACBB952-5C57-11CF-8993-00AA00688B10")]
	public enum ListSortOrderConstants: int	{
		lvwAscending = 0x00000000,
		lvwDescending = 0x00000001,
	}
}
#pragma warning restore 1591
