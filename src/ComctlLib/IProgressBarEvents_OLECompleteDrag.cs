/*
 * Handler for OLECompleteDrag; Effect is passed by reference, so a handler's change reaches the
 * caller.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IProgressBarEvents_OLECompleteDragEventHandler([In, Out] ref int Effect);
}
