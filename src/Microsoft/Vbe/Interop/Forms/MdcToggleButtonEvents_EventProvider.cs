namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime;
    
    
    /// <summary>
    /// This class implements the ConnectionPoint and Advise for the _MdcToggleButtonEvents interface.
    /// </summary>
    internal sealed partial class MdcToggleButtonEvents_EventProvider : MdcToggleButtonEvents_Event, System.IDisposable
    {
        
        // Reference to the parent connectionPointContainer.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // Stores our event delegates. After we receive a connection we hook all our event delegates so we can forward them
        // to all the connected clients.
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Connection to the source object.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Fetches the connection point once we get the first connection.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid tmpRef1 = new System.Guid(new byte[] {
                        98,
                        29,
                        210,
                        139,
                        66,
                        236,
                        206,
                        17,
                        158,
                        13,
                        0,
                        170,
                        0,
                        96,
                        2,
                        243});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpRef1, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_BeforeDragOverEventHandler BeforeDragOver
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_BeforeDragOverDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_BeforeDragOverDelegate != null) 
                                        && tmpSink.m_BeforeDragOverDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_BeforeDropOrPasteDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_BeforeDropOrPasteDelegate != null) 
                                        && tmpSink.m_BeforeDropOrPasteDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_ChangeEventHandler Change
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_ChangeDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_ChangeDelegate != null) 
                                        && tmpSink.m_ChangeDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_ClickEventHandler Click
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_ClickDelegate != null) 
                                        && tmpSink.m_ClickDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_DblClickEventHandler DblClick
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_DblClickDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_DblClickDelegate != null) 
                                        && tmpSink.m_DblClickDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_ErrorEventHandler Error
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_ErrorDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_ErrorDelegate != null) 
                                        && tmpSink.m_ErrorDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_KeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_KeyDownDelegate != null) 
                                        && tmpSink.m_KeyDownDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_KeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_KeyPressDelegate != null) 
                                        && tmpSink.m_KeyPressDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_KeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_KeyUpDelegate != null) 
                                        && tmpSink.m_KeyUpDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_MouseDownDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_MouseDownDelegate != null) 
                                        && tmpSink.m_MouseDownDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_MouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_MouseMoveDelegate != null) 
                                        && tmpSink.m_MouseMoveDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets clients add and remove events they want to sink.
        /// </summary>
        public event MdcToggleButtonEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                lock (this)
                {
                    // Advise our event sink.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    MdcToggleButtonEvents_SinkHelper tmpSinkHelper = new MdcToggleButtonEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tmpCount = m_aEventSinkHelpers.Count;
                        // Walk the list of listeners looking for the one the client want to unadvise.
                        for (int i = 0; (i < tmpCount); i = (i + 1))
                        {
                            MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tmpSink.m_MouseUpDelegate != null) 
                                        && tmpSink.m_MouseUpDelegate.Equals(value)))
                            {
                                // Found it, unadvise and remove from the list, then check if the list is empty.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise from the source.
                                m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                                if ((tmpCount == 1))
                                {
                                    // There are no more listeners, so release the source.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public MdcToggleButtonEvents_EventProvider(object a)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Clean up our resources
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < tmpCount); i = (i + 1))
                    {
                        MdcToggleButtonEvents_SinkHelper tmpSink = ((MdcToggleButtonEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
