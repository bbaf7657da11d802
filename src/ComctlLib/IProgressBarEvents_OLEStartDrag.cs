/*
 * Handler for OLEStartDrag; Data is marshaled as a COM interface pointer and AllowedEffects by
 * reference, and both are returned to the caller.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IProgressBarEvents_OLEStartDragEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int AllowedEffects);
}
