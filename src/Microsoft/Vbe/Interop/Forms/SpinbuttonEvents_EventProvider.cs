/*
 * Lets .NET code subscribe to a SpinButton object's events through the COM connection-point
 * mechanism. Each add_ method creates one SpinbuttonEvents_SinkHelper that holds just the given
 * handler, registers it with the object's connection point through Advise, stores the returned
 * cookie on the helper and keeps the helper in a list. Each remove_ method finds the first helper
 * whose handler equals the one given, unregisters it with Unadvise and drops it. The connection
 * point and the list are created on the first add and released once the last helper is removed,
 * after which the next add looks them up again. All of this shared state is touched only inside
 * lock(this).
 */
namespace Microsoft.Vbe.Interop.Forms
{


using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;

// Event Provider Class
internal sealed class SpinbuttonEvents_EventProvider : SpinbuttonEvents_Event, IDisposable
{
    /// <summary>
    /// Set once in the constructor from the object whose events are wanted, and kept for this
    /// provider's lifetime so that Init can look up the connection point again after it has been
    /// released.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per successful add call, in the order added. It is null before the
    /// first add and again after the last helper is removed, and the remove methods rely on that to
    /// know there is nothing to do.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means no subscriptions exist; every add method tests this field to decide whether Init
    /// must run first.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Called only under the lock and before any Advise. It asks the container for the connection
    /// point of the event interface identified by the GUID below, then starts an empty helper list.
    /// </summary>
    private void Init()
    {
        IConnectionPoint tempConnectionPoint = null;
        // This fixed value is the interface ID passed to FindConnectionPoint; a different value
        // would select a different connection point.
        Guid tempGuid = new Guid(new byte[] {
            178, 111, 23, 121, 242, 183, 206, 17, 151, 239, 0, 170, 0, 109, 39, 118 });
        m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
        m_ConnectionPoint = (IConnectionPoint) tempConnectionPoint;
        // The list is created only here and cleared together with the connection point, so the two
        // are either both set or both null.
        m_aEventSinkHelpers = new ArrayList();
    }

    // BeforeDragOver
    public void add_BeforeDragOver(SpinbuttonEvents_BeforeDragOverEventHandler handler)
    {
        // lock(this) serializes every add and remove on this provider, so the lazy Init, the list
        // updates and the release of the connection point can't interleave across threads.
        lock (this)
        {
            // Runs on the first subscription, or on the first one after every helper was removed.
            if (m_ConnectionPoint == null)
                Init();

            // A new helper is made on each call, even for a handler already added, so adding the
            // same handler twice gives two separate registrations with two cookies.
            SpinbuttonEvents_SinkHelper tempSinkHelper = new SpinbuttonEvents_SinkHelper();
            int cookie = 0;
            
            // Advise registers the helper as a listener and returns the cookie that Unadvise needs
            // later; if Advise throws, the helper is never added to the list.
            m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
            tempSinkHelper.m_dwCookie = cookie;
            tempSinkHelper.m_BeforeDragOverDelegate = handler;
            
            // Recorded so that the matching remove can find the helper and its cookie.
            m_aEventSinkHelpers.Add(tempSinkHelper);
        }
    }

    /// <summary>
    /// Removes one subscription for this handler. Delegates are compared with Equals, so a
    /// different delegate instance with the same target and method still matches.
    /// </summary>
    public void remove_BeforeDragOver(SpinbuttonEvents_BeforeDragOverEventHandler handler)
    {
        lock (this)
        {
            // A null list means nothing is subscribed, either never added or all removed, so there
            // is nothing to unregister.
            if (m_aEventSinkHelpers == null)
                return;

            // count is read once, before any removal; the loop ends right after a removal, so the
            // shortened list is never indexed past its end.
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                SpinbuttonEvents_SinkHelper tempSinkHelper = 
                    (SpinbuttonEvents_SinkHelper) m_aEventSinkHelpers[index];
                // Helpers created by other add methods have this field null and are skipped. Only
                // the first match is removed, so a handler added twice needs two remove calls.
                if (tempSinkHelper.m_BeforeDragOverDelegate != null && 
                    tempSinkHelper.m_BeforeDragOverDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    // The helper's own cookie tells the connection point which registration to
                    // drop; other helpers stay connected.
                    m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    // count is the size before removal, so 1 means the list is now empty. The
                    // connection point is released and both fields are nulled, so the next add
                    // calls Init again.
                    if (count == 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    // Stop after one match; going on would index a list that RemoveAt has
                    // shortened.
                    break;
                }
            }
        }
    }

    // BeforeDropOrPaste
    public void add_BeforeDropOrPaste(SpinbuttonEvents_BeforeDropOrPasteEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            SpinbuttonEvents_SinkHelper tempSinkHelper = new SpinbuttonEvents_SinkHelper();
            int cookie = 0;
            
            // Same registration steps as add_BeforeDragOver; only the field that receives the
            // handler differs.
            m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
            tempSinkHelper.m_dwCookie = cookie;
            tempSinkHelper.m_BeforeDropOrPasteDelegate = handler;
            
            m_aEventSinkHelpers.Add(tempSinkHelper);
        }
    }

    public void remove_BeforeDropOrPaste(SpinbuttonEvents_BeforeDropOrPasteEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                SpinbuttonEvents_SinkHelper tempSinkHelper = 
                    (SpinbuttonEvents_SinkHelper) m_aEventSinkHelpers[index];
                // Matching looks only at the BeforeDropOrPaste field, so a handler subscribed to
                // another event under this provider is never removed here.
                if (tempSinkHelper.m_BeforeDropOrPasteDelegate != null && 
                    tempSinkHelper.m_BeforeDropOrPasteDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    if (count == 1)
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

    // Change
    public void add_Change(SpinbuttonEvents_ChangeEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            SpinbuttonEvents_SinkHelper tempSinkHelper = new SpinbuttonEvents_SinkHelper();
            int cookie = 0;
            
            m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
            tempSinkHelper.m_dwCookie = cookie;
            // The handler goes in the Change field; one helper and one connection are used per
            // subscription, whatever the event.
            tempSinkHelper.m_ChangeDelegate = handler;
            
            m_aEventSinkHelpers.Add(tempSinkHelper);
        }
    }

    public void remove_Change(SpinbuttonEvents_ChangeEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                SpinbuttonEvents_SinkHelper tempSinkHelper = 
                    (SpinbuttonEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (tempSinkHelper.m_ChangeDelegate != null && 
                    tempSinkHelper.m_ChangeDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    if (count == 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Setting the list to null is what makes later remove calls return early
                        // until another add runs Init.
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }
    }

    // Error
    public void add_Error(SpinbuttonEvents_ErrorEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            SpinbuttonEvents_SinkHelper tempSinkHelper = new SpinbuttonEvents_SinkHelper();
            int cookie = 0;
            
            m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
            tempSinkHelper.m_dwCookie = cookie;
            // Same pattern for Error: Advise, record the cookie, then keep the helper.
            tempSinkHelper.m_ErrorDelegate = handler;
            
            m_aEventSinkHelpers.Add(tempSinkHelper);
        }
    }

    public void remove_Error(SpinbuttonEvents_ErrorEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                SpinbuttonEvents_SinkHelper tempSinkHelper = 
                    (SpinbuttonEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (tempSinkHelper.m_ErrorDelegate != null && 
                    tempSinkHelper.m_ErrorDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    if (count == 1)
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

    // KeyDown
    public void add_KeyDown(SpinbuttonEvents_KeyDownEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            SpinbuttonEvents_SinkHelper tempSinkHelper = new SpinbuttonEvents_SinkHelper();
            int cookie = 0;
            
            m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
            tempSinkHelper.m_dwCookie = cookie;
            tempSinkHelper.m_KeyDownDelegate = handler;
            
            m_aEventSinkHelpers.Add(tempSinkHelper);
        }
    }

    public void remove_KeyDown(SpinbuttonEvents_KeyDownEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                SpinbuttonEvents_SinkHelper tempSinkHelper = 
                    (SpinbuttonEvents_SinkHelper) m_aEventSinkHelpers[index];
                // Only the KeyDown field is compared, so KeyDown and KeyUp subscriptions with the
                // same handler are tracked separately.
                if (tempSinkHelper.m_KeyDownDelegate != null && 
                    tempSinkHelper.m_KeyDownDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    if (count == 1)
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

    // KeyPress
    public void add_KeyPress(SpinbuttonEvents_KeyPressEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            SpinbuttonEvents_SinkHelper tempSinkHelper = new SpinbuttonEvents_SinkHelper();
            int cookie = 0;
            
            m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
            tempSinkHelper.m_dwCookie = cookie;
            tempSinkHelper.m_KeyPressDelegate = handler;
            
            m_aEventSinkHelpers.Add(tempSinkHelper);
        }
    }

    public void remove_KeyPress(SpinbuttonEvents_KeyPressEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                SpinbuttonEvents_SinkHelper tempSinkHelper = 
                    (SpinbuttonEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (tempSinkHelper.m_KeyPressDelegate != null && 
                    tempSinkHelper.m_KeyPressDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    if (count == 1)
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

    // KeyUp
    public void add_KeyUp(SpinbuttonEvents_KeyUpEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            SpinbuttonEvents_SinkHelper tempSinkHelper = new SpinbuttonEvents_SinkHelper();
            int cookie = 0;
            
            m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
            tempSinkHelper.m_dwCookie = cookie;
            // The KeyUp handler is stored on its own helper, separate from any KeyDown helper made
            // for the same handler.
            tempSinkHelper.m_KeyUpDelegate = handler;
            
            m_aEventSinkHelpers.Add(tempSinkHelper);
        }
    }

    public void remove_KeyUp(SpinbuttonEvents_KeyUpEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                SpinbuttonEvents_SinkHelper tempSinkHelper = 
                    (SpinbuttonEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (tempSinkHelper.m_KeyUpDelegate != null && 
                    tempSinkHelper.m_KeyUpDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    if (count == 1)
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

    // SpinUp
    public void add_SpinUp(SpinbuttonEvents_SpinUpEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            SpinbuttonEvents_SinkHelper tempSinkHelper = new SpinbuttonEvents_SinkHelper();
            int cookie = 0;
            
            m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
            tempSinkHelper.m_dwCookie = cookie;
            // SpinUp is kept on its own helper too; subscribing one handler to both SpinUp and
            // SpinDown uses two helpers and two cookies.
            tempSinkHelper.m_SpinUpDelegate = handler;
            
            m_aEventSinkHelpers.Add(tempSinkHelper);
        }
    }

    public void remove_SpinUp(SpinbuttonEvents_SpinUpEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                SpinbuttonEvents_SinkHelper tempSinkHelper = 
                    (SpinbuttonEvents_SinkHelper) m_aEventSinkHelpers[index];
                // Matching against the SpinUp field only, in list order, so the earliest SpinUp
                // subscription for this handler is removed first.
                if (tempSinkHelper.m_SpinUpDelegate != null && 
                    tempSinkHelper.m_SpinUpDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    if (count == 1)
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

    // SpinDown
    public void add_SpinDown(SpinbuttonEvents_SpinDownEventHandler handler)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();

            SpinbuttonEvents_SinkHelper tempSinkHelper = new SpinbuttonEvents_SinkHelper();
            int cookie = 0;
            
            m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
            tempSinkHelper.m_dwCookie = cookie;
            tempSinkHelper.m_SpinDownDelegate = handler;
            
            m_aEventSinkHelpers.Add(tempSinkHelper);
        }
    }

    public void remove_SpinDown(SpinbuttonEvents_SpinDownEventHandler handler)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;

            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                SpinbuttonEvents_SinkHelper tempSinkHelper = 
                    (SpinbuttonEvents_SinkHelper) m_aEventSinkHelpers[index];
                if (tempSinkHelper.m_SpinDownDelegate != null && 
                    tempSinkHelper.m_SpinDownDelegate.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    // As in every remove method, releasing happens only when the list had one
                    // helper before this removal.
                    if (count == 1)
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

    // Constructor
    public SpinbuttonEvents_EventProvider(Object objectWithEvents)
    {
        // The cast requires the object to implement IConnectionPointContainer; otherwise
        // InvalidCastException is thrown here. Nothing else happens until the first add.
        m_ConnectionPointContainer = (IConnectionPointContainer) objectWithEvents;
    }

    public void Dispose()
    {
        // Looks up the instance Finalize method by reflection and invokes it on this object.
        GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        // SuppressFinalize stops the garbage collector from running the finalizer again for this
        // object.
        GC.SuppressFinalize(this);
    }
}
}
