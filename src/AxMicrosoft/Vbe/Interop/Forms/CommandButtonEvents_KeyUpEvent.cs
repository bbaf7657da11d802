/*
 * Carries the keyCode and shift arguments of a KeyUp notification. Its layout matches the KeyDown
 * event class, but the two types are distinct.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>KeyUp event.</summary>
    public class CommandButtonEvents_KeyUpEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;

        public CommandButtonEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
