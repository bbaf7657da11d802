/*
 * Holds one controller's settings in an object array indexed by the InputsIO enum. Most slots are
 * boxed doubles, and four slots hold source records that point at entries in
 * ClsProfileManager.List_PID_IO_Graphs. The numbered constructor sizes and zeroes the array, then
 * links those sources to the first profile entry. Each source keeps its key so FindIOSCr can
 * re-link it.
 */
using System;
using System.Xml.Serialization;
using Pid_IO_Parameters;

namespace MPPTController
{
    [Serializable]
    public class ClsMPPTCnf : ClsPidIOParameters
    {
        /// <summary>
        /// Records which profile entry a signal comes from, by key, index and name, plus the linked
        /// object.
        /// </summary>
        [Serializable]
        public class ClsMPPTVSPSources
        {
            public int Scr_PID_IO_KEY;
            public int Para_Index;
            public string Para_Name;
            [XmlIgnore]
            public ClsPidIOParameters ObjScrCls;
            public ClsMPPTVSPSources() { }
            public ClsMPPTVSPSources(int key, int indx, string Name, ClsPidIOParameters para)
            {
                Scr_PID_IO_KEY = key;
                Para_Index = indx;
                Para_Name = Name;
                ObjScrCls = para;
            }// Constructor
            /// <summary>
            /// Re-links by matching Scr_PID_IO_KEY; if no entry matches, Find leaves ObjScrCls
            /// null.
            /// </summary>
            public void FindIOSCr()
            {
                ObjScrCls = ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == Scr_PID_IO_KEY);
            }
        }
        public enum InputsIO
        {
            Dac1, Dac2, Rn_Class, Vs_Class, Is_Class,
            Vbat_Class, Lbat_Class, V_ZeroBand, I_ZeroBand, P_ZeroBand,
            IV_ZeroBand, RESMaxVolt, RESMaxCurrent, RESMaxPower, MaxbattVolt,
            MaxLoadVolt, VnMin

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
        public ClsMPPTCnf() { }
        ~ClsMPPTCnf() { }
        public ClsMPPTCnf(int id)
        {
            pID_IO_Key = id;
            // GetFields also returns the hidden instance field value__, so subtracting 1 gives 17
            // slots, one per enum member.
            Inout = new object[typeof(InputsIO).GetFields().GetLength(0) - 1];
            for (int i = 0; i < Inout.GetLength(0); i++)
            {
                Inout[i] = 0.0;
            }
            // The DAC slots are read as int; -1 means no DAC.
            Inout[(int)InputsIO.Dac1] = -1;
            Inout[(int)InputsIO.Dac2] = -1;

            // List_PID_IO_Graphs must hold at least one entry. Each source is a separate object,
            // so changing one slot leaves the others alone.
            ClsMPPTVSPSources src0 = new ClsMPPTVSPSources(ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Key, 0, ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Name, ClsProfileManager.List_PID_IO_Graphs[0]);
            Inout[(int)InputsIO.Lbat_Class] = src0;

            ClsMPPTVSPSources src1 = new ClsMPPTVSPSources(ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Key, 0, ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Name, ClsProfileManager.List_PID_IO_Graphs[0]);
            Inout[(int)InputsIO.Vs_Class] = src1;

            ClsMPPTVSPSources src2 = new ClsMPPTVSPSources(ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Key, 0, ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Name, ClsProfileManager.List_PID_IO_Graphs[0]);
            Inout[(int)InputsIO.Is_Class] = src2;

            ClsMPPTVSPSources src3 = new ClsMPPTVSPSources(ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Key, 0, ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Name, ClsProfileManager.List_PID_IO_Graphs[0]);
            Inout[(int)InputsIO.Vbat_Class] = src3;
        }// Constructore
        public T GetValue<T>(InputsIO Key)
        {
            // T must match the boxed type exactly: the DAC slots hold ints, the other numeric slots
            // doubles.
            return (T)Inout[(int)Key];
        }
        public void SetValue<T, T1>(InputsIO Key, int value)
        {
            // Stores value boxed as T, so later reads of this key use the same T.
            Inout[(int)Key] = Convert.ChangeType(value, typeof(T));
        }


    }
}
