/*
 * Status bar mouse-down delegate, matching IStatusBarEvents.MouseDown: button, shift, then pixel x
 * and y.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IStatusBarEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] 
		int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] 
		int y);
}
