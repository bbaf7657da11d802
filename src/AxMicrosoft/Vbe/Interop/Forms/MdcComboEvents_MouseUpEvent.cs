/*
 * Holds the button, the shift state and the x, y position of a MouseUp event as public fields set
 * by the constructor. The argument order matches the other two mouse wrappers.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    ///Wrapper class for MdcComboEvents.MouseUp
    ///</summary>
    public class MdcComboEvents_MouseUpEvent
    {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        public MdcComboEvents_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
