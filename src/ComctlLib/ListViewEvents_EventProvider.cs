/*
 * Connects managed handlers to a COM event source through the standard connection-point protocol.
 * The constructor keeps the source's IConnectionPointContainer. The first add_ call runs Init,
 * which looks up the connection point for the event interface and creates the helper list. Each
 * add_ call then advises a fresh ListViewEvents_SinkHelper that carries one delegate and its
 * cookie. Each remove_ call finds the first helper whose delegate for that event equals the given
 * one, unadvises it by cookie and drops it; when the last helper of any event type goes, the
 * connection point is released and a later add_ starts over through Init. All add_ and remove_
 * calls lock on the instance, so they run one at a time.
 */
namespace ComctlLib
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Threading;

  internal sealed partial class ListViewEvents_EventProvider : ListViewEvents_Event, IDisposable
  {
    /// <summary>
    /// The source object passed to the constructor, held for the life of the provider. Init asks it
    /// for the connection point every time the connection is built or rebuilt, and no method here
    /// releases or replaces it.
    /// </summary>
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one ListViewEvents_SinkHelper per successful add_ call, in the order added, whatever
    /// the event type. It is null before the first add_ and again after the last helper is removed,
    /// and every remove_ method returns early while it is null.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// The event connection point; null means not connected. The add_ methods test this field, not
    /// the list, to decide whether Init must run. The remove_ methods release it and set it back to
    /// null once the list has emptied.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Builds the connection state on demand. It is called only from add_ methods, while the
    /// instance lock is held and only when m_ConnectionPoint is null, so it never overwrites a live
    /// connection point or a list that still holds helpers.
    /// </summary>
    private void Init()
    {
      IConnectionPoint iConnectionPoint1 = (IConnectionPoint) null;
      // These 16 bytes form the interface identifier that FindConnectionPoint looks up. The
      // Guid(byte[]) constructor needs exactly 16 bytes and throws otherwise.
      Guid guid = new Guid(new byte[16]
      {
        (byte) 140,
        (byte) 141,
        (byte) 218,
        (byte) 88,
        (byte) 106,
        (byte) 157,
        (byte) 27,
        (byte) 16,
        (byte) 175,
        (byte) 192,
        (byte) 66,
        (byte) 16,
        (byte) 16,
        (byte) 42,
        (byte) 141,
        (byte) 167
      });
      // Asks the source for the connection point of that interface. Through this interop
      // declaration a failing HRESULT, such as an unsupported interface, surfaces as an exception;
      // m_ConnectionPoint then stays null, the list is not created, and the calling add_ method
      // unwinds through its finally block.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out iConnectionPoint1);
      this.m_ConnectionPoint = (IConnectionPoint) iConnectionPoint1;
      // The list is created only after the lookup succeeded, so a failed lookup leaves both fields
      // null and the next add_ call tries Init again from scratch.
      this.m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Subscribes one handler by giving the control a sink of its own. Every call advises a new
    /// helper, even for a delegate already subscribed, so adding the same delegate twice yields two
    /// helpers with two cookies, and it takes two remove_BeforeLabelEdit calls to drop both.
    /// </summary>
    public void add_BeforeLabelEdit(
      ListViewEvents_BeforeLabelEditEventHandler value)
    {
      // Starts false and is set by Monitor.Enter only once the lock is actually held. The finally
      // block therefore exits the monitor only when this call entered it, even if an exception
      // interrupts acquisition.
      bool lockTaken = false;
      try
      {
        // Locking on the instance serializes this method with every other add_ and remove_ method
        // of the provider, not only with those for BeforeLabelEdit.
        Monitor.Enter((object) this, ref lockTaken);
        // Lazy connection: the first add, or the first one after a remove tore everything down,
        // looks up the connection point and creates the helper list before anything is advised.
        if (this.m_ConnectionPoint == null)
          this.Init();
        // Each helper carries one cookie and a set of delegate fields; this class fills exactly
        // one of those fields per helper, the one for the event being added.
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        // Registers the helper as a sink with the control and returns the cookie for this one
        // registration. If Advise throws, the helper is never stored, the list is unchanged, and
        // the finally block still releases the lock.
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        // The cookie is kept on the helper because Unadvise in remove_BeforeLabelEdit needs it to
        // cancel exactly this registration and no other.
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_BeforeLabelEditDelegate = value;
        // The helper is stored only after Advise has succeeded, so every entry in the list has a
        // registration and a cookie that the matching remove_ method can cancel.
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Unsubscribes one occurrence of a handler: the first helper, in order of adding, whose
    /// BeforeLabelEdit delegate equals value. Delegate equality compares target and method, so a
    /// new delegate built from the same method on the same object matches one added earlier.
    /// </summary>
    public void remove_BeforeLabelEdit(
      ListViewEvents_BeforeLabelEditEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        // A null list means nothing is subscribed, either because nothing was ever added or
        // because the connection was already torn down. The call then does nothing instead of
        // touching a null connection point.
        if (this.m_aEventSinkHelpers == null)
          return;
        // Count is read once, before the loop. It stays a correct bound because the loop breaks
        // right after its only RemoveAt, and it also serves as the size before removal in the
        // teardown test below.
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          // Only helpers whose BeforeLabelEdit field is set can match; helpers made by other add_
          // methods have null here and are skipped. A value that was never added, or null, matches
          // nothing, and the call ends with no change.
          if (listViewEventsSinkHelper.m_BeforeLabelEditDelegate != null && ((Delegate) listViewEventsSinkHelper.m_BeforeLabelEditDelegate).Equals((object) value))
          {
            // The helper leaves the list before Unadvise runs. If Unadvise throws, the helper is
            // already gone, the connection point stays held, and the finally block releases the
            // lock.
            this.m_aEventSinkHelpers.RemoveAt(index1);
            // Cancels this helper's registration with the control, using the cookie saved when it
            // was advised.
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            // count is the size before RemoveAt, so count <= 1 means the removed helper was the
            // last one. For example, with 3 helpers count is 3, 2 remain and the connection stays;
            // with 1 helper count is 1, the list is now empty, and the connection is torn down.
            if (count <= 1)
            {
              // Drops the runtime callable wrapper's reference to the connection point. The
              // container in m_ConnectionPointContainer is kept, so Init can look the point up
              // again later.
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              // Nulling both fields returns the provider to its starting state: further remove_
              // calls return at the null check, and the next add_ call runs Init again.
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            // Stops after the first match, so one call removes one subscription and the loop never
            // reads past the shortened list.
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Follows the same steps as add_BeforeLabelEdit but stores the handler in the helper's
    /// AfterLabelEdit field. Because the lock is on the instance, this call waits while any add or
    /// remove for another event is in progress on another thread.
    /// </summary>
    public void add_AfterLabelEdit(
      ListViewEvents_AfterLabelEditEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_AfterLabelEditDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Looks only at AfterLabelEdit fields. Example: helpers added for BeforeLabelEdit,
    /// AfterLabelEdit d and AfterLabelEdit d sit at indexes 0, 1 and 2; removing d takes index 1
    /// and leaves two helpers, and a second call removes the other d.
    /// </summary>
    public void remove_AfterLabelEdit(
      ListViewEvents_AfterLabelEditEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_AfterLabelEditDelegate != null && ((Delegate) listViewEventsSinkHelper.m_AfterLabelEditDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            // Teardown depends on the whole list, not on this event type. Removing the last
            // AfterLabelEdit handler keeps the connection open while handlers for any other event
            // remain.
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Helpers are made per handler, not per event type, so the control holds one advised sink for
    /// each subscription across all events. Three ColumnClick handlers mean three Advise calls and
    /// three cookies.
    /// </summary>
    public void add_ColumnClick(ListViewEvents_ColumnClickEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        // The test is on the connection point, but after a teardown both fields are null, so this
        // branch also rebuilds the list before the Add below uses it.
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_ColumnClickDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes the earliest matching ColumnClick subscription. Subscriptions for other events keep
    /// their positions, shifted down by one if they came after the removed helper.
    /// </summary>
    public void remove_ColumnClick(
      ListViewEvents_ColumnClickEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          // Equals is called on the stored delegate with value as its argument, so a null value
          // just yields false and no helper is removed.
          if (listViewEventsSinkHelper.m_ColumnClickDelegate != null && ((Delegate) listViewEventsSinkHelper.m_ColumnClickDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds an ItemClick handler in the same order of steps as the other add_ methods: connect if
    /// needed, advise, record the cookie and delegate, then keep the helper.
    /// </summary>
    public void add_ItemClick(ListViewEvents_ItemClickEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        // An exception here, for example from a control that refuses the sink, leaves the provider
        // connected but with the list unchanged.
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_ItemClickDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// With one subscriber, add_ItemClick(h) leaves one helper. remove_ItemClick(h) reads count =
    /// 1, removes and unadvises it, then releases the connection point and nulls the list, so a
    /// second remove_ItemClick(h) returns at the null check.
    /// </summary>
    public void remove_ItemClick(
      ListViewEvents_ItemClickEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_ItemClickDelegate != null && ((Delegate) listViewEventsSinkHelper.m_ItemClickDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds a KeyDown handler. Only the KeyDown field of the new helper is set, which is what lets
    /// remove_KeyDown tell it apart from helpers for other events.
    /// </summary>
    public void add_KeyDown(ListViewEvents_KeyDownEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_KeyDownDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Only the KeyDown field of each helper is compared, so a handler added for KeyUp or KeyPress
    /// from the same method is never removed here.
    /// </summary>
    public void remove_KeyDown(ListViewEvents_KeyDownEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_KeyDownDelegate != null && ((Delegate) listViewEventsSinkHelper.m_KeyDownDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            // Uses the cookie of the helper just taken out of the list, so other KeyDown
            // subscriptions keep their own registrations.
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// A call made while another thread is tearing the connection down in a remove_ method waits on
    /// the instance lock. It then sees null fields and reconnects through Init instead of advising
    /// on a released connection point.
    /// </summary>
    public void add_KeyUp(ListViewEvents_KeyUpEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_KeyUpDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Linear scan: the cost grows with the number of subscriptions of all event types, because
    /// every helper ahead of the first KeyUp match is visited.
    /// </summary>
    public void remove_KeyUp(ListViewEvents_KeyUpEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_KeyUpDelegate != null && ((Delegate) listViewEventsSinkHelper.m_KeyUpDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds a KeyPress handler, advising a helper of its own even if other handlers are already
    /// connected.
    /// </summary>
    public void add_KeyPress(ListViewEvents_KeyPressEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        // The initial 0 is overwritten by Advise through the out parameter before it is stored on
        // the helper.
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_KeyPressDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// If the same KeyPress delegate was added twice, each call removes the earlier of its two
    /// helpers. The connection is torn down only when the list, counting all events, had exactly
    /// one entry.
    /// </summary>
    public void remove_KeyPress(ListViewEvents_KeyPressEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_KeyPressDelegate != null && ((Delegate) listViewEventsSinkHelper.m_KeyPressDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// The lock is taken before the null test, so two threads adding their first handlers at once
    /// cannot both run Init and replace each other's connection point.
    /// </summary>
    public void add_MouseDown(ListViewEvents_MouseDownEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_MouseDownDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes one MouseDown subscription by delegate equality. A handler that was never added
    /// leaves the list and the connection as they were.
    /// </summary>
    public void remove_MouseDown(ListViewEvents_MouseDownEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_MouseDownDelegate != null && ((Delegate) listViewEventsSinkHelper.m_MouseDownDelegate).Equals((object) value))
          {
            // RemoveAt shifts the later helpers down by one. That is harmless here only because
            // the loop breaks right after this match.
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds a MouseMove handler with a registration of its own, so removing it later does not
    /// affect any other subscriber.
    /// </summary>
    public void add_MouseMove(ListViewEvents_MouseMoveEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_MouseMoveDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes the first helper whose MouseMove delegate equals value, cancels its registration,
    /// and disconnects when that helper was the only one in the list.
    /// </summary>
    public void remove_MouseMove(ListViewEvents_MouseMoveEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_MouseMoveDelegate != null && ((Delegate) listViewEventsSinkHelper.m_MouseMoveDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              // After this line, remove_ calls for any event return early until some add_ call
              // reconnects.
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds a MouseUp handler. The handler is stored on the helper after Advise succeeds, and the
    /// helper is kept only then.
    /// </summary>
    public void add_MouseUp(ListViewEvents_MouseUpEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_MouseUpDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Scans for the MouseUp subscription to cancel. Example: with helpers for Click, MouseUp and
    /// KeyDown, count = 3, the match is at index 1, two helpers remain, and the connection stays
    /// open.
    /// </summary>
    public void remove_MouseUp(ListViewEvents_MouseUpEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_MouseUpDelegate != null && ((Delegate) listViewEventsSinkHelper.m_MouseUpDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds a Click handler. Each call holds the instance lock for its whole body, including the
    /// call into the control.
    /// </summary>
    public void add_Click(ListViewEvents_ClickEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_ClickDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes one Click subscription. Teardown uses the count read before removal, so a list of
    /// exactly one Click helper becomes null after this call.
    /// </summary>
    public void remove_Click(ListViewEvents_ClickEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_ClickDelegate != null && ((Delegate) listViewEventsSinkHelper.m_ClickDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              // Releasing here, while still under the lock, keeps other threads from advising on
              // this connection point between the release and the nulling of the field.
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds a DblClick handler; a first call after teardown rebuilds both the connection point and
    /// the list through Init.
    /// </summary>
    public void add_DblClick(ListViewEvents_DblClickEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_DblClickDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes the earliest DblClick subscription whose delegate equals value, leaving later
    /// duplicates for later calls.
    /// </summary>
    public void remove_DblClick(ListViewEvents_DblClickEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_DblClickDelegate != null && ((Delegate) listViewEventsSinkHelper.m_DblClickDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds an OLEStartDrag handler in the same connect, advise and store order as every other add_
    /// method here.
    /// </summary>
    public void add_OLEStartDrag(ListViewEvents_OLEStartDragEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_OLEStartDragDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Cancels one OLEStartDrag subscription. Helpers for the other drag events are kept, because
    /// only the OLEStartDrag field is compared.
    /// </summary>
    public void remove_OLEStartDrag(
      ListViewEvents_OLEStartDragEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_OLEStartDragDelegate != null && ((Delegate) listViewEventsSinkHelper.m_OLEStartDragDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds an OLEGiveFeedback handler. Like every add_ call, it costs one Advise call, whether or
    /// not other OLEGiveFeedback handlers already exist.
    /// </summary>
    public void add_OLEGiveFeedback(
      ListViewEvents_OLEGiveFeedbackEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_OLEGiveFeedbackDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes one OLEGiveFeedback subscription and disconnects only when that helper was the only
    /// entry in the list.
    /// </summary>
    public void remove_OLEGiveFeedback(
      ListViewEvents_OLEGiveFeedbackEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_OLEGiveFeedbackDelegate != null && ((Delegate) listViewEventsSinkHelper.m_OLEGiveFeedbackDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            // Example: after the last other handler was removed earlier, the list holds just this
            // helper, count is 1, and the connection point is released here.
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds an OLESetData handler. If Init or Advise throws, nothing is added, and the lock is
    /// still released in the finally block.
    /// </summary>
    public void add_OLESetData(ListViewEvents_OLESetDataEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_OLESetDataDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes one OLESetData subscription. A null list, meaning no connection, ends the call
    /// before any scan.
    /// </summary>
    public void remove_OLESetData(ListViewEvents_OLESetDataEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_OLESetDataDelegate != null && ((Delegate) listViewEventsSinkHelper.m_OLESetDataDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds an OLECompleteDrag handler with a new helper and a new cookie.
    /// </summary>
    public void add_OLECompleteDrag(
      ListViewEvents_OLECompleteDragEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_OLECompleteDragDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes the first OLECompleteDrag subscription equal to value, unadvises it by its stored
    /// cookie, and tears down the connection when it was the last helper.
    /// </summary>
    public void remove_OLECompleteDrag(
      ListViewEvents_OLECompleteDragEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_OLECompleteDragDelegate != null && ((Delegate) listViewEventsSinkHelper.m_OLECompleteDragDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds an OLEDragOver handler, connecting first when no connection point is held.
    /// </summary>
    public void add_OLEDragOver(ListViewEvents_OLEDragOverEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_OLEDragOverDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes one OLEDragOver subscription. Only helpers whose OLEDragOver field is set are
    /// candidates.
    /// </summary>
    public void remove_OLEDragOver(ListViewEvents_OLEDragOverEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_OLEDragOverDelegate != null && ((Delegate) listViewEventsSinkHelper.m_OLEDragOverDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Adds an OLEDragDrop handler; the helper's cookie is what remove_OLEDragDrop later passes to
    /// Unadvise.
    /// </summary>
    public void add_OLEDragDrop(ListViewEvents_OLEDragDropEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          this.Init();
        ListViewEvents_SinkHelper listViewEventsSinkHelper = new ListViewEvents_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) listViewEventsSinkHelper, out pdwCookie);
        listViewEventsSinkHelper.m_dwCookie = pdwCookie;
        listViewEventsSinkHelper.m_OLEDragDropDelegate = value;
        this.m_aEventSinkHelpers.Add((object) listViewEventsSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Removes one OLEDragDrop subscription. As in every remove_ method, the list is updated before
    /// Unadvise, and teardown follows when the list had one entry.
    /// </summary>
    public void remove_OLEDragDrop(ListViewEvents_OLEDragDropEventHandler value)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index1 = 0; index1 < count; ++index1)
        {
          ListViewEvents_SinkHelper listViewEventsSinkHelper = (ListViewEvents_SinkHelper) this.m_aEventSinkHelpers[index1];
          if (listViewEventsSinkHelper.m_OLEDragDropDelegate != null && ((Delegate) listViewEventsSinkHelper.m_OLEDragDropDelegate).Equals((object) value))
          {
            this.m_aEventSinkHelpers.RemoveAt(index1);
            this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
            }
            break;
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }

    /// <summary>
    /// Keeps the event source for later lookups. The connection itself is deferred until the first
    /// add_ call.
    /// </summary>
    public ListViewEvents_EventProvider(object RHS)
    {
      // The cast throws InvalidCastException if RHS does not implement IConnectionPointContainer.
      // Nothing is connected or advised at this point.
      this.m_ConnectionPointContainer = (IConnectionPointContainer) RHS;
    }

    /// <summary>
    /// Lets callers run the cleanup logic at a chosen time instead of waiting for garbage
    /// collection.
    /// </summary>
    public void Dispose()
    {
      // Runs the cleanup logic directly, on the calling thread.
      this.ReleaseConnection();
      // Tells the runtime not to run the finalizer again when the object is collected, since the
      // call above has already done that work.
      GC.SuppressFinalize((object) this);
    }

    private void ReleaseConnection()
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter((object) this, ref lockTaken);
        if (this.m_ConnectionPoint == null)
          return;
        foreach (ListViewEvents_SinkHelper listViewEventsSinkHelper in this.m_aEventSinkHelpers)
          this.m_ConnectionPoint.Unadvise(listViewEventsSinkHelper.m_dwCookie);
        Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
        this.m_ConnectionPoint = (IConnectionPoint) null;
        this.m_aEventSinkHelpers = (ArrayList) null;
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit((object) this);
        }
      }
    }
  }
}
