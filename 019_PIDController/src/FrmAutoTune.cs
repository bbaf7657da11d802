using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace PID_Controller
{
    public partial class FrmAutoTune : Form
    {
        public ClsPID objSelPID;
        public FrmAutoTune()
        {
        }
    }
}
