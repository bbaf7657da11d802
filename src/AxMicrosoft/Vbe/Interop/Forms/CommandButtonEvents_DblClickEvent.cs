/*
 * Wraps the single cancel argument of a DblClick notification, so the multicaster can pass it to
 * the parent control's handlers.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>DblClick event.</summary>
    public class CommandButtonEvents_DblClickEvent {

        /// <summary>cancel</summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;

        public CommandButtonEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel) {
            this.cancel = cancel;
        }
    }
}
