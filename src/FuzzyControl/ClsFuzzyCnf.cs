/*
 * Holds one fuzzy controller's settings in an object array indexed by the InputsIO enum, as
 * MPPTController.ClsMPPTCnf does for the MPPT controller: the DAC (an int, -1 = none), the SP and MV
 * sources (records that point at entries in ClsProfileManager.List_PID_IO_Graphs and keep their
 * key, so FindIOSCr can re-link them) and the centres of the three output sets.
 */
using System;
using System.Xml.Serialization;
using Pid_IO_Parameters;

namespace FuzzyControl
{
    [Serializable]
    public class ClsFuzzyCnf : ClsPidIOParameters
    {
        /// <summary>
        /// Records which profile entry a signal comes from, by key, index and name, plus the linked
        /// object.
        /// </summary>
        [Serializable]
        public class ClsFMVSPSources
        {
            public int Scr_PID_IO_KEY;
            public int Para_Index;
            public string Para_Name;
            [XmlIgnore]
            public ClsPidIOParameters ObjScrCls;
            public ClsFMVSPSources() { }
            public ClsFMVSPSources(int key, int indx, string Name, ClsPidIOParameters para)
            {
                Scr_PID_IO_KEY = key;
                Para_Index = indx;
                Para_Name = Name;
                ObjScrCls = para;
            }// Constructor
            /// <summary>
            /// Re-links by matching Scr_PID_IO_KEY; if no entry matches, ObjScrCls is null.
            /// </summary>
            public void FindIOSCr()
            {
                ObjScrCls = ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == Scr_PID_IO_KEY);
            }
        }
        public enum InputsIO
        {
            Dac, LHcenter, MHcenter, Rn_Class, Cn_Class, HHcenter
        }// enum
        private int pID_IO_Key;
        public override int PID_IO_Key { get { return pID_IO_Key; } set { pID_IO_Key = value; } }

        private object[] inout;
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
        /// Leaves Inout null; only the numbered constructor fills it.
        /// </summary>
        public ClsFuzzyCnf() { }
        public ClsFuzzyCnf(int id)
        {
            pID_IO_Key = id;
            Inout = new object[Enum.GetValues(typeof(InputsIO)).Length];
            Inout[(int)InputsIO.Dac] = -1;
            Inout[(int)InputsIO.LHcenter] = 0.0;
            Inout[(int)InputsIO.MHcenter] = 50.0;
            Inout[(int)InputsIO.HHcenter] = 100.0;

            // Both sources start at the first profile entry (the IO block), each its own object.
            ClsPidIOParameters io = ClsProfileManager.List_PID_IO_Graphs[0];
            Inout[(int)InputsIO.Rn_Class] = new ClsFMVSPSources(io.PID_IO_Key, 0, io.PID_IO_Name, io);
            Inout[(int)InputsIO.Cn_Class] = new ClsFMVSPSources(io.PID_IO_Key, 0, io.PID_IO_Name, io);
        }// Constructor
        public T GetValue<T>(InputsIO Key)
        {
            return (T)Inout[(int)Key];
        }
    }
}
