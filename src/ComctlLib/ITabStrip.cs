/*
 * Dual COM interface for a tab strip whose members are all InternalCall with Runtime code type, so
 * calls reach the COM object directly. With no InterfaceType attribute, the ComImport default of a
 * dual interface applies, matching the FDual flag. It declares three SpecialName setters plus
 * Refresh, OLEDrag and a hidden AboutBox.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [Guid("E6E17E8A-DF38-11CF-8E74-00A0C90F26F8")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITabStrip
    {
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void let_MouseIcon([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

        /// <summary>
        /// The image list is passed as a raw IDispatch object rather than as a typed interface.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void let_ImageList([In] [MarshalAs(UnmanagedType.IDispatch)] object ppImageList);

        /// <summary>
        /// The selected item goes by reference as a VARIANT, which is what UnmanagedType.Struct
        /// means for an object.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void let_SelectedItem([In] [MarshalAs(UnmanagedType.Struct)] ref object ppSelectedItem);

        [DispId(-550)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1552)]
        void OLEDrag();
        
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AboutBox();
    }
}
