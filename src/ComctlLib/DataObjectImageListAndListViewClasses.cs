#pragma warning disable 1591

namespace ComctlLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System;
    /// <summary>
    /// The interface identifier for IVBDataObject.
    /// </summary>
    [Guid("2334D2B1-713E-11CF-8AE5-00AA00C00905")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IVBDataObject
    {    
        /// <summary>
        /// Late-bound callers reach this member by dispatch ID 1, so the ID must stay in step with
        /// the COM object, not just the name.
        /// </summary>
        [DispId(1)]
        void Clear();
        
        /// <summary>
        /// The format is sent as a 16-bit integer (I2), and the result comes back as a VARIANT
        /// unpacked into a plain object, so callers must cast it to the type they expect.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData(
            [In, MarshalAs(UnmanagedType.I2)] short sFormat);
        
        /// <summary>
        /// Takes the same 16-bit format code as GetData and returns the COM boolean marshaled as a
        /// bool.
        /// </summary>
        [DispId(3)]
        bool GetFormat(
            [In, MarshalAs(UnmanagedType.I2)] short sFormat);
        
        /// <summary>
        /// Both arguments are optional VARIANTs; a C# caller omits one by passing Type.Missing,
        /// which interop sends as a missing parameter rather than an empty value.
        /// </summary>
        [DispId(4)]
        void SetData(
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object vValue, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object vFormat);
    }

    /// <summary>
    /// The interface identifier for IVBDataObjectFiles.
    /// </summary>
    [Guid("2334D2B3-713E-11CF-8AE5-00AA00C00905")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IVBDataObjectFiles : IEnumerable
    {        
        /// <summary>
        /// The file name travels as a BSTR; the optional position is a VARIANT, so it can carry
        /// whatever index type the COM side accepts.
        /// </summary>
        [DispId(2)]
        void Add(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrFilename, 
            [In, Optional, MarshalAs(UnmanagedType.Struct)] object vIndex);
        
        [DispId(3)]
        void Clear();
        
        /// <summary>
        /// Unlike the index in Add, this VARIANT has no Optional flag, so a value must be supplied.
        /// </summary>
        [DispId(4)]
        void Remove(
            [In, MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// Dispatch ID -4 is the standard new-enumerator ID. The custom marshaler wraps the
        /// returned COM enumerator as an IEnumerator. The new modifier hides
        /// IEnumerable.GetEnumerator, so foreach over this interface reaches the COM version.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The CoClass ImageList2Class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ComctlLib.ImageListEvents\0\0")]
    [Guid("53749718-F78D-4A67-8703-8AE050075170")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class ImageList2Class : IImageList, ImageList2, ImageListEvents_Event
    {        
        /// <summary>
        /// With extern and InternalCall there is no managed body; the runtime forwards the call to
        /// the COM object. Both keys go by reference as VARIANTs, and the result arrives as an
        /// stdole IPictureDisp interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp Overlay(
            [In][MarshalAs(UnmanagedType.Struct)] ref object Key1, 
            [In][MarshalAs(UnmanagedType.Struct)] ref object Key2);
        
        /// <summary>
        /// Dispatch ID -552 is the standard about-box ID; FHidden keeps the member out of
        /// type-library browsers but does not stop calls to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// The CoClass ImageListClass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ComctlLib.ImageListEvents\0\0")]
    [Guid("58DA8D8F-9D6A-101B-AFC0-4210102A8DA7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class ImageListClass : IImageList, ImageList, ImageListEvents_Event
    {        
        /// <summary>
        /// Same signature and dispatch ID 6 as ImageList2Class.Overlay; the two classes differ only
        /// in Guid and in this one lacking FHidden, so each creates a different COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp Overlay(
            [In][MarshalAs(UnmanagedType.Struct)] ref object Key1, 
            [In][MarshalAs(UnmanagedType.Struct)] ref object Key2);
        
        /// <summary>
        /// Mirrors ImageList2Class.AboutBox under the same standard ID -552.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// The CoClass ListImageClass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0713E8C3-850A-101B-AFC0-4210102A8DA7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ListImageClass : IImage, ListImage
    {        
        /// <summary>
        /// hDC is a device-context handle passed as a 32-bit OLE_HANDLE int. x, y and Style are
        /// optional by-reference VARIANTs, so a caller skipping one still passes a variable holding
        /// Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Draw(
            [In][ComAliasName("stdole.OLE_HANDLE")] int hDC, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object x, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object y, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Style);
        
        /// <summary>
        /// Takes no input and returns the COM object's picture as an stdole IPictureDisp interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp ExtractIcon();
    }
    
    /// <summary>
    /// The CoClass ListImagesClass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0713E8C2-850A-101B-AFC0-4210102A8DA7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ListImagesClass : IImages, ListImages, IEnumerable
    {        
        /// <summary>
        /// All three arguments are optional by-reference VARIANTs, so Index and Key may each carry
        /// any type the COM side accepts. The added entry comes back as a ListImage interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListImage Add(
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Index, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Key, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Picture);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Clear();
        
        /// <summary>
        /// SpecialName plus the get_ prefix makes this the getter of an Item property. It shares
        /// dispatch ID 4 with set_Item, which is how COM pairs the two accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListImage get_Item(
            [In][MarshalAs(UnmanagedType.Struct)] ref object Index);

        /// <summary>
        /// Setter of the same Item property under ID 4; the item goes as an interface pointer while
        /// the index stays a by-reference VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [SpecialName]
        public virtual extern void set_Item(
            [In][MarshalAs(UnmanagedType.Struct)] ref object Index, 
            [In][MarshalAs(UnmanagedType.Interface)] ListImage Item);
        
        /// <summary>
        /// Unlike in Add, the index here has no Optional flag, so a VARIANT value must be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Remove(
            [In][MarshalAs(UnmanagedType.Struct)] ref object Index);
        
        /// <summary>
        /// Same -4 enumerator pattern as IVBDataObjectFiles, declared on the class so foreach over
        /// a ListImagesClass runs through the custom marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The CoClass ListItemClass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0713E8C5-850A-101B-AFC0-4210102A8DA7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ListItemClass : IListItem, ListItem
    {        
        /// <summary>
        /// Takes no arguments and returns an stdole IPictureDisp from the COM list item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern stdole.IPictureDisp CreateDragImage();
        
        /// <summary>
        /// Takes no arguments; the COM boolean result is marshaled back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool EnsureVisible();
    }
    
    /// <summary>
    /// The CoClass ListItemsClass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0713E8C4-850A-101B-AFC0-4210102A8DA7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ListItemsClass : IListItems, ListItems, IEnumerable
    {        
        /// <summary>
        /// All five arguments are optional by-reference VARIANTs, so a caller can fill only some
        /// and pass Type.Missing variables for the rest. The new entry returns as a ListItem
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListItem Add(
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Index, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Key, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Text, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Icon, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object SmallIcon);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Getter of Item under dispatch ID 4; the lookup index is a by-reference VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListItem get_Item(
            [In][MarshalAs(UnmanagedType.Struct)] ref object Index);
        
        /// <summary>
        /// The index VARIANT is required and passed by reference, the same form get_Item uses for
        /// lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Remove(
            [In][MarshalAs(UnmanagedType.Struct)] ref object Index);
        
        /// <summary>
        /// Standard -4 enumerator, wrapped by the custom marshaler so foreach over a ListItemsClass
        /// works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The CoClass ListView2Class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ComctlLib.ListViewEvents\0\0")]
    [Guid("79C784C5-8F0D-4A55-ADB3-590CCFC8EB0D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class ListView2Class : IListView, ListView2, ListViewEvents_Event
    {        
        /// <summary>
        /// The let_ prefix marks a by-value property put (COM propput), as opposed to a
        /// by-reference propputref assignment. The value goes as a by-reference VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        public virtual extern void let_DropHighlight(
            [In][MarshalAs(UnmanagedType.Struct)] ref object ppIListItem);
        
        /// <summary>
        /// Icons is taken as an IDispatch pointer rather than a VARIANT, so the argument must be an
        /// object that can be exposed through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        public virtual extern void let_Icons(
            [In][MarshalAs(UnmanagedType.IDispatch)] object ppIcons);
        
        /// <summary>
        /// The mouse icon is passed directly as an stdole IPictureDisp interface, not wrapped in a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(10)]
        public virtual extern void let_MouseIcon(
            [In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

        /// <summary>
        /// By-value put for the selected item. As with DropHighlight, the item goes in a VARIANT,
        /// so the parameter is not tied to one interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        public virtual extern void let_SelectedItem(
            [In][MarshalAs(UnmanagedType.Struct)] ref object ppListItem);
        
        /// <summary>
        /// Same IDispatch put as let_Icons, here under dispatch ID 14.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(14)]
        public virtual extern void let_SmallIcons(
            [In][MarshalAs(UnmanagedType.IDispatch)] object ppImageList);
        
        /// <summary>
        /// sz is the required BSTR search text; Where, Index and fPartial are optional by-reference
        /// VARIANTs. A boxed int enum value placed in one of them marshals as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListItem FindItem(
            [In][MarshalAs(UnmanagedType.BStr)] string sz, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Where, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Index, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object fPartial);
        
        /// <summary>
        /// Takes no input; the result returns as a ListItem interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListItem GetFirstVisible();
        
        /// <summary>
        /// Both coordinates go to the COM side as 32-bit floats; the item found comes back as a
        /// ListItem interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListItem HitTest(
            [In] float x, 
            [In] float y);
        
        /// <summary>
        /// Dispatch ID 22, with no arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void StartLabelEdit();
        
        /// <summary>
        /// Late-bound callers reach this member only through dispatch ID 1552, so the value must
        /// stay exact.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1552)]
        public virtual extern void OLEDrag();
        
        /// <summary>
        /// Dispatch ID -550 is the standard refresh ID. PreserveSig skips the HRESULT-to-exception
        /// translation the other members get, so with a void return a failing call raises nothing.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Standard about-box ID -552, also under PreserveSig, so a failure on the COM side is not
        /// raised as an exception.
        /// </summary>
        [DispId(-552)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// The CoClass ListViewClass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ComctlLib.ListViewEvents\0\0")]
    [Guid("58DA8D8A-9D6A-101B-AFC0-4210102A8DA7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class ListViewClass : IListView, ListView, ListViewEvents_Event
    {        
        /// <summary>
        /// Same by-value put as in ListView2Class. The two classes share these dispatch IDs but
        /// create COM objects with different Guids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        public virtual extern void let_DropHighlight(
            [In][MarshalAs(UnmanagedType.Struct)] ref object ppIListItem);
        
        /// <summary>
        /// Same IDispatch put for Icons as in ListView2Class, under ID 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        public virtual extern void let_Icons(
            [In][MarshalAs(UnmanagedType.IDispatch)] object ppIcons);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(10)]
        public virtual extern void let_MouseIcon(
            [In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

        /// <summary>
        /// By-value put of the selected item as a by-reference VARIANT, matching ListView2Class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        public virtual extern void let_SelectedItem(
            [In][MarshalAs(UnmanagedType.Struct)] ref object ppListItem);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(14)]
        public virtual extern void let_SmallIcons(
            [In][MarshalAs(UnmanagedType.IDispatch)] object ppImageList);
        
        /// <summary>
        /// Same search signature as ListView2Class.FindItem, so calling code can switch between the
        /// two classes without changing its arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListItem FindItem(
            [In][MarshalAs(UnmanagedType.BStr)] string sz, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Where, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object Index, 
            [In][Optional][MarshalAs(UnmanagedType.Struct)] ref object fPartial);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListItem GetFirstVisible();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListItem HitTest(
            [In] float x, 
            [In] float y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void StartLabelEdit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1552)]
        public virtual extern void OLEDrag();
        
        /// <summary>
        /// PreserveSig applies here too, so the refresh call's HRESULT is not turned into an
        /// exception.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// The about-box call under ID -552 likewise drops its HRESULT instead of raising it.
        /// </summary>
        [DispId(-552)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
}
#pragma warning restore 1591
