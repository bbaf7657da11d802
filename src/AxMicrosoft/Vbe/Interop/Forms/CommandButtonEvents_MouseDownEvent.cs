/*
 * Carries the button, shift and coordinate arguments of a MouseDown notification. The multicaster
 * builds it in that same order and passes it to the parent control.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>MouseDown event.</summary>
    public class CommandButtonEvents_MouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;

        public CommandButtonEvents_MouseDownEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
