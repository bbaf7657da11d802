/*
 * Routes notifications from COM progress-bar and list-view event sources to managed delegates
 * through the connection-point protocol. The provider wraps the source's IConnectionPointContainer
 * and looks up one connection point the first time a handler is added. For every handler it
 * creates a new sink helper, calls Advise on it, stores the returned cookie in the sink and keeps
 * the sink in a list. The source then calls the sink's methods, and each sink forwards the call to
 * the one delegate it holds, passing ref arguments through so a handler's writes reach the caller.
 * Removing a handler finds its sink and calls Unadvise with the stored cookie; when the last sink
 * goes, the connection point is released so the next add starts over.
 */
namespace ComctlLib {
    
    
    /// <summary>
    /// FHidden hides the sink from type-library browsing. ClassInterfaceType.None generates no
    /// class interface, so COM callers reach the sink only through the IProgressBarEvents interface
    /// it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IProgressBarEvents_SinkHelper : IProgressBarEvents {
        
        /// <summary>
        /// There is one delegate field per event. A sink made by the provider has exactly one of
        /// them set, so a call for any other event finds null and is dropped. The fields are public
        /// so the provider can assign and compare them directly.
        /// </summary>
        public IProgressBarEvents_MouseDownEventHandler m_MouseDownDelegate;
        public IProgressBarEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public IProgressBarEvents_MouseUpEventHandler m_MouseUpDelegate;
        public IProgressBarEvents_ClickEventHandler m_ClickDelegate;
        public IProgressBarEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        public IProgressBarEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
        public IProgressBarEvents_OLESetDataEventHandler m_OLESetDataDelegate;
        public IProgressBarEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        public IProgressBarEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        public IProgressBarEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. remove_* passes it back to
        /// Unadvise, so it must not change while the sink is listed. It stays zero until the
        /// provider copies in the Advise result.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The COM source calls this on the sink. It forwards button, shift state and coordinates
        /// unchanged, and does nothing when the sink was made for a different event.
        /// </summary>
        public void MouseDown(short Button, short Shift, int X, int Y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// Same forwarding as MouseDown. A provider with several MouseMove handlers holds one sink
        /// per handler, so the source makes one call per sink.
        /// </summary>
        public void MouseMove(short Button, short Shift, int X, int Y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the release with the same four values. Each event uses its own sink, so a
        /// MouseDown handler never sees this call.
        /// </summary>
        public void MouseUp(short Button, short Shift, int X, int Y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// A parameterless notification, forwarded only when this sink holds a click delegate.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Data and AllowedEffects are passed by ref, so whatever the handler stores in them is
        /// what the COM caller reads back after the call. With no delegate, both go back untouched.
        /// </summary>
        public void OLEStartDrag(ref DataObject Data, ref int AllowedEffects) {
            if ((this.m_OLEStartDragDelegate != null)) {
                this.m_OLEStartDragDelegate(ref Data, ref AllowedEffects);
                return;
            }
        }
        
        /// <summary>
        /// The handler can change Effect and DefaultCursors through the ref parameters, and the new
        /// values flow back to the source.
        /// </summary>
        public void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors) {
            if ((this.m_OLEGiveFeedbackDelegate != null)) {
                this.m_OLEGiveFeedbackDelegate(ref Effect, ref DefaultCursors);
                return;
            }
        }
        
        /// <summary>
        /// DataFormat arrives by ref beside the data object. Both can be reassigned by the handler,
        /// and the caller sees the result.
        /// </summary>
        public void OLESetData(ref DataObject Data, ref short DataFormat) {
            if ((this.m_OLESetDataDelegate != null)) {
                this.m_OLESetDataDelegate(ref Data, ref DataFormat);
                return;
            }
        }
        
        /// <summary>
        /// The single ref argument lets a handler adjust Effect before the call returns.
        /// </summary>
        public void OLECompleteDrag(ref int Effect) {
            if ((this.m_OLECompleteDragDelegate != null)) {
                this.m_OLECompleteDragDelegate(ref Effect);
                return;
            }
        }
        
        /// <summary>
        /// All seven arguments are passed by ref and flow both ways. The position comes as float x
        /// and y, unlike the int X and Y of the mouse events.
        /// </summary>
        public void OLEDragOver(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y, ref short State) {
            if ((this.m_OLEDragOverDelegate != null)) {
                this.m_OLEDragOverDelegate(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y, ref State);
                return;
            }
        }
        
        /// <summary>
        /// Same as OLEDragOver without State. Every argument can be written back to the caller.
        /// </summary>
        public void OLEDragDrop(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y) {
            if ((this.m_OLEDragDropDelegate != null)) {
                this.m_OLEDragDropDelegate(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y);
                return;
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks. The explicit
        /// nulls and zero cookie match field defaults, and a new sink routes nothing until the
        /// provider assigns one delegate.
        /// </summary>
        internal IProgressBarEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ClickDelegate = null;
            this.m_OLEStartDragDelegate = null;
            this.m_OLEGiveFeedbackDelegate = null;
            this.m_OLESetDataDelegate = null;
            this.m_OLECompleteDragDelegate = null;
            this.m_OLEDragOverDelegate = null;
            this.m_OLEDragDropDelegate = null;
        }
    }
    
    internal sealed partial class IProgressBarEvents_EventProvider : IProgressBarEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Source object given to the constructor and cast once. Only Init uses it, to look up the
        /// connection point, and nothing here releases it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every sink currently advised, in order of subscription. It is null before the first add
        /// and again after the last sink is removed, and that null is how remove_* knows there is
        /// nothing to do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init. Null means no subscription is live, and the next add_*
        /// calls Init to fetch it again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface whose IID is built from the byte
        /// array below, then starts an empty sink list. It runs only under the lock, and only when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        209,
                        232,
                        19,
                        7,
                        10,
                        133,
                        27,
                        16,
                        175,
                        192,
                        66,
                        16,
                        16,
                        42,
                        141,
                        167});
            // FindConnectionPoint takes the IID by ref and hands back the point through pCP. The
            // cast that follows only re-types it.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // Starts a fresh list. The list and the point are set to null together when the last
            // sink is removed, so no advised sink is still listed when this runs.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler. Each call makes its own sink and Advise connection, so adding
        /// the same handler twice gives two sinks and two calls per event.
        /// </summary>
        public void add_MouseDown(IProgressBarEvents_MouseDownEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                // Locking the provider instance serializes every add and remove. Init therefore
                // runs once per connection, and the list and connection point change together.
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                // Advise runs before the delegate is assigned, so an event arriving in between
                // finds a null delegate and is ignored. If Advise throws, the sink is never listed
                // and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                // Listing the sink is what lets remove_MouseDown find it and its cookie later.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes by delegate equality and stops at the first matching sink, so a handler
        /// added twice needs two removes. An unknown handler, or a call with no subscriptions,
        /// changes nothing.
        /// </summary>
        public void remove_MouseDown(IProgressBarEvents_MouseDownEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    // count is taken before the loop, and the loop breaks right after RemoveAt, so
                    // shifted indexes are never read.
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only sinks made for MouseDown can match; the others have a null
                        // m_MouseDownDelegate. Delegate Equals compares target and method, so a
                        // new delegate for the same method on the same object also matches.
                        if ((((helper.m_MouseDownDelegate != null) 
                                    && helper.m_MouseDownDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the stored cookie stops the source from calling this
                            // sink.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the list size before removal, so a value above 1 means
                            // other sinks remain and still need the connection point. Example:
                            // with two sinks, removing one sees count 2 and breaks; removing the
                            // other later sees count 1 and goes on to the release.
                            if ((count > 1)) {
                                break;
                            }
                            // The last sink is gone, so the connection point's runtime wrapper is
                            // released and both fields are set to null. The next add_* then runs
                            // Init and looks the point up again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same subscribe pattern for MouseMove: a fresh sink per handler, advised and listed while
        /// the lock is held.
        /// </summary>
        public void add_MouseMove(IProgressBarEvents_MouseMoveEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only m_MouseMoveDelegate, but count covers sinks of every event in the shared
        /// list. The connection point is therefore released only when no sink of any kind remains.
        /// </summary>
        public void remove_MouseMove(IProgressBarEvents_MouseMoveEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A sink made for MouseDown or Click fails the null check here and is
                        // passed over.
                        if ((((helper.m_MouseMoveDelegate != null) 
                                    && helper.m_MouseMoveDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// MouseUp subscription. The sink's cookie is recorded before the sink is listed, so a
        /// listed sink always carries a valid cookie.
        /// </summary>
        public void add_MouseUp(IProgressBarEvents_MouseUpEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose MouseUp delegate equals handler. Sinks for other events and
        /// later duplicates stay advised.
        /// </summary>
        public void remove_MouseUp(IProgressBarEvents_MouseUpEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((helper.m_MouseUpDelegate != null) 
                                    && helper.m_MouseUpDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with sinks [MouseUp, Click], removing the MouseUp handler
                            // sees count 2 and keeps the connection point for the Click sink.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Click handlers take no arguments, but each one still gets its own sink, Advise call and
        /// cookie.
        /// </summary>
        public void add_Click(IProgressBarEvents_ClickEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Does nothing when m_aEventSinkHelpers is null, which is the state before any add and
        /// after the last remove.
        /// </summary>
        public void remove_Click(IProgressBarEvents_ClickEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((helper.m_ClickDelegate != null) 
                                    && helper.m_ClickDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The sink is already off the list when Unadvise runs. If Unadvise
                            // throws, the finally block still exits the monitor.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a drag-start handler. If the list was emptied earlier, Init runs again here
        /// and finds the connection point anew.
        /// </summary>
        public void add_OLEStartDrag(IProgressBarEvents_OLEStartDragEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLEStartDragDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: with sinks [MouseDown, OLEStartDrag, Click], removing the OLEStartDrag handler
        /// matches at i = 1. It is removed and unadvised, and because count 3 is above 1 the point
        /// is kept; the list becomes [MouseDown, Click].
        /// </summary>
        public void remove_OLEStartDrag(IProgressBarEvents_OLEStartDragEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((helper.m_OLEStartDragDelegate != null) 
                                    && helper.m_OLEStartDragDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Feedback handlers are advised like the others. The ref values they write go back to the
        /// source through the sink.
        /// </summary>
        public void add_OLEGiveFeedback(IProgressBarEvents_OLEGiveFeedbackEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLEGiveFeedbackDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose feedback delegate equals handler, and releases the
        /// connection point only if that sink was the last one listed.
        /// </summary>
        public void remove_OLEGiveFeedback(IProgressBarEvents_OLEGiveFeedbackEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((helper.m_OLEGiveFeedbackDelegate != null) 
                                    && helper.m_OLEGiveFeedbackDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OLESetData handler with its own sink and cookie.
        /// </summary>
        public void add_OLESetData(IProgressBarEvents_OLESetDataEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLESetDataDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler that was never added scans the whole list, finds no match and leaves
        /// everything advised.
        /// </summary>
        public void remove_OLESetData(IProgressBarEvents_OLESetDataEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((helper.m_OLESetDataDelegate != null) 
                                    && helper.m_OLESetDataDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a drag-completion handler. The lock keeps this add from overlapping a remove
        /// that is releasing the connection point.
        /// </summary>
        public void add_OLECompleteDrag(IProgressBarEvents_OLECompleteDragEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLECompleteDragDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal rules: first equal delegate only, then Unadvise, then release if the list
        /// held just that sink.
        /// </summary>
        public void remove_OLECompleteDrag(IProgressBarEvents_OLECompleteDragEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((helper.m_OLECompleteDragDelegate != null) 
                                    && helper.m_OLECompleteDragDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OLEDragOver handler. Each handler added is its own Advise connection, so
        /// the source makes one call per sink.
        /// </summary>
        public void add_OLEDragOver(IProgressBarEvents_OLEDragOverEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLEDragOverDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OLEDragOver sink by delegate equality, so remaining duplicates keep
        /// receiving events.
        /// </summary>
        public void remove_OLEDragOver(IProgressBarEvents_OLEDragOverEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((helper.m_OLEDragOverDelegate != null) 
                                    && helper.m_OLEDragOverDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a drop handler, calling Init first when no connection point is held.
        /// </summary>
        public void add_OLEDragDrop(IProgressBarEvents_OLEDragDropEventHandler handler) {
            IProgressBarEvents_SinkHelper helper;
            int cookie;
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                helper = new IProgressBarEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLEDragDropDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same removal as the other events, matching m_OLEDragDropDelegate.
        /// </summary>
        public void remove_OLEDragDrop(IProgressBarEvents_OLEDragDropEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null)) {
                    int count;
                    count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        IProgressBarEvents_SinkHelper helper;
                        helper = ((IProgressBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((helper.m_OLEDragDropDelegate != null) 
                                    && helper.m_OLEDragDropDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when this drop sink was the only one listed. After
                            // this, add_* starts from Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only casts the container; nothing is looked up or advised until the first add_*. For a
        /// COM object the cast queries for IConnectionPointContainer and throws
        /// InvalidCastException if the object lacks it.
        /// </summary>
        public IProgressBarEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize, so the garbage collector does not run
        /// the finalizer again for this instance.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Same attributes as the progress-bar sink: hidden in type-library browsing, and exposed to
    /// COM only through the ListViewEvents interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ListViewEvents_SinkHelper : ListViewEvents {
        
        /// <summary>
        /// One delegate per ListViewEvents method plus a cookie, following the progress-bar sink.
        /// This one adds label-edit, column and item click, key and double-click events.
        /// </summary>
        public ListViewEvents_BeforeLabelEditEventHandler m_BeforeLabelEditDelegate;
        public ListViewEvents_AfterLabelEditEventHandler m_AfterLabelEditDelegate;
        public ListViewEvents_ColumnClickEventHandler m_ColumnClickDelegate;
        public ListViewEvents_ItemClickEventHandler m_ItemClickDelegate;
        public ListViewEvents_KeyDownEventHandler m_KeyDownDelegate;
        public ListViewEvents_KeyUpEventHandler m_KeyUpDelegate;
        public ListViewEvents_KeyPressEventHandler m_KeyPressDelegate;
        public ListViewEvents_MouseDownEventHandler m_MouseDownDelegate;
        public ListViewEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public ListViewEvents_MouseUpEventHandler m_MouseUpDelegate;
        public ListViewEvents_ClickEventHandler m_ClickDelegate;
        public ListViewEvents_DblClickEventHandler m_DblClickDelegate;
        public ListViewEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        public ListViewEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
        public ListViewEvents_OLESetDataEventHandler m_OLESetDataDelegate;
        public ListViewEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        public ListViewEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        public ListViewEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
        /// <summary>
        /// Holds the Advise cookie once one is assigned. It stays zero until then.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Cancel is passed by ref, so a value the handler writes is what the list view reads after
        /// the call. With no delegate it comes back unchanged.
        /// </summary>
        public void BeforeLabelEdit(ref short Cancel) {
            if ((this.m_BeforeLabelEditDelegate != null)) {
                this.m_BeforeLabelEditDelegate(ref Cancel);
                return;
            }
        }
        
        /// <summary>
        /// Both Cancel and NewString are passed by ref, so a handler can replace the edited text as
        /// well as set Cancel.
        /// </summary>
        public void AfterLabelEdit(ref short Cancel, ref string NewString) {
            if ((this.m_AfterLabelEditDelegate != null)) {
                this.m_AfterLabelEditDelegate(ref Cancel, ref NewString);
                return;
            }
        }
        
        /// <summary>
        /// Passes the clicked ColumnHeader object straight to the handler. Nothing is written back.
        /// </summary>
        public void ColumnClick(ColumnHeader ColumnHeader) {
            if ((this.m_ColumnClickDelegate != null)) {
                this.m_ColumnClickDelegate(ColumnHeader);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the clicked ListItem to the handler when one is set.
        /// </summary>
        public void ItemClick(ListItem Item) {
            if ((this.m_ItemClickDelegate != null)) {
                this.m_ItemClickDelegate(Item);
                return;
            }
        }
        
        /// <summary>
        /// KeyCode is passed by ref and can be changed by the handler for the caller to see. Shift
        /// is passed in only.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
                return;
            }
        }
        
        /// <summary>
        /// Same argument passing as KeyDown: KeyCode can be written back, Shift cannot.
        /// </summary>
        public void KeyUp(ref short KeyCode, short Shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
                return;
            }
        }
        
        /// <summary>
        /// KeyAscii is passed by ref, so a handler can replace the character code the caller reads
        /// back.
        /// </summary>
        public void KeyPress(ref short KeyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref KeyAscii);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the mouse values unchanged. This sink drops the call when it was made for
        /// another event.
        /// </summary>
        public void MouseDown(short Button, short Shift, int X, int Y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// Same four values as MouseDown, forwarded only to a MouseMove delegate.
        /// </summary>
        public void MouseMove(short Button, short Shift, int X, int Y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the button release with unchanged values.
        /// </summary>
        public void MouseUp(short Button, short Shift, int X, int Y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
                return;
            }
        }
        
        /// <summary>
        /// Single click with no arguments. DblClick arrives through its own method and delegate.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Double click, forwarded only when this sink holds a DblClick delegate.
        /// </summary>
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Data and AllowedEffects are passed by ref, as in the progress-bar sink, so handler
        /// writes reach the list view.
        /// </summary>
        public void OLEStartDrag(ref DataObject Data, ref int AllowedEffects) {
            if ((this.m_OLEStartDragDelegate != null)) {
                this.m_OLEStartDragDelegate(ref Data, ref AllowedEffects);
                return;
            }
        }
        
        /// <summary>
        /// Effect and DefaultCursors flow back to the source after the handler runs.
        /// </summary>
        public void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors) {
            if ((this.m_OLEGiveFeedbackDelegate != null)) {
                this.m_OLEGiveFeedbackDelegate(ref Effect, ref DefaultCursors);
                return;
            }
        }
        
        /// <summary>
        /// The handler may reassign Data and DataFormat, and the caller sees the new values.
        /// </summary>
        public void OLESetData(ref DataObject Data, ref short DataFormat) {
            if ((this.m_OLESetDataDelegate != null)) {
                this.m_OLESetDataDelegate(ref Data, ref DataFormat);
                return;
            }
        }
        
        /// <summary>
        /// Effect is passed by ref and can be changed before the call returns.
        /// </summary>
        public void OLECompleteDrag(ref int Effect) {
            if ((this.m_OLECompleteDragDelegate != null)) {
                this.m_OLECompleteDragDelegate(ref Effect);
                return;
            }
        }
        
        /// <summary>
        /// All seven drag-over arguments are passed by ref, with the position as float x and y.
        /// </summary>
        public void OLEDragOver(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y, ref short State) {
            if ((this.m_OLEDragOverDelegate != null)) {
                this.m_OLEDragOverDelegate(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y, ref State);
                return;
            }
        }
        
        /// <summary>
        /// Same drop forwarding as the progress-bar sink, with every argument written back.
        /// </summary>
        public void OLEDragDrop(ref DataObject Data, ref int Effect, ref short Button, ref short Shift, ref float x, ref float y) {
            if ((this.m_OLEDragDropDelegate != null)) {
                this.m_OLEDragDropDelegate(ref Data, ref Effect, ref Button, ref Shift, ref x, ref y);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates these sinks. It starts with no delegates and a
        /// zero cookie, so it routes nothing until a delegate is assigned.
        /// </summary>
        internal ListViewEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_BeforeLabelEditDelegate = null;
            this.m_AfterLabelEditDelegate = null;
            this.m_ColumnClickDelegate = null;
            this.m_ItemClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_OLEStartDragDelegate = null;
            this.m_OLEGiveFeedbackDelegate = null;
            this.m_OLESetDataDelegate = null;
            this.m_OLECompleteDragDelegate = null;
            this.m_OLEDragOverDelegate = null;
            this.m_OLEDragDropDelegate = null;
        }
    }
}
