namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;
    using System.Runtime;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class WHTMLControlEvents_SinkHelper : WHTMLControlEvents
    {
        
        /// <summary>
        /// Represents our own ClickEventHandler for this instance.
        /// </summary>
        public WHTMLControlEvents_ClickEventHandler m_ClickDelegate = null;
        
        /// <summary>
        /// Represents the connection point's cookie for the _WHTMLControlEvents events we want to be notified about.
        /// </summary>
        public int m_dwCookie = 0;
        
        internal WHTMLControlEvents_SinkHelper()
        {
        }
        
        /// <summary>
        /// Called by the source object's <see cref="ClickEventHandler"/> event.
        /// </summary>
        public void Click()
        {
            if ((m_ClickDelegate != null))
            {
                m_ClickDelegate();
            }
        }
    }
}
