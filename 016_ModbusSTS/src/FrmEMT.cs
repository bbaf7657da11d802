using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace Modbus_STS
{
    public partial class FrmEMT : Form
    {
        public Modbus_Lib.Modbus_Control objModbusLib;
        public void DownloadMeasurments(bool read) { }
        public FrmEMT(List<ClsPidIOParameters> lstIO)
        {
        }
    }
}
