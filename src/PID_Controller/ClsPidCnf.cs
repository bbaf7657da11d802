/*
 * Keeps one control loop's saved settings as a serializable object: a keyed array of inputs plus
 * one nested settings object per control option. The numbered constructor builds a ready default
 * loop. It fills every input with 0.0, sets the ratio to 1 and points both source slots at the
 * first entry of ClsProfileManager.List_PID_IO_Graphs. Inputs are read and written by InputsIO
 * position through GetValue and SetValue. Source links and the fallback mode store both a key and
 * an object reference, and their Find methods rebuild the reference from the key against that same
 * shared list.
 */
using System;
using Pid_IO_Parameters;
using System.Xml.Serialization;

namespace PID_Controller
{
    [Serializable()]
    public class ClsPidCnf : ClsPidIOParameters
    {
        #region Variable Declaration

        private int pID_IO_Key;
        /// <summary>
        /// Backing array for Inout; each slot is addressed by the position of an InputsIO member.
        /// </summary>
        private object[] inout;
        
        public ClsOnOFFCtl objOnOFFCtl;
        public ClsSelectiveCtl objSelectiveCtl;
        public ClsGainCtl objGainCtl;
        public ClsFFDCtl objFFDCtl;
        public ClsMVAlarmCtl objMVAlarmCtl;
        /// <summary>
        /// objIpMode is the only option object the numbered constructor leaves null, so it must be
        /// created before use.
        /// </summary>
        public ClsIpMode objIpMode;
        public ClsSplitCtl oClsSplitCtl;

        #endregion

        #region Properties

        public override object[] Inout
        {
            get
            {
                return this.inout;
            }
            set
            {
                this.inout = value;
            }
        }
       
       public int PID_IO_Key
       {
           get
           {
               return this.pID_IO_Key;
           }
           set
           {
               this.pID_IO_Key = value;
           }
       }

        #endregion

        #region Inputs

        /// <summary>
        /// Member order fixes the index into Inout, so inserting or reordering members changes
        /// which stored value each name reads; the array length equals the member count, 14.
        /// </summary>
        public enum InputsIO
        {
            Dac,
            Kf,
            Uf,
            Ratiofactor,
            Rn_Class,
            Cn_Class,
            SQRTCH0,
            SQRTCH1,
            SQRTCH2,
            SQRTCH3,
            SQRTCH4,
            SQRTCH5,
            SQRTCH6,
            SQRTCH7,
        }

        #endregion

        #region Default Constructor

        /// <summary>
        /// Creates no option objects and leaves Inout null; XmlSerializer needs a public
        /// parameterless constructor and then fills the fields from the saved data.
        /// </summary>
        public ClsPidCnf()
        {
            
        }
        #endregion

        #region Destructor

        ~ClsPidCnf()
        {
        }

        #endregion

        #region Parameter Constructor

        /// <summary>
        /// Throws if List_PID_IO_Graphs is empty, since both source slots index its element 0.
        /// </summary>
        public ClsPidCnf(int id)
        {
            this.pID_IO_Key = id;
            objOnOFFCtl = new ClsOnOFFCtl();
            objSelectiveCtl = new ClsSelectiveCtl();
            objGainCtl = new ClsGainCtl();
            objFFDCtl = new ClsFFDCtl();
            objMVAlarmCtl = new ClsMVAlarmCtl();
            oClsSplitCtl = new ClsSplitCtl();

            // Sized from the enum so every InputsIO member has a slot.
            Inout = new object[Enum.GetValues(typeof(InputsIO)).Length];
            // Every slot starts as a boxed double 0.0; afterwards Ratiofactor is overwritten with
            // a boxed int 1, and the two class slots are overwritten with ClsMVSPSources objects.
            for (int i = 0; i < ((object[])Inout).GetLength(0); i++)
            {
                ((object[])Inout)[i] = 0.0;
            }
            ((object[])Inout)[(int)InputsIO.Ratiofactor] = 1;

            // Rn_Class and Cn_Class get separate ClsMVSPSources objects, both at parameter index 0
            // of the first graph, so editing one leaves the other unchanged.
            ClsMVSPSources ob = new ClsMVSPSources(ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Key, 0, ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Name, ClsProfileManager.List_PID_IO_Graphs[0]);
            ((object[])Inout)[(int)InputsIO.Rn_Class] = ob;
            ClsMVSPSources ob1 = new ClsMVSPSources(ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Key, 0, ClsProfileManager.List_PID_IO_Graphs[0].PID_IO_Name, ClsProfileManager.List_PID_IO_Graphs[0]);
            ((object[])Inout)[(int)InputsIO.Cn_Class] = ob1;


            // Default split: branch 0 uses condition L and branch 1 uses G.
            oClsSplitCtl.oConditions[0] = ClsSplitCtl.Conditions.L;
            oClsSplitCtl.oConditions[1] = ClsSplitCtl.Conditions.G;
        }

        #endregion

        #region Method

        /// <summary>
        /// Unboxes the slot directly, so T must be its exact stored type: double for numeric slots,
        /// int for Ratiofactor, and ClsMVSPSources for Rn_Class and Cn_Class. A mismatch throws
        /// InvalidCastException.
        /// </summary>
        public T GetValue<T>(InputsIO Key)
        {

            return (T)((object[])Inout)[(int)Key];


        }

        /// <summary>
        /// Stores value boxed as T, so a slot written here is read back with GetValue&lt;T&gt;.
        /// </summary>
        public void SetValue<T,T1>(InputsIO Key, int value)
        {

            ((object[])Inout)[(int)Key] =Convert.ChangeType(value, typeof(T));

        }

        #endregion



        #region Subclass

        [Serializable()]
        public class ClsSplitCtl
        {
            #region Constructors

            public ClsSplitCtl() { }

            #endregion

            #region Variables

            public bool Active = false;
            public SplitterParmeter oSpiltParameter;
            /// <summary>
            /// Each two-element array holds one entry per split branch, indexed 0 and 1, in line
            /// with the two conditions set in the outer constructor.
            /// </summary>
            public Conditions[] oConditions = new Conditions[2];
            public double[] OP_LO_LMT = new double[2];
            public double[] OP_UP_LMT = new double[2];
            public Actions[] tAction = new Actions[2];
            public double[] Errband = new double[2];
            public  bool Action_Selected;
            public double MVth;
            public double UN_lo_Default;
            public double UN_up_Default;
            #endregion

            #region Enums

            public enum SplitterParmeter
            {

                MVth,
                Error_Band
            }

            public enum Conditions
            {
                L,
                Leq,
                G,
                Geq
            }

            public enum Actions
            {
                Reverse,
                Forword
            }

            public enum OPTYPE
            {

                UN1,

                UN2
            }

            #endregion

        }

        [Serializable()]
        public class ClsSelectiveCtl
        {
            #region Variables
            public bool Active = false;
            public bool SP_Selected;
            public bool Action_Selected;
            /// <summary>
            /// Like the other arrays in this class, it holds two entries indexed together, one per
            /// branch.
            /// </summary>
            public double[] SP = new double[2];
            public int[] MV_CH = new int[2];
            public LimitType[] LmtType = new LimitType[2];
            public double[] PERC_LMT_MV = new double[2];
            public double[] Pb = new double[2];
            public double[] Td = new double[2];
            public double[] Ts = new double[2];
            public double[] Ti = new double[2];
            public double[] Kd = new double[2];
            public double[] OP_LO_LMT = new double[2];
            public double[] OP_UP_LMT = new double[2];
            public Action[] Actions = new Action[2];
            #endregion

            #region Enums
            public enum LimitType
            {
                Upper,
                Lower
            }
            public enum Action
            {
                Reverse,
                Forword
            }

            #endregion
        }

        [Serializable()]
        public class ClsOnOFFCtl
        {
            #region Constructors

            public ClsOnOFFCtl() { }

            #endregion

            #region Variables

            public bool Active = false;
            public float ErrBand;

            #endregion
        }

        [Serializable()]
        public class ClsGainCtl
        {
            #region Constructors

            public ClsGainCtl() { }

            #endregion

            #region Variables
            public bool Active = false;
            /// <summary>
            /// Both tables hold ten entries each and stay zero until they are set.
            /// </summary>
            public float[] MVPercts = new float[10];
            public float[] Gains = new float[10];
            public GainType oGainType;
            #endregion

            #region Enums
            public enum GainType { UNBased, MVBased };

            #endregion
        }

        [Serializable()]
        public class ClsFFDCtl
        {
            #region Constructors
            public ClsFFDCtl()
            {
                // All four GainK entries start at 1, while every other array in this class starts
                // at zero.
                for (int i = 0; i < 4; i++)
                    GainK[i] = 1;
            }
            #endregion

            #region Variables
            public bool Active = false;
            public bool FFActive = false;
            public bool KFActive = false;
            public double[] YnOld = new double[4];
            public double[] XnOld = new double[4];
            public int[] F = new int[4];
            public int[] Rear =new int[4];
            public bool[] itrflg = new bool[4];

            public int[] GFunction = new int[4];
            public float[] T = new float[4];
            public float[] GainK = new float[4];
            /// <summary>
            /// XmlSerializer cannot handle a two-dimensional array, so this table is skipped and
            /// comes back as a fresh all-zero 4 by 100 array after an XML load.
            /// </summary>
            [XmlIgnore()]
            public int[,] GF5 = new int[4, 100];
            #endregion
        }

        [Serializable()]
        public class ClsMVAlarmCtl
        {
            #region Constructors

            public ClsMVAlarmCtl() { }

            #endregion

            #region Variables
            public bool Active = false;
            public float Upper_Lmt;
            public float Lower_Lmt;
            #endregion
        }

        [Serializable()]
        public class ClsIpMode
        {
            #region Constructors

            public ClsIpMode() { }
            /// <summary>
            /// Builds the band from SP: for SP 50 and Tolerance 10, UpperLimit is 55 and LowerLimit
            /// is 45. It also records obj's key so that FindFGScr can relink the fallback source.
            /// </summary>
            public ClsIpMode(float SP, float Tolerance, ClsPidIOParameters obj)
            {
                this.SpToleracePerc = Tolerance;
                this.ObjFgScr = obj;
                this.UpperLimit =( SP + ((SP * SpToleracePerc) / 100));
                this.LowerLimit =( SP - ((SP * SpToleracePerc) / 100));
                this.Fg_ClsPidIO_Key = obj.PID_IO_Key;
            }

            #endregion

            #region Variables

            public float SpToleracePerc;
            public float UpperLimit;
            public float LowerLimit;
            public int Fg_ClsPidIO_Key;
            public ClsPidIOParameters ObjFgScr;

            #endregion

            #region Methods
            /// <summary>
            /// Recomputes the band with the stored percentage; call it after SP changes, or
            /// CalculateIPMode keeps using the old limits.
            /// </summary>
            public void CalcErrLmt(float SP)
            {
                this.UpperLimit = (SP + ((SP * SpToleracePerc) / 100));
                this.LowerLimit = (SP - ((SP * SpToleracePerc) / 100));

            }
            /// <summary>
            /// List.Find gives null when no entry has Fg_ClsPidIO_Key, and CalculateIPMode would
            /// then throw on ObjFgScr.
            /// </summary>
            public void FindFGScr()
            {
                this.ObjFgScr = ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == this.Fg_ClsPidIO_Key);
            }

            /// <summary>
            /// With limits 45 and 55, an MV of 60 or 40 returns the first Inout slot of ObjFgScr,
            /// which must hold a boxed double. An MV of 50, or exactly 45 or 55, returns -1.
            /// </summary>
            public double CalculateIPMode(double MV)
            {
                if (MV > this.UpperLimit)
                {
                    return (double)((object[])ObjFgScr.Inout)[0];
                    
                }
                else if (MV < this.LowerLimit)
                {
                    return (double)((object[])ObjFgScr.Inout)[0];
                    
                }
                else
                    return -1;

               


            }

            
            #endregion
        }

        [Serializable()]
        public class ClsMVSPSources
        {
            #region Constructors

            public ClsMVSPSources() { }

            /// <summary>
            /// Stores both the key and the object, so FindIOSCr can rebuild the link when only the
            /// key is reliable.
            /// </summary>
            public ClsMVSPSources(int key, int indx, string Name, ClsPidIOParameters para)
            {
                Scr_PID_IO_KEY = key;
                Para_Index = indx;
                Para_Name = Name;
                ObjScrCls = para;
            }

            #endregion

            #region Variables

            public int Scr_PID_IO_KEY;
            public int Para_Index;
            public string Para_Name;

            public ClsPidIOParameters ObjScrCls;

            #endregion

            #region Methods
            /// <summary>
            /// Replaces ObjScrCls with the list entry whose PID_IO_Key equals Scr_PID_IO_KEY, or
            /// with null when none matches.
            /// </summary>
            public void FindIOSCr()
            {
                this.ObjScrCls = ClsProfileManager.List_PID_IO_Graphs.Find(p => p.PID_IO_Key == this.Scr_PID_IO_KEY);
            }

            #endregion
        }


        
        #endregion

       

    }
}
