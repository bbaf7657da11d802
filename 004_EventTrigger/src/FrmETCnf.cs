using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace EventTrigger
{
    public partial class FrmETCnf : Form
    {
        public void buttonStop_Click(object sender, EventArgs e) { }
        public FrmETCnf(ClsEventTrigger objET)
        {
        }
    }
}
