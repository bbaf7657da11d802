/*
 * Wraps the single cancel argument of a DblClick event so that AxComboBox handlers can read it
 * through a public field.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    ///Wrapper class for MdcComboEvents.DblClick
    ///</summary>
    public class MdcComboEvents_DblClickEvent
    {
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public MdcComboEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            this.cancel = cancel;
        }
    }
}
