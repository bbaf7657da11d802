/*
 * Handler for OLEGiveFeedback; Effect and DefaultCursors are both passed by reference, so the
 * handler can change either.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IProgressBarEvents_OLEGiveFeedbackEventHandler([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);
}
