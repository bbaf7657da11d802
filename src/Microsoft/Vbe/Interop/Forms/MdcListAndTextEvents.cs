/*
 * Bridges COM connection-point events from forms controls to .NET delegates. The list sink helper
 * receives list-control event calls through the MdcListEvents interface it implements. It forwards
 * each call to the matching public delegate field, but only when that field is set. The text event
 * provider handles subscription for text-control events. On the first add_ call it finds the
 * connection point in the container passed to its constructor; every add_ call then advises a
 * fresh sink that holds only that handler, records the sink's cookie and keeps the sink in a list.
 * Each remove_ call unadvises and drops one matching sink, and removing the last sink releases the
 * connection point so the next add_ starts over.
 */
namespace Microsoft.Vbe.Interop.Forms {
    
    
    /// <summary>
    /// With no class interface generated, COM callers reach this object only through the
    /// MdcListEvents interface it implements; the type library flag marks the type as hidden.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class MdcListEvents_SinkHelper : MdcListEvents {
        
        /// <summary>
        /// The delegate fields are public so the owning provider can assign them directly. Each
        /// stays null until assigned, and while it is null the matching event method does nothing.
        /// </summary>
        public MdcListEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        
        public MdcListEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        
        public MdcListEvents_ChangeEventHandler m_ChangeDelegate;
        
        public MdcListEvents_ClickEventHandler m_ClickDelegate;
        
        public MdcListEvents_DblClickEventHandler m_DblClickDelegate;
        
        public MdcListEvents_ErrorEventHandler m_ErrorDelegate;
        
        public MdcListEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public MdcListEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public MdcListEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public MdcListEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public MdcListEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public MdcListEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        /// <summary>
        /// Holds the connection-point cookie that a provider stores after Advise, as the text
        /// provider below does with its own sink type. The constructor sets it to 0, and the value
        /// is only meaningful once advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Entry point the event source calls for this event; the seven arguments are passed on
        /// unchanged and in the same order, and nothing happens if no handler is stored.
        /// </summary>
        public void BeforeDragOver(ReturnBoolean Cancel, DataObject Data, float X, float Y, fmDragState State, ReturnEffect Effect, short Shift) {
            if ((this.m_BeforeDragOverDelegate != null)) {
                this.m_BeforeDragOverDelegate(Cancel, Data, X, Y, State, Effect, Shift);
            }
        }
        
        /// <summary>
        /// Same null-checked forwarding as BeforeDragOver, but here the argument order starts with
        /// Cancel and Action rather than the drag coordinates.
        /// </summary>
        public void BeforeDropOrPaste(ReturnBoolean Cancel, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift) {
            if ((this.m_BeforeDropOrPasteDelegate != null)) {
                this.m_BeforeDropOrPasteDelegate(Cancel, Action, Data, X, Y, Effect, Shift);
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the delegate is invoked with none; with no handler stored the
        /// notification is simply dropped.
        /// </summary>
        public void Change() {
            if ((this.m_ChangeDelegate != null)) {
                this.m_ChangeDelegate();
            }
        }
        
        /// <summary>
        /// Forwards a parameterless notification in the same way as Change.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// The Cancel object is handed to the handler as received, so the handler and the event
        /// source see the same argument.
        /// </summary>
        public void DblClick(ReturnBoolean Cancel) {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate(Cancel);
            }
        }
        
        /// <summary>
        /// All seven error details, including the Description and CancelDisplay objects, reach the
        /// handler in their original order.
        /// </summary>
        public void Error(short Number, ReturnString Description, int sCode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay) {
            if ((this.m_ErrorDelegate != null)) {
                this.m_ErrorDelegate(Number, Description, sCode, Source, HelpFile, HelpContext, CancelDisplay);
            }
        }
        
        /// <summary>
        /// KeyCode arrives as a ReturnInteger object rather than a plain number and is forwarded as
        /// it is, together with the Shift state.
        /// </summary>
        public void KeyDown(ReturnInteger KeyCode, short Shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// Passes the single KeyAscii object straight through to the handler.
        /// </summary>
        public void KeyPress(ReturnInteger KeyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(KeyAscii);
            }
        }
        
        /// <summary>
        /// Mirrors KeyDown: the KeyCode object and the Shift value are forwarded unchanged.
        /// </summary>
        public void KeyUp(ReturnInteger KeyCode, short Shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// The three mouse methods share one signature of button, shift state and X/Y position, and
        /// each forwards it to its own delegate field.
        /// </summary>
        public void MouseDown(short Button, short Shift, float X, float Y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }
        
        /// <summary>
        /// Forwards in the same way as MouseDown, but to the move delegate; this may be called
        /// often while the pointer moves.
        /// </summary>
        public void MouseMove(short Button, short Shift, float X, float Y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }
        
        /// <summary>
        /// Completes the mouse trio; no handler means the call is ignored.
        /// </summary>
        public void MouseUp(short Button, short Shift, float X, float Y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The assignments leave a new sink
        /// with cookie 0 and every handler null, so it ignores all events until a delegate is
        /// stored.
        /// </summary>
        internal MdcListEvents_SinkHelper() {
            m_dwCookie = 0;
            m_BeforeDragOverDelegate = null;
            m_BeforeDropOrPasteDelegate = null;
            m_ChangeDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_ErrorDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }
    }
    
    internal sealed partial class MdcTextEvents_EventProvider : MdcTextEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor from the object passed in. Init relies on it to locate the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks currently advised on the connection point, one per add_ call. It is created only
        /// in Init and set to null again when its last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add_ runs Init and again after the last sink is removed. The add_
        /// methods treat null as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Must run under the provider's lock and only while m_ConnectionPoint is null. It looks up
        /// the connection point and starts an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // The GUID built from this byte array identifies which outgoing event interface to ask
            // the container for.
            System.Guid tmp = new System.Guid(new byte[] {
                        18,
                        29,
                        210,
                        139,
                        66,
                        236,
                        206,
                        17,
                        158,
                        13,
                        0,
                        170,
                        0,
                        96,
                        2,
                        243});
            // The GUID is passed by ref, as the ComTypes signature requires. A failing HRESULT
            // surfaces as an exception before either field is assigned, so m_ConnectionPoint stays
            // null and the next add_ call runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // Because this list is created right after the connection point is stored and both are
            // cleared together in remove_, the list is non-null exactly when a connection point is
            // held.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler by giving it a dedicated sink. Subscribing three handlers
        /// therefore makes three Advise calls and leaves three sinks in the list, each with its own
        /// cookie.
        /// </summary>
        public void add_BeforeDragOver(MdcTextEvents_BeforeDragOverEventHandler value) {
            bool lockTaken = false;
            try {
                // The ref lockTaken overload records whether the monitor was actually acquired, so
                // the finally block exits only a lock this call holds.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Lazy setup: the connection point is looked up only when the first handler
                // arrives, or again after every handler has been removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink per handler means one handler's removal can unadvise exactly its own
                // sink without touching the others.
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the sink is stored in the list. If it throws, the sink is
                // discarded, the list is unchanged and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // The sink's field is still null here, and Combine(null, value) returns value
                // itself, so the sink ends up holding exactly this one handler. If value is null
                // the field stays null and the advised sink ignores the event.
                tmp.m_BeforeDragOverDelegate = ((MdcTextEvents_BeforeDragOverEventHandler)(System.Delegate.Combine(tmp.m_BeforeDragOverDelegate, value)));
                // Keeping the sink in the list holds the reference that remove_ later needs to
                // find its cookie.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                // Runs on success and on exception alike, so a failing Init or Advise never leaves
                // the provider locked.
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one handler. It finds the first sink whose delegate for this event equals
        /// value, unadvises it and forgets it. If the handler was added twice, two separate calls
        /// are needed to remove both sinks.
        /// </summary>
        public void remove_BeforeDragOver(MdcTextEvents_BeforeDragOverEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before any add_ and after the last sink is removed; in that
                // case the call returns without doing anything.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once. The loop breaks straight after RemoveAt, so the
                    // shifted list is never indexed with this stale count.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks created for other events have a null field for this event and are
                        // skipped. Delegate Equals compares target and method, so a new delegate
                        // for the same method on the same object still matches.
                        if (((sink.m_BeforeDragOverDelegate != null) 
                                    && sink.m_BeforeDragOverDelegate.Equals(value))) {
                            // The sink is taken out of the list before Unadvise. If Unadvise
                            // throws, the sink is already forgotten, and the finally block still
                            // releases the lock.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie recorded by add_ tells the connection point which advised
                            // sink to disconnect.
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // A count of 1 taken before RemoveAt means the list now holds no
                            // sinks. For example, with cnt = 1 and index = 0, the list becomes
                            // empty and the whole connection is torn down.
                            if ((cnt == 1)) {
                                // Releases this wrapper's reference to the COM connection point so
                                // it is not held until garbage collection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Setting both fields to null returns the provider to its starting
                                // state, so the next add_ call sees null and runs Init again.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so a duplicate subscription keeps
                            // its own sink until another remove_ call.
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same subscribe sequence as add_BeforeDragOver: lock, set up if needed, advise a fresh
        /// sink, store its cookie and keep it in the list.
        /// </summary>
        public void add_BeforeDropOrPaste(MdcTextEvents_BeforeDropOrPasteEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Only the drop-or-paste field of this new sink is set, so the sink reacts to no
                // other event.
                tmp.m_BeforeDropOrPasteDelegate = ((MdcTextEvents_BeforeDropOrPasteEventHandler)(System.Delegate.Combine(tmp.m_BeforeDropOrPasteDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same search as remove_BeforeDragOver, but it matches on the drop-or-paste field; sinks
        /// created for other events never match here.
        /// </summary>
        public void remove_BeforeDropOrPaste(MdcTextEvents_BeforeDropOrPasteEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_BeforeDropOrPasteDelegate != null) 
                                    && sink.m_BeforeDropOrPasteDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a Change handler. It may be the call that triggers Init when it is the first
        /// subscription of any event.
        /// </summary>
        public void add_Change(MdcTextEvents_ChangeEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                // Combining with the null field yields value, so the sink holds just this handler.
                tmp.m_ChangeDelegate = ((MdcTextEvents_ChangeEventHandler)(System.Delegate.Combine(tmp.m_ChangeDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first sink holding an equal Change handler. If no sink matches, the list and
        /// the connection are left as they were.
        /// </summary>
        public void remove_Change(MdcTextEvents_ChangeEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_ChangeDelegate != null) 
                                    && sink.m_ChangeDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // The last Change sink triggers teardown only if no sink for any other
                            // event remains, because cnt counts sinks for every event.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Each DblClick subscription gets its own advised sink and cookie, as for the events
        /// above.
        /// </summary>
        public void add_DblClick(MdcTextEvents_DblClickEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_DblClickDelegate = ((MdcTextEvents_DblClickEventHandler)(System.Delegate.Combine(tmp.m_DblClickDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes a DblClick handler with the same first-match, break-after-removal pattern.
        /// </summary>
        public void remove_DblClick(MdcTextEvents_DblClickEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_DblClickDelegate != null) 
                                    && sink.m_DblClickDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a DropButtonClick handler; the sink's other delegate fields stay null.
        /// </summary>
        public void add_DropButtonClick(MdcTextEvents_DropButtonClickEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_DropButtonClickDelegate = ((MdcTextEvents_DropButtonClickEventHandler)(System.Delegate.Combine(tmp.m_DropButtonClickDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matches on the DropButtonClick field only, then unadvises that sink's cookie.
        /// </summary>
        public void remove_DropButtonClick(MdcTextEvents_DropButtonClickEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_DropButtonClickDelegate != null) 
                                    && sink.m_DropButtonClickDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // Teardown here releases the connection point shared by all events,
                            // since sinks for every event sit in this one list.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Error handlers are subscribed like the others, one sink and one Advise per call.
        /// </summary>
        public void add_Error(MdcTextEvents_ErrorEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_ErrorDelegate = ((MdcTextEvents_ErrorEventHandler)(System.Delegate.Combine(tmp.m_ErrorDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one Error subscription; calling it with a handler that was never added does
        /// nothing.
        /// </summary>
        public void remove_Error(MdcTextEvents_ErrorEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_ErrorDelegate != null) 
                                    && sink.m_ErrorDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a KeyDown handler through a fresh advised sink.
        /// </summary>
        public void add_KeyDown(MdcTextEvents_KeyDownEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_KeyDownDelegate = ((MdcTextEvents_KeyDownEventHandler)(System.Delegate.Combine(tmp.m_KeyDownDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds and unadvises the first sink whose KeyDown delegate equals value.
        /// </summary>
        public void remove_KeyDown(MdcTextEvents_KeyDownEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_KeyDownDelegate != null) 
                                    && sink.m_KeyDownDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a KeyPress handler the same way.
        /// </summary>
        public void add_KeyPress(MdcTextEvents_KeyPressEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_KeyPressDelegate = ((MdcTextEvents_KeyPressEventHandler)(System.Delegate.Combine(tmp.m_KeyPressDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one KeyPress sink; when that was the only sink left, the connection point is
        /// released.
        /// </summary>
        public void remove_KeyPress(MdcTextEvents_KeyPressEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_KeyPressDelegate != null) 
                                    && sink.m_KeyPressDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// KeyUp subscription follows the same lock, Init and Advise order.
        /// </summary>
        public void add_KeyUp(MdcTextEvents_KeyUpEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_KeyUpDelegate = ((MdcTextEvents_KeyUpEventHandler)(System.Delegate.Combine(tmp.m_KeyUpDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// KeyUp removal matches only sinks whose KeyUp field is set and equal to value.
        /// </summary>
        public void remove_KeyUp(MdcTextEvents_KeyUpEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_KeyUpDelegate != null) 
                                    && sink.m_KeyUpDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// MouseDown subscription; Advise must succeed before the sink is recorded.
        /// </summary>
        public void add_MouseDown(MdcTextEvents_MouseDownEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_MouseDownDelegate = ((MdcTextEvents_MouseDownEventHandler)(System.Delegate.Combine(tmp.m_MouseDownDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first matching MouseDown sink and unadvises its cookie.
        /// </summary>
        public void remove_MouseDown(MdcTextEvents_MouseDownEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_MouseDownDelegate != null) 
                                    && sink.m_MouseDownDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// MouseMove subscription through a dedicated sink.
        /// </summary>
        public void add_MouseMove(MdcTextEvents_MouseMoveEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_MouseMoveDelegate = ((MdcTextEvents_MouseMoveEventHandler)(System.Delegate.Combine(tmp.m_MouseMoveDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one MouseMove sink; later matching sinks stay advised.
        /// </summary>
        public void remove_MouseMove(MdcTextEvents_MouseMoveEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_MouseMoveDelegate != null) 
                                    && sink.m_MouseMoveDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// MouseUp subscription, the last add_ accessor, built the same way as the others.
        /// </summary>
        public void add_MouseUp(MdcTextEvents_MouseUpEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                MdcTextEvents_SinkHelper tmp = new MdcTextEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_MouseUpDelegate = ((MdcTextEvents_MouseUpEventHandler)(System.Delegate.Combine(tmp.m_MouseUpDelegate, value)));
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// MouseUp removal; clearing the last sink of any kind resets the provider.
        /// </summary>
        public void remove_MouseUp(MdcTextEvents_MouseUpEventHandler value) {
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (; (index < cnt); index = (index + 1)) {
                        MdcTextEvents_SinkHelper sink;
                        sink = ((MdcTextEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sink.m_MouseUpDelegate != null) 
                                    && sink.m_MouseUpDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                if ((lockTaken == true)) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if obj does not implement
        /// IConnectionPointContainer. Nothing is advised here, because the connection is set up
        /// only when the first handler is added.
        /// </summary>
        public MdcTextEvents_EventProvider(object obj) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// Runs whatever non-public instance Finalize method reflection finds on the runtime type,
        /// then suppresses finalization.
        /// </summary>
        public void Dispose() {
            // GetMethod without DeclaredOnly also searches base types, so this finds a Finalize
            // method declared on the runtime type or on one of its bases.
            System.Reflection.MethodInfo finalizer = this.GetType().GetMethod("Finalize", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic));
            finalizer.Invoke(this, null);
            // Called after the explicit Finalize call so the garbage collector does not run the
            // finalizer a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
