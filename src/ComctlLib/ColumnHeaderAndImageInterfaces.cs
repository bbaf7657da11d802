/*
 * Declares COM interop interfaces through which managed code drives a type library's column-header
 * collection, its header objects, images and an image list. No member has a managed body: every
 * method and accessor is InternalCall, so the runtime forwards each call to the underlying COM
 * object through a runtime callable wrapper. Paired interfaces such as IColumnHeader10 and
 * IColumnHeader11 describe the same members with different wire types, for example a short Index
 * beside an int Index. Each Guid must match the type library, or casting a COM object to that
 * interface fails with InvalidCastException.
 */
namespace ComctlLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// Each getter and setter repeats its property's DispId, the identifier a dispatch call uses to
    /// name the member, so changing an id sends the call to a different member or makes it fail.
    /// Index and SubItemIndex are 16-bit here, so values above 32767 cannot be passed through this
    /// view.
    /// </summary>
    [ComImport, Guid("0713E8B1-850A-101B-AFC0-4210102A8DA7"), TypeLibType((short) 0x1290), InterfaceType((short) 2)]
    public interface IColumnHeader10
    {
        [DispId(1)]
        ListColumnAlignmentConstants Alignment { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        short Index { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        string Key { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        float Left { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        short SubItemIndex { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Tag is typed string here but object in IColumnHeader11, so a tag holding another type
        /// arrives as a VARIANT only through that interface.
        /// </summary>
        [DispId(6)]
        string Tag { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        string Text { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(8)]
        float Width { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Without an InterfaceType attribute the runtime treats the interface as dual, so declaration
    /// order fixes the vtable slots: Default and Text come first even though their DispIds are 0
    /// and 7. Reordering these declarations would call the wrong slots.
    /// </summary>
    [ComImport, Guid("BF877896-E026-11CF-8E74-00A0C90F26F8"), DefaultMember("Default"), TypeLibType((short) 0x12d0)]
    public interface IColumnHeader11
    {
        /// <summary>
        /// DispId 0 is the standard id for an object's value. DefaultMember names this property, so
        /// late-bound callers that use the object without a member name reach it.
        /// </summary>
        [DispId(0)]
        string Default { [DispId(0), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        string Text { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1)]
        ListColumnAlignmentConstants Alignment { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Index widens to int here while SubItemIndex stays short, as in IColumnHeader10.
        /// </summary>
        [DispId(2)]
        int Index { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        string Key { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        float Left { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        short SubItemIndex { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// UnmanagedType.Struct on object means a VARIANT, so a boxed number, a string or a COM
        /// object can pass through, and null travels as an empty VARIANT.
        /// </summary>
        [DispId(6)]
        object Tag { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: MarshalAs(UnmanagedType.Struct), In] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(8)]
        float Width { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Declares no Count. Inheriting IEnumerable lets a foreach loop consume GetEnumerator
    /// directly.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10d0), Guid("F4D83603-895E-11D0-B0A6-000000000000")]
    public interface IColumnHeaders : IEnumerable
    {
        /// <summary>
        /// Every argument is an optional VARIANT passed by reference. Example: to set only Key and
        /// Text, pass Type.Missing for Index, Width and Alignment, which reaches the COM side as an
        /// omitted argument.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader Add([MarshalAs(UnmanagedType.Struct), Optional, In] ref object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Key, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Text, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Width, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Alignment);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// Declared as a SpecialName accessor method rather than a C# indexer. The index is a
        /// VARIANT, so the caller chooses its type. Because PreserveSig is absent, a failing
        /// HRESULT surfaces as a COMException.
        /// </summary>
        [SpecialName, DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader get_Item([MarshalAs(UnmanagedType.Struct), In] ref object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// DispId -4 is the standard enumerator id. The custom marshaler wraps the COM IEnumVARIANT
        /// in an IEnumerator, so each element arrives as object and must be cast by the caller.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Uses the same DispIds 2 to 5 and -4 as IColumnHeaders, adds Count, and declares setters for
    /// both indexed members. Every method here carries PreserveSig.
    /// </summary>
    [ComImport, Guid("0713E8B0-850A-101B-AFC0-4210102A8DA7"), InterfaceType((short) 2), DefaultMember("ControlDefault"), TypeLibType((short) 0x1290)]
    public interface IColumnHeaders10 : IEnumerable
    {
        /// <summary>
        /// A short Count tops out at 32767 through this view. IColumnHeaders11 declares it as int.
        /// </summary>
        [DispId(1)]
        short Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// get_ControlDefault and set_ControlDefault share DispId 0, the member that DefaultMember
        /// names, so together they form the indexed default property.
        /// </summary>
        [SpecialName, DispId(0), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader get_ControlDefault([MarshalAs(UnmanagedType.Struct)] ref object Index);
        [SpecialName, DispId(0), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void set_ControlDefault([MarshalAs(UnmanagedType.Struct)] ref object Index, [MarshalAs(UnmanagedType.Interface)] ColumnHeader value);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader Add([Optional, MarshalAs(UnmanagedType.Struct)] ref object Index, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Key, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Text, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Width, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Alignment);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void Clear();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ColumnHeader get_Item([MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// Shares DispId 4 with get_Item, so both accessors address the same indexed member. The
        /// new value is passed as p1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4), SpecialName]
        void set_Item([MarshalAs(UnmanagedType.Struct)] ref object Index, [MarshalAs(UnmanagedType.Interface)] ColumnHeader p1);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(-4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// This is the dual counterpart of IColumnHeaders10, so declaration order sets the vtable
    /// slots. get_ControlDefault, Add and get_Item return IColumnHeader11 rather than ColumnHeader,
    /// Count is int, and no setters are declared for ControlDefault or Item.
    /// </summary>
    [ComImport, TypeLibType((short) 0x12d0), Guid("BF877894-E026-11CF-8E74-00A0C90F26F8"), DefaultMember("ControlDefault")]
    public interface IColumnHeaders11 : IEnumerable
    {
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// No matching setter exists here, so assigning through the default member is declared only
        /// on IColumnHeaders10.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IColumnHeader11 get_ControlDefault([MarshalAs(UnmanagedType.Struct), In] ref object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IColumnHeader11 Add([Optional, MarshalAs(UnmanagedType.Struct), In] ref object Index, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object Key, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Text, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Alignment);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Clear();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IColumnHeader11 get_Item([MarshalAs(UnmanagedType.Struct), In] ref object Index);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declares only the enumerator, so a foreach loop is the sole operation available through this
    /// interface.
    /// </summary>
    [ComImport, Guid("EC0AB1C0-6CAB-11CF-8998-00AA00688B10"), TypeLibType((short) 0x10d0)]
    public interface IControls : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 0x40)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Carries the same DispIds 4 and 5 as IImage10 but declares no Index, Key or Picture
    /// properties.
    /// </summary>
    [Guid("8556BCD2-E01E-11CF-8E74-00A0C90F26F8"), ComImport, TypeLibType((short) 0x10d0)]
    public interface IImage
    {
        /// <summary>
        /// hDC is a 32-bit int aliased to stdole.OLE_HANDLE. A device-context handle held in an
        /// IntPtr must be converted with ToInt32, which throws OverflowException if the value does
        /// not fit. x, y and Style are optional VARIANTs.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In, ComAliasName("stdole.OLE_HANDLE")] int hDC, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object x, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object y, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object Style);
        /// <summary>
        /// Returns the stdole IPictureDisp as an interface pointer. ComAliasName records the type
        /// library name for tools and does not change marshaling.
        /// </summary>
        [return: ComAliasName("stdole.IPictureDisp")]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        IPictureDisp ExtractIcon();
    }

    /// <summary>
    /// A dispatch view of an image with a short Index, a string Key and a Picture property,
    /// alongside Draw and ExtractIcon at the same DispIds as IImage.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1290), Guid("58DA8D95-9D6A-101B-AFC0-4210102A8DA7"), InterfaceType((short) 2)]
    public interface IImage10
    {
        [DispId(1)]
        short Index { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        string Key { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [ComAliasName("stdole.IPictureDisp"), DispId(3)]
        IPictureDisp Picture { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Same shape as IImage.Draw, except that the parameters lack [In] and the method carries
        /// PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void Draw([ComAliasName("stdole.OLE_HANDLE")] int hDC, [Optional, MarshalAs(UnmanagedType.Struct)] ref object x, [MarshalAs(UnmanagedType.Struct), Optional] ref object y, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Style);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: ComAliasName("stdole.IPictureDisp"), MarshalAs(UnmanagedType.Interface)]
        IPictureDisp ExtractIcon();
    }

    /// <summary>
    /// Declares only two members of the image list, so other operations need a different interface.
    /// </summary>
    [ComImport, Guid("E6E17E80-DF38-11CF-8E74-00A0C90F26F8"), TypeLibType((short) 0x10d0)]
    public interface IImageList
    {
        /// <summary>
        /// Unlike Add or Draw, neither key is marked Optional, so both must be supplied as
        /// VARIANTs.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]
        IPictureDisp Overlay([In, MarshalAs(UnmanagedType.Struct)] ref object Key1, [In, MarshalAs(UnmanagedType.Struct)] ref object Key2);
        /// <summary>
        /// DispId -552 is the standard about-box id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(-552)]
        void AboutBox();
    }
}
