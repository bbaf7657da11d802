/*
 * Declares managed COM bindings for a forms library: two creatable coclasses (a control and a data
 * object), a dual Controls collection interface, two dispatch-only event interfaces, and delegates
 * that copy the control's event signatures. No member here has a managed body; each call crosses
 * into COM through runtime marshaling. Every object parameter goes across as a VARIANT and every
 * string as a BSTR. The coclasses are used through the interfaces they implement. The event
 * interfaces go the other way: the COM side calls them on a sink, matching each event by DispId.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// ComImport with ClassInterfaceType.None means the runtime creates the COM object from the
    /// Guid and generates no class interface, so callers reach members through IControl, Control or
    /// the event interface. ComSourceInterfaces names ControlEvents as the outgoing interface. Its
    /// string is a null-separated list ended by a double null, and event subscriptions on this
    /// class are wired to that dispatch interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("Microsoft.Vbe.Interop.Forms.ControlEvents\0\0"), Guid("909E0AE0-16DC-11CE-9E98-00AA00574A4F")]
    [ComImport]
    public class ControlClass : IControl, Control, ControlEvents_Event
    {
        /// <summary>
        /// Each extern InternalCall member has no managed body; the runtime forwards it to the COM
        /// object. Without PreserveSig, a failing HRESULT from the call is raised as an exception.
        /// These underscore setter/getter pairs take the value as an [In] int and hand it back
        /// through an out int rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern void _SetHeight([In] int Height);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetHeight(out int Height);
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetLeft([In] int Left);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetLeft(out int Left);
        /// <summary>
        /// The Old* members come only as getters; nothing here sets them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020017)]
        public virtual extern void _GetOldHeight(out int OldHeight);
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetOldLeft(out int OldLeft);
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetOldTop(out int OldTop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001d)]
        public virtual extern void _GetOldWidth(out int OldWidth);
        [DispId(0x6002002b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetTop([In] int Top);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002c)]
        public virtual extern void _GetTop(out int Top);
        /// <summary>
        /// BoundValue is a property split into SpecialName accessor methods that share one DispId,
        /// so the put and the get reach the same dispatch member. Both sides marshal the value as a
        /// VARIANT, and the setter takes it by ref.
        /// </summary>
        [TypeLibFunc((short) 0x54), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(-2147385328)]
        public virtual extern void set_BoundValue([MarshalAs(UnmanagedType.Struct), In] ref object BoundValue);
        [DispId(-2147385328), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x54), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_BoundValue();
        [DispId(0x60020033), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _SetWidth([In] int Width);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020034)]
        public virtual extern void _GetWidth(out int Width);
        /// <summary>
        /// All five arguments are optional VARIANTs. An argument can be omitted, or passed as
        /// Type.Missing, which marshals as an absent argument rather than as null. Compare _Move
        /// below, which takes four plain ints and has no Layout.
        /// </summary>
        [DispId(-2147385088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([Optional, In, MarshalAs(UnmanagedType.Struct)] object Left, [In, MarshalAs(UnmanagedType.Struct), Optional] object Top, [Optional, MarshalAs(UnmanagedType.Struct), In] object Width, [MarshalAs(UnmanagedType.Struct), Optional, In] object Height, [MarshalAs(UnmanagedType.Struct), In, Optional] object Layout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147385083)]
        public virtual extern void ZOrder([Optional, MarshalAs(UnmanagedType.Struct), In] object zPosition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147385086), TypeLibFunc((short) 0x40)]
        public virtual extern void Select([In] bool SelectInGroup);
        [DispId(-2147385085), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFocus();
        /// <summary>
        /// _GethWnd and _GetID return their int directly, unlike the out-parameter getters above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003b)]
        public virtual extern int _GethWnd();
        [DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int _GetID();
        [DispId(0x6002003d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _Move([In] int Left, [In] int Top, [In] int Width, [In] int Height);
        /// <summary>
        /// _ZOrder takes the typed fmZOrder enum, while ZOrder above takes an optional VARIANT.
        /// </summary>
        [DispId(0x6002003e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _ZOrder([In] fmZOrder zPosition);
    }

    /// <summary>
    /// The COM control calls a sink's methods through IDispatch by DispId, so DispIds, not
    /// declaration order, bind each event. PreserveSig takes each signature as it stands, with no
    /// HRESULT translation.
    /// </summary>
    [Guid("9A4BBF53-4E46-101B-8BBD-00AA003E3B29"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ControlEvents
    {
        [DispId(-2147384830), PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Enter();
        /// <summary>
        /// Cancel arrives as an interface pointer, not a by-ref bool, and the method returns
        /// nothing, so any answer from the handler has to go back through calls on that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-2147384829), PreserveSig]
        void Exit([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-2147384831), PreserveSig]
        void BeforeUpdate([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-2147384832), PreserveSig]
        void AfterUpdate();
    }

    /// <summary>
    /// These ComVisible(false) delegates copy the four ControlEvents signatures one to one,
    /// including the MarshalAs on Cancel, so a handler of each type matches its event method.
    /// ComVisible(false) keeps them from being exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void ControlEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void ControlEvents_BeforeUpdateEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

    [ComVisible(false)]
    public delegate void ControlEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void ControlEvents_ExitEventHandler([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);

    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this interface as dual. Early-bound
    /// calls use vtable slots assigned in declaration order, so reordering, inserting or removing
    /// members shifts every later slot and calls the wrong COM method. DefaultMember("Item")
    /// together with DispId(0) on Item makes Item the default member for late-bound access.
    /// </summary>
    [Guid("04598FC7-866C-11CF-AB7C-00AA00C08FCF"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface Controls : IEnumerable
    {
        /// <summary>
        /// Count is read-only; its getter carries the same DispId as the property.
        /// </summary>
        [DispId(60)]
        int Count { [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x400)] get; }

        /// <summary>
        /// Members inherited from IEnumerable get no slot in a COM interface, so GetEnumerator is
        /// redeclared with new. The custom marshaler wraps the COM enumerator as an IEnumerator,
        /// which is what lets foreach walk the collection. DispId -4 is the standard COM new-enum
        /// member.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// varg is a VARIANT, so the caller picks the key's type at run time. The typed
        /// _GetItemByIndex, _GetItemByName and _GetItemByID below take an int, a BSTR and an int
        /// instead. The result comes back as an IDispatch object, not a typed Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([MarshalAs(UnmanagedType.Struct), In] object varg);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// _Move takes ints, while Move at DispId 0x3f takes floats; both take a cx, cy pair.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _Move([In] int cx, [In] int cy);
        /// <summary>
        /// SelectAll and the other parameterless void members below carry no data across; their
        /// whole effect lies on the COM side.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        void SelectAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Control _AddByClass([In] ref int clsid);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40)]
        void AlignToGrid();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        void BringForward();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x40), DispId(0x60020009)]
        void BringToFront();
        [TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        void Copy();
        [TypeLibFunc((short) 0x40), DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cut();
        /// <summary>
        /// Enum hands back a raw IUnknown object, separate from GetEnumerator, which goes through
        /// the custom marshaler.
        /// </summary>
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Enum();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Control _GetItemByIndex([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Control _GetItemByName([In, MarshalAs(UnmanagedType.BStr)] string pstr);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Control _GetItemByID([In] int ID);
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendBackward();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        void SendToBack();
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([In] float cx, [In] float cy);
        /// <summary>
        /// Add returns the new item as a typed Control; Name and Visible are optional VARIANTs that
        /// may be omitted.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Control Add([In, MarshalAs(UnmanagedType.BStr)] string bstrProgID, [Optional, MarshalAs(UnmanagedType.Struct), In] object Name, [In, MarshalAs(UnmanagedType.Struct), Optional] object Visible);
        /// <summary>
        /// Remove takes its key in the same VARIANT form as Item.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object varg);
    }

    /// <summary>
    /// A creatable ComImport coclass with no generated class interface: its members are reached
    /// through IDataAutoWrapper and DataObject, and each extern call is forwarded to the COM
    /// object. Unlike ControlClass, it declares no event source.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("1C3B4210-F441-11CE-B9EA-00AA006B1A69")]
    public class DataObjectClass : IDataAutoWrapper, DataObject
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// GetFormat takes its format as a required VARIANT and returns a managed bool. GetText and
        /// SetText take the format as an optional VARIANT, so it can be left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern bool GetFormat([MarshalAs(UnmanagedType.Struct), In] object Format);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetText([Optional, MarshalAs(UnmanagedType.Struct), In] object Format);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetText([In, MarshalAs(UnmanagedType.BStr)] string Text, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Format);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PutInClipboard();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFromClipboard();
        /// <summary>
        /// OKEffect is optional, and the result comes back as the typed fmDropEffect enum.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern fmDropEffect StartDrag([MarshalAs(UnmanagedType.Struct), In, Optional] object OKEffect);
    }

    /// <summary>
    /// Like ControlEvents, this is a hidden dispatch-only interface bound by DispId, so declaration
    /// order does not matter. Several events pass Return* interface objects where a by-ref value
    /// might be expected, so any value the sink sends back goes through calls on those objects.
    /// Zoom is the only event here with a ref parameter.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("5B9D8FC8-4A71-101B-97A6-00000B65C08B")]
    [ComImport]
    public interface FormEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), PreserveSig, DispId(0x300)]
        void AddControl([MarshalAs(UnmanagedType.Interface), In] Control Control);
        /// <summary>
        /// BeforeDragOver and BeforeDropOrPaste share Cancel, Control, Data, X, Y, Effect and
        /// Shift, but in a different order. Only drag-over has State and only drop/paste has
        /// Action, so a handler must follow each signature exactly.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void BeforeDragOver([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] Control Control, [MarshalAs(UnmanagedType.Interface), In] DataObject Data, [In] float X, [In] float Y, [In] fmDragState State, [MarshalAs(UnmanagedType.Interface), In] ReturnEffect Effect, [In] short Shift);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void BeforeDropOrPaste([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel, [In, MarshalAs(UnmanagedType.Interface)] Control Control, [In] fmAction Action, [MarshalAs(UnmanagedType.Interface), In] DataObject Data, [In] float X, [In] float Y, [MarshalAs(UnmanagedType.Interface), In] ReturnEffect Effect, [In] short Shift);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), PreserveSig, DispId(-600), TypeLibFunc((short) 0x200)]
        void Click();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-601)]
        void DblClick([In, MarshalAs(UnmanagedType.Interface)] ReturnBoolean Cancel);
        /// <summary>
        /// Description comes as a ReturnString object and CancelDisplay as a ReturnBoolean, while
        /// Source and HelpFile arrive as plain BSTRs and Number as a short beside the int SCode.
        /// </summary>
        [DispId(-608), PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Error([In] short Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int SCode, [In, MarshalAs(UnmanagedType.BStr)] string Source, [MarshalAs(UnmanagedType.BStr), In] string HelpFile, [In] int HelpContext, [MarshalAs(UnmanagedType.Interface), In] ReturnBoolean CancelDisplay);
        /// <summary>
        /// KeyDown and KeyUp pass the key code as a ReturnInteger object with Shift as a plain
        /// short; KeyPress passes only KeyAscii, in the same form.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), PreserveSig]
        void KeyDown([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
        [PreserveSig, DispId(-603), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyPress([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), PreserveSig]
        void KeyUp([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
        [DispId(770), PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Layout();
        /// <summary>
        /// The three mouse events share one signature: short Button and Shift, then float X and Y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), PreserveSig, DispId(-605)]
        void MouseDown([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), PreserveSig, DispId(-606)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-607)]
        void MouseUp([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x303)]
        void RemoveControl([MarshalAs(UnmanagedType.Interface), In] Control Control);
        /// <summary>
        /// The requested deltas arrive as floats by value and the actual deltas as ReturnSingle
        /// objects, one per axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), PreserveSig, DispId(0x304)]
        void Scroll([In] fmScrollAction ActionX, [In] fmScrollAction ActionY, [In] float RequestDx, [In] float RequestDy, [MarshalAs(UnmanagedType.Interface), In] ReturnSingle ActualDx, [MarshalAs(UnmanagedType.Interface), In] ReturnSingle ActualDy);
        /// <summary>
        /// Percent is [In, Out] by ref, so a value the sink assigns is marshaled back to the caller
        /// when the call returns.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x305)]
        void Zoom([In, Out] ref short Percent);
    }
}
