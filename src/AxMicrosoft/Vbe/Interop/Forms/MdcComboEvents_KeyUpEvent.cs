/*
 * Carries a KeyUp event's key code and shift state to handlers, matching the KeyDown wrapper field
 * for field and in the same constructor order.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    ///Wrapper class for MdcComboEvents.KeyUp
    ///</summary>
    public class MdcComboEvents_KeyUpEvent
    {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;
        
        public MdcComboEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
