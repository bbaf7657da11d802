/*
 * Declares managed wrappers for a COM tab control: two enums for its style and tab placement, and
 * two COM-imported classes whose extern members forward each call to the native object by dispatch
 * id. Creating either class makes the runtime create the COM object named by that class's Guid.
 * The runtime supplies every member body, so no member here holds state of its own. Events raised
 * by the control reach managed handlers through the event source interface named on each class.
 * Both classes list the same extern members and differ in Guid, implemented interface and
 * type-library flags.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace TabDlg
{
    /// <summary>
    /// Members take implicit values 0 and 1; the Guid ties the enum to its type-library
    /// counterpart, so the numbering must stay as declared.
    /// </summary>
    [Guid("CC5287BF-D932-0099-95A7-0000C04D4C0A")]
    public enum StyleConstants
    {
        ssStyleTabbedDialog,
        ssStylePropertyPage
    }
    
    /// <summary>
    /// Values run 0 through 3 in declaration order, and the control reads them as those integers,
    /// so reordering changes which edge the tabs sit on.
    /// </summary>
    [Guid("CC5287BF-E932-0099-95A7-0000C04D4C0A")]
    public enum TabOrientationConstants
    {
        ssTabOrientationTop,
        ssTabOrientationBottom,
        ssTabOrientationLeft,
        ssTabOrientationRight
    }

    /// <summary>
    /// ClassInterface 0 means no managed class interface is generated, so callers reach these
    /// members through the implemented interfaces.
    /// </summary>
    [ComImport, TypeLibType((short)38), Guid("BDC217C5-ED16-11CD-956C-0000C04E4C0A"), ComSourceInterfaces("TabDlg.DSSTabCtlEvents\0\0"), ClassInterface((short)0)]
    public class SSTabClass : ISSTabCtl, SSTab, DSSTabCtlEvents_Event
    {
        /// <summary>
        /// A let accessor assigns the picture by value, while set_TabPicture below assigns an
        /// object reference; both go to the same dispatch id.
        /// </summary>
        [DispId(6), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp ppPicture);
        [DispId(13), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp ppMouseIcon);
        [DispId(0x610), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OLEDrag();

        /// <summary>
        /// Index is a 16-bit short, so tab numbers beyond its range cannot be passed.
        /// </summary>
        [DispId(14), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern IPictureDisp get_TabPicture([In] short Index);

        [DispId(14), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_TabPicture([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp ppTabPicture);
        [DispId(14), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TabPicture([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp ppTabPicture);
        /// <summary>
        /// Getter and setter share dispatch id 0x10 and differ only in the invoke kind, so the same
        /// index selects the same tab in both.
        /// </summary>
        [DispId(0x10), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_TabEnabled([In] short sIndex);
        [DispId(0x10), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TabEnabled([In] short sIndex, [In] bool pbTabEnabled);
        /// <summary>
        /// The returned BSTR is converted to a managed string during marshaling.
        /// </summary>
        [DispId(0x11), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TabCaption([In] short sIndex);
        [DispId(0x11), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TabCaption([In] short sIndex, [In, MarshalAs(UnmanagedType.BStr)] string pbstrTabCaption);
        
        /// <summary>
        /// Dispatch id -552 is the standard COM about-box id; PreserveSig keeps a failing HRESULT
        /// from becoming an exception, and the 0x40 function flag hides it from type browsers.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)0x40)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Type flags 54 add the hidden bit to the 38 used by SSTabClass, so this class is kept out of
    /// type browsers.
    /// </summary>
    [ComImport, TypeLibType((short)54), Guid("942085FD-8AEE-465F-ADD7-5E7AA28F8C14"), ComSourceInterfaces("TabDlg.DSSTabCtlEvents\0\0"), ClassInterface((short)0)]
    public class SSTab2Class : ISSTabCtl, SSTab2, DSSTabCtlEvents_Event
    {
        [DispId(6), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp ppPicture);
        [DispId(13), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp ppMouseIcon);
        [DispId(0x610), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OLEDrag();

        [DispId(14), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern IPictureDisp get_TabPicture([In] short Index);
        
        [DispId(14), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_TabPicture([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp ppTabPicture);
        [DispId(14), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TabPicture([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] IPictureDisp ppTabPicture);
        [DispId(0x10), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_TabEnabled([In] short sIndex);
        [DispId(0x10), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TabEnabled([In] short sIndex, [In] bool pbTabEnabled);
        [DispId(0x11), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TabCaption([In] short sIndex);
        [DispId(0x11), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TabCaption([In] short sIndex, [In, MarshalAs(UnmanagedType.BStr)] string pbstrTabCaption);

        /// <summary>
        /// As in SSTabClass, a failure here returns silently instead of throwing.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)0x40)]
        public virtual extern void AboutBox();
    }
}
