/*
 * The form loads the controller's Inout array into its controls when it opens, and writes the
 * controls back into the same array when OK is pressed. Each numeric and combo control carries an
 * InputsIO index in its Tag, and ClassControlLinker moves the values between controls and array
 * slots; Tags are set before the linker is created. The SP and MV sources are handled apart
 * through the two input-source pickers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pid_IO_Parameters;
using PID_STS_LIB;

namespace FuzzyControl
{
    /// <summary>
    /// Settings of one fuzzy controller: the SP and MV sources, the DAC and the centres of the
    /// three output sets. OK stores them in the controller's ClsFuzzyCnf.
    /// </summary>
    public partial class Frmconfig : Form
    {
        private ClsFuzzyCnf objSetting;
        private ClsFuzzyControl objFuzzy;
        private ClassControlLinker objCtlLnk;

        public Frmconfig(ClsFuzzyCnf objSetting, ClsFuzzyControl objFuzzy)
        {
            InitializeComponent();
            this.objSetting = objSetting;
            this.objFuzzy = objFuzzy;
            // None = -1, DAC1 = 0 ... DAC4 = 3
            ClassComboSource.LoadComboMem(cmbDac, new List<ClassComboSource>(), -1);
            SetAdressToClts();
            objCtlLnk = new ClassControlLinker(this);
        }

        private void SetAdressToClts()
        {
            cmbDac.Tag = (int)ClsFuzzyCnf.InputsIO.Dac;
            numLHcenter.Tag = (int)ClsFuzzyCnf.InputsIO.LHcenter;
            numMHcenter.Tag = (int)ClsFuzzyCnf.InputsIO.MHcenter;
            numHHcenter.Tag = (int)ClsFuzzyCnf.InputsIO.HHcenter;
        }

        private void Frmconfig_Load(object sender, EventArgs e)
        {
            // Called with true here and with false in btnOK_Click, so the same Tag-to-slot map
            // serves both loading and saving.
            objCtlLnk.UpdateData(true, objSetting.Inout);

            // The casts require that both slots hold ClsFMVSPSources; any other type throws
            // InvalidCastException, and a null slot throws when its fields are read.
            ClsFuzzyCnf.ClsFMVSPSources SP = (ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[(int)ClsFuzzyCnf.InputsIO.Rn_Class];
            ClsFuzzyCnf.ClsFMVSPSources MV = (ClsFuzzyCnf.ClsFMVSPSources)objSetting.Inout[(int)ClsFuzzyCnf.InputsIO.Cn_Class];
            inputSourceSP.LoadSource(SP.Scr_PID_IO_KEY, SP.Para_Index);
            inputSourceMV.LoadSource(MV.Scr_PID_IO_KEY, MV.Para_Index);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            objCtlLnk.UpdateData(false, objSetting.Inout);

            INPSCRS SP = inputSourceSP.oINPSCRS;
            // When no source is picked, the slot keeps its previous source instead of being
            // cleared.
            if (SP != null)
                objSetting.Inout[(int)ClsFuzzyCnf.InputsIO.Rn_Class] = new ClsFuzzyCnf.ClsFMVSPSources(SP.PID_IO_Key, SP.Index, SP.PID_IO_Name, SP.oClsPidIOParameters);
            INPSCRS MV = inputSourceMV.oINPSCRS;
            if (MV != null)
                objSetting.Inout[(int)ClsFuzzyCnf.InputsIO.Cn_Class] = new ClsFuzzyCnf.ClsFMVSPSources(MV.PID_IO_Key, MV.Index, MV.PID_IO_Name, MV.oClsPidIOParameters);
            Close();
        }

        /// <summary>
        /// Closes without calling UpdateData, so edits made in the form are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
