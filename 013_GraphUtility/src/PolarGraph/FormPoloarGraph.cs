using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;

namespace PolarGraph
{
    public partial class FormPoloarGraph : Form
    {
        public UsbLibrary.UsbHidPort USBPort;
        public USBIO.USBSERIAL usb;
        public FormPoloarGraph()
        {
        }
    }
}
