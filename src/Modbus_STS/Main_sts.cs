using System.Windows.Forms;

 namespace Modbus_STS
{
    /// <summary>
    /// A Windows form carrying a public ClassSystem field; its constructor does nothing.
    /// </summary>
    public class Main_sts : System.Windows.Forms.Form 
     {     
        public ClassSystem objCommPort;
    
        public Main_sts()
        {  }
    }
 }
