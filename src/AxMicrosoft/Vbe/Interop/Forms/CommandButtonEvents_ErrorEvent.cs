/*
 * Holds the seven arguments of an Error notification in public fields, so the parent control's
 * handlers receive them from AxCommandButtonEventMulticaster.Error as a single object.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>Error event.</summary>
    public class CommandButtonEvents_ErrorEvent {

        /// <summary>number</summary>
        public short number;

        /// <summary>description</summary>
        public Microsoft.Vbe.Interop.Forms.ReturnString description;

        /// <summary>sCode</summary>
        public int sCode;

        /// <summary>source</summary>
        public string source;

        /// <summary>helpFile</summary>
        public string helpFile;

        /// <summary>helpContext</summary>
        public int helpContext;

        /// <summary>cancelDisplay</summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;

        /// <summary>
        /// Assigns the parameters in declaration order. The source and helpFile strings are stored
        /// as given, so null or empty values reach handlers unchanged, while description and
        /// cancelDisplay keep their Return wrapper types.
        /// </summary>
        public CommandButtonEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay) {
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
