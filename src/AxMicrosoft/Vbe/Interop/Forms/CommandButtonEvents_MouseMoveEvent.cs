/*
 * Carries the button, shift and coordinate arguments of a MouseMove notification. Its fields match
 * the MouseDown and MouseUp classes, but each is a distinct type.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>MouseMove event.</summary>
    public class CommandButtonEvents_MouseMoveEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;

        public CommandButtonEvents_MouseMoveEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
