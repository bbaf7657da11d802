/*
 * Holds one device's serial link settings as a serializable value holder, using the
 * System.IO.Ports Parity and StopBits enums. It has no logic or checks, so a new instance keeps
 * the type defaults: port null, numbers 0, Parity.None and StopBits.None.
 */
using System;
using System.IO.Ports;

namespace IO_Plugin
{
    [Serializable]
    public class PortSetting
    {
        #region ===========	Member Declarations
        int _deviceId;
        string _port;
        int _baudRate;
        Parity _tParity;
        int _dataBits;
        StopBits _tStopBit;
        #endregion

        #region =========== Properties

        public int DeviceId
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }
        public string Port
        {
            get { return _port; }
            set { _port = value; }
        }
        public int BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }
        /// <summary>
        /// Uses the same Parity enum as System.IO.Ports.SerialPort, so the value can be passed
        /// straight to it.
        /// </summary>
        public System.IO.Ports.Parity tParity
        {
            get { return _tParity; }
            set { _tParity = value; }
        }
        public int DataBits
        {
            get { return _dataBits; }
            set { _dataBits = value; }
        }
        /// <summary>
        /// The default StopBits.None is not accepted by SerialPort, so set this before the port is
        /// opened.
        /// </summary>
        public System.IO.Ports.StopBits tStopBit
        {
            get { return _tStopBit; }
            set { _tStopBit = value; }
        }
        #endregion
    }
}
