/*
 * Bridges COM connection-point events to .NET delegates. Each event provider wraps an object cast
 * to IConnectionPointContainer. On the first handler added, it looks up one connection point. For
 * every handler added after that, it creates a fresh sink helper, advises it on that point, and
 * records the returned cookie in a list. Removing a handler unadvises the first matching sink, and
 * removing the last sink releases the connection point and resets the state so the next add starts
 * over. Sink helpers implement the outgoing interface; COM calls each method on every advised
 * sink, and a sink forwards the call only when its delegate for that event is set. All add and
 * remove calls on one provider lock on the provider instance and share the same list and
 * connection point.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Vbe.Interop.Forms
{
    internal sealed partial class WHTMLControlEvents10_EventProvider : WHTMLControlEvents10_Event, IDisposable
    {
        /// <summary>
        /// Set only by the constructor. It is used only by Init, to look up the connection point,
        /// so it must stay alive as long as handlers can be added.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, which keeps each sink reachable and lets
        /// remove find its cookie. It is null before the first add and again after the last sink
        /// has been removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Doubles as the initialization flag: while it is null, the next add runs Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the connection point for the event interface identified by the GUID below, then
        /// starts an empty sink list. It is called only under the lock from an add method when the
        /// connection point is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint _ConnectionPoint = null;
            // The 16 bytes form the interface identifier passed to FindConnectionPoint; they
            // select which outgoing interface's connection point is requested.
            Guid _uuid = new Guid(new byte[] {233, 143, 255, 71, 152, 97, 207, 17, 140, 232, 0, 170, 0, 108, 179, 137});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out _ConnectionPoint);
            this.m_ConnectionPoint = (IConnectionPoint)_ConnectionPoint;
            // A new list on every Init means a provider torn down by its last removal starts with
            // no stale sinks.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call advises a separate sink, so adding the same handler twice makes it run twice
        /// per event and needs two removals.
        /// </summary>
        public void add_Click(WHTMLControlEvents10_ClickEventHandler handler)
        {
            lock (this)
            {
                // True on the first subscription and again after a removal has released the
                // connection point.
                if ((object)this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                WHTMLControlEvents10_SinkHelper _SinkHelper = new WHTMLControlEvents10_SinkHelper();
                int _Cookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // identifies this subscription. GetObjectValue returns the same reference here
                // because the sink helper is a class instance.
                this.m_ConnectionPoint.Advise(RuntimeHelpers.GetObjectValue(_SinkHelper), out _Cookie);
                // The cookie is the only way remove can tell the source which subscription to drop
                // through Unadvise.
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_ClickDelegate = handler;
                // The sink is added only after Advise returns, so if Advise throws, the list never
                // holds a sink without a cookie.
                this.m_aEventSinkHelpers.Add(RuntimeHelpers.GetObjectValue(_SinkHelper));
            }
        }
        /// <summary>
        /// Scans the sink list in order and removes only the first sink whose Click delegate equals
        /// the handler. A handler that was never added leaves everything unchanged.
        /// </summary>
        public void remove_Click(WHTMLControlEvents10_ClickEventHandler handler)
        {
            lock (this)
            {
                // Null means nothing was ever added or everything was already removed, so the call
                // does nothing.
                if (this.m_aEventSinkHelpers is object)
                {
                    // _Count is read before any removal, so it is the number of sinks including
                    // the one about to be dropped.
                    int _Count = this.m_aEventSinkHelpers.Count;
                    int _Index = 0;
                    if (0 < _Count)
                    {
                        do
                        {
                            WHTMLControlEvents10_SinkHelper _SinkHelper = (WHTMLControlEvents10_SinkHelper)this.m_aEventSinkHelpers[_Index];
                            // Delegate.Equals compares target and method, so a new delegate made
                            // from the same method on the same object still matches the stored
                            // one.
                            if (_SinkHelper.m_ClickDelegate is object && ((Delegate)_SinkHelper.m_ClickDelegate).Equals(handler))
                            {
                                // The sink leaves the list before Unadvise. If Unadvise throws,
                                // the list and the connection point no longer agree on this sink.
                                this.m_aEventSinkHelpers.RemoveAt(_Index);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Example: with three sinks, _Count is 3, two sinks remain, and
                                // the connection point is kept. With one sink, _Count is 1, the
                                // list is now empty, and the code falls through to the teardown.
                                if (_Count > 1)
                                {
                                    break;
                                }
                                // This releases the runtime wrapper for the connection point.
                                // Nulling both fields makes the next add call Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index only advances when there is no match, because every match
                            // ends the loop with a break.
                            checked { ++_Index; }
                        }
                        while (_Index < _Count);
                    }
                }
            }
        }
        /// <summary>
        /// Routes += and -= made through the interface to the add and remove methods above, so
        /// those rules (one sink per add, first match removed) apply to both.
        /// </summary>
        event WHTMLControlEvents10_ClickEventHandler WHTMLControlEvents10_Event.Click
        {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }
        /// <summary>
        /// Only stores the container; no COM call happens until the first handler is added. An
        /// object that does not implement IConnectionPointContainer makes the cast throw
        /// InvalidCastException here.
        /// </summary>
        public WHTMLControlEvents10_EventProvider(object obj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }
        /// <summary>
        /// Runs the finalizer's cleanup directly, then calls GC.SuppressFinalize so the garbage
        /// collector does not run it a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// COM calls every method of this sink for each event fired on the connection point it was
    /// advised on. A provider sets exactly one delegate per instance, so every other method finds a
    /// null delegate and returns without doing anything.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ImageEvents_SinkHelper : ImageEvents
    {
        public ImageEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        public ImageEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        public ImageEvents_ClickEventHandler m_ClickDelegate;
        public ImageEvents_DblClickEventHandler m_DblClickDelegate;
        public ImageEvents_ErrorEventHandler m_ErrorDelegate;
        public ImageEvents_MouseDownEventHandler m_MouseDownDelegate;
        public ImageEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public ImageEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Filled in by the provider right after Advise. It stays 0 until then and is passed back
        /// to Unadvise on removal.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Passes all seven arguments to the handler unchanged, so any changes the handler makes
        /// through the wrapper objects are seen by the COM caller.
        /// </summary>
        public void BeforeDragOver(ReturnBoolean Cancel, DataObject Data, float X, float Y, fmDragState State, ReturnEffect Effect, short Shift)
        {
            if (this.m_BeforeDragOverDelegate is object)
            {
                this.m_BeforeDragOverDelegate.Invoke(Cancel, Data, X, Y, State, Effect, Shift);
            }
        }
        /// <summary>
        /// Same forwarding pattern as BeforeDragOver, with the action argument in second position.
        /// </summary>
        public void BeforeDropOrPaste(ReturnBoolean Cancel, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift)
        {
            if (this.m_BeforeDropOrPasteDelegate is object)
            {
                this.m_BeforeDropOrPasteDelegate.Invoke(Cancel, Action, Data, X, Y, Effect, Shift);
            }
        }
        /// <summary>
        /// Takes no arguments; it only calls the delegate when one is set.
        /// </summary>
        public void Click()
        {
            if (this.m_ClickDelegate is object)
            {
                this.m_ClickDelegate.Invoke();
            }
        }
        /// <summary>
        /// Forwards the Cancel wrapper so the handler can act on it before control returns to the
        /// source.
        /// </summary>
        public void DblClick(ReturnBoolean Cancel)
        {
            if (this.m_DblClickDelegate is object)
            {
                this.m_DblClickDelegate.Invoke(Cancel);
            }
        }
        /// <summary>
        /// Forwards the error number, description wrapper, status code, source, help file, help
        /// context and CancelDisplay wrapper in the order received.
        /// </summary>
        public void Error(short Number, ReturnString Description, int SCode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay)
        {
            if (this.m_ErrorDelegate is object)
            {
                this.m_ErrorDelegate.Invoke(Number, Description, SCode, Source, HelpFile, HelpContext, CancelDisplay);
            }
        }
        /// <summary>
        /// The three mouse methods share one signature: button, shift state and the X and Y
        /// coordinates, passed on unchanged.
        /// </summary>
        public void MouseDown(short Button, short Shift, float X, float Y)
        {
            if (this.m_MouseDownDelegate is object)
            {
                this.m_MouseDownDelegate.Invoke(Button, Shift, X, Y);
            }
        }
        public void MouseMove(short Button, short Shift, float X, float Y)
        {
            if (this.m_MouseMoveDelegate is object)
            {
                this.m_MouseMoveDelegate.Invoke(Button, Shift, X, Y);
            }
        }
        public void MouseUp(short Button, short Shift, float X, float Y)
        {
            if (this.m_MouseUpDelegate is object)
            {
                this.m_MouseUpDelegate.Invoke(Button, Shift, X, Y);
            }
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks, which it does through the providers. The
        /// assignments give the same values a new object already holds.
        /// </summary>
        internal ImageEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BeforeDragOverDelegate = null;
            this.m_BeforeDropOrPasteDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
    internal sealed partial class ImageEvents_EventProvider : ImageEvents_Event, IDisposable
    {
        /// <summary>
        /// Same container, list and connection-point roles as in the provider above. All eight
        /// events of this provider share one connection point and one list, so a sink for any event
        /// keeps the point alive. Example: with one Click sink and one MouseDown sink, removing
        /// Click sees _Count 2 and keeps the connection for MouseDown.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Differs from the earlier Init only in the GUID, which picks this provider's outgoing
        /// interface.
        /// </summary>
        private void Init()
        {
            IConnectionPoint _ConnectionPoint = null;
            // Interface identifier bytes passed unchanged to FindConnectionPoint.
            Guid _uuid = new Guid(new byte[] {165, 146, 89, 76, 38, 105, 27, 16, 153, 146, 0, 0, 11, 101, 198, 249});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out _ConnectionPoint);
            this.m_ConnectionPoint = (IConnectionPoint)_ConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Lazily initializes, advises a new sink, stores the cookie and then the delegate, and
        /// records the sink, all while holding the lock.
        /// </summary>
        public void add_BeforeDragOver(ImageEvents_BeforeDragOverEventHandler handler)
        {
            lock (this)
            {
                if ((object)this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ImageEvents_SinkHelper _SinkHelper = new ImageEvents_SinkHelper();
                int _Cookie = 0;
                // The cookie comes from the source; the code never computes it.
                this.m_ConnectionPoint.Advise(RuntimeHelpers.GetObjectValue(_SinkHelper), out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_BeforeDragOverDelegate = handler;
                this.m_aEventSinkHelpers.Add(RuntimeHelpers.GetObjectValue(_SinkHelper));
            }
        }
        /// <summary>
        /// Matches only against m_BeforeDragOverDelegate, so sinks created for other events in the
        /// shared list are passed over even when they hold an equal delegate.
        /// </summary>
        public void remove_BeforeDragOver(ImageEvents_BeforeDragOverEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers is object)
                {
                    int _Count = this.m_aEventSinkHelpers.Count;
                    int _Index = 0;
                    if (0 < _Count)
                    {
                        do
                        {
                            ImageEvents_SinkHelper _SinkHelper = (ImageEvents_SinkHelper)this.m_aEventSinkHelpers[_Index];
                            if (_SinkHelper.m_BeforeDragOverDelegate is object && ((Delegate)_SinkHelper.m_BeforeDragOverDelegate).Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(_Index);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // _Count counts sinks for every event, so teardown happens only
                                // when this was the last sink of any kind.
                                if (_Count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            checked { ++_Index; }
                        }
                        while (_Index < _Count);
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same steps as the other add methods, storing the handler in the drop-or-paste
        /// slot of its own sink.
        /// </summary>
        public void add_BeforeDropOrPaste(ImageEvents_BeforeDropOrPasteEventHandler handler)
        {
            lock (this)
            {
                if ((object)this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ImageEvents_SinkHelper _SinkHelper = new ImageEvents_SinkHelper();
                int _Cookie = 0;
                this.m_ConnectionPoint.Advise(RuntimeHelpers.GetObjectValue(_SinkHelper), out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_BeforeDropOrPasteDelegate = handler;
                this.m_aEventSinkHelpers.Add(RuntimeHelpers.GetObjectValue(_SinkHelper));
            }
        }
        /// <summary>
        /// Removes the first sink whose drop-or-paste delegate equals the handler; an unknown
        /// handler changes nothing.
        /// </summary>
        public void remove_BeforeDropOrPaste(ImageEvents_BeforeDropOrPasteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers is object)
                {
                    int _Count = this.m_aEventSinkHelpers.Count;
                    int _Index = 0;
                    if (0 < _Count)
                    {
                        do
                        {
                            ImageEvents_SinkHelper _SinkHelper = (ImageEvents_SinkHelper)this.m_aEventSinkHelpers[_Index];
                            if (_SinkHelper.m_BeforeDropOrPasteDelegate is object && ((Delegate)_SinkHelper.m_BeforeDropOrPasteDelegate).Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(_Index);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (_Count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            checked { ++_Index; }
                        }
                        while (_Index < _Count);
                    }
                }
            }
        }
        /// <summary>
        /// Each Click subscription gets its own sink and cookie, even when the same handler is
        /// added again.
        /// </summary>
        public void add_Click(ImageEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if ((object)this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ImageEvents_SinkHelper _SinkHelper = new ImageEvents_SinkHelper();
                int _Cookie = 0;
                this.m_ConnectionPoint.Advise(RuntimeHelpers.GetObjectValue(_SinkHelper), out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(RuntimeHelpers.GetObjectValue(_SinkHelper));
            }
        }
        /// <summary>
        /// Same scan and teardown rule as the other remove methods, keyed on the Click delegate.
        /// </summary>
        public void remove_Click(ImageEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers is object)
                {
                    int _Count = this.m_aEventSinkHelpers.Count;
                    int _Index = 0;
                    if (0 < _Count)
                    {
                        do
                        {
                            ImageEvents_SinkHelper _SinkHelper = (ImageEvents_SinkHelper)this.m_aEventSinkHelpers[_Index];
                            if (_SinkHelper.m_ClickDelegate is object && ((Delegate)_SinkHelper.m_ClickDelegate).Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(_Index);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (_Count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            checked { ++_Index; }
                        }
                        while (_Index < _Count);
                    }
                }
            }
        }
        /// <summary>
        /// Advises a sink whose only non-null delegate is the DblClick one.
        /// </summary>
        public void add_DblClick(ImageEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if ((object)this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ImageEvents_SinkHelper _SinkHelper = new ImageEvents_SinkHelper();
                int _Cookie = 0;
                this.m_ConnectionPoint.Advise(RuntimeHelpers.GetObjectValue(_SinkHelper), out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(RuntimeHelpers.GetObjectValue(_SinkHelper));
            }
        }
        /// <summary>
        /// The list can be null here if every handler of any event was already removed, which makes
        /// this a no-op.
        /// </summary>
        public void remove_DblClick(ImageEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers is object)
                {
                    int _Count = this.m_aEventSinkHelpers.Count;
                    int _Index = 0;
                    if (0 < _Count)
                    {
                        do
                        {
                            ImageEvents_SinkHelper _SinkHelper = (ImageEvents_SinkHelper)this.m_aEventSinkHelpers[_Index];
                            if (_SinkHelper.m_DblClickDelegate is object && ((Delegate)_SinkHelper.m_DblClickDelegate).Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(_Index);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (_Count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            checked { ++_Index; }
                        }
                        while (_Index < _Count);
                    }
                }
            }
        }
        /// <summary>
        /// Error handlers are subscribed the same way; the sink forwards all seven error arguments.
        /// </summary>
        public void add_Error(ImageEvents_ErrorEventHandler handler)
        {
            lock (this)
            {
                if ((object)this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ImageEvents_SinkHelper _SinkHelper = new ImageEvents_SinkHelper();
                int _Cookie = 0;
                this.m_ConnectionPoint.Advise(RuntimeHelpers.GetObjectValue(_SinkHelper), out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_ErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(RuntimeHelpers.GetObjectValue(_SinkHelper));
            }
        }
        /// <summary>
        /// Only the first matching Error sink is removed; equal handlers added more than once need
        /// one removal each.
        /// </summary>
        public void remove_Error(ImageEvents_ErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers is object)
                {
                    int _Count = this.m_aEventSinkHelpers.Count;
                    int _Index = 0;
                    if (0 < _Count)
                    {
                        do
                        {
                            ImageEvents_SinkHelper _SinkHelper = (ImageEvents_SinkHelper)this.m_aEventSinkHelpers[_Index];
                            if (_SinkHelper.m_ErrorDelegate is object && ((Delegate)_SinkHelper.m_ErrorDelegate).Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(_Index);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (_Count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            checked { ++_Index; }
                        }
                        while (_Index < _Count);
                    }
                }
            }
        }
        /// <summary>
        /// Runs Init only when no connection point is held, so the lookup happens at most once per
        /// active period.
        /// </summary>
        public void add_MouseDown(ImageEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if ((object)this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ImageEvents_SinkHelper _SinkHelper = new ImageEvents_SinkHelper();
                int _Cookie = 0;
                this.m_ConnectionPoint.Advise(RuntimeHelpers.GetObjectValue(_SinkHelper), out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(RuntimeHelpers.GetObjectValue(_SinkHelper));
            }
        }
        /// <summary>
        /// Unadvise uses the cookie saved at add time for this specific sink.
        /// </summary>
        public void remove_MouseDown(ImageEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers is object)
                {
                    int _Count = this.m_aEventSinkHelpers.Count;
                    int _Index = 0;
                    if (0 < _Count)
                    {
                        do
                        {
                            ImageEvents_SinkHelper _SinkHelper = (ImageEvents_SinkHelper)this.m_aEventSinkHelpers[_Index];
                            if (_SinkHelper.m_MouseDownDelegate is object && ((Delegate)_SinkHelper.m_MouseDownDelegate).Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(_Index);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (_Count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            checked { ++_Index; }
                        }
                        while (_Index < _Count);
                    }
                }
            }
        }
        /// <summary>
        /// MouseMove sinks are called as often as the source fires the event; each call goes to one
        /// delegate.
        /// </summary>
        public void add_MouseMove(ImageEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if ((object)this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ImageEvents_SinkHelper _SinkHelper = new ImageEvents_SinkHelper();
                int _Cookie = 0;
                this.m_ConnectionPoint.Advise(RuntimeHelpers.GetObjectValue(_SinkHelper), out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(RuntimeHelpers.GetObjectValue(_SinkHelper));
            }
        }
        /// <summary>
        /// Matches on the MouseMove delegate by target and method.
        /// </summary>
        public void remove_MouseMove(ImageEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers is object)
                {
                    int _Count = this.m_aEventSinkHelpers.Count;
                    int _Index = 0;
                    if (0 < _Count)
                    {
                        do
                        {
                            ImageEvents_SinkHelper _SinkHelper = (ImageEvents_SinkHelper)this.m_aEventSinkHelpers[_Index];
                            if (_SinkHelper.m_MouseMoveDelegate is object && ((Delegate)_SinkHelper.m_MouseMoveDelegate).Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(_Index);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (_Count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            checked { ++_Index; }
                        }
                        while (_Index < _Count);
                    }
                }
            }
        }
        /// <summary>
        /// Last of the eight add methods; all of them share this provider's lock and list.
        /// </summary>
        public void add_MouseUp(ImageEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if ((object)this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ImageEvents_SinkHelper _SinkHelper = new ImageEvents_SinkHelper();
                int _Cookie = 0;
                this.m_ConnectionPoint.Advise(RuntimeHelpers.GetObjectValue(_SinkHelper), out _Cookie);
                _SinkHelper.m_dwCookie = _Cookie;
                _SinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(RuntimeHelpers.GetObjectValue(_SinkHelper));
            }
        }
        /// <summary>
        /// When this removes the only remaining sink, the connection point is released, and the
        /// next add of any event looks it up again.
        /// </summary>
        public void remove_MouseUp(ImageEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers is object)
                {
                    int _Count = this.m_aEventSinkHelpers.Count;
                    int _Index = 0;
                    if (0 < _Count)
                    {
                        do
                        {
                            ImageEvents_SinkHelper _SinkHelper = (ImageEvents_SinkHelper)this.m_aEventSinkHelpers[_Index];
                            if (_SinkHelper.m_MouseUpDelegate is object && ((Delegate)_SinkHelper.m_MouseUpDelegate).Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(_Index);
                                this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (_Count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            checked { ++_Index; }
                        }
                        while (_Index < _Count);
                    }
                }
            }
        }
        /// <summary>
        /// The eight explicit event accessors below route += and -= through the interface to the
        /// matching add and remove methods.
        /// </summary>
        event ImageEvents_BeforeDragOverEventHandler ImageEvents_Event.BeforeDragOver
        {
            add { this.add_BeforeDragOver(value); }
            remove { this.remove_BeforeDragOver(value); }
        }
        event ImageEvents_BeforeDropOrPasteEventHandler ImageEvents_Event.BeforeDropOrPaste
        {
            add { this.add_BeforeDropOrPaste(value); }
            remove { this.remove_BeforeDropOrPaste(value); }
        }
        event ImageEvents_ClickEventHandler ImageEvents_Event.Click
        {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }
        event ImageEvents_DblClickEventHandler ImageEvents_Event.DblClick
        {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }
        event ImageEvents_ErrorEventHandler ImageEvents_Event.Error
        {
            add { this.add_Error(value); }
            remove { this.remove_Error(value); }
        }
        event ImageEvents_MouseDownEventHandler ImageEvents_Event.MouseDown
        {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }
        event ImageEvents_MouseMoveEventHandler ImageEvents_Event.MouseMove
        {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }
        event ImageEvents_MouseUpEventHandler ImageEvents_Event.MouseUp
        {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }
        /// <summary>
        /// Stores the container for later lookups; no connection is made until the first add.
        /// </summary>
        public ImageEvents_EventProvider(object obj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }
        /// <summary>
        /// Same order as in the other provider: finalizer cleanup first, then finalization is
        /// suppressed.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Uses the same sink pattern with twelve delegate slots, adding Change and three keyboard
    /// events to the mouse, drag, drop and error events. Each method returns without doing anything
    /// when its delegate is null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class MdcCheckBoxEvents_SinkHelper : MdcCheckBoxEvents
    {
        public MdcCheckBoxEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        public MdcCheckBoxEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        public MdcCheckBoxEvents_ChangeEventHandler m_ChangeDelegate;
        public MdcCheckBoxEvents_ClickEventHandler m_ClickDelegate;
        public MdcCheckBoxEvents_DblClickEventHandler m_DblClickDelegate;
        public MdcCheckBoxEvents_ErrorEventHandler m_ErrorDelegate;
        public MdcCheckBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        public MdcCheckBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        public MdcCheckBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        public MdcCheckBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        public MdcCheckBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public MdcCheckBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Cookie of the subscription this sink was advised under; 0 until it is assigned.
        /// </summary>
        public int m_dwCookie;
        public void BeforeDragOver(ReturnBoolean Cancel, DataObject Data, float X, float Y, fmDragState State, ReturnEffect Effect, short Shift)
        {
            if (this.m_BeforeDragOverDelegate is object)
            {
                this.m_BeforeDragOverDelegate.Invoke(Cancel, Data, X, Y, State, Effect, Shift);
            }
        }
        public void BeforeDropOrPaste(ReturnBoolean Cancel, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift)
        {
            if (this.m_BeforeDropOrPasteDelegate is object)
            {
                this.m_BeforeDropOrPasteDelegate.Invoke(Cancel, Action, Data, X, Y, Effect, Shift);
            }
        }
        /// <summary>
        /// Takes no arguments; it is called whenever the source fires Change and forwards only when
        /// a handler is set.
        /// </summary>
        public void Change()
        {
            if (this.m_ChangeDelegate is object)
            {
                this.m_ChangeDelegate.Invoke();
            }
        }
        public void Click()
        {
            if (this.m_ClickDelegate is object)
            {
                this.m_ClickDelegate.Invoke();
            }
        }
        public void DblClick(ReturnBoolean Cancel)
        {
            if (this.m_DblClickDelegate is object)
            {
                this.m_DblClickDelegate.Invoke(Cancel);
            }
        }
        public void Error(short Number, ReturnString Description, int SCode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay)
        {
            if (this.m_ErrorDelegate is object)
            {
                this.m_ErrorDelegate.Invoke(Number, Description, SCode, Source, HelpFile, HelpContext, CancelDisplay);
            }
        }
        /// <summary>
        /// Forwards the key-code wrapper and the shift state unchanged, so the handler and the COM
        /// caller share the same key-code object.
        /// </summary>
        public void KeyDown(ReturnInteger KeyCode, short Shift)
        {
            if (this.m_KeyDownDelegate is object)
            {
                this.m_KeyDownDelegate.Invoke(KeyCode, Shift);
            }
        }
        /// <summary>
        /// Receives only the character wrapper, with no shift argument, unlike KeyDown and KeyUp.
        /// </summary>
        public void KeyPress(ReturnInteger KeyAscii)
        {
            if (this.m_KeyPressDelegate is object)
            {
                this.m_KeyPressDelegate.Invoke(KeyAscii);
            }
        }
        /// <summary>
        /// Same argument pair as KeyDown, forwarded as received.
        /// </summary>
        public void KeyUp(ReturnInteger KeyCode, short Shift)
        {
            if (this.m_KeyUpDelegate is object)
            {
                this.m_KeyUpDelegate.Invoke(KeyCode, Shift);
            }
        }
        /// <summary>
        /// The mouse methods pass the button, shift state and coordinates through without
        /// conversion.
        /// </summary>
        public void MouseDown(short Button, short Shift, float X, float Y)
        {
            if (this.m_MouseDownDelegate is object)
            {
                this.m_MouseDownDelegate.Invoke(Button, Shift, X, Y);
            }
        }
        public void MouseMove(short Button, short Shift, float X, float Y)
        {
            if (this.m_MouseMoveDelegate is object)
            {
                this.m_MouseMoveDelegate.Invoke(Button, Shift, X, Y);
            }
        }
        public void MouseUp(short Button, short Shift, float X, float Y)
        {
            if (this.m_MouseUpDelegate is object)
            {
                this.m_MouseUpDelegate.Invoke(Button, Shift, X, Y);
            }
        }
        /// <summary>
        /// Starts with a cookie of 0 and all twelve delegates null, so every method returns without
        /// doing anything until a delegate is assigned.
        /// </summary>
        internal MdcCheckBoxEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BeforeDragOverDelegate = null;
            this.m_BeforeDropOrPasteDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
}
