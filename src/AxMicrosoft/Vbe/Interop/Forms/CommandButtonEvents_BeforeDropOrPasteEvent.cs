/*
 * Holds the arguments of a BeforeDropOrPaste notification in public fields, so
 * AxCommandButtonEventMulticaster can pass them to the parent control's handlers as a single
 * object.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>BeforeDropOrPaste event.</summary>
    public class CommandButtonEvents_BeforeDropOrPasteEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        
        public float x;
        
        public float y;
        
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;

        public short shift;

        /// <summary>
        /// The argument order differs from the drag-over event: action comes second, right after
        /// cancel. Each value goes unchecked into its same-named field.
        /// </summary>
        public CommandButtonEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            this.cancel = cancel;
            this.action = action;
            this.data = data;
            this.x = x;
            this.y = y;
            this.effect = effect;
            this.shift = shift;
        }
    }
}
