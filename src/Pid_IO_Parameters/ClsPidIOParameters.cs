/*
 * Defines the abstract base shared by every device, controller and logger object: a numeric key, a
 * display name, input and output arrays, and an IOEvent that subclasses can raise asynchronously.
 * The XmlInclude list lets an XmlSerializer built for this base type write and read each listed
 * derived type. DeviceIOEventArgs carries a value array for those events.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;

namespace Pid_IO_Parameters
{
    [XmlInclude(typeof(IO_Plugin.ClsIO))]
    [XmlInclude(typeof(PID_Controller.ClsPID))]
    [XmlInclude(typeof(IO_Plugin.FuncGenrator))]
    [XmlInclude(typeof(XYGraph.GraphUtilsXY))]
    [XmlInclude(typeof(PID_Controller.ClsPidCnf))]
    [XmlInclude(typeof(IO_Plugin.ClsModSerial))]
    [XmlInclude(typeof(PID_Controller.ClsPidCnf.ClsMVSPSources))]
    [XmlInclude(typeof(IO_Plugin.ClsFileIODevice))]
    [XmlInclude(typeof(Modbus_Lib.Modbus_Control))]
    [XmlInclude(typeof(FuzzyControl.ClsFuzzyControl))]
    [XmlInclude(typeof(FuzzyControl.ClsFuzzyCnf.ClsFMVSPSources))]
    [XmlInclude(typeof(DataLogger.ClsDataLogger))]
    [XmlInclude(typeof(EventTrigger.ClsEventTrigger))]
    [XmlInclude(typeof(DPM.ClsDPM))]
    [XmlInclude(typeof(MPPTController.ClsMPPTControl))]
    [XmlInclude(typeof(MPPTController.ClsMPPTCnf.ClsMPPTVSPSources))]
    public abstract class ClsPidIOParameters : IDisposable 
    {
        int PID_IO_Key1;
        string PID_IO_Name1;
        object[] inout;
        double[] output;


        public virtual int PID_IO_Key
        {
            get
            {
                return PID_IO_Key1;
            }
            set
            {
                PID_IO_Key1 = value;
            }
        }
        public virtual string PID_IO_Name
        {
            get
            {
                return PID_IO_Name1;
            }
            set
            {
                PID_IO_Name1 = value;

            }
        }
        public virtual object[] Inout
        {
            get { return inout; }
            set { inout = value; }
        }
        public virtual double[] Output
        {
            get { return output; }
            set { output = value; }
        }



        public virtual event EventHandler IOEvent;
        /// <summary>
        /// Copying IOEvent into temp means a handler removed by another thread between the check
        /// and the call cannot cause a null reference. Handlers run on a thread-pool thread with a
        /// null sender and null arguments, and the caller does not wait for them.
        /// </summary>
        public virtual void OnIOEvent()
        {
            EventHandler temp = IOEvent;
            if (temp != null)
            {
                foreach (EventHandler h in temp.GetInvocationList())
                    h.BeginInvoke(null, null, new AsyncCallback(endEvent), h);
            }


        }


        /// <summary>
        /// EndInvoke completes the asynchronous call and rethrows, on this thread, any exception
        /// the handler raised.
        /// </summary>
        void endEvent(IAsyncResult r)
        {
            EventHandler h = r.AsyncState as EventHandler;
            if (h != null)
                h.EndInvoke(r);
        }
        public virtual void StopAll()
        {
        }
        public virtual void Dispose()
        {
        }
    }
    [Serializable]
    public class DeviceIOEventArgs : EventArgs
    {
        double[] _arg;
        /// <summary>
        /// arg starts as ten zeros unless the setter replaces it.
        /// </summary>
        public DeviceIOEventArgs()
        {
            this.arg = new double[10];
        }

        public double[] arg
        {
            get { return _arg; }
            set { _arg = value; }
        }
    }
}
