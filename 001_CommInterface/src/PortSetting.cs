using System;
using System.IO.Ports;

namespace CommInterface
{
    [Serializable]
    public class PortSetting
    {
        public int DeviceId { get; set; } = 1;
        public string PortDia { get; set; } = "COM1";
        public string PortDIO { get; set; } = "COM2";
        public string PortRgh { get; set; } = "COM2";
        public int BaudRate { get; set; } = 9600;
        public Parity tParity { get; set; } = Parity.None;
        public int DataBits { get; set; } = 8;
        public StopBits tStopBit { get; set; } = StopBits.One;

        public PortSetting()
        {
        }
    }
}
