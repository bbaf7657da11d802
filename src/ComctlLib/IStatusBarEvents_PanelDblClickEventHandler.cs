/*
 * Delegate matching PanelDblClick, receiving the Panel as a COM interface pointer.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IStatusBarEvents_PanelDblClickEventHandler([MarshalAs(UnmanagedType.Interface)] 
		Panel Panel);
}
