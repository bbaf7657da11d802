/*
 * Turns managed event subscriptions into COM connections on the event source reached through the
 * container given to the constructor. Each add accessor looks up one shared connection point on
 * first use, creates a separate sink helper holding only that handler, advises it and records it
 * in a shared list. Each remove accessor finds the first sink holding an equal handler for that
 * event and unadvises it by its cookie. When that was the last sink, it releases the connection
 * point and drops the list. Between calls both are set or both are null, and every accessor holds
 * the instance lock while touching them.
 */
namespace Microsoft.Vbe.Interop.Forms {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    sealed internal partial class FormEvents_EventProvider : FormEvents_Event, IDisposable {
        
        /// <summary>
        /// Kept for the provider's whole life so that Init can look the connection point up again
        /// after the last handler has been removed and the connection point was released.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per active subscription, in the order they were added, mixing all event
        /// kinds. It is null until the first add and again after the final removal. Removal scans
        /// it front to back, so among equal handlers the earliest one added is the one taken off.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null serves as the not-connected flag: add accessors call Init when they see null, and
        /// the final removal sets it back to null after releasing the object.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs from an add accessor whenever no connection point is held, both on the first
        /// subscription and after a final removal. It always replaces the sink list with an empty
        /// one, which loses nothing because the list was null in both of those cases. If
        /// FindConnectionPoint fails, COM interop raises the failure as an exception, nothing is
        /// assigned, and the calling add accessor propagates it without advising anything.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // The GUID names the outgoing event interface whose connection point the container is
            // asked for; a sink handed to Advise must support that interface.
            System.Guid tmpGuid = new System.Guid(new byte[] {200, 143, 157, 91, 113, 74, 27, 16, 151, 166, 0, 0, 11, 101, 192, 139});
            // The result lands in a local first, so the field is assigned only after the lookup
            // has returned successfully.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call opens its own connection. Adding the same handler twice therefore yields two
        /// sinks and two cookies, and each of them needs its own removal.
        /// </summary>
        public void add_AddControl(Microsoft.Vbe.Interop.Forms.FormEvents_AddControlEventHandler handler) {
            // Locking on the instance serialises every add and remove accessor of this provider,
            // so the lazy Init, the list and the connection-point reference are never updated by
            // two accessors at once.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                // Advise happens before the sink is recorded: if it throws, the list is left
                // unchanged and the handler is not subscribed. The returned cookie is the only
                // handle for disconnecting this sink later.
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                // Only the AddControl slot is filled; every other delegate slot on this sink stays
                // null, which is how the remove accessors tell sinks of different events apart.
                tmp.m_AddControlDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        /// <summary>
        /// Delegate equality compares target and method, so a newly built delegate for the same
        /// method and object matches the stored one. Nothing happens when the handler was never
        /// added, was added only for another event, or when no subscriptions exist at all.
        /// </summary>
        public void remove_AddControl(Microsoft.Vbe.Interop.Forms.FormEvents_AddControlEventHandler handler) {
            lock(this)
            {
                // Null here means nothing is connected, either not yet or not since the last
                // removal, so there is no connection point to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt, and the loop breaks right after removing,
                    // so the stale bound is never used to index past the shortened list.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_AddControlDelegate != null && tmp.m_AddControlDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // Because cnt was taken before the removal, cnt == 1 means the list is
                            // now empty. Example: with a Click sink and an AddControl sink,
                            // removing AddControl sees cnt 2 and keeps the connection; a later
                            // Click removal sees cnt 1 and releases it. The next add then
                            // reconnects through Init.
                            if (cnt == 1)
                            {
                                // Drops the interop reference to the connection point; the
                                // container reference stays, ready for reconnection.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so a handler added twice stays subscribed
                            // once after a single removal.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_BeforeDragOver(Microsoft.Vbe.Interop.Forms.FormEvents_BeforeDragOverEventHandler handler) {
            lock(this)
            {
                // After Init both the connection point and an empty list exist, so the Advise and
                // Add below can rely on them whether or not this is the first subscription.
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_BeforeDragOverDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        /// <summary>
        /// Sinks of other events sit in the same list and are passed over by their null
        /// BeforeDragOver slot. Example: list [Click sink, BeforeDragOver sink] gives cnt 2; index
        /// 0 is skipped, index 1 matches and is removed, and the Click connection remains.
        /// </summary>
        public void remove_BeforeDragOver(Microsoft.Vbe.Interop.Forms.FormEvents_BeforeDragOverEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_BeforeDragOverDelegate != null && tmp.m_BeforeDragOverDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie passed here is the one stored on the sink at add time;
                            // the sink object has already left the list.
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.FormEvents_BeforeDropOrPasteEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                // Each sink stores exactly one cookie, so giving every subscription its own sink
                // is what lets a single handler be disconnected without touching the others.
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_BeforeDropOrPasteDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.FormEvents_BeforeDropOrPasteEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // Removing null changes nothing: Equals(null) on a stored delegate returns
                        // false, so no sink ever matches.
                        if (tmp.m_BeforeDropOrPasteDelegate != null && tmp.m_BeforeDropOrPasteDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Across all events, N subscriptions leave N sinks in the list and N advised connections
        /// on the single connection point.
        /// </summary>
        public void add_Click(Microsoft.Vbe.Interop.Forms.FormEvents_ClickEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_Click(Microsoft.Vbe.Interop.Forms.FormEvents_ClickEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_ClickDelegate != null && tmp.m_ClickDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Whichever removal empties the list tears the connection down,
                                // regardless of which events earlier removals belonged to.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_DblClick(Microsoft.Vbe.Interop.Forms.FormEvents_DblClickEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                // The cookie is stored on the sink right away so the matching remove accessor can
                // return it to Unadvise.
                tmp.m_dwCookie = tmpCookie;
                tmp.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_DblClick(Microsoft.Vbe.Interop.Forms.FormEvents_DblClickEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_DblClickDelegate != null && tmp.m_DblClickDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Example of ordering: adding h, g and h again for Error gives [h, g, h]; removing h takes
        /// index 0 and leaves [g, h], so h still runs once.
        /// </summary>
        public void add_Error(Microsoft.Vbe.Interop.Forms.FormEvents_ErrorEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_ErrorDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_Error(Microsoft.Vbe.Interop.Forms.FormEvents_ErrorEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_ErrorDelegate != null && tmp.m_ErrorDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_KeyDown(Microsoft.Vbe.Interop.Forms.FormEvents_KeyDownEventHandler handler) {
            // Because the add runs entirely inside the lock, a concurrent remove can never see a
            // sink that is advised but not yet listed.
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_KeyDown(Microsoft.Vbe.Interop.Forms.FormEvents_KeyDownEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_KeyDownDelegate != null && tmp.m_KeyDownDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Trace of a first subscription: the connection point is null, Init finds it and creates
        /// an empty list, Advise returns a cookie, and the list ends with one sink, count 1.
        /// </summary>
        public void add_KeyPress(Microsoft.Vbe.Interop.Forms.FormEvents_KeyPressEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_KeyPress(Microsoft.Vbe.Interop.Forms.FormEvents_KeyPressEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_KeyPressDelegate != null && tmp.m_KeyPressDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_KeyUp(Microsoft.Vbe.Interop.Forms.FormEvents_KeyUpEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        /// <summary>
        /// Removing a KeyUp handler that is not present scans all cnt entries, finds no match, and
        /// leaves both the list and the connection untouched.
        /// </summary>
        public void remove_KeyUp(Microsoft.Vbe.Interop.Forms.FormEvents_KeyUpEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_KeyUpDelegate != null && tmp.m_KeyUpDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// After a final removal, this add finds a null connection point and calls Init, which asks
        /// the kept container for the connection point again.
        /// </summary>
        public void add_Layout(Microsoft.Vbe.Interop.Forms.FormEvents_LayoutEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_LayoutDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_Layout(Microsoft.Vbe.Interop.Forms.FormEvents_LayoutEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_LayoutDelegate != null && tmp.m_LayoutDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_MouseDown(Microsoft.Vbe.Interop.Forms.FormEvents_MouseDownEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_MouseDown(Microsoft.Vbe.Interop.Forms.FormEvents_MouseDownEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_MouseDownDelegate != null && tmp.m_MouseDownDelegate.Equals(handler) == true)
                        {
                            // RemoveAt shifts later sinks down by one position, preserving their
                            // relative order for future scans.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_MouseMove(Microsoft.Vbe.Interop.Forms.FormEvents_MouseMoveEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        /// <summary>
        /// The scan is linear in the total number of subscriptions of all events, since one list
        /// holds them all.
        /// </summary>
        public void remove_MouseMove(Microsoft.Vbe.Interop.Forms.FormEvents_MouseMoveEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_MouseMoveDelegate != null && tmp.m_MouseMoveDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_MouseUp(Microsoft.Vbe.Interop.Forms.FormEvents_MouseUpEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                // Cookie values come from the connection point; this code only stores them and
                // hands them back, assuming nothing about their values.
                tmp.m_dwCookie = tmpCookie;
                tmp.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_MouseUp(Microsoft.Vbe.Interop.Forms.FormEvents_MouseUpEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_MouseUpDelegate != null && tmp.m_MouseUpDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_RemoveControl(Microsoft.Vbe.Interop.Forms.FormEvents_RemoveControlEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_RemoveControlDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        /// <summary>
        /// Only the sink created for this handler is disconnected; other RemoveControl sinks with
        /// different handlers remain advised.
        /// </summary>
        public void remove_RemoveControl(Microsoft.Vbe.Interop.Forms.FormEvents_RemoveControlEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_RemoveControlDelegate != null && tmp.m_RemoveControlDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_Scroll(Microsoft.Vbe.Interop.Forms.FormEvents_ScrollEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_ScrollDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_Scroll(Microsoft.Vbe.Interop.Forms.FormEvents_ScrollEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_ScrollDelegate != null && tmp.m_ScrollDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // The release happens inside the lock, so an add racing with the last
                            // removal runs either before it, making cnt 2 and keeping the
                            // connection, or after it, reconnecting through Init.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_Zoom(Microsoft.Vbe.Interop.Forms.FormEvents_ZoomEventHandler handler) {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                FormEvents_SinkHelper tmp = new FormEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmp, out tmpCookie);
                tmp.m_dwCookie = tmpCookie;
                tmp.m_ZoomDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
        }
        
        public void remove_Zoom(Microsoft.Vbe.Interop.Forms.FormEvents_ZoomEventHandler handler) {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // cnt counts sinks of every event, not just Zoom sinks, so the connection
                    // survives as long as any subscription of any event does.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++)
                    {
                        FormEvents_SinkHelper tmp = (FormEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (tmp.m_ZoomDelegate != null && tmp.m_ZoomDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// No COM call happens until the first add. The cast throws InvalidCastException if the
        /// object does not expose IConnectionPointContainer.
        /// </summary>
        public FormEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
        
        /// <summary>
        /// Runs the finalization logic directly, then tells the garbage collector not to finalize
        /// this object again, so that cleanup runs once, at a known time.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
