/*
 * Connects .NET delegates to a COM event interface with eight events through a connection point.
 * LabelControlEvents_SinkHelper implements that interface and forwards each incoming call,
 * arguments unchanged, to its delegate if that delegate is set. LabelControlEvents_EventProvider
 * creates one sink per add_ call, registers it with Advise, records the returned cookie on the
 * sink and keeps the sink in one list shared by all events. Each remove_ method scans that list
 * for the first sink holding an equal delegate and Unadvises it. The connection point is found on
 * the first add and released when the list empties.
 */
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;
namespace Microsoft.Vbe.Interop.Forms
{
    /// <summary>
    /// No class interface is exposed, so COM sees this object only as the event interface; FHidden
    /// hides the class in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class LabelControlEvents_SinkHelper : LabelControlEvents
    {
        /// <summary>
        /// One delegate per event the sink can forward; the provider sets at most one of these
        /// eight on a sink, the one matching the add_ method that created it.
        /// </summary>
        public LabelControlEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        public LabelControlEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        public LabelControlEvents_ClickEventHandler m_ClickDelegate;
        public LabelControlEvents_DblClickEventHandler m_DblClickDelegate;
        public LabelControlEvents_ErrorEventHandler m_ErrorDelegate;
        public LabelControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        public LabelControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public LabelControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Connection cookie, zero until the provider assigns the value returned by Advise; remove_
        /// methods pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The source delivers every event to every advised sink, so a sink created for Click also
        /// receives BeforeDragOver, and the null check makes that a no-op.
        /// </summary>
        public void BeforeDragOver(ReturnBoolean Cancel, DataObject Data, float X, float Y, fmDragState DragState, ReturnEffect Effect, short Shift)
        {
            if (m_BeforeDragOverDelegate != null)
                m_BeforeDragOverDelegate(Cancel, Data, X, Y, DragState, Effect, Shift);
        }

        /// <summary>
        /// The argument order differs from BeforeDragOver: Action comes before Data and there is no
        /// DragState. The delegate gets them in the order the source sent them.
        /// </summary>
        public void BeforeDropOrPaste(ReturnBoolean Cancel, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift)
        {
            if (m_BeforeDropOrPasteDelegate != null)
                m_BeforeDropOrPasteDelegate(Cancel, Action, Data, X, Y, Effect, Shift);
        }

        /// <summary>
        /// Click has no arguments; the delegate runs synchronously, so this returns to the source
        /// only after the handler returns.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        /// <summary>
        /// Unlike Click, DblClick hands a Cancel argument object to the handler.
        /// </summary>
        public void DblClick(ReturnBoolean Cancel)
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate(Cancel);
        }

        /// <summary>
        /// Passes the error details and the Description and CancelDisplay objects through
        /// unchanged; an exception thrown by the handler propagates out of this method.
        /// </summary>
        public void Error(short Number, ReturnString Description, int SCode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay)
        {
            if (m_ErrorDelegate != null)
                m_ErrorDelegate(Number, Description, SCode, Source, HelpFile, HelpContext, CancelDisplay);
        }

        /// <summary>
        /// MouseDown, MouseMove and MouseUp share one signature, but each has its own delegate
        /// field and type, so a handler added for one is never called for the others.
        /// </summary>
        public void MouseDown(short Button, short Shift, float X, float Y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(Button, Shift, X, Y);
        }

        public void MouseMove(short Button, short Shift, float X, float Y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(Button, Shift, X, Y);
        }

        public void MouseUp(short Button, short Shift, float X, float Y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(Button, Shift, X, Y);
        }

        /// <summary>
        /// Only code in this assembly can construct sinks; every delegate starts null, so events
        /// with no handler are ignored until the provider fills one slot.
        /// </summary>
        internal LabelControlEvents_SinkHelper()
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

    internal sealed partial class LabelControlEvents_EventProvider : LabelControlEvents_Event, IDisposable
    {
        /// <summary>
        /// COM object given to the constructor, held so the connection point can be found again
        /// after it has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared list of advised sinks for all eight events, in add order. It exists only while
        /// m_ConnectionPoint is non-null, because Init creates both and the last remove clears
        /// both.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// add_ methods treat a null value here as the signal to run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from an add_ method, inside its lock, when no connection point is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPointRef;
            // Interface ID of the event interface whose connection point is requested from the
            // container.
            Guid tmpRef = new Guid("{978C9E22-D4B0-11CE-BF2D-00AA003F40D0}");
            // A failing lookup throws before any field changes, so the provider stays
            // uninitialised and a later add retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpRef, out connectionPointRef);
            this.m_ConnectionPoint = (IConnectionPoint)connectionPointRef;
            // The list is created together with the connection point so the calling add_ method
            // can append to it straight away.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Under the lock it ensures a connection point, advises a fresh sink, stores the cookie
        /// and handler on it and appends it. Every add_ method below repeats these four steps.
        /// </summary>
        public void add_BeforeDragOver(LabelControlEvents_BeforeDragOverEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new LabelControlEvents_SinkHelper();
                int pdwCookie = 0;
                // Once Advise has run the source can call the sink; until the handler is assigned
                // below, such calls find a null field and do nothing.
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_BeforeDragOverDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Searches from index 0 and stops at the first sink whose BeforeDragOver delegate equals
        /// handler; a handler added twice needs two removes.
        /// </summary>
        public void remove_BeforeDragOver(LabelControlEvents_BeforeDragOverEventHandler handler)
        {
            lock (this)
            {
                int count;
                LabelControlEvents_SinkHelper eventSinkHelper;
                // count holds the list size before removal, which the last-sink check below
                // depends on.
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (LabelControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Delegate Equals compares target and method, so a newly built delegate
                        // for the same instance method matches the one that was added.
                        if (eventSinkHelper.m_BeforeDragOverDelegate != null &&
                            eventSinkHelper.m_BeforeDragOverDelegate.Equals((LabelControlEvents_BeforeDragOverEventHandler)handler))
                        {
                            // RemoveAt shifts later entries down, which does no harm because the
                            // loop breaks right after.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie stored at add time tells the connection point which
                            // advise to end.
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // A count of 1 means this was the last sink of any event type. For
                            // example, after adding a Click and a MouseUp handler, removing Click
                            // sees count 2 and keeps the connection. Removing MouseUp then sees
                            // count 1, releases the connection point's runtime wrapper and resets
                            // both fields to null.
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_BeforeDragOver, with the handler placed in the drop-or-paste slot.
        /// </summary>
        public void add_BeforeDropOrPaste(LabelControlEvents_BeforeDropOrPasteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new LabelControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_BeforeDropOrPasteDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Compares only each sink's BeforeDropOrPaste field; sinks made for other events have it
        /// null and fail the null test.
        /// </summary>
        public void remove_BeforeDropOrPaste(LabelControlEvents_BeforeDropOrPasteEventHandler handler)
        {
            lock (this)
            {
                int count;
                LabelControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (LabelControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_BeforeDropOrPasteDelegate != null &&
                            eventSinkHelper.m_BeforeDropOrPasteDelegate.Equals((LabelControlEvents_BeforeDropOrPasteEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a separate sink even when other Click handlers exist, so each handler gets its
        /// own Advise and cookie.
        /// </summary>
        public void add_Click(LabelControlEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new LabelControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unadvises just the sink found for this handler; other Click sinks stay advised and keep
        /// receiving calls.
        /// </summary>
        public void remove_Click(LabelControlEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                int count;
                LabelControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (LabelControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ClickDelegate != null &&
                            eventSinkHelper.m_ClickDelegate.Equals((LabelControlEvents_ClickEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The first add_ of any event runs Init; later adds reuse that connection point until it
        /// is released.
        /// </summary>
        public void add_DblClick(LabelControlEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new LabelControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// If nothing matches, or no handler was ever added and the list is null, the method
        /// returns without any COM call.
        /// </summary>
        public void remove_DblClick(LabelControlEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                int count;
                LabelControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (LabelControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_DblClickDelegate != null &&
                            eventSinkHelper.m_DblClickDelegate.Equals((LabelControlEvents_DblClickEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The lock serialises this with every other add_ and remove_ on the same provider.
        /// </summary>
        public void add_Error(LabelControlEvents_ErrorEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new LabelControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_ErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Because lock(this) is held, no add can append to the list or run Init while this loop
        /// walks the list or releases the connection point.
        /// </summary>
        public void remove_Error(LabelControlEvents_ErrorEventHandler handler)
        {
            lock (this)
            {
                int count;
                LabelControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (LabelControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ErrorDelegate != null &&
                            eventSinkHelper.m_ErrorDelegate.Equals((LabelControlEvents_ErrorEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each mouse handler, like every other handler, costs one Advise and one sink on the COM
        /// side.
        /// </summary>
        public void add_MouseDown(LabelControlEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new LabelControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only on the MouseDown slot, so the same method also added for MouseMove or
        /// MouseUp stays subscribed there.
        /// </summary>
        public void remove_MouseDown(LabelControlEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                int count;
                LabelControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (LabelControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_MouseDownDelegate != null &&
                            eventSinkHelper.m_MouseDownDelegate.Equals((LabelControlEvents_MouseDownEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a MouseMove handler through its own sink and cookie.
        /// </summary>
        public void add_MouseMove(LabelControlEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new LabelControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// After the last sink is removed here, a later add of any event finds the connection point
        /// null and calls Init again.
        /// </summary>
        public void remove_MouseMove(LabelControlEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                int count;
                LabelControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (LabelControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_MouseMoveDelegate != null &&
                            eventSinkHelper.m_MouseMoveDelegate.Equals((LabelControlEvents_MouseMoveEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a MouseUp handler the same way; the sink joins the shared list used by all eight
        /// events.
        /// </summary>
        public void add_MouseUp(LabelControlEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new LabelControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Like the other remove_ methods, this ends after the first match and ignores handlers
        /// that were never added.
        /// </summary>
        public void remove_MouseUp(LabelControlEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                int count;
                LabelControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (LabelControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_MouseUpDelegate != null &&
                            eventSinkHelper.m_MouseUpDelegate.Equals((LabelControlEvents_MouseUpEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container, and no COM call happens until the first add_. A failed cast
        /// throws InvalidCastException here, while null is accepted and fails only in Init.
        /// </summary>
        public LabelControlEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Invokes Finalize explicitly, then tells the GC not to run the finalizer again for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize((object)this);
        }
    }
}
