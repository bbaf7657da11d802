using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace STS_Modbus
{
    public partial class FrmI2cConfig : Form
    {

        public FrmI2cConfig()
        {
        }
    }
}
