/*
 * Handler for OLEDragOver; takes the same by-reference arguments as OLEDragDrop plus a short
 * State, which holds DragOverConstants values 0 to 2.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TabDlg
{
	[ComVisible(false)]
	public delegate void DSSTabCtlEvents_OLEDragOverEventHandler([MarshalAs(UnmanagedType.Interface), In, Out] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y, [In, Out] ref short State);
}
