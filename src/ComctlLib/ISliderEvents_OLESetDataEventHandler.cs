/*
 * Delegate taking a data object and a format code, both by reference, so a handler can replace
 * either one.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [ComVisible(false)]
    public delegate void ISliderEvents_OLESetDataEventHandler([In] [Out] [MarshalAs(UnmanagedType.Interface)] 
		ref DataObject Data, [In] [Out] ref short DataFormat);
}
