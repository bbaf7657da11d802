/*
 * Declares the visible, licensed COM tab strip class. It forwards each extern member by DispId and
 * sources events through ITabStripEvents. Its members match TabStrip2Class, including the same
 * DispIds.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces("ComctlLib.ITabStripEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("9ED94440-E5E8-101B-B9B5-444553540000"), ClassInterface(ClassInterfaceType.None)]
    public class TabStripClass : ITabStrip, TabStrip, ITabStripEvents_Event
    {
        [DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        [DispId(0x610), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OLEDrag();
        [DispId(-550), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// This takes a by-reference VARIANT under DispId 15, so pass a variable holding the item.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void let_SelectedItem([In, MarshalAs(UnmanagedType.Struct)] ref object ppSelectedItem);
        [DispId(5), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_MouseIcon([ComAliasName("stdole.IPictureDisp"), In, MarshalAs(UnmanagedType.Interface)] stdole.IPictureDisp ppMouseIcon);
        /// <summary>
        /// The image list is marshalled as a bare IDispatch, so no managed type check applies here.
        /// </summary>
        [DispId(13), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_ImageList([MarshalAs(UnmanagedType.IDispatch), In] object ppImageList);
    }
}
