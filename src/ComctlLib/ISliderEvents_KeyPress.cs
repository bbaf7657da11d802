/*
 * Handler matching ISliderEvents.KeyPress; KeyAscii is passed by reference and the handler can
 * write to it.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void ISliderEvents_KeyPressEventHandler(ref short KeyAscii);
}
