/*
 * Declares a COM-imported, hidden status bar class. Its extern members are forwarded by DispId to
 * the COM object, and its events arrive through the IStatusBarEvents source interface. Callers
 * reach it only through IStatusBar, StatusBar2 or the event interface.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces("ComctlLib.IStatusBarEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("E8F8E80F-02EB-44CC-ABB5-6E5132BA6B24"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)]
    public class StatusBar2Class : IStatusBar, StatusBar2, IStatusBarEvents_Event
    {
        /// <summary>
        /// No member here has PreserveSig, so every failing HRESULT is raised as an exception.
        /// </summary>
        [DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        [DispId(0x610), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OLEDrag();
        [DispId(-550), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// This is a property put that passes the icon as an IPictureDisp interface under DispId 5.
        /// </summary>
        [DispId(5), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
    }
}
