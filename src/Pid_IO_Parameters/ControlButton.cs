/*
 * One block's button in the main window's block panel: btnControl opens the block, btnClose
 * removes it. The owner keeps the block's key in Tag.
 */
using System.Windows.Forms;

namespace Pid_IO_Parameters
{
    public partial class ControlButton : UserControl
    {
        public ControlButton(string text)
        {
            InitializeComponent();
            btnControl.Text = text;
        }
    }
}
