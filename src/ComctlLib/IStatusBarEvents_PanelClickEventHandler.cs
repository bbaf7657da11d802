/*
 * Delegate matching PanelClick, receiving the clicked Panel as a COM interface.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IStatusBarEvents_PanelClickEventHandler([MarshalAs(UnmanagedType.Interface)] 
		Panel Panel);
}
