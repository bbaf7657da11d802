/*
 * Connects .NET delegates to the COM connection-point events of a check box control, and forwards
 * scroll bar event calls to delegates. The provider wraps an object that must implement
 * IConnectionPointContainer. When the first handler is added, it looks up one connection point by
 * interface id. For each handler added, it creates a separate sink helper, advises that helper on
 * the connection point and keeps it in a list. Removing a handler finds the first helper holding
 * an equal delegate and unadvises it; if that was the last helper, the connection point is
 * released and the list dropped, so the next add starts again through Init. All list and
 * connection-point changes happen under a lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace Microsoft.Vbe.Interop.Forms
{

    /// <summary>
    /// Implements the MdcCheckBoxEvents_Event add/remove pairs by hand. Each pair follows the same
    /// pattern: add advises one new helper, and remove unadvises one matching helper. Disposal is
    /// exposed through IDisposable.
    /// </summary>
    internal sealed class MdcCheckBoxEvents_EventProvider : MdcCheckBoxEvents_Event, IDisposable
    {
        // member variables
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in the order they were added. It is null before
        /// the first add and again after the last helper is removed, which is why every remove
        /// method checks it for null first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection point is held. The add methods test this field to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Constructor
        //
        // The constructor saves the IConnectionPointContainer reference.
        //
        public MdcCheckBoxEvents_EventProvider(Object ObjectWithEvents)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer, so a bad argument fails here rather than at the first
            // add.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ObjectWithEvents;
        }

        // internal helper functions
        //
        // The Init function obtains the connection point from the container
        // and creates the list that holds the sink helpers.
        //
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // Interface id of the outgoing event interface whose connection point is requested
            // from the container.
            System.Guid iid = new System.Guid(new byte[] { 0x42, 0x1D, 0xD2, 0x8B, 0x42, 0xEC, 0xCE, 0x11, 0x9E, 0x0D, 0x00, 0xAA, 0x00, 0x60, 0x02, 0xF3 });
            // A failure HRESULT from the container surfaces as an exception. The fields below are
            // then left untouched, so m_ConnectionPoint stays null and the next add tries Init
            // again.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out cp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)cp;
            // A fresh, empty list is created each time Init runs. Init runs only while
            // m_ConnectionPoint is null, so this never discards live helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // MdcCheckBoxEvents_Event Members

        // add and remove functions for each event.

        public void add_BeforeDragOver(MdcCheckBoxEvents_BeforeDragOverEventHandler handler)
        {
            // The lock makes the null check, Init, Advise and the list add one step with respect
            // to other add and remove calls on this provider.
            lock (this)
            {
                // The connection point is obtained lazily on the first subscription, or on the
                // first subscription after the last one was removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each handler gets its own helper and its own advise. Adding the same handler
                // twice therefore creates two helpers, and it takes two removes to detach both.
                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM event source and returns a cookie that
                // identifies this one advise. If Advise throws, the helper never reaches the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                // Only the BeforeDragOver field is set, so this helper forwards only that event.
                // Calls for the other events reach it but find null delegates.
                helper.m_BeforeDragOverDelegate = handler;

                // List order matters: remove scans from the front and detaches the first matching
                // helper.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches at most one subscription per call. Example: adding handler h twice gives list
        /// [A(h), B(h)]. The first remove unadvises A and leaves [B]. The second finds B with size
        /// 1, so it also releases the connection point. If no helper matches, nothing changes.
        /// </summary>
        public void remove_BeforeDragOver(MdcCheckBoxEvents_BeforeDragOverEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is captured once, before the loop. The loop leaves through break
                    // right after RemoveAt, so the stale count is never used against the shortened
                    // list.
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Delegate.Equals compares target and method, so a different delegate
                        // instance wrapping the same method on the same object still matches.
                        // Helpers added for other events hold null here and are skipped.
                        if (helper.m_BeforeDragOverDelegate != null && helper.m_BeforeDragOverDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise is called. If Unadvise
                            // throws, the list no longer refers to that helper.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // size is the count before RemoveAt, so a value of 1 means the list
                            // has just become empty.
                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                // Releases this wrapper's reference to the connection point.
                                // Setting the field to null makes the next add run Init and look
                                // it up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With the list null, remove calls do nothing until a later add
                                // recreates it through Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as add_BeforeDragOver, but the new helper carries only the
        /// BeforeDropOrPaste delegate.
        /// </summary>
        public void add_BeforeDropOrPaste(MdcCheckBoxEvents_BeforeDropOrPasteEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A separate helper per handler keeps a separate cookie, so each subscription can
                // be unadvised on its own.
                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_BeforeDropOrPasteDelegate = handler;

                // Stored so that remove_BeforeDropOrPaste can later find this helper and its
                // cookie.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose BeforeDropOrPaste delegate equals the handler.
        /// Helpers for other events are left alone, even if they wrap the same method.
        /// </summary>
        public void remove_BeforeDropOrPaste(MdcCheckBoxEvents_BeforeDropOrPasteEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // The null check skips helpers created by other add methods, whose
                        // BeforeDropOrPaste field is null.
                        if (helper.m_BeforeDropOrPasteDelegate != null && helper.m_BeforeDropOrPasteDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // Count taken before removal: 1 here means no helpers of any event
                            // remain, so the shared connection point can go.
                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription pattern, for the parameterless Change event.
        /// </summary>
        public void add_Change(MdcCheckBoxEvents_ChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the source. From then on the source may call
                // into it, even before the delegate on the next lines is assigned.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_ChangeDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one Change subscription. Calling this with a handler that was never added
        /// leaves both the list and the connection point unchanged.
        /// </summary>
        public void remove_Change(MdcCheckBoxEvents_ChangeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Matching is per event field: a helper added through add_Click is skipped
                        // here even if it wraps the same method.
                        if (helper.m_ChangeDelegate != null && helper.m_ChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // The connection point is shared by all events, so it is released only
                            // when the whole list empties, not when the last Change handler goes.
                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for Click. Each call adds one more advise on the shared connection point.
        /// </summary>
        public void add_Click(MdcCheckBoxEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_ClickDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one Click subscription, scanning from the oldest helper.
        /// </summary>
        public void remove_Click(MdcCheckBoxEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if (helper.m_ClickDelegate != null && helper.m_ClickDelegate.Equals(handler))
                        {
                            // Removing by index while looping is safe here only because the loop
                            // ends immediately afterwards through break.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for DblClick.
        /// </summary>
        public void add_DblClick(MdcCheckBoxEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                // Only the DblClick field is set, so this helper ignores every other event the
                // source delivers to it.
                helper.m_DblClickDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches the first DblClick subscription with an equal delegate.
        /// </summary>
        public void remove_DblClick(MdcCheckBoxEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if (helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // Example: list [Click helper, DblClick helper]. Removing the DblClick
                            // handler sees size 2, so the connection point stays for the Click
                            // helper.
                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for Error.
        /// </summary>
        public void add_Error(MdcCheckBoxEvents_ErrorEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_ErrorDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one Error subscription. A list that is null because nothing is subscribed makes
        /// this a no-op.
        /// </summary>
        public void remove_Error(MdcCheckBoxEvents_ErrorEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if (helper.m_ErrorDelegate != null && helper.m_ErrorDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for KeyDown.
        /// </summary>
        public void add_KeyDown(MdcCheckBoxEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_KeyDownDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one KeyDown subscription.
        /// </summary>
        public void remove_KeyDown(MdcCheckBoxEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // An equal delegate on a helper for KeyUp or KeyPress does not match,
                        // because only m_KeyDownDelegate is compared.
                        if (helper.m_KeyDownDelegate != null && helper.m_KeyDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for KeyPress.
        /// </summary>
        public void add_KeyPress(MdcCheckBoxEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_KeyPressDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one KeyPress subscription.
        /// </summary>
        public void remove_KeyPress(MdcCheckBoxEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if (helper.m_KeyPressDelegate != null && helper.m_KeyPressDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for KeyUp.
        /// </summary>
        public void add_KeyUp(MdcCheckBoxEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_KeyUpDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one KeyUp subscription.
        /// </summary>
        public void remove_KeyUp(MdcCheckBoxEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if (helper.m_KeyUpDelegate != null && helper.m_KeyUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for MouseDown.
        /// </summary>
        public void add_MouseDown(MdcCheckBoxEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_MouseDownDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one MouseDown subscription.
        /// </summary>
        public void remove_MouseDown(MdcCheckBoxEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for MouseMove. Each subscription costs one advise on the COM source.
        /// </summary>
        public void add_MouseMove(MdcCheckBoxEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_MouseMoveDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one MouseMove subscription.
        /// </summary>
        public void remove_MouseMove(MdcCheckBoxEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if (helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, for MouseUp.
        /// </summary>
        public void add_MouseUp(MdcCheckBoxEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                MdcCheckBoxEvents_SinkHelper helper = new MdcCheckBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;  // Remember the cookie for unadvise later
                helper.m_MouseUpDelegate = handler;

                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one MouseUp subscription. Once this removes the last helper of any kind, the
        /// connection point is released.
        /// </summary>
        public void remove_MouseUp(MdcCheckBoxEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    int i = 0;

                    while (i < size)
                    {
                        MdcCheckBoxEvents_SinkHelper helper = (MdcCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)  // There are no more event delegates (so release the connection point)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Runs Finalize on this object, then tells the garbage collector not to run the finalizer
        /// for it later, so that cleanup is not repeated.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        #endregion
    }

    /// <summary>
    /// Receives ScrollbarEvents calls from a COM source and forwards each one to the matching
    /// delegate field, when that field is set. FHidden marks the type as hidden in a type library.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
    /// implemented ScrollbarEvents interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ScrollbarEvents_SinkHelper : ScrollbarEvents
    {
        // The cookie for unadvising
        public int m_dwCookie;

        // Delegates to the client's event handlers
        public ScrollbarEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate = null;
        /// <summary>
        /// Like m_BeforeDragOverDelegate, each field stays null unless assigned. A null field makes
        /// the matching event method return without doing anything.
        /// </summary>
        public ScrollbarEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate = null;
        public ScrollbarEvents_ChangeEventHandler m_ChangeDelegate = null;
        public ScrollbarEvents_ErrorEventHandler m_ErrorDelegate = null;
        public ScrollbarEvents_KeyDownEventHandler m_KeyDownDelegate = null;
        public ScrollbarEvents_KeyPressEventHandler m_KeyPressDelegate = null;
        public ScrollbarEvents_KeyUpEventHandler m_KeyUpDelegate = null;
        /// <summary>
        /// Scroll has no counterpart among the check box events handled by the provider above.
        /// </summary>
        public ScrollbarEvents_ScrollEventHandler m_ScrollDelegate = null;

        /// <summary>
        /// The internal constructor means only code in this assembly can create helpers.
        /// </summary>
        internal ScrollbarEvents_SinkHelper()
        {
            // Zero until an owner stores the cookie returned by Advise. Unadvise needs that cookie
            // to detach this helper.
            m_dwCookie = 0;
        }

        public void BeforeDragOver(ReturnBoolean Cancel, DataObject Data, float X, float Y, fmDragState DragState, ReturnEffect Effect, short Shift)
        {

            // If a using program sinks this event,
            // fire an event back via the sink interface.
            // Note: no event is sent if a delegate function wasn't attached.
            if (m_BeforeDragOverDelegate != null)
            {
                // Arguments are passed through in the order received and without change. An
                // exception thrown by the handler is turned into a failure HRESULT for the COM
                // caller by the interop layer.
                this.m_BeforeDragOverDelegate(Cancel, Data, X, Y, DragState, Effect, Shift);
            }
        }

        public void BeforeDropOrPaste(ReturnBoolean Cancel, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift)
        {

            // If a using program sinks this event,
            // fire an event back via the sink interface.
            // Note: no event is sent if a delegate function wasn't attached.
            if (m_BeforeDropOrPasteDelegate != null)
            {
                // Forwarded unchanged. The event is dropped when no BeforeDropOrPaste delegate is
                // set.
                this.m_BeforeDropOrPasteDelegate(Cancel, Action, Data, X, Y, Effect, Shift);
            }
        }

        /// <summary>
        /// Parameterless event, forwarded only when m_ChangeDelegate is set.
        /// </summary>
        public void Change()
        {

            // If a using program sinks this event,
            // fire an event back via the sink interface.
            // Note: no event is sent if a delegate function wasn't attached.
            if (m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
            }
        }

        public void Error(short Number, ReturnString Description, int Scode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay)
        {

            // If a using program sinks this event,
            // fire an event back via the sink interface.
            // Note: no event is sent if a delegate function wasn't attached.
            if (m_ErrorDelegate != null)
            {
                // All seven arguments pass straight through to the delegate in their original
                // order.
                this.m_ErrorDelegate(Number, Description, Scode, Source, HelpFile, HelpContext, CancelDisplay);
            }
        }

        public void KeyDown(ReturnInteger KeyCode, short Shift)
        {

            // If a using program sinks this event,
            // fire an event back via the sink interface.
            // Note: no event is sent if a delegate function wasn't attached.
            if (m_KeyDownDelegate != null)
            {
                // KeyDown and KeyUp share the same parameter list, but each uses its own delegate
                // field.
                this.m_KeyDownDelegate(KeyCode, Shift);
            }
        }

        public void KeyPress(ReturnInteger KeyAscii)
        {

            // If a using program sinks this event,
            // fire an event back via the sink interface.
            // Note: no event is sent if a delegate function wasn't attached.
            if (m_KeyPressDelegate != null)
            {
                // The single KeyPress argument is forwarded as received.
                this.m_KeyPressDelegate(KeyAscii);
            }
        }

        public void KeyUp(ReturnInteger KeyCode, short Shift)
        {

            // If a using program sinks this event,
            // fire an event back via the sink interface.
            // Note: no event is sent if a delegate function wasn't attached.
            if (m_KeyUpDelegate != null)
            {
                // Forwarded only when m_KeyUpDelegate is set, independently of the KeyDown field.
                this.m_KeyUpDelegate(KeyCode, Shift);
            }
        }

        /// <summary>
        /// Parameterless event, forwarded only when m_ScrollDelegate is set.
        /// </summary>
        public void Scroll()
        {

            // If a using program sinks this event,
            // fire an event back via the sink interface.
            // Note: no event is sent if a delegate function wasn't attached.
            if (m_ScrollDelegate != null)
            {
                // Invoking the stored delegate also runs any further delegates combined into it,
                // in their combined order.
                this.m_ScrollDelegate();
            }
        }
    }
}
