/*
 * Serial-port settings that XmlSerializer fills by field name from PortCnf.Xml; these defaults
 * apply when the file is missing.
 */
using System;
using System.IO.Ports;

namespace CommInterface
{
    [Serializable]
    public class PortSetting
    {
        public int DeviceId = 1;
        public string PortDia = "COM1";
        public string PortDIO = "COM2";
        public string PortRgh = "COM2";
        public int BaudRate = 9600;
        public Parity tParity = Parity.None;
        public int DataBits = 8;
        public StopBits tStopBit = StopBits.One;

        public PortSetting()
        {
        }
    }
}
