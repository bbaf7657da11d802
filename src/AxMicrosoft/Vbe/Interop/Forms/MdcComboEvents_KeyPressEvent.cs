/*
 * Carries the keyAscii argument of a KeyPress event to AxComboBox handlers as one public field set
 * by the constructor.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    ///Wrapper class for MdcComboEvents.KeyPress
    ///</summary>
    public class MdcComboEvents_KeyPressEvent
    {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;
        
        public MdcComboEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
}
