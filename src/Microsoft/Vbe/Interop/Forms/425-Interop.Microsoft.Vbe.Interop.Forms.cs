/*
 * Declares managed bindings for three form controls (a command button, a combo box and a check
 * box), plus the dispatch event interface and handler delegates for the command button. The
 * classes are ComImport with ClassInterfaceType.None, so constructing one asks COM to create the
 * object whose CLSID is in its Guid. Every extern InternalCall member has no managed body: the
 * runtime forwards each call to that COM object. Each property is split into get_/set_/let_
 * accessor methods that share one DispId. Events flow the other way: the control calls the
 * CommandButtonEvents dispinterface, whose methods line up one to one with the
 * CommandButtonEvents_*EventHandler delegates.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// The ComSourceInterfaces string is a null-separated list ending in a double null, so it names
    /// a single event source, CommandButtonEvents. DefaultMember marks Value as the member
    /// reflection uses when a call names no member.
    /// </summary>
    [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.CommandButtonEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), Guid("D7053240-CE69-11CD-A777-00DD01143C57"), DefaultMember("Value"), ComImport]
    public class CommandButtonClass : ICommandButton, CommandButton, CommandButtonEvents_Event
    {
        /// <summary>
        /// The let_ prefix marks a by-value COM property put, kept apart from a by-reference set of
        /// the same property. The picture crosses as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable), DispId(-522)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        /// <summary>
        /// Picture follows the same pattern as MouseIcon but has its own DispId, so the two
        /// accessors reach different dispatch members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable), DispId(-523)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), Guid("8BD21D30-EC42-11CE-9E0D-00AA006002F3"), DefaultMember("Value"), ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.MdcComboEvents\0\0"), ComImport]
    public class ComboBoxClass : IMdcCombo, ComboBox, MdcComboEvents_Event
    {
        /// <summary>
        /// Each ComboBox property is a get_/set_ pair on one DispId. Values cross as VARIANTs
        /// (UnmanagedType.Struct on object), and setters take them by ref, so a caller must pass an
        /// assignable variable: object col = 1; set_BoundColumn(ref col).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(501), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void set_BoundColumn([In, MarshalAs(UnmanagedType.Struct)] ref object BoundColumn);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(501)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_BoundColumn();
        /// <summary>
        /// FNonBrowsable hides ListIndex from property browsers, but it stays bindable and
        /// reachable through these accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-526), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FBindable)]
        public virtual extern void set_ListIndex([In, MarshalAs(UnmanagedType.Struct)] ref object ListIndex);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-526), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable | TypeLibFuncFlags.FBindable)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ListIndex();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(606), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void set_ListWidth([In, MarshalAs(UnmanagedType.Struct)] ref object ListWidth);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(606)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ListWidth();
        /// <summary>
        /// Unlike the command button's MouseIcon, this one has no FDisplayBind flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(-522)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(502), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void set_TextColumn([In, MarshalAs(UnmanagedType.Struct)] ref object TextColumn);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(502)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_TextColumn();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(611), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void set_TopIndex([In, MarshalAs(UnmanagedType.Struct)] ref object TopIndex);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(611)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_TopIndex();
        /// <summary>
        /// DispId 0 is the COM default member, which matches the class's DefaultMember("Value").
        /// FDefaultBind marks Value as the bindable property that best represents the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0), TypeLibFunc(TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable)]
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value();
        /// <summary>
        /// Column takes its indexes as (column, index), while List below takes (index, column).
        /// Passing arguments in the other method's order addresses a different entry. Both
        /// arguments are Optional VARIANTs, so from C# an omitted one must be a variable holding
        /// System.Reflection.Missing.Value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-529)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Column([In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargColumn, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargIndex);
        /// <summary>
        /// The setter appends the new value after the same two arguments, keeping get_Column's
        /// column-then-index order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-529), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void set_Column([In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargColumn, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargIndex, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargValue);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-528), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_List([In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargIndex, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargColumn);
        /// <summary>
        /// set_List mirrors get_List with the value last, so its index-then-column order is the
        /// reverse of set_Column.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-528)]
        public virtual extern void set_List([In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargIndex, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargColumn, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargValue);
        /// <summary>
        /// Both AddItem arguments are Optional. Pass Missing.Value for the one left out rather than
        /// null, because null marshals as an empty VARIANT and not as an omitted argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-553)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargItem, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object pvargIndex);
        /// <summary>
        /// Clear, DropDown, Copy, Cut and Paste take no arguments, and each call goes straight to
        /// the COM object through its DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-554)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)]
        public virtual extern void DropDown();
        /// <summary>
        /// RemoveItem's index is required, unlike AddItem's, and is passed by ref as a VARIANT like
        /// the other indexes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-555)]
        public virtual extern void RemoveItem([In, MarshalAs(UnmanagedType.Struct)] ref object pvargIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void Copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void Cut();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern void Paste();
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface. The control fires events through
    /// Invoke with the DispIds below, so a sink's DispIds, not the order of its methods, decide
    /// which method receives an event. FHidden keeps the interface out of browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7B020EC1-AF6C-11CE-9F46-00AA00574A4F"), ComImport]
    public interface CommandButtonEvents
    {
        /// <summary>
        /// PreserveSig keeps each sink method's void signature as it is, with no HRESULT
        /// translation. Values a handler may need to change, such as Cancel and Effect, arrive as
        /// interface objects. Because the methods return nothing, those objects are the only way a
        /// result goes back.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeDragOver(
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnBoolean Cancel,
            [MarshalAs(UnmanagedType.Interface), In]
            DataObject Data,
            [In]
            float X,
            [In]
            float Y,
            [In]
            fmDragState DragState,
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnEffect Effect,
            [In]
            short Shift);
        
        /// <summary>
        /// BeforeDropOrPaste puts Action second and has no DragState, so its parameter order
        /// differs from BeforeDragOver's. Keep its delegate in step with this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void BeforeDropOrPaste(
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnBoolean Cancel,
            [In]
            fmAction Action,
            [MarshalAs(UnmanagedType.Interface), In]
            DataObject Data,
            [In]
            float X,
            [In]
            float Y,
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnEffect Effect,
            [In]
            short Shift);
        
        /// <summary>
        /// FUiDefault marks Click as the default event, the one a designer picks first for this
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FUiDefault), DispId(-600)]
        void Click();

        /// <summary>
        /// DblClick's only argument is the Cancel object.
        /// </summary>
        [DispId(-601), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick(
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnBoolean Cancel);
        
        /// <summary>
        /// Error carries the error number, SCode and help data. Source and HelpFile arrive as BSTR
        /// strings, while Description and CancelDisplay are interface objects a handler can write
        /// through.
        /// </summary>
        [DispId(-608), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Error(
            [In]
            short Number,
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnString Description,
            [In]
            int SCode,
            [MarshalAs(UnmanagedType.BStr), In]
            string Source,
            [MarshalAs(UnmanagedType.BStr), In]
            string HelpFile,
            [In]
            int HelpContext,
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnBoolean CancelDisplay);
        
        /// <summary>
        /// KeyDown and KeyUp pass the key code as a ReturnInteger object plus a Shift state as a
        /// short. KeyPress passes only KeyAscii, with no Shift.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnInteger KeyCode,
            [In]
            short Shift);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress(
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnInteger KeyAscii);
        
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(
            [MarshalAs(UnmanagedType.Interface), In]
            ReturnInteger KeyCode,
            [In]
            short Shift);
        
        /// <summary>
        /// The three mouse events share one signature: Button and Shift as shorts, X and Y as
        /// floats. All four are in-only, so a handler cannot report anything back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
    }

    /// <summary>
    /// The delegates are ComVisible(false), so they are managed-only handler types. Each parameter
    /// list, including its MarshalAs and In attributes, copies the sink method of the same name, so
    /// any change to a sink signature needs the same change here.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_BeforeDragOverEventHandler(
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnBoolean Cancel,
        [MarshalAs(UnmanagedType.Interface), In]
        DataObject Data,
        [In]
        float X,
        [In]
        float Y,
        [In]
        fmDragState DragState,
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnEffect Effect,
        [In]
        short Shift);

    /// <summary>
    /// Parameter order follows BeforeDropOrPaste, not BeforeDragOver.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_BeforeDropOrPasteEventHandler(
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnBoolean Cancel,
        [In]
        fmAction Action,
        [MarshalAs(UnmanagedType.Interface), In]
        DataObject Data,
        [In]
        float X,
        [In]
        float Y,
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnEffect Effect,
        [In]
        short Shift);

    /// <summary>
    /// Click's handler takes no arguments, matching the sink's Click.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void CommandButtonEvents_DblClickEventHandler(
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnBoolean Cancel);

    /// <summary>
    /// Same seven arguments, in the same order, as the sink's Error.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_ErrorEventHandler(
        [In]
        short Number,
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnString Description,
        [In]
        int SCode,
        [MarshalAs(UnmanagedType.BStr), In]
        string Source,
        [MarshalAs(UnmanagedType.BStr), In]
        string HelpFile,
        [In]
        int HelpContext,
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnBoolean CancelDisplay);

    [ComVisible(false)]
    public delegate void CommandButtonEvents_KeyDownEventHandler(
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnInteger KeyCode,
        [In]
        short Shift);

    [ComVisible(false)]
    public delegate void CommandButtonEvents_KeyPressEventHandler(
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnInteger KeyAscii);

    [ComVisible(false)]
    public delegate void CommandButtonEvents_KeyUpEventHandler(
        [MarshalAs(UnmanagedType.Interface), In]
        ReturnInteger KeyCode,
        [In]
        short Shift);

    /// <summary>
    /// The MouseDown, MouseMove and MouseUp handlers share this Button, Shift, X, Y shape.
    /// </summary>
    [ComVisible(false)]
    public delegate void CommandButtonEvents_MouseDownEventHandler(
        [In]
        short Button,
        [In]
        short Shift,
        [In]
        float X,
        [In]
        float Y);

    [ComVisible(false)]
    public delegate void CommandButtonEvents_MouseMoveEventHandler(
        [In]
        short Button,
        [In]
        short Shift,
        [In]
        float X,
        [In]
        float Y);

    [ComVisible(false)]
    public delegate void CommandButtonEvents_MouseUpEventHandler(
        [In]
        short Button,
        [In]
        short Shift,
        [In]
        float X,
        [In]
        float Y);

    /// <summary>
    /// The event source here is MdcCheckBoxEvents, again named in a double-null-terminated list. As
    /// with the other classes, new CheckBoxClass() creates the COM object that has this class's
    /// Guid.
    /// </summary>
    [ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.MdcCheckBoxEvents\0\0"), DefaultMember("Value"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), Guid("8BD21D40-EC42-11CE-9E0D-00AA006002F3"), ComImport]
    public class CheckBoxClass : IMdcCheckBox, CheckBox, MdcCheckBoxEvents_Event
    {
        /// <summary>
        /// The check box's MouseIcon and Picture carry only FBindable, without the FDisplayBind
        /// that the command button's versions have.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-522), TypeLibFunc(TypeLibFuncFlags.FBindable)]
        public virtual extern void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture MouseIcon);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(-523)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Picture);
        /// <summary>
        /// Value adds FImmediateBind to the flag set that ComboBoxClass uses for its Value. It
        /// still crosses as a by-ref VARIANT on DispId 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FImmediateBind | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable), DispId(0)]
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FImmediateBind | TypeLibFuncFlags.FDefaultBind | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FBindable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value();
    }
}
