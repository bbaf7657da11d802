using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace IO_Plugin
{
    public partial class FrmFileDeviceCnf : Form
    {
        public void btnStop_Click(object sender, EventArgs e) { }
        public FrmFileDeviceCnf(ClsFileIODevice objFile)
        {
        }
    }
}
