/*
 * Carries the keyCode and shift arguments of a KeyDown notification, which the multicaster passes
 * to the parent control's handlers.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>KeyDown event.</summary>
    public class CommandButtonEvents_KeyDownEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;

        public CommandButtonEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
