/*
 * Receives Click calls through the WHTMLControlEvents10 interface and forwards each one to the
 * stored delegate, ignoring them while no delegate is set.
 */
namespace Microsoft.Vbe.Interop.Forms {
    using System.Runtime.InteropServices;
    
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    sealed public class WHTMLControlEvents10_SinkHelper : WHTMLControlEvents10 {
        
        public int m_dwCookie;
        
        public Microsoft.Vbe.Interop.Forms.WHTMLControlEvents10_ClickEventHandler m_ClickDelegate;
        
        public void Click() {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create sinks; both fields start cleared.
        /// </summary>
        internal WHTMLControlEvents10_SinkHelper() {
            m_dwCookie = 0;
            m_ClickDelegate = null;
        }
    }
}
