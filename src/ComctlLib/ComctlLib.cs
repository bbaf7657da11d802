/*
 * Routes the toolbar component's outgoing notifications to managed delegates. Each subscription
 * gets its own sink object that is advised on the component's connection point and forwards only
 * its one event. The provider holds the connection-point container from construction and opens the
 * connection point lazily on the first add. A list of sinks tracks every open subscription.
 * Removing the last sink unadvises it, releases the connection point and drops the list, so the
 * next add reconnects through Init. Every add and remove runs under a lock on the provider, so
 * subscriptions from different threads cannot corrupt the list or the connection state.
 */
using System;
using System.Runtime.InteropServices;

namespace ComctlLib
{

    /// <summary>
    /// Sink object that the component calls back through the event interface. The provider makes
    /// one instance per subscription and sets only one of its delegate fields. Every other callback
    /// on that instance finds a null field and returns without doing anything. The cookie records
    /// which connection this instance belongs to so that remove can unadvise exactly that one.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IToolbarEvents_SinkHelper : IToolbarEvents
    {
        /// <summary>
        /// Exactly one of these fields is non-null on a sink created by an add method. The matching
        /// remove method searches the list by comparing this field, so the field both routes the
        /// callback and identifies the subscription.
        /// </summary>
        public IToolbarEvents_ButtonClickEventHandler m_ButtonClickDelegate;
        public IToolbarEvents_ChangeEventHandler m_ChangeDelegate;
        public IToolbarEvents_ClickEventHandler m_ClickDelegate;
        public IToolbarEvents_MouseDownEventHandler m_MouseDownDelegate;
        public IToolbarEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public IToolbarEvents_MouseUpEventHandler m_MouseUpDelegate;
        public IToolbarEvents_DblClickEventHandler m_DblClickDelegate;
        public IToolbarEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        public IToolbarEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
        public IToolbarEvents_OLESetDataEventHandler m_OLESetDataDelegate;
        public IToolbarEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        public IToolbarEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        public IToolbarEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
        /// <summary>
        /// Token that IConnectionPoint.Advise returned for this sink. It is zero until the provider
        /// stores it right after Advise succeeds, and it is handed back to Unadvise when the
        /// subscription is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the clicked Button object to the subscribed handler. When this sink was created
        /// for another event, the field is null and the call ends quietly, which is why several
        /// sinks can share one connection point without double-firing.
        /// </summary>
        public void ButtonClick(Button a)
        {
            if (m_ButtonClickDelegate != null)
            {
                m_ButtonClickDelegate(a);
                return;
            }
            return;
        }

        /// <summary>
        /// Parameterless notification. It is forwarded only when this sink's Change delegate was
        /// set by add_Change.
        /// </summary>
        public void Change()
        {
            if (m_ChangeDelegate != null)
            {
                m_ChangeDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// Runs the Click delegate when one is set on this sink. Otherwise it returns, so a sink
        /// advised for a different event ignores clicks.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// The four arguments pass straight through in the same order and types (two shorts, two
        /// ints), so the handler sees exactly what the component supplied.
        /// </summary>
        public void MouseDown(short a, short b, int c, int d)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(a, b, c, d);
                return;
            }
            return;
        }

        /// <summary>
        /// Same pass-through shape as MouseDown. This can fire often while the pointer moves, and a
        /// sink without a MouseMove handler costs only one null check per call.
        /// </summary>
        public void MouseMove(short a, short b, int c, int d)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(a, b, c, d);
                return;
            }
            return;
        }

        /// <summary>
        /// Completes the mouse trio: four values forwarded unchanged, or nothing happens when no
        /// MouseUp delegate is attached.
        /// </summary>
        public void MouseUp(short a, short b, int c, int d)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(a, b, c, d);
                return;
            }
            return;
        }

        /// <summary>
        /// Calls the double-click delegate if present. Otherwise it falls through to return like
        /// every other callback here.
        /// </summary>
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// Both arguments are by reference and are passed on by reference. Anything the handler
        /// assigns to the data object or the integer is therefore seen by the component after this
        /// method returns, which is how a handler can set drag data or allowed effects.
        /// </summary>
        public void OLEStartDrag(ref DataObject a, ref int b)
        {
            if (m_OLEStartDragDelegate != null)
            {
                m_OLEStartDragDelegate(ref a, ref b);
                return;
            }
            return;
        }

        /// <summary>
        /// The integer and the flag are passed by reference, so a handler can change them and the
        /// component reads the changed values once the call comes back.
        /// </summary>
        public void OLEGiveFeedback(ref int a, ref bool b)
        {
            if (m_OLEGiveFeedbackDelegate != null)
            {
                m_OLEGiveFeedbackDelegate(ref a, ref b);
                return;
            }
            return;
        }

        /// <summary>
        /// By-reference pass-through again: the handler may fill or replace the data object and
        /// adjust the short, and the component receives those changes.
        /// </summary>
        public void OLESetData(ref DataObject a, ref short b)
        {
            if (m_OLESetDataDelegate != null)
            {
                m_OLESetDataDelegate(ref a, ref b);
                return;
            }
            return;
        }

        /// <summary>
        /// The single by-reference integer is passed on to the handler, so any value it writes
        /// there reaches the component.
        /// </summary>
        public void OLECompleteDrag(ref int a)
        {
            if (m_OLECompleteDragDelegate != null)
            {
                m_OLECompleteDragDelegate(ref a);
                return;
            }
            return;
        }

        /// <summary>
        /// All seven values travel by reference in their original order. The handler can rewrite
        /// any of them, for example the int or the last short, and the component sees the result.
        /// With no handler attached, the values come back untouched.
        /// </summary>
        public void OLEDragOver(ref DataObject a, ref int b, ref short c, ref short d, ref float e, ref float f, ref short g)
        {
            if (m_OLEDragOverDelegate != null)
            {
                m_OLEDragOverDelegate(ref a, ref b, ref c, ref d, ref e, ref f, ref g);
                return;
            }
            return;
        }

        /// <summary>
        /// Like OLEDragOver but without the seventh short. All six arguments are by reference, so
        /// the handler's writes flow back to the component.
        /// </summary>
        public void OLEDragDrop(ref DataObject a, ref int b, ref short c, ref short d, ref float e, ref float f)
        {
            if (m_OLEDragDropDelegate != null)
            {
                m_OLEDragDropDelegate(ref a, ref b, ref c, ref d, ref e, ref f);
                return;
            }
            return;
        }

        /// <summary>
        /// Only code in this assembly can create sinks, so the provider controls their lifecycle.
        /// The explicit assignments match the field defaults: every delegate starts null and the
        /// cookie starts at zero until Advise supplies one.
        /// </summary>
        internal IToolbarEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ButtonClickDelegate = null;
            m_ChangeDelegate = null;
            m_ClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_DblClickDelegate = null;
            m_OLEStartDragDelegate = null;
            m_OLEGiveFeedbackDelegate = null;
            m_OLESetDataDelegate = null;
            m_OLECompleteDragDelegate = null;
            m_OLEDragOverDelegate = null;
            m_OLEDragDropDelegate = null;
            return;
        }
    }

    internal sealed partial class IToolbarEvents_EventProvider : IToolbarEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can reopen the connection point
        /// after a full unsubscribe.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per live subscription, in the order the subscriptions were added. It is null
        /// before the first add and again after the last remove; the remove methods check for null
        /// for this reason.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is open, and the add methods use that as the signal to call
        /// Init. It becomes non-null in Init and is released and reset to null only when the last
        /// sink is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface and prepares an empty
        /// sink list. It must run before any Advise, and add methods call it only while the
        /// connection point is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint _ContainerConnPoint = null;
            // The sixteen bytes form the identifier of the outgoing interface to connect to.
            // FindConnectionPoint looks it up by reference.
            Guid _Guid = new Guid(new byte[] {
				0x26, 0x86, 0x2a, 0x61, 0xb3, 0x0f, 0xce, 0x11, 0x87, 0x47,
				0x52, 0x41, 0x53, 0x48, 0x00, 0x04});
            // This interop declaration turns a failing result into an exception. If the container
            // has no such connection point, the method throws, and both m_ConnectionPoint and the
            // list keep their previous values.
            m_ConnectionPointContainer.FindConnectionPoint(ref _Guid, out _ContainerConnPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)_ContainerConnPoint;
            // A fresh list is created each time a connection opens, replacing the null left by the
            // last removal.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Subscribes one ButtonClick handler by advising a new sink on the connection point.
        /// Adding the same handler twice creates two sinks and two cookies, so the component calls
        /// it twice per click until it is removed twice.
        /// </summary>
        public void add_ButtonClick(IToolbarEvents_ButtonClickEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                // Uses the overload that reports whether the lock was taken, so the finally block
                // releases it only when this thread actually holds it, even if an exception
                // interrupts Enter.
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                // Lazy connection: the first subscriber of any event type, or the first after
                // everything was removed, triggers Init.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // A separate sink per subscription lets each one be unadvised by its own cookie
                // without disturbing the others.
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                // Advise runs before the sink joins the list. If Advise throws, the finally still
                // releases the lock and the list holds only sinks that are really connected.
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // The handler is attached after Advise. The sink is live from that moment on, but
                // it forwards nothing until this field is set.
                _SinkHelper.m_ButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Finds the first sink whose ButtonClick delegate equals the handler, unadvises it, and
        /// drops it from the list. If it was the only sink of any kind, the whole connection is
        /// torn down. A handler that was never added, or a null one, matches nothing and the call
        /// has no effect.
        /// </summary>
        public void remove_ButtonClick(IToolbarEvents_ButtonClickEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                // The list is null before any add and after the last remove, so there is nothing
                // to search.
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is read before any removal. It bounds the loop and later tells
                    // whether the matched sink was the only one left.
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        // Entered only when the list is non-empty. The list is changed only
                        // immediately before a break, so the indexes stay valid for the whole
                        // walk.
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            // Delegate Equals matches the same target and method, so a handler
                            // built from the same instance method on the same object finds its
                            // sink. The null check skips sinks made for other events.
                            if (((_SinkHelper.m_ButtonClickDelegate != null)
                                        && _SinkHelper.m_ButtonClickDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // The test uses the count from before RemoveAt. With 3 sinks the
                                // count was 3, so 2 remain and the connection stays open. With 1
                                // sink the count was 1, so the list is now empty and the code goes
                                // on to release the connection.
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                // Drops this wrapper's reference to the connection point. The null
                                // assignments below make the next add run Init again instead of
                                // advising on a released object.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves to the next sink when this one did not match. When the index
                            // reaches the original count the loop ends without changing anything.
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same sequence as add_ButtonClick, but it fills the Change field. Subscribers of
        /// different events share one connection point while each owns its own cookie.
        /// </summary>
        public void add_Change(IToolbarEvents_ChangeEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                // The lock is on the provider instance, so all add and remove methods for every
                // event are serialized against one another.
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // Only this field is set, so when the component raises other events through this
                // sink they are ignored.
                _SinkHelper.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one Change subscription. With sinks [Click, Change] the count is 2: the Change
        /// sink at index 1 matches, it is removed and unadvised, and the loop breaks with the Click
        /// sink still connected.
        /// </summary>
        public void remove_Change(IToolbarEvents_ChangeEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            // Only sinks made by add_Change have this field set, so handlers of
                            // other event types are never candidates here.
                            if (((_SinkHelper.m_ChangeDelegate != null)
                                        && _SinkHelper.m_ChangeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                // Reached only when the removed sink was the last one of any event
                                // type, so no other subscription still depends on the connection
                                // point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a Click handler. The first call on a fresh provider opens the connection, and
        /// later calls reuse it.
        /// </summary>
        public void add_Click(IToolbarEvents_ClickEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                // The component hands back a cookie unique to this connection, which the remove
                // method later uses to unadvise exactly this sink.
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first Click sink whose delegate equals the handler. Any further
        /// duplicates stay subscribed until they are removed one by one.
        /// </summary>
        public void remove_Click(IToolbarEvents_ClickEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            if (((_SinkHelper.m_ClickDelegate != null)
                                        && _SinkHelper.m_ClickDelegate.Equals(handler)))
                            {
                                // The sink leaves the list before Unadvise. If Unadvise throws,
                                // the sink is already gone from the list, and the finally still
                                // releases the lock.
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a MouseDown subscription through a dedicated sink, under the shared lock.
        /// </summary>
        public void add_MouseDown(IToolbarEvents_MouseDownEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // From here the sink forwards all four mouse arguments to this handler.
                _SinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a MouseDown subscription. A sole sink triggers the full teardown; otherwise only
        /// its own connection ends.
        /// </summary>
        public void remove_MouseDown(IToolbarEvents_MouseDownEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            if (((_SinkHelper.m_MouseDownDelegate != null)
                                        && _SinkHelper.m_MouseDownDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Example: with only this MouseDown sink the count was 1, so the
                                // code continues to release the connection point and null the
                                // list. With a MouseMove sink also present, the count was 2 and
                                // the code breaks here.
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseMove handler. Each such subscription adds a sink that the component
        /// calls on every move.
        /// </summary>
        public void add_MouseMove(IToolbarEvents_MouseMoveEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // The cookie is already stored, so this sink can be unadvised even though its
                // handler is attached last.
                _SinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a MouseMove handler using the same search-and-release steps as the other
        /// remove methods.
        /// </summary>
        public void remove_MouseMove(IToolbarEvents_MouseMoveEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            // The comparison uses this event's field only, so a sink created for
                            // MouseDown is skipped even when it is the first entry.
                            if (((_SinkHelper.m_MouseMoveDelegate != null)
                                        && _SinkHelper.m_MouseMoveDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseUp handler. If Init throws, no sink is created and the lock is still
        /// released.
        /// </summary>
        public void add_MouseUp(IToolbarEvents_MouseUpEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_MouseUpDelegate = handler;
                // The list grows only after Advise and the cookie assignment have both completed.
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a MouseUp subscription and closes the connection when no sinks remain.
        /// </summary>
        public void remove_MouseUp(IToolbarEvents_MouseUpEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            if (((_SinkHelper.m_MouseUpDelegate != null)
                                        && _SinkHelper.m_MouseUpDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                // The list is set to null along with the connection point, so a
                                // later remove call returns at the null check instead of walking
                                // stale entries.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a DblClick handler on its own sink.
        /// </summary>
        public void add_DblClick(IToolbarEvents_DblClickEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // Other callbacks on this sink, such as Click, still find null fields and return.
                _SinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first matching DblClick sink.
        /// </summary>
        public void remove_DblClick(IToolbarEvents_DblClickEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            if (((_SinkHelper.m_DblClickDelegate != null)
                                        && _SinkHelper.m_DblClickDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                // The stored cookie tells the component which of possibly many
                                // advised sinks to disconnect.
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OLEStartDrag handler. Its by-reference arguments are passed through the
        /// sink so the handler's changes reach the component.
        /// </summary>
        public void add_OLEStartDrag(IToolbarEvents_OLEStartDragEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // The handler receives the component's data object and integer by reference.
                _SinkHelper.m_OLEStartDragDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes an OLEStartDrag subscription with the shared algorithm.
        /// </summary>
        public void remove_OLEStartDrag(IToolbarEvents_OLEStartDragEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            // A sink matches only when its OLEStartDrag field is non-null and
                            // equal to the given delegate.
                            if (((_SinkHelper.m_OLEStartDragDelegate != null)
                                        && _SinkHelper.m_OLEStartDragDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OLEGiveFeedback handler.
        /// </summary>
        public void add_OLEGiveFeedback(IToolbarEvents_OLEGiveFeedbackEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // After this the sink relays the by-reference integer and flag to the handler.
                _SinkHelper.m_OLEGiveFeedbackDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes an OLEGiveFeedback subscription. When several sinks remain, only this one's
        /// connection is closed.
        /// </summary>
        public void remove_OLEGiveFeedback(IToolbarEvents_OLEGiveFeedbackEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            if (((_SinkHelper.m_OLEGiveFeedbackDelegate != null)
                                        && _SinkHelper.m_OLEGiveFeedbackDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // The count snapshot, not the current list size, decides whether
                                // the connection is released.
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OLESetData handler.
        /// </summary>
        public void add_OLESetData(IToolbarEvents_OLESetDataEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // The handler receives the data object and the short by reference.
                _SinkHelper.m_OLESetDataDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes an OLESetData subscription.
        /// </summary>
        public void remove_OLESetData(IToolbarEvents_OLESetDataEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            if (((_SinkHelper.m_OLESetDataDelegate != null)
                                        && _SinkHelper.m_OLESetDataDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                // Tears down the connection once no subscription of any event
                                // remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OLECompleteDrag handler.
        /// </summary>
        public void add_OLECompleteDrag(IToolbarEvents_OLECompleteDragEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // The sink now forwards the single by-reference integer to this handler.
                _SinkHelper.m_OLECompleteDragDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes an OLECompleteDrag subscription.
        /// </summary>
        public void remove_OLECompleteDrag(IToolbarEvents_OLECompleteDragEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            // Sinks made for other drag events have this field null and are passed
                            // over.
                            if (((_SinkHelper.m_OLECompleteDragDelegate != null)
                                        && _SinkHelper.m_OLECompleteDragDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OLEDragOver handler. Its seven by-reference values pass through unchanged
        /// unless the handler writes to them.
        /// </summary>
        public void add_OLEDragOver(IToolbarEvents_OLEDragOverEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // Attaches the seven-argument handler to the sink that was just advised.
                _SinkHelper.m_OLEDragOverDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes an OLEDragOver subscription.
        /// </summary>
        public void remove_OLEDragOver(IToolbarEvents_OLEDragOverEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            if (((_SinkHelper.m_OLEDragOverDelegate != null)
                                        && _SinkHelper.m_OLEDragOverDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Example: with sinks [OLEDragOver, OLEDragDrop] the count was 2
                                // when index 0 matched, so the code breaks here and the
                                // OLEDragDrop sink keeps the connection alive.
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OLEDragDrop handler. This is the last event type the provider exposes.
        /// </summary>
        public void add_OLEDragDrop(IToolbarEvents_OLEDragDropEventHandler handler)
        {
            IToolbarEvents_SinkHelper _SinkHelper;
            int _Cookie;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarEvents_SinkHelper();
                _Cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                // The sink relays the six by-reference drop values to this handler.
                _SinkHelper.m_OLEDragDropDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes an OLEDragDrop subscription. It can be the one that closes the connection when
        /// it is the final sink.
        /// </summary>
        public void remove_OLEDragDrop(IToolbarEvents_OLEDragDropEventHandler handler)
        {
            int _Counter;
            int _Index;
            IToolbarEvents_SinkHelper _SinkHelper;
            bool _bLockTaken = false;

            try
            {
                System.Threading.Monitor.Enter(this, ref _bLockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    _Counter = m_aEventSinkHelpers.Count;
                    _Index = 0;
                    if ((0 < _Counter))
                    {
                        do
                        {
                            _SinkHelper = (IToolbarEvents_SinkHelper)m_aEventSinkHelpers[_Index];
                            if (((_SinkHelper.m_OLEDragDropDelegate != null)
                                        && _SinkHelper.m_OLEDragDropDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(_Index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if ((_Counter > 1))
                                {
                                    break;
                                }
                                // After this release, any later add starts over from Init using
                                // the container kept from construction.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            _Index = (_Index + 1);
                        }
                        while ((_Index < _Counter));
                    }
                }
            }
            finally
            {
                if (_bLockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Takes the component object and casts it to a connection-point container. An object
        /// without that interface throws InvalidCastException here. No connection is opened until
        /// the first add.
        /// </summary>
        public IToolbarEvents_EventProvider(object a)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
            return;
        }

        /// <summary>
        /// Runs the class's Finalize method directly. SuppressFinalize then keeps the garbage
        /// collector from running it again for this instance.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
            return;
        }
    }

    /// <summary>
    /// Sink for the image-list event interface. It carries only a connection cookie.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ImageListEvents_SinkHelper : ImageListEvents
    {
        /// <summary>
        /// Starts at zero, and this class never assigns it any other value.
        /// </summary>
        public int m_dwCookie;

        internal ImageListEvents_SinkHelper()
        {
            m_dwCookie = 0;
            return;
        }
    }
}
