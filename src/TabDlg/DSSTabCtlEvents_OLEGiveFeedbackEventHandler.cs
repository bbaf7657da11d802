/*
 * Handler for OLEGiveFeedback; Effect and DefaultCursors are by reference, so both can change.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TabDlg
{
	[ComVisible(false)]
	public delegate void DSSTabCtlEvents_OLEGiveFeedbackEventHandler([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);
}
