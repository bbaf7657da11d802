using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace XYGraph
{
    public partial class Form1 : Form
    {
        public delegate void interfaceDispos();
        public event interfaceDispos interDisp;

        public Form1(List<ClsPidIOParameters> lstIO)
        {
        }
    }
}
