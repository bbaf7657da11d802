/*
 * Handler delegate mirroring DSSTabCtlEvents.Click; ComVisible(false) keeps it out of COM exports.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TabDlg
{
	[ComVisible(false)]
	public delegate void DSSTabCtlEvents_ClickEventHandler(short PreviousTab);
}
