/*
 * Declares the visible, licensed COM toolbar class. Its extern members carry no managed body and
 * are dispatched by DispId, with events supplied through IToolbarEvents. The DispIds match
 * Toolbar2Class, and no member uses PreserveSig, so failures are raised as exceptions.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("ComctlLib.IToolbarEvents\0\0"), Guid("612A8624-0FB3-11CE-8747-524153480004")]
    public class ToolbarClass : IToolbar, Toolbar, IToolbarEvents_Event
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
        /// RestoreToolbar takes the same Key, Subkey and Value BSTR triple as SaveToolbar. Matching
        /// the two calls means passing the same three strings.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RestoreToolbar([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string Subkey, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToolbar([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr), In] string Subkey, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// This is typed only as IDispatch, so any dispatch object passes the managed boundary.
        /// </summary>
        [DispId(5), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_ImageList([In, MarshalAs(UnmanagedType.IDispatch)] object ppImageList);
        /// <summary>
        /// This is the MouseIcon put under DispId 4, taking an IPictureDisp interface.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void let_MouseIcon([ComAliasName("stdole.IPictureDisp"), In, MarshalAs(UnmanagedType.Interface)] stdole.IPictureDisp ppMouseIcon);
    }
}
