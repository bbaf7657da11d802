using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace IO_Plugin
{
    public partial class FrmSerialPortCnf : Form
    {

        public FrmSerialPortCnf(ClsModSerial objModSerial)
        {
        }
    }
}
