/*
 * Declares two COM interfaces for a slider control. ISlider10 exposes the properties and methods
 * through IDispatch, and each member is selected by its DispId. ISlider has its own GUID and lists
 * only methods, with the mouse icon set through a separate let_MouseIcon method. Both interfaces
 * name _Value as their default member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComImport, TypeLibType((short)4624), Guid("373FF7F1-EB8B-11CD-8820-08002B2F4F5A"), InterfaceType((short)2), DefaultMember("_Value")]
    public interface ISlider10
    {
        [DispId(-515)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int hWnd { get; set; }
        [DispId(-514)]
        bool Enabled { get; set; }
        [DispId(1)]
        int LargeChange { get; set; }
        [DispId(2)]
        int SmallChange { get; set; }
        /// <summary>
        /// Min has DispId 4 and Max has DispId 3, the reverse of their order here. The DispId alone
        /// picks the member, so swapping the two numbers would swap the properties.
        /// </summary>
        [DispId(4)]
        int Min { get; set; }
        [DispId(3)]
        int Max { get; set; }
        [DispId(5)]
        OrientationConstants Orientation { get; set; }
        [DispId(6)]
        bool SelectRange { get; set; }
        [DispId(7)]
        int SelStart { get; set; }
        [DispId(8)]
        int SelLength { get; set; }
        [DispId(9)]
        TickStyleConstants TickStyle { get; set; }
        [DispId(10)]
        int TickFrequency { get; set; }
        [DispId(11)]
        int Value { get; set; }
        [DispId(13)]
        MousePointerConstants MousePointer { get; set; }

        /// <summary>
        /// MouseIcon is a picture marshaled as stdole.IPictureDisp. Its DispId 12 is the same one
        /// that let_MouseIcon uses in ISlider.
        /// </summary>
        [DispId(12)]
        [ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp MouseIcon { get; set; }

        [DispId(-504)]
        short BorderStyle { get; set; }

        /// <summary>
        /// DispId 0 together with DefaultMember makes _Value the default member, which late-bound
        /// callers reach when they use the object itself as a value.
        /// </summary>
        [DispId(0)]
        int _Value { get; set; }

        [DispId(-550)]
        void Refresh();

        [DispId(14)]
        void ClearSel();

        [DispId(-551)]
        void DoClick();

        [DispId(15)]
        int GetNumTicks();

        [DispId(-552)]
        [TypeLibFunc((short)0x40)]
        void AboutBox();
    }

    [ComImport, TypeLibType((short)4304), Guid("E6E17E86-DF38-11CF-8E74-00A0C90F26F8"), DefaultMember("_Value")]
    public interface ISlider
    {
        /// <summary>
        /// The setter is a SpecialName method rather than a property, so callers invoke
        /// let_MouseIcon directly with the picture.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void let_MouseIcon([In, ComAliasName("stdole.IPictureDisp")] [MarshalAs(UnmanagedType.Interface)] stdole.IPictureDisp ppMouseIcon);

        [DispId(-550)]
        void Refresh();

        [DispId(14)]
        void ClearSel();

        [DispId(-551)]
        [TypeLibFunc((short)0x40)]
        void DoClick();

        /// <summary>
        /// OLEDrag shares DispId 1552 with the OLESetData event, but DispIds are scoped to their
        /// own interface, so the two do not clash.
        /// </summary>
        [DispId(1552)]
        void OLEDrag();

        [DispId(-552)]
        [TypeLibFunc((short)0x40)]
        void AboutBox();
    }
}
