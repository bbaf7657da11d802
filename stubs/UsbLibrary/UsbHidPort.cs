/*
 * Stand-in for the outside UsbLibrary HID component (UsbHidPort, SpecifiedDevice, HIDDevice and the
 * data-received event). There is no USB HID device here: only the members the program calls are
 * given, and no device arrives.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;
        public DataRecievedEventArgs(byte[] data) { this.data = data; }
    }

    /// <summary>An opened HID device: reports go out with SendData, replies are read from m_oFile.</summary>
    public class HIDDevice
    {
        public Stream m_oFile;
        public int InputReportLength { get; protected set; } = 65;
        public virtual void SendData(byte[] data) { }
    }

    public class SpecifiedDevice : HIDDevice
    {
    }

    public class UsbHidPort : Component
    {
        public int ProductId { get; set; }
        public int VendorId { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; protected set; }
        protected IntPtr Handle;

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;

        public UsbHidPort() { }
        public UsbHidPort(IContainer container) { container?.Add(this); }

        public void RegisterHandle(IntPtr handle) { Handle = handle; }
        public void ParseMessages(ref Message m) { }
        public void CheckDevicePresent() { }
    }
}
