/*
 * Handler for OLESetData; it receives Data as a COM interface pointer along with DataFormat, and
 * both are writable by reference.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void IProgressBarEvents_OLESetDataEventHandler([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref short DataFormat);
}
