using System;
using System.Collections.Generic;

namespace CommInterface
{
    /// <summary>One report read from the serial port, handed on by ClsIOProcess.OnStationData.</summary>
    public class PortDataEventArgs : EventArgs
    {
        public List<byte> data;
    }
}
