/*
 * Int enum whose values 0 to 2 fit the short State argument of OLEDragOver.
 */
using System;
using System.Runtime.InteropServices;

namespace TabDlg
{
	[Guid("D8898464-742F-11CF-8AEA-00AA00C00905")]
	public enum DragOverConstants : int
	{
		ssEnter = 0,
		ssLeave = 1,
		ssOver = 2,
	}
}
