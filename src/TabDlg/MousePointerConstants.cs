/*
 * Pointer shapes as an int enum: values 0 to 15 run contiguously, then ssCustom jumps to 99, so a
 * 0 to 15 range check rejects it.
 */
using System;
using System.Runtime.InteropServices;

namespace TabDlg
{
	[Guid("C1A8AF38-1257-101B-8FB0-0020AF039CA3")]
	public enum MousePointerConstants : int
	{
		ssDefault = 0,
		ssArrow = 1,
		ssCross = 2,
		ssIBeam = 3,
		ssIcon = 4,
		ssSize = 5,
		ssSizeNESW = 6,
		ssSizeNS = 7,
		ssSizeNWSE = 8,
		ssSizeEW = 9,
		ssUpArrow = 10,
		ssHourglass = 11,
		ssNoDrop = 12,
		ssArrowHourglass = 13,
		ssArrowQuestion = 14,
		ssSizeAll = 15,
		ssCustom = 99,
	}
}
