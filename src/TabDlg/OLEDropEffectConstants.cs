/*
 * Each value occupies its own bit; Scroll is int.MinValue, the sign bit 0x80000000, so Copy, Move
 * and Scroll combine with OR.
 */
using System;
using System.Runtime.InteropServices;

namespace TabDlg
{
	[Guid("D8898463-742F-11CF-8AEA-00AA00C00905")]
	public enum OLEDropEffectConstants : int
	{
		ssOLEDropEffectNone = 0,
		ssOLEDropEffectCopy = 1,
		ssOLEDropEffectMove = 2,
		ssOLEDropEffectScroll = -2147483648,
	}
}
