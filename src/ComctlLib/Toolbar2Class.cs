/*
 * Declares a COM-imported, hidden toolbar class. Its extern members are dispatched by DispId to
 * the COM object and raise no managed logic of their own. Events come through IToolbarEvents, and
 * callers reach the class via IToolbar, Toolbar2 or the event interface. No member has
 * PreserveSig, so every failing HRESULT becomes an exception.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl), ComSourceInterfaces("ComctlLib.IToolbarEvents\0\0"), Guid("97992019-74A6-46C7-9CA3-7F8C0D39940B"), ClassInterface(ClassInterfaceType.None)]
    public class Toolbar2Class : IToolbar, Toolbar2, IToolbarEvents_Event
    {
        [DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Customize();
        [DispId(0x610), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OLEDrag();
        [DispId(-550), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// SaveToolbar (DispId 11) and RestoreToolbar (DispId 12) take the same three strings in
        /// the same order, Key, Subkey and Value. Each is marshalled as a BSTR.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToolbar([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr), In] string Subkey, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RestoreToolbar([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr), In] string Subkey, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// The image list goes across as a plain IDispatch, so its managed type is not checked
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5), SpecialName]
        public virtual extern void let_ImageList([MarshalAs(UnmanagedType.IDispatch), In] object ppImageList);
        /// <summary>
        /// This is the MouseIcon property put, passing an IPictureDisp interface under DispId 4.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
    }
}
