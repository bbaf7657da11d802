/*
 * Feedback delegate matching OLEGiveFeedback; Effect and DefaultCursors both return through ref.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IStatusBarEvents_OLEGiveFeedbackEventHandler([In] [Out] ref int Effect, [In] 
		[Out] ref bool DefaultCursors);
}
