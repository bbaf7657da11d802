/*
 * Parameterless slider scroll delegate; handlers receive no position value with the call.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void ISliderEvents_ScrollEventHandler();
}
