/*
 * Stand-in for the outside UsbLibrary HID component (UsbHidPort, SpecifiedDevice, HIDDevice and the
 * data-received event), only the members the program calls. The device it finds is the simulated
 * USB I/O board (SimulatedBoard.cs): CheckDevicePresent() makes it arrive, SendData() hands it a
 * command report, and its replies are read from m_oFile, as the program reads HID input reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;
        public DataRecievedEventArgs(byte[] data) { this.data = data; }
    }

    /// <summary>An opened HID device: its replies are read from m_oFile.</summary>
    public class HIDDevice
    {
        public Stream m_oFile;
        public int InputReportLength { get; } = 65;
    }

    /// <summary>The simulated board, opened as a HID device.</summary>
    public class SpecifiedDevice : HIDDevice
    {
        readonly InputReports reports = new InputReports();
        readonly SimulatedBoard board;

        public SpecifiedDevice()
        {
            m_oFile = reports;
            board = new SimulatedBoard(reports.Add);
        }

        public void SendData(byte[] data)
        {
            board.Command(data);
        }

        public void Close()
        {
            board.Close();
            reports.Close();
        }
    }

    /// <summary>
    /// The device's input reports as a stream: Read blocks until a report is there and returns one
    /// report. Like the HID driver's input buffer, it holds 32 reports and drops the oldest.
    /// </summary>
    class InputReports : Stream
    {
        readonly Queue<byte[]> queue = new Queue<byte[]>();
        bool closed;

        public void Add(byte[] report)
        {
            lock (queue)
            {
                queue.Enqueue(report);
                if (queue.Count > 32)
                    queue.Dequeue();
                Monitor.PulseAll(queue);
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            lock (queue)
            {
                while (queue.Count == 0 && !closed)
                    Monitor.Wait(queue);
                if (closed)
                    throw new IOException("The device is not connected.");
                byte[] report = queue.Dequeue();
                int n = Math.Min(count, report.Length);
                Array.Copy(report, 0, buffer, offset, n);
                return n;
            }
        }

        protected override void Dispose(bool disposing)
        {
            lock (queue)
            {
                closed = true;
                Monitor.PulseAll(queue);
            }
            base.Dispose(disposing);
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }

    public class UsbHidPort : Component
    {
        public int ProductId { get; set; }
        public int VendorId { get; set; }
        public SpecifiedDevice SpecifiedDevice { get; private set; }
        protected IntPtr Handle;

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;

        public UsbHidPort(IContainer container) { container?.Add(this); }

        public void RegisterHandle(IntPtr handle) { Handle = handle; }
        public void ParseMessages(ref Message m) { }

        /// <summary>
        /// Finds the board and opens it once a window is registered; the arrival is raised later on
        /// that window's thread, since the window may still be loading.
        /// </summary>
        public void CheckDevicePresent()
        {
            Control window = Control.FromHandle(Handle);
            if (SpecifiedDevice != null || window == null || VendorId != 1240 || ProductId != 63)
                return;
            SpecifiedDevice = new SpecifiedDevice();
            window.BeginInvoke((MethodInvoker)(() => OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && SpecifiedDevice != null)
            {
                SpecifiedDevice.Close();
                SpecifiedDevice = null;
            }
            base.Dispose(disposing);
        }
    }
}
