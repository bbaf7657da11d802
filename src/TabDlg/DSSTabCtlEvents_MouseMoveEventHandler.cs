/*
 * Handler for MouseMove; X and Y are int pixel coordinates per their stdole aliases, not floats.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TabDlg
{
	[ComVisible(false)]
	public delegate void DSSTabCtlEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
}
