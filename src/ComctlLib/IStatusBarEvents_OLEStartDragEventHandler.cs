/*
 * Drag-start delegate matching OLEStartDrag; the handler can replace Data or change AllowedEffects
 * by ref.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IStatusBarEvents_OLEStartDragEventHandler([In] [Out] [MarshalAs(UnmanagedType.Interface)] 
		ref DataObject Data, [In] [Out] ref int AllowedEffects);
}
