/*
 * Connects COM connection-point events of Forms controls to .NET delegates.
 * ScrollbarEvents_EventProvider wraps an IConnectionPointContainer. On the first subscription it
 * looks up the event connection point. Each added handler gets its own sink helper, advised with a
 * separate cookie. Removing the last handler unadvises, releases the connection point and clears
 * the list, so a later subscription starts over through Init. MdcComboEvents_SinkHelper is the
 * receiving side for the combo event set: each COM callback forwards its arguments to the matching
 * delegate field when one is set. All provider state is read and changed only while holding the
 * lock on the instance.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Vbe.Interop.Forms;
    using System.Collections;
    
    
    /// <summary>
    /// Exposes the scrollbar events as .NET events over one shared connection point. The connection
    /// point and the helper list are null together before the first add and after the last remove,
    /// and both are set together by Init.
    /// </summary>
    internal sealed class ScrollbarEvents_EventProvider : ScrollbarEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Source object given to the constructor; kept for the instance's whole life so Init can
        /// look up the connection point again after a full release.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One ScrollbarEvents_SinkHelper per successful add, in subscription order; each entry
        /// carries the cookie needed to unadvise it. Null whenever m_ConnectionPoint is null.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for the event interface, found lazily by Init and released when the
        /// last helper is removed or on Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add accessors while the lock is held and m_ConnectionPoint is null.
        /// It asks the container for the connection point with the fixed interface id below and
        /// then creates an empty helper list. If the lookup fails with an exception, neither field
        /// is assigned, so the next add tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // Interface id of the event interface this provider advises on, built from its raw
            // bytes; it must match the sink interface the helpers implement or no callbacks
            // arrive.
            global::System.Guid eventsGuid = new global::System.Guid(new byte[] { 194, 14, 2, 123, 108, 175, 206, 17, 159, 70, 0, 170, 0, 87, 74, 79 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tmp);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates a fresh helper with only the BeforeDragOver slot filled, so adding the
        /// same delegate twice gives two helpers, two cookies and two callbacks per event.
        /// </summary>
        public event ScrollbarEvents_BeforeDragOverEventHandler BeforeDragOver
        {
            add
            {
                ScrollbarEvents_SinkHelper sinkHelper;
                int cookie;
                try
                {
                    // Serialises this accessor with every other add, remove and
                    // ReleaseConnectionPoint on the same instance, since they all change the
                    // shared connection point and list.
                    global::System.Threading.Monitor.Enter(this);
                    // Lazy start: nothing is advised until someone subscribes, and after the last
                    // handler is removed this path runs Init again.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new ScrollbarEvents_SinkHelper();
                    cookie = 0;
                    // Advise registers the helper as a sink and returns the cookie that identifies
                    // this registration; the helper must be advised before it is added to the
                    // list, so a failed Advise leaves no entry behind.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    // The cookie is stored on the helper because remove and ReleaseConnectionPoint
                    // pass it back to Unadvise.
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BeforeDragOverDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            // Removes only the first helper whose BeforeDragOver slot equals the given delegate.
            // Helpers for other events are matched on their own slots, so they never match here. A
            // delegate that was never added, a null value, or a call made while the list is null
            // changes nothing.
            remove
            {
                int i;
                int count;
                ScrollbarEvents_SinkHelper sinkHelper;

                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // count is taken before RemoveAt, so count greater than 1 means at least
                        // one helper is still advised after this removal.
                        count = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < count); i = (i + 1))
                        {
                            sinkHelper = ((ScrollbarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate Equals compares target and method, so an equivalent
                            // delegate built anew still finds the helper added for it.
                            if (((sinkHelper.m_BeforeDragOverDelegate != null) 
                                        && sinkHelper.m_BeforeDragOverDelegate.Equals(value)))
                            {
                                // The loop breaks right after RemoveAt, so the index shift caused
                                // by removal never affects the iteration.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: helpers for Change and Scroll are in the list. Removing
                                // the Change handler sees count 2 and stops here, keeping the
                                // connection. Removing Scroll next sees count 1 and falls through
                                // to the release below.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Last helper gone: the connection point is released and both
                                // fields are nulled, returning the provider to its
                                // pre-subscription state, so the next add calls Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same add and remove scheme as BeforeDragOver, but the handler is kept in the helper's
        /// BeforeDropOrPaste slot and matched on that slot when removed.
        /// </summary>
        public event ScrollbarEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste
        {
            add
            {
                ScrollbarEvents_SinkHelper sinkHelper;
                int cookie;
                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new ScrollbarEvents_SinkHelper();
                    cookie = 0;
                    // Each subscription is a separate COM registration; its cookie is kept on the
                    // helper for the later Unadvise.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_BeforeDropOrPasteDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int i;
                int count;
                ScrollbarEvents_SinkHelper sinkHelper;

                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    // A null list means nothing is subscribed, so there is nothing to match.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < count); i = (i + 1))
                        {
                            sinkHelper = ((ScrollbarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_BeforeDropOrPasteDelegate != null) 
                                        && sinkHelper.m_BeforeDropOrPasteDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // More than one helper before removal means the connection is
                                // still in use by others; keep it.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // This was the only helper, so the connection point is released
                                // and the provider resets.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Change handlers follow the same per-delegate helper scheme, stored in the
        /// m_ChangeDelegate slot.
        /// </summary>
        public event ScrollbarEvents_ChangeEventHandler Change
        {
            add
            {
                ScrollbarEvents_SinkHelper sinkHelper;
                int cookie;
                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    // First subscription, or first after a full release, looks up the connection
                    // point again.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new ScrollbarEvents_SinkHelper();
                    cookie = 0;
                    // Advise may throw; the lock is still released by the finally block and the
                    // list is left unchanged.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int i;
                int count;
                ScrollbarEvents_SinkHelper sinkHelper;

                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < count); i = (i + 1))
                        {
                            sinkHelper = ((ScrollbarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Matching on the Change slot keeps removal of a Change handler from
                            // taking a helper that serves another event, even when the same method
                            // is used for both.
                            if (((sinkHelper.m_ChangeDelegate != null) 
                                        && sinkHelper.m_ChangeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count is the pre-removal size; 1 means the list is now empty.
                                if ((count > 1))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Error handlers use the m_ErrorDelegate slot; add and remove otherwise behave as for the
        /// other events.
        /// </summary>
        public event ScrollbarEvents_ErrorEventHandler Error
        {
            add
            {
                ScrollbarEvents_SinkHelper sinkHelper;
                int cookie;
                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    // Lazy connection set-up, as for the other events.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new ScrollbarEvents_SinkHelper();
                    cookie = 0;
                    // The cookie returned here is the only handle for undoing this registration.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int i;
                int count;
                ScrollbarEvents_SinkHelper sinkHelper;

                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < count); i = (i + 1))
                        {
                            sinkHelper = ((ScrollbarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // The null check comes first so helpers that serve other events are
                            // skipped without calling Equals.
                            if (((sinkHelper.m_ErrorDelegate != null) 
                                        && sinkHelper.m_ErrorDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other helpers remain, so only this registration is undone.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Releasing the runtime wrapper of the connection point is
                                // deferred until no helper depends on it.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// KeyDown handlers go into the m_KeyDownDelegate slot of their own helper.
        /// </summary>
        public event ScrollbarEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                ScrollbarEvents_SinkHelper sinkHelper;
                int cookie;
                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    // Init runs only when no connection point is held.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new ScrollbarEvents_SinkHelper();
                    cookie = 0;
                    // Registers the new helper as a sink with the connection point.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_KeyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int i;
                int count;
                ScrollbarEvents_SinkHelper sinkHelper;

                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    // Removal after Dispose or after the last remove finds a null list and does
                    // nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < count); i = (i + 1))
                        {
                            sinkHelper = ((ScrollbarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Only the first equal delegate is removed; a duplicate subscription
                            // needs a second remove.
                            if (((sinkHelper.m_KeyDownDelegate != null) 
                                        && sinkHelper.m_KeyDownDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Connection kept while other helpers exist.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Reset path shared by all events: unadvised, released, nulled.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// KeyPress handlers use the m_KeyPressDelegate slot; the scheme matches the other events.
        /// </summary>
        public event ScrollbarEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                ScrollbarEvents_SinkHelper sinkHelper;
                int cookie;
                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    // Connection point found on demand.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new ScrollbarEvents_SinkHelper();
                    cookie = 0;
                    // A distinct cookie per subscription lets each handler be unadvised on its
                    // own.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_KeyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int i;
                int count;
                ScrollbarEvents_SinkHelper sinkHelper;

                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < count); i = (i + 1))
                        {
                            sinkHelper = ((ScrollbarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Compared on the KeyPress slot only.
                            if (((sinkHelper.m_KeyPressDelegate != null) 
                                        && sinkHelper.m_KeyPressDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Keep the connection for the remaining helpers.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // No helpers left; drop the connection point so a later add starts
                                // fresh.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// KeyUp handlers use the m_KeyUpDelegate slot.
        /// </summary>
        public event ScrollbarEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                ScrollbarEvents_SinkHelper sinkHelper;
                int cookie;
                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    // Lazy initialisation of the connection point and list.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new ScrollbarEvents_SinkHelper();
                    cookie = 0;
                    // The helper becomes a live sink from this call on.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_KeyUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int i;
                int count;
                ScrollbarEvents_SinkHelper sinkHelper;

                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < count); i = (i + 1))
                        {
                            sinkHelper = ((ScrollbarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // First matching KeyUp helper is the one removed.
                            if (((sinkHelper.m_KeyUpDelegate != null) 
                                        && sinkHelper.m_KeyUpDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Pre-removal count above one: others still subscribed.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Final unsubscribe releases the shared connection point.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Scroll handlers use the m_ScrollDelegate slot; add and remove follow the same pattern as
        /// the other events.
        /// </summary>
        public event ScrollbarEvents_ScrollEventHandler Scroll
        {
            add
            {
                ScrollbarEvents_SinkHelper sinkHelper;
                int cookie;
                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    // Connect on first use.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new ScrollbarEvents_SinkHelper();
                    cookie = 0;
                    // Advise registers this helper; the list entry is added only after it
                    // succeeds.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ScrollDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int i;
                int count;
                ScrollbarEvents_SinkHelper sinkHelper;

                try
                {
                    global::System.Threading.Monitor.Enter(this);
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        for (i = 0; (i < count); i = (i + 1))
                        {
                            sinkHelper = ((ScrollbarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Match on the Scroll slot.
                            if (((sinkHelper.m_ScrollDelegate != null) 
                                        && sinkHelper.m_ScrollDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Stop early while other helpers still need the connection.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Last helper removed: full release and reset to the unsubscribed
                                // state.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the container; no COM call is made until the first handler is added. The
        /// cast fails at once for an object that does not support IConnectionPointContainer.
        /// </summary>
        public ScrollbarEvents_EventProvider(object cpc)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(cpc));
        }
        
        /// <summary>
        /// Unadvises every remaining helper and releases the connection point. Calling it again, or
        /// before any subscription, does nothing because m_ConnectionPoint is then null.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseConnectionPoint();
            // Tells the runtime not to run a finalizer for this instance, since the release has
            // already been done.
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Unadvises each helper's cookie in list order, then releases the connection point and
        /// nulls both fields, leaving the same state as after the last remove. It holds the same
        /// lock as the accessors so it cannot overlap an add or remove.
        /// </summary>
        private void ReleaseConnectionPoint()
        {
            try
            {
                global::System.Threading.Monitor.Enter(this);
                // A null connection point means no subscriptions are active and the list is
                // already null, so there is nothing to undo.
                if ((this.m_ConnectionPoint != null))
                {
                    // The loop bound is read from the list each pass; the list is not modified
                    // here, so every helper's cookie is unadvised once.
                    for (int i = 0; (i < this.m_aEventSinkHelpers.Count); i = (i + 1))
                    {
                        this.m_ConnectionPoint.Unadvise(((ScrollbarEvents_SinkHelper)(this.m_aEventSinkHelpers[i])).m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // The helpers are dropped with the list, so a later add on this instance calls
                    // Init and starts a new list.
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    /// <summary>
    /// Sink object whose methods are called for the combo event interface; each method calls its
    /// delegate only when that field is set. ClassInterfaceType.None means COM sees only the
    /// implemented event interface and no generated class interface, and the type is marked hidden
    /// in type library terms.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class MdcComboEvents_SinkHelper : MdcComboEvents
    {
        
        /// <summary>
        /// Registration cookie for this sink; stays 0 until its owner stores the value returned by
        /// Advise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each delegate field serves one event and stays null unless assigned, in which case the
        /// matching callback does nothing.
        /// </summary>
        public MdcComboEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        
        public MdcComboEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        
        public MdcComboEvents_ChangeEventHandler m_ChangeDelegate;
        
        public MdcComboEvents_ClickEventHandler m_ClickDelegate;
        
        public MdcComboEvents_DblClickEventHandler m_DblClickDelegate;
        
        public MdcComboEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;
        
        public MdcComboEvents_ErrorEventHandler m_ErrorDelegate;
        
        public MdcComboEvents_KeyDownEventHandler m_KeyDownDelegate;
        
        public MdcComboEvents_KeyPressEventHandler m_KeyPressDelegate;
        
        public MdcComboEvents_KeyUpEventHandler m_KeyUpDelegate;
        
        public MdcComboEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public MdcComboEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public MdcComboEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks; every field starts at its empty
        /// value, meaning no callback forwards anything until a delegate is assigned.
        /// </summary>
        internal MdcComboEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BeforeDragOverDelegate = null;
            this.m_BeforeDropOrPasteDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_DropButtonClickDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
        
        /// <summary>
        /// Forwards the drag-over arguments unchanged, so the handler works on the same Cancel and
        /// Effect objects the caller passed.
        /// </summary>
        public void BeforeDragOver(ReturnBoolean Cancel, DataObject Data, float X, float Y, fmDragState DragState, ReturnEffect Effect, short Shift)
        {
            if ((this.m_BeforeDragOverDelegate != null))
            {
                this.m_BeforeDragOverDelegate(Cancel, Data, X, Y, DragState, Effect, Shift);
            }
        }
        
        /// <summary>
        /// Same pass-through for drop or paste, with the arguments in their original order.
        /// </summary>
        public void BeforeDropOrPaste(ReturnBoolean Cancel, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift)
        {
            if ((this.m_BeforeDropOrPasteDelegate != null))
            {
                this.m_BeforeDropOrPasteDelegate(Cancel, Action, Data, X, Y, Effect, Shift);
            }
        }
        
        /// <summary>
        /// Parameterless notification; ignored when no Change handler is set.
        /// </summary>
        public void Change()
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate();
            }
        }
        
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// Cancel is handed to the handler as received so the handler can act on the same object.
        /// </summary>
        public void DblClick(ReturnBoolean Cancel)
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate(Cancel);
            }
        }
        
        public void DropButtonClick()
        {
            if ((this.m_DropButtonClickDelegate != null))
            {
                this.m_DropButtonClickDelegate();
            }
        }
        
        /// <summary>
        /// All seven error arguments are passed on unchanged, including the Description and
        /// CancelDisplay objects.
        /// </summary>
        public void Error(short Number, ReturnString Description, int Scode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay)
        {
            if ((this.m_ErrorDelegate != null))
            {
                this.m_ErrorDelegate(Number, Description, Scode, Source, HelpFile, HelpContext, CancelDisplay);
            }
        }
        
        /// <summary>
        /// KeyCode is passed as the received object together with the Shift state.
        /// </summary>
        public void KeyDown(ReturnInteger KeyCode, short Shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// Only the key object is forwarded; does nothing without a KeyPress handler.
        /// </summary>
        public void KeyPress(ReturnInteger KeyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(KeyAscii);
            }
        }
        
        public void KeyUp(ReturnInteger KeyCode, short Shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// Button, Shift and the coordinates are forwarded in the order received; the three mouse
        /// methods differ only in which delegate field they call.
        /// </summary>
        public void MouseDown(short Button, short Shift, float X, float Y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }
        
        public void MouseMove(short Button, short Shift, float X, float Y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }
        
        public void MouseUp(short Button, short Shift, float X, float Y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }
    }
}
