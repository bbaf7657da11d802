/*
 * Opens one serial port with settings read from PortCnf.Xml in the application folder, then runs a
 * background loop that waits until incoming text contains "ATPL" and afterwards reads fixed
 * 65-byte blocks. Each block is passed to ProbDelegate, whose own handler queues it in ProbeData
 * for a consumer to dequeue. The line handlers gather ASCII text, split it on CR/LF, strip NUL and
 * '?' characters, and the SpRgh handler passes each non-empty line to PeizoDelegate, which queues
 * it in InterfaceData. The connected flag and the data1_sp1 byte buffer are shared by the read
 * paths, and setting isStop is what ends the background loop. ProbeData is locked on the queue
 * object itself, so every access to it must take the same lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Threading;


namespace CommInterface
{
    public class ClsCommunication
    {
        BackgroundWorker readWorker = new BackgroundWorker();
        public SerialPort SpDia = null;
        public SerialPort SpDio = null;
        public SerialPort SpRgh = null;
        public bool isStop = false;
        /// <summary>
        /// Holds 65-byte probe blocks in arrival order, capped at 24000 entries; producers and
        /// ClsIOProcess both lock on this queue instance.
        /// </summary>
        public volatile Queue<List<byte>> ProbeData = new Queue<List<byte>>();
        public volatile Queue<string> InterfaceData = new Queue<string>();
        public volatile Queue<string> DIDOata = new Queue<string>();
        int cntCall = 0;

        string data_Rg = "";
        string tData_Rg = "";
        string data1_Rg = "";
        volatile string PeiZodata = "SRT00,56000 37000 END";
        int cnt = 0;
        int cnt1 = 0;
        public event _simpleDelegate simpleDelegate;

        public event EventHandler OnData;

        public delegate void _simpleDelegate(string data);
        private delegate void AccessFormMarshalDelegate(string textToAdd);






        PortSetting tPortConfig;

        

        public event _simpleDelegateDio simpleDelegateDio;
        public event _simpleDelegateRgh simpleDelegateRgh;
        public event _ProbDelegate ProbDelegate;
        public event _PeozoDelegateDio PeizoDelegate;
        
        string[] tmpStr_Rg;
        string[] tmpStr_sp2;
        string[] tmpStr_sp1;
        
        volatile List<byte> data_sp1 = null;
        volatile List<byte> tData_sp1 = null;
       volatile List<byte> data1_sp1 = new List<byte>();
       
        string data_sp2 = "";
        string tData_sp2 = "";
        string data1_sp2 = "";

        public delegate void _simpleDelegateDio(string data);
        public delegate void _simpleDelegateRgh(string data);
        public delegate void _ProbDelegate(List<byte> data);
        public delegate void _PeozoDelegateDio(string data);

       
        

       
        /// <summary>
        /// Settings must load first because the port parameters come from them; if opening fails,
        /// the catch shows a message and the read worker is never started, leaving a port that
        /// ClsIOProcess.init detects through IsOpen.
        /// </summary>
        public ClsCommunication()
        {
            try
            {
                LoadPortSetting();
                SpDia = new SerialPort(tPortConfig.PortDia, tPortConfig.BaudRate, tPortConfig.tParity, tPortConfig.DataBits, tPortConfig.tStopBit);
                // ReadByte in Read throws after 3 s without data; that exception is swallowed
                // there, so silence only stalls the loop.
                SpDia.ReadTimeout = 3000;
                SpDia.ReadBufferSize = 5 * 1000;
                SpDia.DtrEnable = true;
                SpDia.RtsEnable = true;
                SpDia.Open();
                // Drops any bytes that arrived between Open and the start of reading, so the
                // "ATPL" search begins on fresh input.
                SpDia.DiscardInBuffer();


                data_sp1 = new List<byte>();
                tData_sp1 = new List<byte>();

                readWorker = new BackgroundWorker();
                readWorker.DoWork += new DoWorkEventHandler(Read);
                readWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to open com port  " + ex.Message);
            }

            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to open com port  " + ex.Message);
            }
            

            

            // Subscribed outside the try so the queueing handlers exist even when the port failed;
            // the read paths call Invoke on these events and depend on them being non-null.
            PeizoDelegate += new _PeozoDelegateDio(ClsCommunication_PeozoDelegate);
            ProbDelegate += new _ProbDelegate(ClsCommunication_ProbDelegate);

           

        }
        

        private void ClsCommunication_ProbDelegate(List<byte> data)
        {
            lock (ProbeData)
            {
                ProbeData.Enqueue(data);
                // Once a slow consumer lets the queue pass 24000 blocks, the oldest block is
                // dropped for each new one, bounding memory at the cost of old data.
                if (ProbeData.Count > 24 * 1000)
                    ProbeData.Dequeue();
            }
        }

        private void ClsCommunication_PeozoDelegate(string data)
        {
            InterfaceData.Enqueue(data);
            // Same 24000-entry cap as ProbeData: the oldest line is dropped when a new one
            // overflows it.
            if (InterfaceData.Count > 24 * 1000)
                InterfaceData.Dequeue();
        }

    
        /// <summary>
        /// Text accumulates in data1_Rg across events; only the part up to the last CR or LF is
        /// split, and the rest stays as a partial line. Example: "12.5\r\n13" gives "12.5\r" to
        /// split (yielding "12.5" and an empty piece that is skipped) and keeps "13" for the next
        /// event.
        /// </summary>
        void SpRgh_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (e.EventType == SerialData.Chars)
            {
                try
                {
                    if (SpRgh.BytesToRead > 0)
                    {
                        Int32 tByteToRead = SpRgh.BytesToRead;
                        byte[] buffer = new byte[tByteToRead];
                        SpRgh.Read(buffer, 0, tByteToRead); //read  
                        data1_Rg += ASCIIEncoding.ASCII.GetString(buffer);
                       

                    }
                    else
                        return;

                    int intLast = data1_Rg.LastIndexOfAny(new char[] { '\r', '\n' });
                    if (intLast > -1)
                    {
                        tData_Rg = data1_Rg.Substring(0, intLast);
                        data1_Rg = data1_Rg.Remove(0, intLast + 1);
                    }
                    else
                        return;
                    tmpStr_Rg = tData_Rg.Split(new char[] { '\r', '\n' });

                    foreach (string ss in tmpStr_Rg)
                    {
                        // NUL and '?' characters are removed before the empty check, so a line
                        // made only of them is dropped.
                        tData_Rg = ss.Replace("\0", string.Empty).Trim();

                        tData_Rg = tData_Rg.Replace("?", string.Empty).Trim();

                        data_Rg = tData_Rg;
                        if (data_Rg != "")
                        {
                            PeizoDelegate.Invoke(data_Rg);
                            if (cnt > 100)
                                cnt = 0;
                        }

                        data_Rg = "";
                    }


                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// Uses the same CR/LF framing as the SpRgh handler, with its own buffers for the SpDio
        /// port.
        /// </summary>
        void Sp2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (e.EventType == SerialData.Chars)
            {
                try
                {
                    if (SpDio.BytesToRead > 0)
                    {
                        Int32 tByteToRead = SpDio.BytesToRead;
                        byte[] buffer = new byte[tByteToRead];
                        SpDio.Read(buffer, 0, tByteToRead); //read  
                        data1_sp2 += ASCIIEncoding.ASCII.GetString(buffer);
                       
                    }
                    else
                        return;

                    int intLast = data1_sp2.LastIndexOfAny(new char[] { '\r', '\n' });
                    if (intLast > -1)
                    {
                        tData_sp2 = data1_sp2.Substring(0, intLast);
                        data1_sp2 = data1_sp2.Remove(0, intLast + 1);
                    }
                    else
                        return;
                    tmpStr_sp2 = tData_sp2.Split(new char[] { '\r', '\n' });

                    foreach (string ss in tmpStr_sp2)
                    {
                        tData_sp2 = ss.Replace("\0", string.Empty).Trim();

                        tData_sp2 = tData_sp2.Replace("?", string.Empty).Trim();

                        data_sp2 = tData_sp2;
                        if (data_sp2 != "")
                        {
                        }
                        data_sp2 = "";
                    }


                }
                catch (Exception ex)
                {
                }
            }
        }
        void getData(string data)
        {
        }

        public void Test()
        {
            Form1 frm = new Form1();
            frm.Show();
        }
        /// <summary>
        /// Each port is closed in its own try so a failure on the first still lets the second
        /// close; this does not set isStop, so the Read loop keeps running until that flag is set.
        /// </summary>
        public void Close()
        {
            try
            {
                if (SpDia != null)
                {
                    SpDia.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Sp_DataReceived);
                    SpDia.DiscardInBuffer();
                    SpDia.Close();
                }
            }
            catch (Exception ex)
            {
            }
            try
            {
                if (SpDio != null)
                {
                    SpDio.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(Sp2_DataReceived);
                    SpDio.DiscardInBuffer();
                    SpDio.Close();
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void showSetting()
        {
            using (SmartLogger_STS.FrmSerialPortCnf frm = new SmartLogger_STS.FrmSerialPortCnf())
            {
            frm.PortConfig = tPortConfig;
            frm.ShowDialog();
            }
        }
        /// <summary>
        /// Leaves the PortSetting defaults when the file is absent; a deserialization error still
        /// closes the stream in the finally and then reaches the constructor's catch.
        /// </summary>
        void LoadPortSetting()
        {
            tPortConfig = new PortSetting();
            if (System.IO.File.Exists(Application.StartupPath + @"\PortCnf.Xml") == false)
                return;
            FileStream fs = new FileStream(Application.StartupPath + @"\PortCnf.Xml", FileMode.Open);
            XmlSerializer xmlserializer = new XmlSerializer(typeof(PortSetting));
            try
            {
                tPortConfig = (PortSetting)xmlserializer.Deserialize(fs);
            }
            finally
            {
                fs.Close();
            }

        }
        /// <summary>
        /// Runs on the worker thread in two phases: before connection it polls ReadExisting for
        /// "ATPL", and afterwards it collects cnd bytes one at a time and hands each full list to
        /// ProbDelegate.
        /// </summary>
        public void Read(object sender, DoWorkEventArgs e)
        {
            while (!isStop)
            {
                // A new list each pass is required because the list object itself is queued in
                // ProbeData; reusing it would change blocks already queued.
                List<byte> buff2 = new List<byte>();
                Thread.Sleep(1);

                if (!connected)
                {
                    do
                    {
                        try
                        {
                            // Only the latest chunk is tested, since dd is overwritten on each
                            // read rather than appended to.
                            dd = SpDia.ReadExisting();
                        }
                        catch (Exception  ex)
                        { }
                    }
                    while (!dd.Contains("ATPL") && !isStop);
                    // Once set, connected is never reset by this class, so later passes go
                    // straight to block reading.
                    connected = true;
                }
                else
                {
                    // If isStop becomes true mid-block, the loop exits and the shorter list is
                    // still passed on below.
                    while (buff2.Count < cnd && !isStop)
                    {
                        try
                        {
                            // Timeout exceptions are swallowed, so the count grows only on a
                            // successful read and the block stays aligned to received bytes.
                            buff2.Add((byte)SpDia.ReadByte());
                        }
                        catch (Exception ex) { }
                    }
                    ProbDelegate.Invoke(buff2);
                }
            }
        }
        
        
        
        
       
       
       
        private bool connected = false;
       
        private int rxOffset = 0;
        byte[] rxBuffer = new byte[65];
        byte[] rxPackage = new byte[65];



        /// <summary>
        /// Reads only when more than 64 bytes are waiting, i.e. at least one full 65-byte block,
        /// and appends them to data1_sp1. The whole buffer is logged in hex to DataLog1.txt. Before
        /// connection it only looks for "ATPL" and then discards both buffers; after connection
        /// ExtractCmd slices out blocks.
        /// </summary>
        private void Sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (e.EventType == SerialData.Chars)
            {
                try
                {
                    if (SpDia.BytesToRead > 64)
                    {
                        Int32 tByteToRead = SpDia.BytesToRead;
                        byte[] buffer = new byte[tByteToRead];
                        SpDia.BaseStream.Read(buffer, 0, tByteToRead);

                        data1_sp1.AddRange(buffer);

                    }
                    File.AppendAllText("DataLog1.txt", BitConverter.ToString(data1_sp1.ToArray(), 0, data1_sp1.Count()) + Environment.NewLine);

                    if (!connected)
                    {
                        string read = Encoding.ASCII.GetString(data1_sp1.ToArray());
                        if (read.Contains("ATPL"))
                        {
                            connected = true;
                        }
                        SpDia.DiscardInBuffer();
                        data1_sp1.Clear();
                        return;
                    }
                    List<byte[]> multiple_CMD = ExtractCmd();
                    multiple_CMD.ForEach(cmx => { ProbDelegate.Invoke(cmx.ToList()); });
                }
                catch (Exception ex)
                {
                    // Any failure drops the accumulated bytes, so the next block starts from
                    // freshly received data.
                    data1_sp1.Clear();
                }
            }
        }

        String dd = "";
        /// <summary>
        /// Block length used by Read; ExtractCmd uses the literal 65 instead.
        /// </summary>
        int cnd = 65;
        private int blockLimit = 65;
        /// <summary>
        /// Slices data1_sp1 from the front into 65-byte copies and keeps any leftover bytes for the
        /// next call. Example with 140 bytes: the first pass copies bytes 0–64 and leaves 75, the
        /// second copies the next 65 and leaves 10, and loop then reaches 0, so two blocks are
        /// returned.
        /// </summary>
        private List<byte[]> ExtractCmd()
        {

            List<byte[]> result = new List<byte[]>();
            File.AppendAllText("DataLog1.txt", BitConverter.ToString(data1_sp1.ToArray(), 0, data1_sp1.Count()) + Environment.NewLine);

            int loop = data1_sp1.Count / 65;


            do
            {
                string ss = Encoding.ASCII.GetString(data1_sp1.ToArray());

                if (!connected)
                {
                    if (ss.Contains("ATPL"))
                    {
                        data1_sp1.Clear();
                        connected = true;
                    }
                }
                // Recomputed on every pass so the counter follows how many whole blocks remain
                // after each removal.
                loop = data1_sp1.Count / 65;
                if (loop > 0)
                {

                    byte[] tmp = new byte[65];

                    data1_sp1.CopyTo(0, tmp, 0, 65);
                    // Cloned so the returned block does not share an array with tmp.
                    result.Add((byte[])tmp.Clone());

                    // A block whose second byte is 0x00 discards the port input, the remaining
                    // buffer and every block already collected in this call, so the call returns
                    // an empty list.
                    if (tmp[1] == 0x00)
                    {
                        SpDia.DiscardInBuffer();
                        result.Clear();
                        data1_sp1.Clear();
                    }
                    else
                        data1_sp1.RemoveRange(0, 65);

                }
                loop--;
            } while (loop > 0);

            return result;
        }
        /// <summary>
        /// Polls SpDia on its own loop and extracts blocks from data1_sp1 only after "ATPL" is seen
        /// and at least 65 bytes are buffered.
        /// </summary>
        private void ThrdSerProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                Thread.Sleep(1);
                while (SpDia.BytesToRead > 0)
                {
                    try
                    {
                        if (!connected)
                        {
                            string read = Encoding.ASCII.GetString(data1_sp1.ToArray());
                            if (read.Contains("ATPL"))
                            {
                                connected = true;
                                SpDia.DiscardInBuffer();
                                data1_sp1.Clear();
                            }
                            continue;
                        }

                        if (data1_sp1.Count < 65)
                        {
                            continue;
                        }
                        List<byte[]> multiple_CMD = ExtractCmd();
                        multiple_CMD.ForEach(cmx => { ProbDelegate.Invoke(cmx.ToList()); });
                    }
                    catch (Exception ex)
                    {
                        data1_sp1.Clear();
                    }
                }
            }
        }

       


    }
}
