/*
 * Int enum with only two values, ssOLEDropNone at 0 and ssOLEDropManual at 1.
 */
using System;
using System.Runtime.InteropServices;

namespace TabDlg
{
	[Guid("D8898461-742F-11CF-8AEA-00AA00C00905")]
	public enum OLEDropConstants : int
	{
		ssOLEDropNone = 0,
		ssOLEDropManual = 1,
	}
}
