/*
 * Builds fixed 65-byte command packets for a USB acquisition board, keeps the latest channel
 * readings in a boxed object array, and buffers pending DAC and digital I/O requests in queues
 * capped at 20 entries. Each constructor sizes the reading array from InputsIO and starts a
 * 2-second timer that raises StartAdcDac, passing whether any IOEvent handler is attached.
 * Received USB data goes through usb_OnReciveEvent, which hands it to each IOEvent subscriber
 * asynchronously. Dispose stops the timer and removes the instance from
 * ClsProfileManager.List_PID_IO_Graphs. DACPara scales a percentage to a 0–255 value, and I2c
 * holds the active flag and address that ConfigureDevice writes for each board.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pid_IO_Parameters;
using UsbLibrary;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;
using STS_Modbus;

namespace IO_Plugin
{
    [Serializable()]
    public class ClsIO : ClsPidIOParameters
    {
        
        public delegate void DeviceIOHandler(object sender, DeviceIOEventArgs e);
        public event DeviceIOHandler OnRecive;

        /// <summary>
        /// The ordinal of each member is its index into Inout: CH0–CH31 are 0–31 and DIO1–DIO4 are
        /// 32–35.
        /// </summary>
        public enum InputsIO
        {
            CH0, 
            CH1,
            CH2,
            CH3,
            CH4,
            CH5,
            CH6,
            CH7,
            CH8,
            CH9,
            CH10,
            CH11,
            CH12,
            CH13,
            CH14,
            CH15,
            CH16,
            CH17,
            CH18,
            CH19,
            CH20,
            CH21,
            CH22,
            CH23,
            CH24,
            CH25,
            CH26,
            CH27,
            CH28,
            CH29,
            CH30,
            CH31,
            DIO1,
            DIO2,
            DIO3,
            DIO4
        }

        public enum OutPuts
        {
            DAC1,
            DAC2,
            DAC3,
            DAC4
        }

        /// <summary>
        /// Excluded from XML serialization.
        /// </summary>
        [XmlIgnore]
        public InputsIO inpIo;

        private object[] inout;
        /// <summary>
        /// Holds one boxed value per InputsIO member, each set to 0d by InIt.
        /// </summary>
        public override object[] Inout
        {
            get
            {
                return inout;

            }
            set
            {
                inout = value;
            }
        }

        /// <summary>
        /// A boxed double is round-tripped through ToString and double.Parse and stored back before
        /// the cast, so T must be exactly double for such an element or the unboxing cast throws
        /// InvalidCastException; a null element makes GetType throw.
        /// </summary>
        public T GetValue<T>(InputsIO Key)
        {
            if (Inout[(int)Key].GetType() == typeof(double))
                Inout[(int)Key] = double.Parse(Inout[(int)Key].ToString());
            return (T)Inout[(int)Key];
        }
        /// <summary>
        /// Only the ClsIO(int) constructor fills this list; after the parameterless constructor it
        /// stays null until LstICs is set, and ConfigureDevice needs it set.
        /// </summary>
        List<I2c> lstICs;
        private bool hiIOMode = false;

        /// <summary>
        /// Shows FrmI2cConfig modally and returns true only when it closes with OK; the form is
        /// disposed when the using block ends.
        /// </summary>
        public bool ShowSettings(Form Mdi)
        {
            using (FrmI2cConfig frmSet = new FrmI2cConfig())
            if (frmSet.ShowDialog() == DialogResult.OK)
                return true;
            else
                return false;
        }

        private Queue<DACPara> queDAC1 { get; set; }

        private Queue<DIOPara> queDIOS { get; set; }

        int cnt = 0;
        public int DIOcount()
        {
            return queDIOS.Count;
        }

        /// <summary>
        /// Keeps at most 20 requests: adding the 21st drops the oldest, so a slow consumer loses
        /// the earliest ones first.
        /// </summary>
        public void EnqueDIO(DIOPara QueDIO)
        {
            queDIOS.Enqueue(QueDIO);

            if (queDIOS.Count > 20)
                queDIOS.Dequeue();

        }

        /// <summary>
        /// Returns the oldest request, or null when the queue is empty.
        /// </summary>
        public DIOPara DeQueDIO(bool isRtrnDACpara)
        {
            lock (queDIOS)
            {
                if (queDIOS.Count > 0)
                    return queDIOS.Dequeue();
                else
                    return null;
            }

        }


        public int DACcount()
        {
            return queDAC1.Count;
        }

        /// <summary>
        /// Capped at 20 like EnqueDIO, dropping the oldest request on overflow.
        /// </summary>
        public void EnqueDAC(DACPara QueDAC)
        {
            queDAC1.Enqueue(QueDAC);

            if (queDAC1.Count > 20)
                queDAC1.Dequeue();

        }



        /// <summary>
        /// Returns only the scaled data of the oldest request, or -1 when empty; DACPara(int,
        /// double) gives 0–255 for inputs of 0–100, so -1 stands apart from those values.
        /// </summary>
        public int DeQueDAC()
        {
            lock (queDAC1)
            {
                if (queDAC1.Count > 0)
                    return queDAC1.Dequeue().DAC_Data;
                else
                    return -1;
            }
        }

        /// <summary>
        /// Returns the whole oldest request, address included, or null when empty.
        /// </summary>
        public DACPara DeQueDAC(bool isRtrnDACpara)
        {
            lock (queDAC1)
            {
                if (queDAC1.Count > 0)
                    return queDAC1.Dequeue();
                else
                    return null;
            }
        }

        public bool HiIOMode
        {
            get
            {
                return hiIOMode;
            }
            set
            {
                hiIOMode = value;
            }
        }

        private bool isUsbserialdevice { get; set; }

        public bool isUsbSerialDevice
        {
            get { return isUsbserialdevice; }
            set { isUsbserialdevice = value; }
        }

        public List<I2c> LstICs
        {
            get { return lstICs; }
            set { lstICs = value; }
        }


        /// <summary>
        /// IOEvent is cleared first so that the direct tEvents_Elapsed call raises
        /// StartAdcDac(false, false); the timer is disabled afterwards.
        /// </summary>
        public override void StopAll()
        {
            IOEvent = null;
            tEvents_Elapsed(null, null);
            tEvents.Enabled = false;
        }

        /// <summary>
        /// From the timer, ReadMode is always false and startStop is true only while IOEvent has
        /// subscribers.
        /// </summary>
        public delegate void ADCevent(bool ReadMode, bool startStop);
        public event ADCevent StartAdcDac;

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, so StartAdcDac handlers
        /// that touch controls have to marshal to the UI thread.
        /// </summary>
        [XmlIgnore]
        public System.Timers.Timer tEvents;
        /// <summary>
        /// InIt sets this to 4; ConfigureADC writes it and one enable byte per channel, and
        /// ConfigureDevice sends NoChannels / 4.
        /// </summary>
        public int NoChannels;
        
        /// <summary>
        /// InIt receives the current PID_IO_Key, which is 0 for a new instance, and the I2c list is
        /// not built here.
        /// </summary>
        public ClsIO()
        {
            InIt(PID_IO_Key);
            queDAC1 = new Queue<DACPara>();

            arg = new DeviceIOEventArgs();
            tEvents = new System.Timers.Timer();
            tEvents.Interval = 2000;
            tEvents.Enabled = true;
            tEvents.Elapsed += new System.Timers.ElapsedEventHandler(tEvents_Elapsed);
        }

        /// <summary>
        /// The I2c list is built before InIt, then the same 2000 ms polling timer as the
        /// parameterless constructor is started.
        /// </summary>
        public ClsIO(int id)
        {
            initI2c();
            InIt(id);
            tEvents = new System.Timers.Timer();
            tEvents.Interval = 2000;
            tEvents.Enabled = true;
            tEvents.Elapsed += new System.Timers.ElapsedEventHandler(tEvents_Elapsed);
        }

        /// <summary>
        /// Creates eight inactive boards at address 0 and activates only the first, so by default
        /// ConfigureDevice writes one address byte, 0.
        /// </summary>
        private void initI2c()
        {
            LstICs = new List<I2c>();
            for (int i = 0; i < 8; i++)
            {
                LstICs.Add(new I2c(false, 0));
            }
            LstICs[0].Active = true;
            
        }

        private void InIt(int id)
        {

            queDAC1 = new Queue<DACPara>();
            queDIOS = new Queue<DIOPara>();
            NoChannels = 4;

            PID_IO_Key = id;
            // GetFields on an enum type also returns the instance field value__, so 37 fields
            // minus 1 gives 36 slots, one per InputsIO member.
            Inout = new object[typeof(InputsIO).GetFields().GetLength(0) - 1];
            for (int i = 0; i < Inout.GetLength(0); i++)
            {
                Inout[i] = 0d;
            }
            arg = new DeviceIOEventArgs();
        }


        /// <summary>
        /// Packet layout: byte 0 is 0, byte 1 is command 145, bytes 2–4 the range bytes, byte 5 the
        /// channel count, then one enable byte per channel from index 6.
        /// </summary>
        public byte[] ConfigureADC()
        {
            byte[] outpBuffer = new byte[65];

            UInt32 tmp, spam, minN, maxN, tN;
            int bytenumber, i, nOfChs;
            for (i = (0); i < 65; i++)
            {
                outpBuffer[i] = 0;
            }

            tmp = 1;
            spam = tmp;

            minN = tmp;
            maxN = tmp;
            tN = spam;

            // With tmp = 1: tN = 1 & 0xFF = 1, maxN = (1 & 0xFF00) >> 8 = 0 and minN is forced to
            // 0, so bytes 2–4 are 0, 0, 1.
            tN &= 0xFF;
            maxN &= 0xFF00;
            maxN >>= 8;
            minN = 0;

            outpBuffer[1] = 145;
            outpBuffer[2] = Convert.ToByte(minN);
            outpBuffer[3] = Convert.ToByte(maxN);
            outpBuffer[4] = Convert.ToByte(tN);
            outpBuffer[5] = (byte)NoChannels;          // Number of channels

            // With NoChannels = 4, bytes 6–9 are set to 1.
            for (i = 6; i < (6 + NoChannels); i++)
            {
                outpBuffer[i] = 1;        // channel 1,2,3, ... enable
            }
            // Clears from index 10, so only the enable bytes at 6–9 survive; with NoChannels above
            // 4 the extra enables are zeroed again.
            for (i = 10; i < 38; i++)
                outpBuffer[i] = 0;

            for (i = 38; i < 65; i++)
                outpBuffer[i] = 0;

            return outpBuffer;
        }


        /// <summary>
        /// Produces command 146 with range bytes 0, 0, 1, one channel, channel enable at byte 6 and
        /// DACRange 1 at byte 14; with num and DACRange fixed at 1 the packet is always returned.
        /// </summary>
        public byte[] ConfiureDAC()
        {
            byte[] outpBuffer = new byte[65];
            UInt32 tmp, spam, minN, maxN, tN;
            int bytenumber, i, j, n, count2, DACResolution, ret, DACRange, count = 0, count1 = 1, nout = 0, num;
            int value;

            for (i = 0; i < 65; i++)
                outpBuffer[i] = 0;

            num = 1;

            if (num == 0) return null;
            tmp = 1;
            spam = tmp;
            minN = tmp;
            maxN = tmp;
            tN = spam;

            tN &= 0xFF;
            maxN &= 0xFF00;
            maxN >>= 8;
            minN = 0;

            outpBuffer[1] = 146;
            outpBuffer[2] = Convert.ToByte(minN);
            outpBuffer[3] = Convert.ToByte(maxN);
            outpBuffer[4] = Convert.ToByte(tN);

            outpBuffer[5] = 1;          // Number of channels
            for (i = 6; i < (6 + 1); i++)
            {
                outpBuffer[i] = 1;        // channel 1,2,3, ... enable
            }
            j = 1;              // channel number
            DACRange = 1;

            if ((outpBuffer[5] == 1) && (DACRange == -1)) return null;
            count1 = 14;

            n = 0;
            count2 = 0;
            // The post-increment writes to index 14 before count1 moves to 15.
            outpBuffer[count1++] = Convert.ToByte(DACRange);
            return outpBuffer;

        }



        /// <summary>
        /// Command 0xA2 with every other byte left 0.
        /// </summary>
        public byte[] Stop_Repeat_cmd()
        {
            byte[] outpBuffer = new byte[65];

            outpBuffer[0] = 0x00;
            outpBuffer[1] = 0xA2;

            return outpBuffer;
        }


        /// <summary>
        /// Command 0xA1 with the same range bytes 0, 0, 1 as the configure packets and zeros from
        /// byte 5 on.
        /// </summary>
        public byte[] Repeat_cmd()       // repeat last parameter configuration packet
        {
            byte[] outpBuffer = new byte[65];

            UInt16 i;
            UInt16 j = 1;

            outpBuffer[0] = 0x00;
            outpBuffer[1] = 0xa1;

            UInt32 tmp, spam, minN, maxN, tN;

            tmp = 1;
            spam = tmp;
            minN = tmp;
            maxN = tmp;
            tN = spam;

            tN &= 0xFF;
            maxN &= 0xFF00;
            maxN >>= 8;
            minN = 0;

            outpBuffer[2] = Convert.ToByte(minN);
            outpBuffer[3] = Convert.ToByte(maxN);
            outpBuffer[4] = Convert.ToByte(tN);

            // Padd the rest of the packet with zeroes
            for (i = 5; i < 65; i++)
                outpBuffer[i] = 0;
            return outpBuffer;

        }


        /// <summary>
        /// Every byte starts at 255, so any slot not written below reads 0xFF. Byte 1 is command
        /// 178, byte 3 is NoChannels / 4 (4 / 4 = 1), byte 4 is 0, byte 5 is 30, and bytes 22–26
        /// are 0 then four 0x40 values.
        /// </summary>
        public byte[] ConfigureDevice()
        {
            byte[] outbuffer = new byte[65];

            int j, intrptno = 0;

            UInt32 dval;
            UInt16 i;
            UInt16 Value;
            j = 0;

            for (i = 0; i < 65; i++) outbuffer[i] = 255;
            outbuffer[0] = 0x00;
            outbuffer[1] = 178;
            outbuffer[2] = 1;

            outbuffer[5] = 30;

            i = 6;
            // Addresses of active boards go from index 6 in list order with no gaps; with the
            // default list only byte 6 is written (0), and bytes 7–21 stay 255.
            foreach (I2c IOBrd in lstICs)
            {
                if (IOBrd.Active)
                    outbuffer[i++] = (byte)IOBrd.Addrs;
            }


            j += 1;
            outbuffer[3] = Convert.ToByte(NoChannels / 4);
            outbuffer[4] = Convert.ToByte(intrptno);

            dval = 0;
            outbuffer[22] = Convert.ToByte(0);
            outbuffer[23] = Convert.ToByte(0x40);
            outbuffer[24] = Convert.ToByte(0x40);
            outbuffer[25] = Convert.ToByte(0x40);
            outbuffer[26] = Convert.ToByte(0x40);

            return outbuffer;
        }

        /// <summary>
        /// Command 177 with the host status and reset bytes; bytes 4–6 are 1 only when HostStatus
        /// is 1, otherwise 0.
        /// </summary>
        public byte[] SendStatus_ResetCommand(byte HostStatus, byte Reset)
        {

            byte[] outpBuffer1 = new byte[65];
            outpBuffer1 = new byte[65];
            outpBuffer1[0] = 0x00;
            outpBuffer1[1] = 177;
            outpBuffer1[2] = HostStatus;
            outpBuffer1[3] = Reset;
            if (HostStatus == (Byte)1)
                outpBuffer1[4] = (Byte)1;
            else
                outpBuffer1[4] = (Byte)0;
            if (HostStatus == (Byte)1)
                outpBuffer1[5] = (Byte)1;
            else
                outpBuffer1[5] = (Byte)0;
            if (HostStatus == (Byte)1)
                outpBuffer1[6] = (Byte)1;
            else
                outpBuffer1[6] = (Byte)0;

            return outpBuffer1;

        }

        DeviceIOEventArgs arg;

        /// <summary>
        /// Each EventHandler in IOEvent is started with BeginInvoke, so subscribers run on the
        /// thread pool and this method returns without waiting; exceptions thrown while starting
        /// them are swallowed.
        /// </summary>
        public void usb_OnReciveEvent(object sender, DataRecievedEventArgs args)
        {
            try
            {

                if (IOEvent != null)
                {
                    foreach (EventHandler ProcessIOEvent in IOEvent.GetInvocationList().OfType<EventHandler>())
                        ProcessIOEvent.BeginInvoke(this, args, null, null);
                }

            }
            catch (Exception ex) { }
        }
        void endEvent(IAsyncResult r)
        {
            if (IOEvent != null)
                IOEvent.EndInvoke(r);
        }

        /// <summary>
        /// Does nothing without a StartAdcDac subscriber; StopAll also calls it directly with null
        /// arguments.
        /// </summary>
        private void tEvents_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (StartAdcDac != null)
            {
                if (IOEvent != null)
                    StartAdcDac(false, true);
                else
                    StartAdcDac(false, false);
            }
        }

        #region IDisposable Members

        public override event EventHandler IOEvent;

        /// <summary>
        /// Stored in the private PID_IO_Key1 field.
        /// </summary>
        public override int PID_IO_Key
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

        public override string PID_IO_Name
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

        /// <summary>
        /// Stops and disposes the timer, removes this instance from the shared profile list, then
        /// forces a garbage collection.
        /// </summary>
        public override void Dispose()
        {
            if (OnRecive != null)
                OnRecive = null;
            tEvents.Stop();
            tEvents.Dispose();
            ClsProfileManager.List_PID_IO_Graphs.Remove(this);
            System.GC.Collect();
        }
        #endregion

        int PID_IO_Key1;
        string PID_IO_Name1;


    }

    /// <summary>
    /// One digital I/O request: a command code, a direction and a 32-bit payload.
    /// </summary>
    public class DIOPara
    {
        /// <summary>
        /// Codes 149–153 are the read commands and 154–158 the matching write commands, following
        /// 145 and 146 used by ConfigureADC and ConfiureDAC.
        /// </summary>
        public enum DIOS
        {
            ReadDIOBit = 149,
            ReadDIOBit0TO15 = 150,
            ReadDIOBit16TO31 = 151,
            ReadDIOBit32TO47 = 152,
            ReadDIOBit48TO63 = 153,

            WriteDIOBit = 154,
            WriteDIOBit0TO15 = 155,
            WriteDIOBit16TO31 = 156,
            WriteDIOBit32TO47 = 157,
            WriteDIOBit48TO63 = 158,
        }
        public enum RdWr
        {
            READ, WRITE
        }
        public DIOS oDIOS { get; set; }
        public RdWr oRdWr { get; set; }
        public Int32 DIO_Data { get; set; }

    }
    public class DACPara
    {

        int _DAC_Addr;
        public int DAC_Addr
        {
            get { return _DAC_Addr; }
            set { _DAC_Addr = value; }
        }

        int _DAC_Data;
        public int DAC_Data
        {
            get { return _DAC_Data; }
            set { _DAC_Data = value; }
        }

        public DACPara() { }

        /// <summary>
        /// Treats Data as a percentage of 255, truncated toward zero: 50 gives 127.5, stored as
        /// 127, and 100 gives 255. Nothing is clamped, so 120 gives 306.
        /// </summary>
        public DACPara(int addr, double Data)
        {
            _DAC_Addr = addr;
            _DAC_Data = (int)(Data * 255 / 100);
        }

    }
    /// <summary>
    /// One expansion board slot; ConfigureDevice casts Addrs to byte, so in the default unchecked
    /// context only its low 8 bits are sent.
    /// </summary>
    public class I2c
    {
        bool _Active = false;
        int _Addrs;
        public bool Active
        {
            get { return _Active; }
            set { _Active = value; }
        }

        public int Addrs
        {
            get { return _Addrs; }
            set { _Addrs = value; }
        }

        public I2c() { }

        public I2c(bool Actv, int addrs)
        {
            _Active = Actv;
            _Addrs = addrs;
        }
    }
}
