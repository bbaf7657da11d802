/*
 * Wraps the keyAscii argument of a KeyPress notification in its ReturnInteger type, which the
 * multicaster passes to the parent control's handlers.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>KeyPress event.</summary>
    public class CommandButtonEvents_KeyPressEvent {

        /// <summary>keyAscii</summary>
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;

        public CommandButtonEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
}
