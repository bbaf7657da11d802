/*
 * Replays recorded input values from a comma-separated text file as if they came from a live
 * device. Start opens the file and drops its header line. On each sample, readIOFile parses the
 * next line into the four Inout columns and IORead notifies IOEvent subscribers. Samples are paced
 * by a Windows Forms timer set to SamplingTime milliseconds or, when SamplingScrKey is positive,
 * by the IOEvent of another device looked up through oINPSCRS. Stop, reaching the end of the file
 * and Dispose all halt sampling and close the reader; Dispose also unsubscribes and removes the
 * device from the shared profile list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace IO_Plugin
{
    [Serializable()]
    public class ClsFileIODevice : Pid_IO_Parameters.ClsPidIOParameters, IDisposable
    {
        /// <summary>
        /// Not written to XML, so it must be set before Start when SamplingScrKey is positive,
        /// because Start dereferences it to find the source device.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Pid_IO_Parameters.INPSCRS oINPSCRS;
        /// <summary>
        /// Holds the current value of each of the four columns, indexed by InputsIO; the full
        /// constructor fills it with 0.0 and readIOFile overwrites it one line at a time.
        /// </summary>
        private object[] inout;
        private Form ParentForm;
        private System.Timers.Timer tEvents;

        [System.Xml.Serialization.XmlIgnore]
        public InputsIO inpIo;
        public enum InputsIO
        {
            Col1 = 0,
            Col2 = 1,
            Col3 = 2,
            Col4 = 3
        }
        public string FileName {set;get;}
        public int SamplingScrKey {set;get;}
        public int SamplingTime {set;get;}
        Pid_IO_Parameters.DeviceIOEventArgs arg;
        public override event EventHandler IOEvent;
        public override object[] Inout { get { return inout; } set { inout = value; } }
        /// <summary>
        /// Casts the slot for Key to T; a stored double is first round-tripped through its string
        /// form, so T must match the stored type (double after any file read) or the cast throws
        /// InvalidCastException.
        /// </summary>
        public T GetValue<T>(InputsIO Key)
        {
            if ((Inout)[(int)Key].GetType() == typeof(double)) (Inout)[(int)Key] = double.Parse((Inout)[(int)Key].ToString());
            return (T)(Inout)[(int)Key];
        }
        public override int PID_IO_Key
        {
            get;
            set;
        }
        public override string PID_IO_Name
        {
            get;
            set;
        }
        FrmFileDeviceCnf obj;
        /// <summary>
        /// Leaves Inout unallocated and opens no settings form.
        /// </summary>
        public ClsFileIODevice()
        {
            this.arg = new Pid_IO_Parameters.DeviceIOEventArgs() ;
        }
        public ClsFileIODevice(string name, int id,Form MDIparent)
        {
            this.PID_IO_Key = id;
            this.PID_IO_Name = name;
            ParentForm = MDIparent;
            this.Inout = new object[4];
            for (int I = 0; I < (Inout).GetLength(0); I++)
            {
                (Inout)[I] = 0.0;
            }
            this.arg = new Pid_IO_Parameters.DeviceIOEventArgs();
            // Opens the configuration form right away inside the given MDI parent.
            ShowSettings(MDIparent);
        }
        Timer tmSampling = new Timer();
        public override void StopAll()
        {
            this.Stop();
        }
        StreamReader fStream;
        public override void Dispose()
        {
            try
            {
                Stop();
                if (oINPSCRS != null)oINPSCRS.oClsPidIOParameters.IOEvent -= new EventHandler(oClsPidIOParameters_IOEvent);
            }
            catch (Exception)
            {

            }
            if (fStream != null) fStream.Close();
            if(obj!=null)obj.Dispose();
            Pid_IO_Parameters.ClsProfileManager.List_PID_IO_Graphs.Remove(this);
            GC.Collect();
        }
        public void ShowSettings(Form Mdi)
        {
            // Keeps one form per device, so calling this again only brings that form back to the
            // front.
            if (obj == null )
                obj = new FrmFileDeviceCnf(this);
            obj.MdiParent = Mdi;
            obj.WindowState = FormWindowState.Normal;
            obj.Show();
            obj.Select();
        }
        public void Start()
        {
            // Reopens the file from its start on every call, and the first line is read and
            // dropped as a header.
            fStream = new StreamReader(FileName);
            fStream.ReadLine();
            // A positive SamplingScrKey makes reading follow another device's IOEvent; otherwise
            // the timer reads every SamplingTime milliseconds, which must be above zero for
            // Interval to accept it.
            if (SamplingScrKey > 0)
            {
                oINPSCRS.oClsPidIOParameters = oINPSCRS.GetClsIOParameter(SamplingScrKey);
                if (oINPSCRS.oClsPidIOParameters != null)
                {
                    // Removing before adding keeps a single subscription even when Start runs
                    // twice; the Tick handler below is paired the same way.
                    oINPSCRS.oClsPidIOParameters.IOEvent -= new EventHandler(oClsPidIOParameters_IOEvent);
                    oINPSCRS.oClsPidIOParameters.IOEvent += new EventHandler(oClsPidIOParameters_IOEvent);
                }
            }
            else
            {
                tmSampling.Interval = SamplingTime;
                tmSampling.Tick -= new EventHandler(tmSampling_Tick);
                tmSampling.Tick += new EventHandler(tmSampling_Tick);
                tmSampling.Enabled = true;
            }
        }

        private void readIOFile()
        {
            try
            {
                // At the end of the file sampling stops and the form's stop handler runs, so the
                // form shows the stopped state.
                if (fStream.EndOfStream)
                {
                    this.Stop();
                    obj.btnStop_Click(null, null);
                    return;
                }

                var s = fStream.ReadLine();
                if (s == null)
                {
                    return;
                }

                var sdata = s.Split(',');

                // Fields fill columns in order and extras are dropped: "1.5, 2,3,4,5" sets 1.5, 2,
                // 3, 4 and ignores 5, while a shorter line leaves later columns at their old
                // values. A non-numeric field throws, is swallowed below, leaves earlier columns
                // updated and skips IORead.
                for (int i = 0; i <= sdata.GetUpperBound(0); i++)
                {
                    if (i > inout.GetUpperBound(0))
                    {
                        break;
                    }
                    inout[i] = double.Parse(sdata[i].Trim());
                }
                IORead();
            }
            catch (Exception)
            {

            }
        }
        void tmSampling_Tick(object sender, EventArgs e)
        {
            readIOFile();
        }

 
        void oClsPidIOParameters_IOEvent(object sender, EventArgs e)
        {
            // Reads driven by another device's event can arrive on thread-pool threads, so the
            // lock keeps two reads from using the stream at once.
            lock (this)
                this.readIOFile();
        }
        public void Stop()
        {
            tmSampling.Enabled = false;
            if (oINPSCRS != null)
            {
                if (oINPSCRS.oClsPidIOParameters != null) oINPSCRS.oClsPidIOParameters.IOEvent -= new EventHandler(oClsPidIOParameters_IOEvent);
            }
            // After the reader is closed, sampling resumes only through Start, which begins again
            // from the top of the file.
            if (fStream != null) fStream.Close();
        }
        void IORead()
        {
            try
            {
                // Each subscriber is invoked asynchronously on the thread pool with the same arg
                // object, and the sampled values are read from Inout; any exception from getting
                // or starting the handlers is ignored.
                Delegate[] l = this.IOEvent.GetInvocationList();
                foreach (EventHandler f in l)
                {
                    f.BeginInvoke(this, this.arg,null,null);
                }
            }
            catch (Exception)
            {

            }
        }
    }

}
