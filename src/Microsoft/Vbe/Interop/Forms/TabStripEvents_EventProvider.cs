/*
 * Lets .NET code subscribe handlers to a COM object's tab strip events through the
 * connection-point protocol. The constructor stores the wrapped object as an
 * IConnectionPointContainer. The first add_ call runs Init, which looks up one connection point by
 * a fixed interface ID and creates the helper list. Each add_ call advises a new
 * TabStripEvents_SinkHelper holding a single delegate and keeps it with its cookie. Each remove_
 * call unadvises the first helper holding an equal delegate, and when that helper was the only one
 * left, it releases the connection point and clears both fields so the next add_ starts over with
 * Init. Every add and remove call locks on this instance.
 */
namespace Microsoft.Vbe.Interop.Forms {
    
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class TabStripEvents_EventProvider : TabStripEvents_Event, IDisposable {
        
        /// <summary>
        /// Only the constructor sets this field. Init reads it each time the connection point must
        /// be found again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per added handler, for any event, in the order they were added. It
        /// is null before the first add and again after the last helper is removed, so it is null
        /// exactly when m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection exists yet or the last one was released. Add methods test this
        /// field, not the list, to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add methods, while the lock is held and m_ConnectionPoint is null. It
        /// asks the container for the connection point whose interface ID is built from the 16
        /// bytes below. A failure HRESULT from FindConnectionPoint surfaces as an exception, which
        /// leaves both fields null so a later add retries Init.
        /// </summary>
        private void Init() {
            IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        199,
                        14,
                        2,
                        123,
                        108,
                        175,
                        206,
                        17,
                        159,
                        70,
                        0,
                        170,
                        0,
                        87,
                        74,
                        79});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = ((IConnectionPoint)(pCP));
            // Init creates a new list each time it runs. This is safe because Init runs only after
            // the previous list was discarded together with the connection point.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Registers a separate sink for this one handler. Adding the same delegate twice gives two
        /// helpers, two cookies and two calls per event.
        /// </summary>
        public void add_BeforeDragOver(TabStripEvents_BeforeDragOverEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            // Locking on this instance serializes every add and remove on the provider. Init
            // therefore cannot run twice at once, and no thread changes the list while another
            // scans it. The finally block releases the lock even when Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                // Advise hands the helper to the COM object and returns the cookie that identifies
                // this registration. If Advise throws, the helper never reaches the list, so there
                // is nothing to remove later.
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                // The delegate is stored only after Advise returns, and the helper joins the list
                // last, so the list holds only helpers that were advised successfully.
                tabStripEvents_SinkHelper.m_BeforeDragOverDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans the list from the start and removes only the first helper whose BeforeDragOver
        /// delegate equals handler. A handler that was never added, or a null list, leaves
        /// everything unchanged. Delegate equality compares target and method, so a new delegate
        /// over the same object and method still matches.
        /// </summary>
        public void remove_BeforeDragOver(TabStripEvents_BeforeDragOverEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // count is read before RemoveAt, so it still includes the helper being
                    // removed. A count of 1 therefore means the list is empty afterwards.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers added for other events have this field null and are skipped.
                        // That is why every remove method can search the same shared list.
                        if (((tabStripEvents_SinkHelper.m_BeforeDragOverDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_BeforeDragOverDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie saved by the add method is what identifies this
                            // particular registration to the connection point.
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            // A count of 2 or more means other helpers, possibly for other events,
                            // still need the connection, so only this helper is dropped. For
                            // example, with a Click helper and a KeyDown helper in the list,
                            // removing Click sees count 2 and stops here. Removing KeyDown
                            // afterwards sees count 1 and continues to the release.
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when the removed helper was the only entry. This
                            // reference to the connection point's runtime callable wrapper is
                            // released and both fields are cleared, so the next add calls Init and
                            // looks up the connection point again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            // The loop must stop here as well, because the list field is now null
                            // while the loop bound still holds the old count.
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
        /// Follows the same steps as the other add methods but stores the handler in the helper's
        /// BeforeDropOrPaste field. Whichever add method runs first triggers Init.
        /// </summary>
        public void add_BeforeDropOrPaste(TabStripEvents_BeforeDropOrPasteEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs only when no connection point is held. Later adds reuse the existing
                // one, whatever event they are for.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_BeforeDropOrPasteDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the BeforeDropOrPaste field only. A delegate added through a different add
        /// method is never removed here, even if it is the same object.
        /// </summary>
        public void remove_BeforeDropOrPaste(TabStripEvents_BeforeDropOrPasteEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_BeforeDropOrPasteDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_BeforeDropOrPasteDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            // Teardown depends on the total number of helpers, not the number for
                            // this event. One remaining helper of any kind keeps the connection
                            // open.
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Each call costs one Advise round trip and one list entry. It is never merged with an
        /// existing Change helper.
        /// </summary>
        public void add_Change(TabStripEvents_ChangeEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// If the same delegate was added twice, one call removes only the earlier helper, and a
        /// second call is needed for the other.
        /// </summary>
        public void remove_Change(TabStripEvents_ChangeEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_ChangeDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_ChangeDelegate.Equals(handler))) {
                            // The entry leaves the list before Unadvise is called. If Unadvise
                            // throws, the helper is already out of the list, and the exception
                            // propagates after finally releases the lock.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// For example, with no earlier adds this calls Init, advises helper A and leaves the list
        /// as [A]. A second add_Click advises helper B on the same connection point and leaves [A,
        /// B].
        /// </summary>
        public void add_Click(TabStripEvents_ClickEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Continuing the add_Click example: removing A's delegate sees count 2, unadvises A and
        /// leaves [B]. Removing B's delegate then sees count 1, so the connection point is released
        /// and the list becomes null.
        /// </summary>
        public void remove_Click(TabStripEvents_ClickEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_ClickDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_ClickDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Stores the handler in the helper's DblClick field and assigns none of the helper's other
        /// delegate fields.
        /// </summary>
        public void add_DblClick(TabStripEvents_DblClickEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A null handler matches nothing here. Helpers with a null DblClick field are skipped, and
        /// a non-null delegate never equals null.
        /// </summary>
        public void remove_DblClick(TabStripEvents_DblClickEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_DblClickDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_DblClickDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Follows the same registration steps, keeping the handler in the helper's Error field.
        /// </summary>
        public void add_Error(TabStripEvents_ErrorEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_ErrorDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// When called before any add, the list is null, so the method only takes and releases the
        /// lock.
        /// </summary>
        public void remove_Error(TabStripEvents_ErrorEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_ErrorDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_ErrorDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// If Init threw during an earlier add, m_ConnectionPoint is still null and this call tries
        /// the lookup again.
        /// </summary>
        public void add_KeyDown(TabStripEvents_KeyDownEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The search is linear in the total number of helpers across all events, because every
        /// helper shares the one list.
        /// </summary>
        public void remove_KeyDown(TabStripEvents_KeyDownEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_KeyDownDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_KeyDownDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Stores the handler in the helper's KeyPress field only after Advise has returned a
        /// cookie.
        /// </summary>
        public void add_KeyPress(TabStripEvents_KeyPressEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the earliest KeyPress helper whose delegate equals handler. Its position in the
        /// list does not matter, because RemoveAt shifts the later entries down without affecting
        /// the teardown decision.
        /// </summary>
        public void remove_KeyPress(TabStripEvents_KeyPressEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_KeyPressDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_KeyPressDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Registers a KeyUp handler through its own helper and cookie. Its lifetime is independent
        /// of helpers added for other events, apart from sharing the connection point.
        /// </summary>
        public void add_KeyUp(TabStripEvents_KeyUpEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Once this removes the last helper of any kind, a later remove for any event finds a null
        /// list and returns at once.
        /// </summary>
        public void remove_KeyUp(TabStripEvents_KeyUpEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_KeyUpDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_KeyUpDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Shares the connection point with all other events. If a remove has just released it,
        /// this add triggers a fresh Init.
        /// </summary>
        public void add_MouseDown(TabStripEvents_MouseDownEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The match uses the helper's MouseDown field. A delegate registered for MouseMove or
        /// MouseUp is left alone even when it equals handler.
        /// </summary>
        public void remove_MouseDown(TabStripEvents_MouseDownEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_MouseDownDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_MouseDownDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Each added handler is advised with its own cookie, so every added handler is called for
        /// each MouseMove the source raises.
        /// </summary>
        public void add_MouseMove(TabStripEvents_MouseMoveEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The unadvised helper is not used again. A later add_MouseMove creates a new helper
        /// rather than reusing this one.
        /// </summary>
        public void remove_MouseMove(TabStripEvents_MouseMoveEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_MouseMoveDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Stores the handler in the helper's MouseUp field after a successful Advise, under the
        /// same lock as every other add.
        /// </summary>
        public void add_MouseUp(TabStripEvents_MouseUpEventHandler handler) {
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            int cookie;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                tabStripEvents_SinkHelper = new TabStripEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tabStripEvents_SinkHelper, out cookie);
                tabStripEvents_SinkHelper.m_dwCookie = cookie;
                tabStripEvents_SinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tabStripEvents_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The last of the remove methods; it follows the same first-match removal and the same
        /// release rule when the list held a single helper.
        /// </summary>
        public void remove_MouseUp(TabStripEvents_MouseUpEventHandler handler) {
            int count;
            int index;
            TabStripEvents_SinkHelper tabStripEvents_SinkHelper;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        tabStripEvents_SinkHelper = ((TabStripEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((tabStripEvents_SinkHelper.m_MouseUpDelegate != null) 
                                    && tabStripEvents_SinkHelper.m_MouseUpDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tabStripEvents_SinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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
        /// Only the cast happens here; no connection is made until the first add. A wrapped object
        /// that does not support IConnectionPointContainer causes an InvalidCastException, and a
        /// null object is stored as null, so the first add would then throw inside Init.
        /// </summary>
        public TabStripEvents_EventProvider(object objToWrap) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objToWrap));
        }
        
        /// <summary>
        /// Runs Finalize and then tells the garbage collector not to finalize this instance again.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
