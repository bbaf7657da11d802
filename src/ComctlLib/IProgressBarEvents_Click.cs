/*
 * Handler signature for the progress bar's Click event; it takes no arguments and is not exposed
 * to COM.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IProgressBarEvents_ClickEventHandler();
}
