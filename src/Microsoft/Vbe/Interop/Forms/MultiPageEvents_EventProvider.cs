/*
 * Bridges COM connection-point events from a MultiPage event source to .NET event handlers. Each
 * handler added to any event gets its own MultiPageEvents_SinkHelper, which is registered with the
 * source through IConnectionPoint.Advise and kept in m_aEventSinkHelpers with its cookie. Removing
 * a handler finds the first helper holding an equal delegate for that event, unregisters it by its
 * cookie and drops it from the list. The connection point is looked up on the first add and
 * released when the last helper goes, so a later add starts over with a new lookup. Every add and
 * remove accessor locks on the provider instance, which serializes changes to the shared list and
 * connection point.
 */
namespace Microsoft.Vbe.Interop.Forms {
    internal sealed partial class MultiPageEvents_EventProvider : MultiPageEvents_Event, System.IDisposable {
        /// <summary>
        /// Set by the constructor and kept for the provider's lifetime; Init asks it for the
        /// connection point whenever none is held.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry per advised helper, in the order they were added. It is null before the
        /// first add and again after the last helper is removed, which every remove accessor checks
        /// for first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and reset to null once the last helper is unadvised and the
        /// reference released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// an empty helper list. AdviseSink calls this only when no connection point is held, so a
        /// provider that dropped its last helper gets a fresh lookup and a fresh list here.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The GUID is built from its 16 raw bytes and passed by ref because
            // FindConnectionPoint takes it that way.
            System.Guid eventsId = new System.Guid(new byte[] { 200, 14, 2, 123, 108, 175, 206, 17, 159, 70, 0, 170, 0, 87, 74, 79 });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Creates one helper, registers it with the source and records it; the calling add
        /// accessor then stores its single delegate on the returned helper. The cookie from Advise
        /// is saved on the helper because Unadvise needs it to disconnect that exact sink later.
        /// The helper joins the list only after Advise returns, so an Advise that throws leaves no
        /// entry behind.
        /// </summary>
        private MultiPageEvents_SinkHelper AdviseSink() {
            // The first add, or the first add after every handler was removed, triggers the lookup
            // in Init.
            if (m_ConnectionPoint == null) {
                Init();
            }
            MultiPageEvents_SinkHelper helper = new MultiPageEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            m_aEventSinkHelpers.Add(helper);
            return helper;
        }
        /// <summary>
        /// Drops the helper at index from the list and disconnects it from the source by its saved
        /// cookie. count is the list size the caller read before removal, so count &lt;= 1 means
        /// this helper was the last one: with a single handler, count is 1, the list becomes empty,
        /// and the connection point is released and both fields reset so the next add calls Init
        /// again.
        /// </summary>
        private void UnadviseSink(int index, int count, MultiPageEvents_SinkHelper helper) {
            // The entry is removed before Unadvise runs, so if Unadvise throws, the helper is
            // already gone from the list.
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            if (count <= 1) {
                // Releases the runtime callable wrapper's reference to the connection point; the
                // field is cleared right after so the released wrapper is not used again.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        /// <summary>
        /// Each event below has this same shape: add advises a new helper and stores the handler in
        /// that helper's field for this event, and remove looks for the first helper whose field
        /// for this event equals the handler.
        /// </summary>
        public event MultiPageEvents_AddControlEventHandler AddControl {
            add {
                // Locking on the provider keeps the lazy Init in AdviseSink and the list update
                // from racing with adds or removes on any other event.
                lock (this) {
                    // Adding the same handler twice advises two helpers, so the source reaches it
                    // twice per event; each remove then disconnects just one of them.
                    AdviseSink().m_AddControlDelegate = value;
                }
            }
            remove {
                lock (this) {
                    // Null means no handler is connected, either because none was added yet or
                    // because the last one was removed, so the remove does nothing.
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // Read before any removal and handed to UnadviseSink, which uses it to tell
                    // whether the helper being removed is the last one in the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate Equals compares target and method, so a handler created anew
                        // from the same method on the same object still matches. Helpers advised
                        // by other events' add accessors never had this field set and are skipped.
                        if (helper.m_AddControlDelegate != null && helper.m_AddControlDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            // Stopping at the first match is needed: the list has just shrunk so
                            // later indexes would shift, and after the last removal the list is
                            // null.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as AddControl, keyed on m_BeforeDragOverDelegate.
        /// </summary>
        public event MultiPageEvents_BeforeDragOverEventHandler BeforeDragOver {
            add {
                lock (this) {
                    AdviseSink().m_BeforeDragOverDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A handler that was never added, or was already removed, matches no
                        // helper, so the loop runs out without changing anything.
                        if (helper.m_BeforeDragOverDelegate != null && helper.m_BeforeDragOverDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_BeforeDropOrPasteDelegate.
        /// </summary>
        public event MultiPageEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste {
            add {
                lock (this) {
                    AdviseSink().m_BeforeDropOrPasteDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only helpers created by this event's add accessor have this field set,
                        // so a handler also added to another event stays connected there.
                        if (helper.m_BeforeDropOrPasteDelegate != null && helper.m_BeforeDropOrPasteDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_ChangeDelegate.
        /// </summary>
        public event MultiPageEvents_ChangeEventHandler Change {
            add {
                lock (this) {
                    AdviseSink().m_ChangeDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // With three helpers in the list from any events, removing a Change
                        // handler found at index 1 passes count 3, so UnadviseSink drops it but
                        // keeps the connection point for the other two.
                        if (helper.m_ChangeDelegate != null && helper.m_ChangeDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_ClickDelegate; Click and DblClick handlers are advised through
        /// separate helpers even when one object handles both.
        /// </summary>
        public event MultiPageEvents_ClickEventHandler Click {
            add {
                lock (this) {
                    AdviseSink().m_ClickDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_ClickDelegate != null && helper.m_ClickDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_DblClickDelegate.
        /// </summary>
        public event MultiPageEvents_DblClickEventHandler DblClick {
            add {
                lock (this) {
                    AdviseSink().m_DblClickDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_ErrorDelegate.
        /// </summary>
        public event MultiPageEvents_ErrorEventHandler Error {
            add {
                lock (this) {
                    AdviseSink().m_ErrorDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_ErrorDelegate != null && helper.m_ErrorDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_KeyDownDelegate; KeyDown, KeyPress and KeyUp each keep their
        /// own helpers and cookies.
        /// </summary>
        public event MultiPageEvents_KeyDownEventHandler KeyDown {
            add {
                lock (this) {
                    AdviseSink().m_KeyDownDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_KeyDownDelegate != null && helper.m_KeyDownDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_KeyPressDelegate.
        /// </summary>
        public event MultiPageEvents_KeyPressEventHandler KeyPress {
            add {
                lock (this) {
                    AdviseSink().m_KeyPressDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_KeyPressDelegate != null && helper.m_KeyPressDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_KeyUpDelegate.
        /// </summary>
        public event MultiPageEvents_KeyUpEventHandler KeyUp {
            add {
                lock (this) {
                    AdviseSink().m_KeyUpDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_KeyUpDelegate != null && helper.m_KeyUpDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_LayoutDelegate.
        /// </summary>
        public event MultiPageEvents_LayoutEventHandler Layout {
            add {
                lock (this) {
                    AdviseSink().m_LayoutDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_LayoutDelegate != null && helper.m_LayoutDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_MouseDownDelegate.
        /// </summary>
        public event MultiPageEvents_MouseDownEventHandler MouseDown {
            add {
                lock (this) {
                    AdviseSink().m_MouseDownDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_MouseMoveDelegate.
        /// </summary>
        public event MultiPageEvents_MouseMoveEventHandler MouseMove {
            add {
                lock (this) {
                    AdviseSink().m_MouseMoveDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_MouseUpDelegate.
        /// </summary>
        public event MultiPageEvents_MouseUpEventHandler MouseUp {
            add {
                lock (this) {
                    AdviseSink().m_MouseUpDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_RemoveControlDelegate.
        /// </summary>
        public event MultiPageEvents_RemoveControlEventHandler RemoveControl {
            add {
                lock (this) {
                    AdviseSink().m_RemoveControlDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_RemoveControlDelegate != null && helper.m_RemoveControlDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_ScrollDelegate.
        /// </summary>
        public event MultiPageEvents_ScrollEventHandler Scroll {
            add {
                lock (this) {
                    AdviseSink().m_ScrollDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (helper.m_ScrollDelegate != null && helper.m_ScrollDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern, keyed on m_ZoomDelegate.
        /// </summary>
        public event MultiPageEvents_ZoomEventHandler Zoom {
            add {
                lock (this) {
                    AdviseSink().m_ZoomDelegate = value;
                }
            }
            remove {
                lock (this) {
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        MultiPageEvents_SinkHelper helper = (MultiPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // If this Zoom helper is the only entry left, removing it releases the
                        // connection point even though the provider itself stays usable for new
                        // adds.
                        if (helper.m_ZoomDelegate != null && helper.m_ZoomDelegate.Equals(value)) {
                            UnadviseSink(index, count, helper);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer. No connection point is looked up here; that waits for the
        /// first handler to be added.
        /// </summary>
        public MultiPageEvents_EventProvider(object connectionPointContainer) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }
        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize keeps the garbage collector from running
        /// this object's finalizer later.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
