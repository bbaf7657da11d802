/*
 * Declares a COM-imported, hidden tab strip class whose extern members are dispatched by DispId to
 * the COM object. There is no class interface, so callers use ITabStrip, TabStrip2 or the
 * ITabStripEvents event interface. None of its members has PreserveSig, so failures surface as
 * exceptions.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("44E266A2-CD46-47A0-9ED5-EEEC5F0C2A6E"), ComSourceInterfaces("ComctlLib.ITabStripEvents\0\0")]
    public class TabStrip2Class : ITabStrip, TabStrip2, ITabStripEvents_Event
    {
        [DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        [DispId(0x610), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OLEDrag();
        [DispId(-550), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// The selected item crosses as a VARIANT passed by reference, so the caller must supply a
        /// variable rather than a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(15)]
        public virtual extern void let_SelectedItem([MarshalAs(UnmanagedType.Struct), In] ref object ppSelectedItem);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        /// <summary>
        /// The image list is typed only as IDispatch, so the managed signature lets any dispatch
        /// object through.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void let_ImageList([MarshalAs(UnmanagedType.IDispatch), In] object ppImageList);
    }
}
