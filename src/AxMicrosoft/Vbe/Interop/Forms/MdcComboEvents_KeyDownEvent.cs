/*
 * Carries a KeyDown event's key code and shift state to AxComboBox handlers. The KeyUp wrapper
 * uses the same two fields in the same order.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    ///Wrapper class for MdcComboEvents.KeyDown
    ///</summary>
    public class MdcComboEvents_KeyDownEvent
    {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;
        
        public MdcComboEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
