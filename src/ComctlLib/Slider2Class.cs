/*
 * Declares a COM-imported, hidden slider class with no managed method bodies. Each extern call
 * goes through the runtime to the COM object, matched by its DispId. There is no class interface,
 * so callers reach it through ISlider, Slider2 or the event interface.
 */
namespace ComctlLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class can be created only with a license. The source-interface string is null-separated
    /// and ends in a double null, and it names the interface whose events reach ISliderEvents_Event
    /// subscribers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl), DefaultMember("_Value"), ComSourceInterfaces("ComctlLib.ISliderEvents\0\0"), Guid("2B577565-36F7-4351-B2E7-DAFC75E9D72A"), ClassInterface(ClassInterfaceType.None)]
    public class Slider2Class : ISlider, Slider2, ISliderEvents_Event
    {
        /// <summary>
        /// With PreserveSig on these void calls, a failing HRESULT from AboutBox, ClearSel, DoClick
        /// or Refresh is dropped. OLEDrag and let_MouseIcon lack PreserveSig, so a failing HRESULT
        /// from them is raised as an exception.
        /// </summary>
        [DispId(-552), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearSel();
        [DispId(-551), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoClick();
        [DispId(0x610), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OLEDrag();
        [DispId(-550), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
    }
}
