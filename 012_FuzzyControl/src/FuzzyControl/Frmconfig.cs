using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace FuzzyControl
{
    public partial class Frmconfig : Form
    {
        public Label lblHeading = new Label();
        public Frmconfig(ClsFuzzyCnf objSetting, ClsFuzzyControl objFuzzy)
        {
        }
    }
}
