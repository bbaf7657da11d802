/*
 * Lets .NET code subscribe to Click on a COM event source. add_Click advises one sink per handler
 * on the connection point, which Init looks up whenever none is held. remove_Click unadvises the
 * first sink whose delegate equals the handler and drops the connection point once no sink
 * remains. Dispose unadvises every remaining sink and releases the point.
 */
namespace Microsoft.Vbe.Interop.Forms
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  internal sealed partial class WHTMLControlEvents_EventProvider :
    WHTMLControlEvents_Event,
    IDisposable
  {
    private IConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      IConnectionPoint ppCP = null;
      // The byte array gives the interface ID used to locate the connection point.
      Guid guid = new Guid(new byte[16]
      {
        (byte) 80,
        (byte) 214,
        (byte) 110,
        (byte) 121,
        (byte) 233,
        (byte) 95,
        (byte) 207,
        (byte) 17,
        (byte) 141,
        (byte) 104,
        (byte) 0,
        (byte) 170,
        (byte) 0,
        (byte) 189,
        (byte) 206,
        (byte) 29
      });
      this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
      this.m_ConnectionPoint = (IConnectionPoint) ppCP;
      this.m_aEventSinkHelpers = new ArrayList();
    }

    public void add_Click(WHTMLControlEvents_ClickEventHandler handler)
    {
      lock (this)
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        WHTMLControlEvents_SinkHelper sinkHelper = new WHTMLControlEvents_SinkHelper();
        int pdwCookie = 0;
        // The cookie and delegate are stored only after Advise returns, so a click raised during
        // Advise reaches a sink with no delegate.
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_ClickDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
    }

    public void remove_Click(WHTMLControlEvents_ClickEventHandler handler)
    {
      lock (this)
      {
        // With no list nothing is advised, so there is nothing to remove.
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          WHTMLControlEvents_SinkHelper eventSinkHelper = (WHTMLControlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_ClickDelegate != null && eventSinkHelper.m_ClickDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            // count was read before RemoveAt, so 1 means the last sink is gone and the point is
            // released.
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
    }

    public WHTMLControlEvents_EventProvider(object RCWOfEventSource)
    {
      this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWOfEventSource;
    }

    public void Dispose()
    {
      lock (this)
      {
        // A null point means Init never ran or the last handler was removed, so nothing is
        // unadvised. Otherwise each stored cookie goes to Unadvise before the point is released.
        if (this.m_ConnectionPoint != null)
        {
          int count = this.m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; ++index)
            this.m_ConnectionPoint.Unadvise(((WHTMLControlEvents_SinkHelper) this.m_aEventSinkHelpers[index]).m_dwCookie);
          Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
          this.m_ConnectionPoint = (IConnectionPoint) null;
          // Nulling both fields makes a later add_Click reconnect through Init.
          this.m_aEventSinkHelpers = (ArrayList) null;
        }
      }
      // Runs outside the lock, and also when nothing was connected.
      GC.SuppressFinalize((object) this);
    }
  }
}
