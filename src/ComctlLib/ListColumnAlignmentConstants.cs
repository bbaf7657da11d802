/*
 * Column alignments as ints: left 0, right 1, center 2. The order is not left-center-right, so
 * keep these values.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace ComctlLib
{
	/// <summary>
	/// The Enumeration ListColumnAlignmentConstants.
	/// </summary>
	[Guid("5ACBB954-5C57-11CF-8993-00AA00688B10")]
	public enum ListColumnAlignmentConstants: int	{
		lvwColumnLeft = 0x00000000,
		lvwColumnRight = 0x00000001,
		lvwColumnCenter = 0x00000002,
	}
}
#pragma warning restore 1591
