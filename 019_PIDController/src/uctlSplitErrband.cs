using System.Windows.Forms;

namespace PID_Controller
{
    public partial class uctlSplitErrband : UserControl
    {
        public TextBox txtUN1errband = new TextBox();
        public TextBox txtUN2errband = new TextBox();
    }
}
