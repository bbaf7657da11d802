/*
 * Carries the button, shift and coordinate arguments of a MouseUp notification as public fields,
 * built by AxCommandButtonEventMulticaster.MouseUp.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>MouseUp event.</summary>
    public class CommandButtonEvents_MouseUpEvent {

        /// <summary>button</summary>
        public short button;

        /// <summary>shift</summary>
        public short shift;

        /// <summary>x</summary>
        public float x;

        /// <summary>y</summary>
        public float y;

        /// <summary>
        /// Assigns each argument to its field unchanged. Floats and shorts are stored exactly as
        /// passed, with no range checks.
        /// </summary>
        public CommandButtonEvents_MouseUpEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
