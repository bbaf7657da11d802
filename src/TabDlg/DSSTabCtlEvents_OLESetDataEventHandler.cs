/*
 * Handler for OLESetData; Data and DataFormat are by reference, so the handler may replace either.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TabDlg
{
	[ComVisible(false)]
	public delegate void DSSTabCtlEvents_OLESetDataEventHandler([MarshalAs(UnmanagedType.Interface), In, Out] ref DataObject Data, [In, Out] ref short DataFormat);
}
