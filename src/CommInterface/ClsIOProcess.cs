/*
 * Static entry point that creates the ClsCommunication, starts a worker that roughly every
 * millisecond moves one probe block from ProbeData to OnStationData subscribers, and sends a
 * single start byte. init must run first, because every other member dereferences
 * oclsCommunication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.IO;


namespace CommInterface
{
    public static class ClsIOProcess
    {
        public static ClsCommunication oclsCommunication;
        public static string msg;
        public static event EventHandler OnStationData;
        static BackgroundWorker readWorker;
        public static bool isStop = false;
        static string[] data;
        static List<byte> ProbDD;
        public static bool AcceptReading = false;
        static AutoResetEvent autoEvent = new AutoResetEvent(false);
        /// <summary>
        /// Returns false without starting the worker when the port did not open.
        /// </summary>
        public static bool init()
        {
            oclsCommunication = new ClsCommunication();
            if (oclsCommunication.SpDia == null || !oclsCommunication.SpDia.IsOpen)
                return false;
            readWorker = new BackgroundWorker();
            readWorker.DoWork += new DoWorkEventHandler(ReadWorker_DoWork);
            readWorker.RunWorkerAsync();

            byte[] data = new byte[65];
            data[0] = 0x01;
            // Only the first byte of the 65-byte array, value 0x01, is written.
            oclsCommunication.SpDia.BaseStream.Write(data, 0, 1);
            return true;
        }

        private static void ReadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            while (!isStop)
            {
                
                ProcessEvent();
                // autoEvent is never set in this class, so this acts as a 1 ms pause between
                // passes.
                autoEvent.WaitOne(1);
            }

            // Stopping this loop also ends the ClsCommunication read loop through its own isStop
            // flag.
            oclsCommunication.isStop = true;
        }
        public static void ProcessEvent()
        {
            bool dataAvailable = false;
            try
            {
                
                // With no subscribers, queued data is discarded so a later subscriber does not
                // receive a backlog.
                if (OnStationData == null)
                {
                    EmptyInpBuffer();
                    return;
                }
                // One block is moved per call, so at most one block reaches subscribers per loop
                // pass.
                if (oclsCommunication.ProbeData.Count() > 0)
                {
                    lock (oclsCommunication.ProbeData)
                        ProbDD = oclsCommunication.ProbeData.Dequeue();
                    if (OnStationData != null)
                        OnStationData(null, new PortDataEventArgs() { data = ProbDD });


                    data = null;
                    // Logging happens only when DataLog1.txt already exists; the file is never
                    // created here.
                    if (File.Exists("DataLog1.txt"))
                        File.AppendAllText("DataLog1.txt", BitConverter.ToString(ProbDD.ToArray(), 0, ProbDD.Count()) + Environment.NewLine);
                }
                
            }
            catch (Exception ex)
            {
                msg = "Error " + ex.Message;
            }
        }

        public static void EmptyInpBuffer()
        {
            lock (oclsCommunication.ProbeData)
                oclsCommunication.ProbeData.Clear();
            oclsCommunication.InterfaceData.Clear();
        }

        /// <summary>
        /// The worker notices isStop after its current pass and then stops the ClsCommunication
        /// loop.
        /// </summary>
        public static void Close()
        {
            oclsCommunication.SpDia.Close();
            isStop = true;
           
        }

        /// <summary>
        /// Writes the raw bytes straight to the port stream and silently does nothing when the port
        /// is closed.
        /// </summary>
        public static void SendOP(byte[] d)
        {
            if (!oclsCommunication.SpDia.IsOpen)
                return;
            oclsCommunication.SpDia.BaseStream.Write(d, 0, d.Length);
        }
    }
}
