/*
 * Dual COM interface for a status bar in which every member is InternalCall with Runtime code
 * type, so it has no managed body and each call goes to the underlying COM object. Its members
 * reuse the dispatch ids that IStatusBar10 gives to MouseIcon (5), Refresh (-550) and AboutBox
 * (-552).
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ComctlLib
{
    [Guid("E6E17E88-DF38-11CF-8E74-00A0C90F26F8")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IStatusBar
    {
        /// <summary>
        /// SpecialName marks this as an accessor-style member; it only sets the icon, taking an
        /// IPictureDisp, and has no matching getter here.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void let_MouseIcon([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

        [DispId(-550)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Refresh();
        
        [DispId(1552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OLEDrag();
        
        /// <summary>
        /// FHidden keeps this member out of ordinary type-library browsing.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AboutBox();
    }
}
