/*
 * Handler signature matching IProgressBarEvents.MouseDown, so a sink can pass on its four
 * arguments unchanged; it is not exposed to COM.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IProgressBarEvents_MouseDownEventHandler(short Button, short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
