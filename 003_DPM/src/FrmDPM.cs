using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace DPM
{
    public partial class FrmDPM : Form
    {

        public FrmDPM(ClsDPM objDPM)
        {
        }
    }
}
