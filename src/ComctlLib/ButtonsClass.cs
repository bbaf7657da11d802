/*
 * Declares the managed view of the toolbar's COM button collection and the constant sets used with
 * the common controls. ButtonsClass has no managed bodies: the runtime routes each extern member
 * to the COM object, arguments travel as VARIANTs passed by reference, and GetEnumerator lets the
 * collection be walked with foreach.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0713E452-850A-101B-AFC0-4210102A8DA7")]
    [TypeLibType(2)]
    [ComImport]
    public class ButtonsClass : IButtons, Buttons, System.Collections.IEnumerable
    {
        /// <summary>
        /// get_Item and set_Item share DispId 2, so they are the read and write halves of one
        /// indexed property. Index is marshalled as a VARIANT, so the types it accepts are set by
        /// the component.
        /// </summary>
        [DispId(2)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Button get_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(2)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index, [In, MarshalAs(UnmanagedType.Interface)] Button ppButton);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Button Add([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Key, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Caption, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Style, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Image);
        /// <summary>
        /// DispId -4 is the standard enumerator dispatch id. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which is what makes foreach work.
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    [Guid("D8898462-742F-11CF-8AEA-00AA00C00905")]
    public enum ClipBoardConstants
    {
        ccCFText = 1,
        ccCFBitmap = 2,
        ccCFMetafile = 3,
        ccCFDIB = 8,
        ccCFPalette = 9,
        ccCFEMetafile = 14,
        ccCFFiles = 15,
        ccCFRTF = -16639
    }

    [Guid("2EC03700-8F8E-11CE-9576-0020AF039CA3")]
    public enum ButtonStyleConstants
    {
        /// <summary>
        /// These members have no explicit values, so they count up from 0: tbrDefault is 0 and
        /// tbrPlaceholder is 4. Reordering them changes the numbers sent to the component.
        /// </summary>
        tbrDefault,
        tbrCheck,
        tbrButtonGroup,
        tbrSeparator,
        tbrPlaceholder
    }

    [Guid("1D74176A-86E4-101B-9E9E-00AA0037ADC5")]
    public enum BorderStyleConstants
    {
        ccNone,
        ccFixedSingle
    }

    [Guid("5E1ED931-3480-11CF-8AA8-00AA00C00905")]
    public enum AppearanceConstants
    {
        ccFlat,
        cc3D
    }
}
