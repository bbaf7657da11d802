/*
 * Handler matching IProgressBarEvents.OLEDragDrop; all six arguments are passed by reference and
 * marshaled both ways, so whatever the handler writes goes back to the caller.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IProgressBarEvents_OLEDragDropEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
}
