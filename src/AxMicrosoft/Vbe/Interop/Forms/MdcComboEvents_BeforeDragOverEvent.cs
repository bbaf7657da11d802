/*
 * Carries the arguments of one BeforeDragOver event from the multicaster to AxComboBox handlers as
 * public fields. The constructor copies them in with no checks.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    ///Wrapper class for MdcComboEvents.BeforeDragOver
    ///</summary>
    public class MdcComboEvents_BeforeDragOverEvent
    {
        
        /// <summary>
        /// Reassigning cancel or effect here affects only this wrapper, not the argument the event
        /// source passed in.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        
        public float x;
        
        public float y;
        
        public Microsoft.Vbe.Interop.Forms.fmDragState dragState;
        
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        
        public short shift;
        
        public MdcComboEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            this.cancel = cancel;
            this.data = data;
            this.x = x;
            this.y = y;
            this.dragState = dragState;
            this.effect = effect;
            this.shift = shift;
        }
    }
}
