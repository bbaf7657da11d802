/*
 * Declares the visible, licensed COM status bar class. Its extern members carry no managed code
 * and are dispatched by DispId. Events arrive through IStatusBarEvents.
 */
namespace ComctlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces("ComctlLib.IStatusBarEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("6B7E638F-850A-101B-AFC0-4210102A8DA7")]
    public class StatusBarClass : IStatusBar, StatusBar, IStatusBarEvents_Event
    {
        /// <summary>
        /// None of these members has PreserveSig, so a failing HRESULT from any of them becomes an
        /// exception.
        /// </summary>
        [DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        [DispId(0x610), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OLEDrag();
        [DispId(-550), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// This is the MouseIcon put. It shares DispId 5 with the hidden StatusBar2Class variant.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
    }
}
