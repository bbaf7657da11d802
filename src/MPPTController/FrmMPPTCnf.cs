/*
 * Edits one ClsMPPTCnf through its Inout array. On load, the control linker fills the tagged
 * controls, and the four InputSource controls show their stored sources. On OK, the linker pulls
 * the values back, and each picked source is written into its slot as a new ClsMPPTVSPSources
 * before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;
using PID_STS_LIB;

namespace MPPTController
{
    /// <summary>
    /// Settings of one MPPT controller (its ClsMPPTCnf): the four sources (panel voltage and
    /// current, battery, load), the output and load-switch DACs and the maxima and zero bands.
    /// OK stores them.
    /// </summary>
    public partial class FrmMPPTCnf : Form
    {
        /// <summary>
        /// The settings are edited in place: StoreSource writes straight into this object's Inout
        /// array, so the caller's object changes without any copy being made.
        /// </summary>
        private ClsMPPTCnf objSetting;
        private ClsMPPTControl objMPPT;
        private ClassControlLinker objCtlLnk;

        public FrmMPPTCnf(ClsMPPTCnf objSetting, ClsMPPTControl objMPPT)
        {
            InitializeComponent();
            this.objSetting = objSetting;
            this.objMPPT = objMPPT;
            // None = -1, DAC1 = 0 ... DAC4 = 3
            ClassComboSource.LoadComboMem(cmbDac1, new List<ClassComboSource>(), -1);
            ClassComboSource.LoadComboMem(cmbDac2, new List<ClassComboSource>(), -1);
            SetAdressToClts();
            objCtlLnk = new ClassControlLinker(this);
        }

        /// <summary>
        /// Each control's Tag becomes the int value of its InputsIO slot, which is the same kind of
        /// index that LoadSource and StoreSource use into objSetting.Inout.
        /// </summary>
        private void SetAdressToClts()
        {
            cmbDac1.Tag = (int)ClsMPPTCnf.InputsIO.Dac1;
            cmbDac2.Tag = (int)ClsMPPTCnf.InputsIO.Dac2;
            numRESMaxVolt.Tag = (int)ClsMPPTCnf.InputsIO.RESMaxVolt;
            numRESMaxCurrent.Tag = (int)ClsMPPTCnf.InputsIO.RESMaxCurrent;
            numRESMaxPower.Tag = (int)ClsMPPTCnf.InputsIO.RESMaxPower;
            numMaxbattVolt.Tag = (int)ClsMPPTCnf.InputsIO.MaxbattVolt;
            numMaxLoadVolt.Tag = (int)ClsMPPTCnf.InputsIO.MaxLoadVolt;
            numVnMin.Tag = (int)ClsMPPTCnf.InputsIO.VnMin;
            numV_ZeroBand.Tag = (int)ClsMPPTCnf.InputsIO.V_ZeroBand;
            numI_ZeroBand.Tag = (int)ClsMPPTCnf.InputsIO.I_ZeroBand;
            numP_ZeroBand.Tag = (int)ClsMPPTCnf.InputsIO.P_ZeroBand;
            numIV_ZeroBand.Tag = (int)ClsMPPTCnf.InputsIO.IV_ZeroBand;
        }

        private void FrmMPPTCnf_Load(object sender, EventArgs e)
        {
            objCtlLnk.UpdateData(true, objSetting.Inout);
            // No control is tagged with the four source slots, so they are loaded here, apart from
            // the linker call.
            LoadSource(inputSourceVs, ClsMPPTCnf.InputsIO.Vs_Class);
            LoadSource(inputSourceIs, ClsMPPTCnf.InputsIO.Is_Class);
            LoadSource(inputSourceVbat, ClsMPPTCnf.InputsIO.Vbat_Class);
            LoadSource(inputSourceLoad, ClsMPPTCnf.InputsIO.Lbat_Class);
        }

        private void LoadSource(InputSource ctl, ClsMPPTCnf.InputsIO slot)
        {
            // The cast throws InvalidCastException if the slot holds another type. A null slot
            // casts to null, and the next line then throws NullReferenceException.
            ClsMPPTCnf.ClsMPPTVSPSources src = (ClsMPPTCnf.ClsMPPTVSPSources)objSetting.Inout[(int)slot];
            ctl.LoadSource(src.Scr_PID_IO_KEY, src.Para_Index);
        }

        private void StoreSource(InputSource ctl, ClsMPPTCnf.InputsIO slot)
        {
            INPSCRS src = ctl.oINPSCRS;
            // With no source picked, the slot is left as it was, so an unselected control keeps
            // the earlier source instead of clearing it.
            if (src != null)
                objSetting.Inout[(int)slot] = new ClsMPPTCnf.ClsMPPTVSPSources(src.PID_IO_Key, src.Index, src.PID_IO_Name, src.oClsPidIOParameters);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            objCtlLnk.UpdateData(false, objSetting.Inout);
            // The source slots are written after UpdateData, so for these four slots the picked
            // sources are what remain.
            StoreSource(inputSourceVs, ClsMPPTCnf.InputsIO.Vs_Class);
            StoreSource(inputSourceIs, ClsMPPTCnf.InputsIO.Is_Class);
            StoreSource(inputSourceVbat, ClsMPPTCnf.InputsIO.Vbat_Class);
            StoreSource(inputSourceLoad, ClsMPPTCnf.InputsIO.Lbat_Class);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without the writes to objSetting.Inout that OK makes.
            Close();
        }
    }
}
