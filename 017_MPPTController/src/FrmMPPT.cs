using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace MPPTController
{
    public partial class FrmMPPT : Form
    {
        public delegate void interfaceDispos();
        public event interfaceDispos interDisp;
        public Button btnDCLoad = new Button { Tag = "0" };
        public void AccessFormMarshal(bool toCtl, object[] data) { }
        public FrmMPPT(ClsMPPTControl objMPPT)
        {
        }
    }
}
