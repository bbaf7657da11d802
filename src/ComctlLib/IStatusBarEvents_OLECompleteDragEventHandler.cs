/*
 * Drag-completion delegate matching OLECompleteDrag; Effect is passed by reference.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IStatusBarEvents_OLECompleteDragEventHandler([In] [Out] ref int Effect);
}
