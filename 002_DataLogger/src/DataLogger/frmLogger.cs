using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace DataLogger
{
    public partial class frmLogger : Form
    {

        public frmLogger(ClsDataLogger objLogger)
        {
        }
    }
}
