/*
 * Wraps the COM collection of Tab objects. Add, Remove, Clear, an indexed Item property and
 * enumeration are all forwarded to the COM object by DispId. Indexes, keys, captions and images
 * cross as VARIANTs passed by reference, so the managed signatures accept any value and the COM
 * object interprets it.
 */
namespace ComctlLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("0713E432-850A-101B-AFC0-4210102A8DA7"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TabsClass : ITabs, Tabs, IEnumerable
    {
        /// <summary>
        /// get_Item and set_Item share DispId 2, which makes them the get and put halves of one
        /// Item property.
        /// </summary>
        [DispId(2), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tab get_Item([MarshalAs(UnmanagedType.Struct), In] ref object pvIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] ref object pvIndex);
        /// <summary>
        /// All four arguments are optional VARIANTs, and the new Tab comes back as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Tab Add([MarshalAs(UnmanagedType.Struct), Optional, In] ref object pvIndex, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object pvKey, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pvCaption, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object pvImage);
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the returned
        /// enumerator as an IEnumerator, so foreach can walk the tabs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// This puts a Tab interface at the position named by the by-reference VARIANT index.
        /// </summary>
        [DispId(2), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Item([In, MarshalAs(UnmanagedType.Struct)] ref object pvIndex, [MarshalAs(UnmanagedType.Interface), In] Tab ppTab);
    }
}
