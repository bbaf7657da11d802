/*
 * Holds the seven arguments of an Error event as public fields. The constructor assigns them once,
 * and the multicaster passes them on unchanged.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    ///Wrapper class for MdcComboEvents.Error
    ///</summary>
    public class MdcComboEvents_ErrorEvent
    {
        
        public short number;
        
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        
        /// <summary>
        /// The short number and int sCode are separate fields, taken in constructor positions one
        /// and three, so positional calls must keep that order.
        /// </summary>
        public int sCode;
        
        public string source;
        
        public string helpFile;
        
        public int helpContext;
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;
        
        public MdcComboEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            this.number = number;
            this.description = description;
            this.sCode = sCode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }
}
