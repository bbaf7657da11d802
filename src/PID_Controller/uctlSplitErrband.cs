/*
 * User control with two public text boxes for a band's low and high values, both starting at "0".
 */
using System.Windows.Forms;

namespace PID_Controller
{
    public partial class uctlSplitErrband : UserControl
    {
        public uctlSplitErrband()
        {
            // Creates both text boxes, which are null before this call.
            InitializeComponent();
        }
    }
}
