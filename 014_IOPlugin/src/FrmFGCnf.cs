using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace IO_Plugin
{
    public partial class FrmFGCnf : Form
    {
        public System.Timers.Timer tm;
        public FrmFGCnf(FuncGenrator objFG)
        {
        }
    }
}
