/*
 * Drag-completion delegate; Effect passes by reference, so a handler's new value returns to the
 * caller.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void ISliderEvents_OLECompleteDragEventHandler([In] [Out] ref int Effect);
}
