/*
 * Carries the arguments of one BeforeDropOrPaste event to AxComboBox handlers as public fields.
 * The constructor assigns them with no checks.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    ///Wrapper class for MdcComboEvents.BeforeDropOrPaste
    ///</summary>
    public class MdcComboEvents_BeforeDropOrPasteEvent
    {
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        /// <summary>
        /// action comes second, right after cancel, while dragState in the drag-over wrapper comes
        /// after y. Positional construction must follow each type's own order.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        
        public float x;
        
        public float y;
        
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        
        public short shift;
        
        public MdcComboEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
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
