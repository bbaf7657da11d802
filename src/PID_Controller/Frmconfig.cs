/*
 * A Windows Forms dialog for editing a PID controller's configuration, held in a ClsPidCnf object
 * that the form changes in place. On Load, UpdateData(true) copies the settings into the controls.
 * On OK, UpdateData(false) parses the controls back into the settings, and the form closes only if
 * every section parses. The sections run in a fixed order: MV/SP sources, IP mode, the tagged
 * controls handled by ClassControlLinker together with selective control, then ON/OFF, gain, FFD,
 * MV alarm and split. The ClsPID instance is only read, for element 11 of its Inout array, which
 * sets the FFD time defaults and bounds the check on FFD time entries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PID_STS_LIB;

namespace PID_Controller
{
    public partial class Frmconfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// The settings object passed in by the caller; UpdateData(false) writes straight into it
        /// and its Inout array, so the form has no separate result to return.
        /// </summary>
        private ClsPidCnf objPidSetting;
        /// <summary>
        /// Read only in the FFD code, which unboxes element 11 of its Inout array as a double and
        /// uses it as the time base Ts.
        /// </summary>
        private ClsPID mPid;
        /// <summary>
        /// Moves values between controls carrying an int Tag and the matching slots of the
        /// settings' Inout array, in either direction, when its UpdateData is called.
        /// </summary>
        private ClassControlLinker objCtlLnk;

        public Frmconfig(ClsPidCnf objSetting, ClsPID pid)
        {
            InitializeComponent();
            objPidSetting = objSetting;
            mPid = pid;

            // Slots of objPidSetting.Inout (ClsPidCnf.InputsIO) exchanged by objCtlLnk.
            CmbDAC.Tag = (int)ClsPidCnf.InputsIO.Dac;
            // Like CmbDAC, this control's Tag is an int slot number in the settings' Inout array.
            numUpDwnRatio.Tag = (int)ClsPidCnf.InputsIO.Ratiofactor;
            // The eight square-root checkboxes are tagged in channel order, so the code assumes
            // the channel slots follow SQRTCH0 one after another; for example, chkSqrtCH3 gets
            // SQRTCH0 + 3.
            CheckBox[] sqrt = { chkSqrtCH0, chkSqrtCH1, chkSqrtCH2, chkSqrtCH3, chkSqrtCH4, chkSqrtCH5, chkSqrtCH6, chkSqrtCH7 };
            for (int i = 0; i < sqrt.Length; i++)
                sqrt[i].Tag = (int)ClsPidCnf.InputsIO.SQRTCH0 + i;

            // Each combo is given an empty list of ClassComboSource. The third argument is -1 for
            // the DAC combo and 0 for the four selective-control combos.
            ClassComboSource.LoadComboMem(CmbDAC, new List<ClassComboSource>(), -1);
            ClassComboSource.LoadComboMem(cmbSelectiveLOW_LMTYPE, new List<ClassComboSource>(), 0);
            ClassComboSource.LoadComboMem(cmbSelectiveUP_LMTYPE, new List<ClassComboSource>(), 0);
            ClassComboSource.LoadComboMem(CmbSelectiveLOW_ACTION, new List<ClassComboSource>(), 0);
            ClassComboSource.LoadComboMem(CmbSelectiveUP_ACTION, new List<ClassComboSource>(), 0);

            // The linker is built only after every Tag above has been assigned, and before Load
            // calls UpdateData.
            objCtlLnk = new ClassControlLinker(this);
        }

        private void Frmconfig_Load(object sender, EventArgs e)
        {
            // Fills the controls from the settings. If this throws or returns false, the form
            // still opens with whatever was set up to that point.
            UpdateData(true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On false, a message has already been shown and the form stays open. Sections handled
            // before the failing one keep the values they just wrote to objPidSetting.
            if (UpdateData(false))
                Close();
        }

        /// <summary>
        /// Two-way copy between the controls and objPidSetting: toCtl true loads the controls,
        /// false saves them. Each section is a pair of matching branches, so a new field must be
        /// added to both. The method returns false at the first section whose parse or conversion
        /// throws, and leaves the later sections untouched.
        /// </summary>
        private bool UpdateData(bool toCtl)
        {
            
            // When saving, the chosen sources are stored first, so the reads just below and the
            // LoadSource calls use the values just written.
            if (!toCtl)
            {
                // The sources picked in the InputSource controls: slot 5 (Cn_Class) is MV, slot 4 (Rn_Class) is SP.
                ((object[])this.objPidSetting.Inout)[5] = new ClsPidCnf.ClsMVSPSources(inputSourceMV.oINPSCRS.PID_IO_Key, inputSourceMV.oINPSCRS.Index, inputSourceMV.oINPSCRS.PID_IO_Name, inputSourceMV.oINPSCRS.oClsPidIOParameters);
                ((object[])this.objPidSetting.Inout)[4] = new ClsPidCnf.ClsMVSPSources(inputSourceSP.oINPSCRS.PID_IO_Key, inputSourceSP.oINPSCRS.Index, inputSourceSP.oINPSCRS.PID_IO_Name, inputSourceSP.oINPSCRS.oClsPidIOParameters);
            }

            // These Enabled flags follow the checkboxes' current state. In the load direction they
            // run before the sections below set those checkboxes from the settings. The
            // CheckedChanged handlers in this file set the same properties again when a box
            // changes.
            tblLayoutSelective.Enabled = this.CHKActive_Selective.Checked;
            panelONOFf.Enabled = this.CHKActive_ONOFF.Checked;
            panelFFD.Enabled = this.CHKActive_FFD.Checked;
            tableLayoutSplit.Enabled = this.CHKActive_Split.Checked;
            // One checkbox enables both split layouts, the MV-threshold one and the error-band
            // one.
            tableLayoutSplitErr.Enabled = this.CHKActive_Split.Checked;

            panelMV.Enabled = this.CHKActive_MVALARM.Checked;
            tblLayoutGain.Enabled = CHKActive_GAIN.Checked;

            // Outside any try block: if slot 5 or 4 is not a ClsMVSPSources, the cast or the
            // member access at 75 throws out of UpdateData instead of returning false.
            ClsPidCnf.ClsMVSPSources MV = (ClsPidCnf.ClsMVSPSources)((object[])this.objPidSetting.Inout)[5];


            ClsPidCnf.ClsMVSPSources SP = (ClsPidCnf.ClsMVSPSources)((object[])this.objPidSetting.Inout)[4];



            // Runs in both directions, so saving also reloads the MV source control from the
            // object just built.
            inputSourceMV.LoadSource(MV.Scr_PID_IO_KEY, MV.Para_Index);



            /// Load Source (MV and SP)
            inputSourceSP.LoadSource(SP.Scr_PID_IO_KEY, SP.Para_Index);

            /// Load IP Mode

            if (toCtl)
            {
                // A null objIpMode means IP mode is off. When it is null, the IP controls are left
                // as the designer set them.
                if (objPidSetting.objIpMode != null)
                {
                    this.chkIPmode.Checked = true;
                    // FindFGScr is called before Fg_ClsPidIO_Key is read two lines below.
                    objPidSetting.objIpMode.FindFGScr();

                    txtIPerrBand.Text = objPidSetting.objIpMode.SpToleracePerc.ToString();

                    // The IP source is always loaded with parameter index 0.
                    inputSourceIP.LoadSource(objPidSetting.objIpMode.Fg_ClsPidIO_Key, 0);

                }

             
            }
            else
            {
                // A checked IP mode replaces objIpMode with a new object every save. The first
                // constructor argument is always 50f; the second is the error band parsed from its
                // text box.
                if (chkIPmode.Checked)
                {
                    try
                    {
                        // float.Parse uses the current culture. Empty or non-numeric text throws
                        // FormatException, which becomes the message and a false return.
                        objPidSetting.objIpMode = new ClsPidCnf.ClsIpMode(50f, float.Parse(txtIPerrBand.Text), inputSourceIP.oINPSCRS.oClsPidIOParameters);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Fill up correct values in IP Mode....");
                        return false;
                    }
                }
                else
                    objPidSetting.objIpMode = null;
            }



            if (!toCtl)
            {
                // The tagged controls are copied into the Inout array before the selective fields.
                // If the selective parse then fails, those tagged values are already saved.
                objCtlLnk.UpdateData(false,(object [])objPidSetting.Inout);

                
                try
                {
                    // Array index 0 is filled from the LOW-named controls and index 1 from the
                    // UP-named ones, the same in every paired field of this section.
                    objPidSetting.objSelectiveCtl.Active = this.CHKActive_Selective.Checked;
                    objPidSetting.objSelectiveCtl.Kd[0] = float.Parse(this.txtSelectiveLOW_Kd.Text);
                    objPidSetting.objSelectiveCtl.Kd[1] = float.Parse(this.txtSelectiveUP_Kd.Text);
                    objPidSetting.objSelectiveCtl.Pb[0] = float.Parse(this.txtSelectiveLOW_PB.Text);
                    objPidSetting.objSelectiveCtl.Pb[1] = float.Parse(this.txtSelectiveUP_PB.Text);
                    objPidSetting.objSelectiveCtl.PERC_LMT_MV[0] = float.Parse(this.txtSelectiveLOW_LMPercent.Text);
                    objPidSetting.objSelectiveCtl.PERC_LMT_MV[1] = float.Parse(this.txtSelectiveUP_LMPercent.Text);
                    objPidSetting.objSelectiveCtl.Td[0] = float.Parse(this.txtSelectiveLOW_Td.Text);
                    objPidSetting.objSelectiveCtl.Td[1] = float.Parse(this.txtSelectiveUP_Td.Text);
                    objPidSetting.objSelectiveCtl.Ti[0] = float.Parse(this.txtSelectiveLoq_Ti.Text);
                    // Ts[1] is written before Ts[0] and Ti[1] after them. Each element is still
                    // set from its own control, so the order has no effect.
                    objPidSetting.objSelectiveCtl.Ts[1] = float.Parse(this.txtSelectiveUP_Ts.Text);
                    objPidSetting.objSelectiveCtl.Ts[0] = float.Parse(this.txtSelectiveLow_Ts.Text);
                    objPidSetting.objSelectiveCtl.Ti[1] = float.Parse(this.txtSelectiveUP_Ti.Text);
                    objPidSetting.objSelectiveCtl.OP_LO_LMT[0] = float.Parse(this.txtSelectiveLOWERLOW_OPLM.Text);
                    objPidSetting.objSelectiveCtl.OP_LO_LMT[1] = float.Parse(this.txtSelectiveLOWERUP_OPLM.Text);
                    objPidSetting.objSelectiveCtl.OP_UP_LMT[0] = float.Parse(this.txtSelectiveUPPERLOW_OPLM.Text);
                    objPidSetting.objSelectiveCtl.OP_UP_LMT[1] = float.Parse(this.txtSelectiveUPPERUP_OPLM.Text);
                    // The limit type goes through SelectedValue.ToString() and int.Parse. A null
                    // SelectedValue throws NullReferenceException, which the catch below also
                    // turns into the message.
                    objPidSetting.objSelectiveCtl.LmtType[0] = (ClsPidCnf.ClsSelectiveCtl.LimitType)int.Parse(this.cmbSelectiveLOW_LMTYPE.SelectedValue.ToString());
                    objPidSetting.objSelectiveCtl.LmtType[1] = (ClsPidCnf.ClsSelectiveCtl.LimitType)int.Parse(this.cmbSelectiveUP_LMTYPE.SelectedValue.ToString());
                    // The MV channel is stored as a raw SelectedIndex, so with no selection it
                    // stores -1 without any exception.
                    objPidSetting.objSelectiveCtl.MV_CH[0] = this.cmbSelectiveMV_LOWER.SelectedIndex;
                    objPidSetting.objSelectiveCtl.MV_CH[1] = this.cmbSelectiveMV_UP.SelectedIndex;
                    objPidSetting.objSelectiveCtl.SP_Selected = this.CHKSLECTIVE_SP.Checked;
                    objPidSetting.objSelectiveCtl.SP[0] = float.Parse(this.txtSelectiveLOW_SP.Text);
                    objPidSetting.objSelectiveCtl.SP[1] = float.Parse(this.txtSelectiveUP_SP.Text);
                    objPidSetting.objSelectiveCtl.Action_Selected = this.CHKSLECTIVE_ACTON.Checked;
                    // SelectedValue is cast straight to the Action enum, so the boxed value must
                    // be of a type that unboxes to it; otherwise InvalidCastException reaches the
                    // catch.
                    objPidSetting.objSelectiveCtl.Actions[0] = (ClsPidCnf.ClsSelectiveCtl.Action)this.CmbSelectiveLOW_ACTION.SelectedValue;
                    objPidSetting.objSelectiveCtl.Actions[1] = (ClsPidCnf.ClsSelectiveCtl.Action)this.CmbSelectiveUP_ACTION.SelectedValue;

                }
                catch (Exception)
                {
                    MessageBox.Show("Fill up correct values in Selective Control....");
                    return false;
                }
            }
            else
            {
                // Loading mirrors the save branch: the linker first fills the tagged controls from
                // the Inout array.
                objCtlLnk.UpdateData(true,(object [])objPidSetting.Inout);


                this.CHKActive_Selective.Checked = objPidSetting.objSelectiveCtl.Active;

                this.txtSelectiveLOW_Kd.Text = objPidSetting.objSelectiveCtl.Kd[0].ToString();
                this.txtSelectiveUP_Kd.Text = objPidSetting.objSelectiveCtl.Kd[1].ToString();
                this.txtSelectiveLOW_PB.Text = objPidSetting.objSelectiveCtl.Pb[0].ToString();
                this.txtSelectiveUP_PB.Text = objPidSetting.objSelectiveCtl.Pb[1].ToString();
                this.txtSelectiveLOW_LMPercent.Text = objPidSetting.objSelectiveCtl.PERC_LMT_MV[0].ToString();
                this.txtSelectiveUP_LMPercent.Text = objPidSetting.objSelectiveCtl.PERC_LMT_MV[1].ToString();
                this.txtSelectiveLOW_Td.Text = objPidSetting.objSelectiveCtl.Td[0].ToString();
                this.txtSelectiveUP_Td.Text = objPidSetting.objSelectiveCtl.Td[1].ToString();
                this.txtSelectiveLoq_Ti.Text = objPidSetting.objSelectiveCtl.Ti[0].ToString();
                this.txtSelectiveUP_Ti.Text = objPidSetting.objSelectiveCtl.Ti[1].ToString();
                this.txtSelectiveLow_Ts.Text = objPidSetting.objSelectiveCtl.Ts[0].ToString();
                this.txtSelectiveUP_Ts.Text = objPidSetting.objSelectiveCtl.Ts[1].ToString();
                this.txtSelectiveLOWERLOW_OPLM.Text = objPidSetting.objSelectiveCtl.OP_LO_LMT[0].ToString();
                this.txtSelectiveLOWERUP_OPLM.Text = objPidSetting.objSelectiveCtl.OP_LO_LMT[1].ToString();
                this.txtSelectiveUPPERLOW_OPLM.Text = objPidSetting.objSelectiveCtl.OP_UP_LMT[0].ToString();
                this.txtSelectiveUPPERUP_OPLM.Text = objPidSetting.objSelectiveCtl.OP_UP_LMT[1].ToString();
                // Limit types and actions are written back as ints through SelectedValue. If no
                // item has that value, the combo's selection is not set to that value.
                this.cmbSelectiveLOW_LMTYPE.SelectedValue = (int)objPidSetting.objSelectiveCtl.LmtType[0];
                this.cmbSelectiveUP_LMTYPE.SelectedValue = (int)objPidSetting.objSelectiveCtl.LmtType[1];
                // Setting SelectedIndex outside the combo's item range throws
                // ArgumentOutOfRangeException. The selective load has no try block, so that
                // exception leaves UpdateData.
                this.cmbSelectiveMV_LOWER.SelectedIndex = objPidSetting.objSelectiveCtl.MV_CH[0];
                this.cmbSelectiveMV_UP.SelectedIndex = objPidSetting.objSelectiveCtl.MV_CH[1];
                this.CHKSLECTIVE_SP.Checked = objPidSetting.objSelectiveCtl.SP_Selected;
                this.txtSelectiveLOW_SP.Text = objPidSetting.objSelectiveCtl.SP[0].ToString();
                this.txtSelectiveUP_SP.Text = objPidSetting.objSelectiveCtl.SP[1].ToString();
                this.CHKSLECTIVE_ACTON.Checked = objPidSetting.objSelectiveCtl.Action_Selected;
                this.CmbSelectiveLOW_ACTION.SelectedValue = (int)objPidSetting.objSelectiveCtl.Actions[0];
                this.CmbSelectiveUP_ACTION.SelectedValue = (int)objPidSetting.objSelectiveCtl.Actions[1];
            }


            if (!toCtl)
            {
                try
                {
                    // ON/OFF control has only an active flag and an error band. A bad band shows
                    // the message and returns false.
                    objPidSetting.objOnOFFCtl.Active = this.CHKActive_ONOFF.Checked;

                    objPidSetting.objOnOFFCtl.ErrBand = float.Parse(this.txtONOFF_Errband.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Fill up correct values in ON OFF Control....");
                    return false;
                }
            }
            else
            {
                this.CHKActive_ONOFF.Checked = objPidSetting.objOnOFFCtl.Active;
                this.txtONOFF_Errband.Text = objPidSetting.objOnOFFCtl.ErrBand.ToString();
            }
            if (!toCtl)
            {
                // The gain active flag is assigned outside the try block, so it is kept even when
                // the gain values fail to parse.
                objPidSetting.objGainCtl.Active = this.CHKActive_GAIN.Checked;
                try
                {

                  

                    // ChkGainMV selects MV-based gain scheduling: ten MV percentages paired with
                    // ten gains from NumericUpDowns. Otherwise the ten gains come from text boxes.
                    // Both modes fill the same Gains array.
                    if (this.ChkGainMV.Checked)
                    {
                        objPidSetting.objGainCtl.oGainType = ClsPidCnf.ClsGainCtl.GainType.MVBased;
                        // The decimal is turned into a string and parsed back as float in the same
                        // culture; for example 12.5m becomes "12.5" and then 12.5f.
                        objPidSetting.objGainCtl.MVPercts[0] = float.Parse(this.numericMVPer1.Value.ToString());
                        objPidSetting.objGainCtl.MVPercts[1] = float.Parse(this.numericMVPer2.Value.ToString());
                        objPidSetting.objGainCtl.MVPercts[2] = float.Parse(this.numericMVPer3.Value.ToString());
                        objPidSetting.objGainCtl.MVPercts[3] = float.Parse(this.numericMVPer4.Value.ToString());
                        objPidSetting.objGainCtl.MVPercts[4] = float.Parse(this.numericMVPer5.Value.ToString());
                        objPidSetting.objGainCtl.MVPercts[5] = float.Parse(this.numericMVPer6.Value.ToString());
                        objPidSetting.objGainCtl.MVPercts[6] = float.Parse(this.numericMVPer7.Value.ToString());
                        objPidSetting.objGainCtl.MVPercts[7] = float.Parse(this.numericMVPer8.Value.ToString());
                        objPidSetting.objGainCtl.MVPercts[8] = float.Parse(this.numericMVPer9.Value.ToString());
                        objPidSetting.objGainCtl.MVPercts[9] = float.Parse(this.numericMVPer10.Value.ToString());
                        objPidSetting.objGainCtl.Gains[0] = float.Parse(this.numericKI1.Value.ToString());
                        objPidSetting.objGainCtl.Gains[1] = float.Parse(this.numericKI2.Value.ToString());
                        objPidSetting.objGainCtl.Gains[2] = float.Parse(this.numericKI3.Value.ToString());
                        objPidSetting.objGainCtl.Gains[3] = float.Parse(this.numericKI4.Value.ToString());
                        objPidSetting.objGainCtl.Gains[4] = float.Parse(this.numericKI5.Value.ToString());
                        objPidSetting.objGainCtl.Gains[5] = float.Parse(this.numericKI6.Value.ToString());
                        objPidSetting.objGainCtl.Gains[6] = float.Parse(this.numericKI7.Value.ToString());
                        objPidSetting.objGainCtl.Gains[7] = float.Parse(this.numericKI8.Value.ToString());
                        objPidSetting.objGainCtl.Gains[8] = float.Parse(this.numericKI9.Value.ToString());
                        objPidSetting.objGainCtl.Gains[9] = float.Parse(this.numericKI10.Value.ToString());
                    }
                    else
                    {
                        // In the UN-based mode MVPercts is not touched, so it keeps whatever was
                        // stored before.
                        objPidSetting.objGainCtl.oGainType = ClsPidCnf.ClsGainCtl.GainType.UNBased;
                        objPidSetting.objGainCtl.Gains[0] = float.Parse(this.txtGAIN_VAL10.Text);
                        objPidSetting.objGainCtl.Gains[1] = float.Parse(this.txtGAIN_VAL20.Text);
                        objPidSetting.objGainCtl.Gains[2] = float.Parse(this.txtGAIN_VAL30.Text);
                        objPidSetting.objGainCtl.Gains[3] = float.Parse(this.txtGAIN_VAL40.Text);
                        objPidSetting.objGainCtl.Gains[4] = float.Parse(this.txtGAIN_VAL50.Text);
                        objPidSetting.objGainCtl.Gains[5] = float.Parse(this.txtGAIN_VAL60.Text);
                        objPidSetting.objGainCtl.Gains[6] = float.Parse(this.txtGAIN_VAL70.Text);
                        objPidSetting.objGainCtl.Gains[7] = float.Parse(this.txtGAIN_VAL80.Text);
                        objPidSetting.objGainCtl.Gains[8] = float.Parse(this.txtGAIN_VAL90.Text);
                        objPidSetting.objGainCtl.Gains[9] = float.Parse(this.txtGAIN_VAL100.Text);
                    }

                }
                catch (Exception)
                {
                    MessageBox.Show("Please fill all valid data in Gain Control");
                    return false;
                }
            }
            else
            {
                this.CHKActive_GAIN.Checked = objPidSetting.objGainCtl.Active;

                // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside its
                // Minimum..Maximum. The gain load has no try block, so a stored value out of range
                // leaves UpdateData.
                if (objPidSetting.objGainCtl.oGainType == ClsPidCnf.ClsGainCtl.GainType.MVBased)
                {
                    this.ChkGainMV.Checked = true;
                    this.numericMVPer1.Value = (decimal)objPidSetting.objGainCtl.MVPercts[0];
                    this.numericMVPer2.Value = (decimal)objPidSetting.objGainCtl.MVPercts[1];
                    this.numericMVPer3.Value = (decimal)objPidSetting.objGainCtl.MVPercts[2];
                    this.numericMVPer4.Value = (decimal)objPidSetting.objGainCtl.MVPercts[3];
                    this.numericMVPer5.Value = (decimal)objPidSetting.objGainCtl.MVPercts[4];
                    this.numericMVPer6.Value = (decimal)objPidSetting.objGainCtl.MVPercts[5];
                    this.numericMVPer7.Value = (decimal)objPidSetting.objGainCtl.MVPercts[6];
                    this.numericMVPer8.Value = (decimal)objPidSetting.objGainCtl.MVPercts[7];
                    this.numericMVPer9.Value = (decimal)objPidSetting.objGainCtl.MVPercts[8];
                    this.numericMVPer10.Value = (decimal)objPidSetting.objGainCtl.MVPercts[9];

                    this.numericKI1.Value = (decimal)objPidSetting.objGainCtl.Gains[0];
                    this.numericKI2.Value = (decimal)objPidSetting.objGainCtl.Gains[1];
                    this.numericKI3.Value = (decimal)objPidSetting.objGainCtl.Gains[2];
                    this.numericKI4.Value = (decimal)objPidSetting.objGainCtl.Gains[3];
                    this.numericKI5.Value = (decimal)objPidSetting.objGainCtl.Gains[4];
                    this.numericKI6.Value = (decimal)objPidSetting.objGainCtl.Gains[5];
                    this.numericKI7.Value = (decimal)objPidSetting.objGainCtl.Gains[6];
                    this.numericKI8.Value = (decimal)objPidSetting.objGainCtl.Gains[7];
                    this.numericKI9.Value = (decimal)objPidSetting.objGainCtl.Gains[8];
                    this.numericKI10.Value = (decimal)objPidSetting.objGainCtl.Gains[9];
                }
                else
                {
                    // Only the checkbox for the stored mode is set here. The other gain checkbox
                    // is not cleared.
                    this.chkGainUN.Checked = true;


                    this.txtGAIN_VAL10.Text = objPidSetting.objGainCtl.Gains[0].ToString();
                    this.txtGAIN_VAL20.Text = objPidSetting.objGainCtl.Gains[1].ToString();
                    this.txtGAIN_VAL30.Text = objPidSetting.objGainCtl.Gains[2].ToString();
                    this.txtGAIN_VAL40.Text = objPidSetting.objGainCtl.Gains[3].ToString();
                    this.txtGAIN_VAL50.Text = objPidSetting.objGainCtl.Gains[4].ToString();
                    this.txtGAIN_VAL60.Text = objPidSetting.objGainCtl.Gains[5].ToString();
                    this.txtGAIN_VAL70.Text = objPidSetting.objGainCtl.Gains[6].ToString();
                    this.txtGAIN_VAL80.Text = objPidSetting.objGainCtl.Gains[7].ToString();
                    this.txtGAIN_VAL90.Text = objPidSetting.objGainCtl.Gains[8].ToString();
                    this.txtGAIN_VAL100.Text = objPidSetting.objGainCtl.Gains[9].ToString();
                }
            }
            if (!toCtl)
            {
                try
                {
                    // FFD holds two flags and four entries each of gain K, time T and function.
                    // The decimal values are cast to float directly, and the functions are stored
                    // as raw SelectedIndex values, so -1 is stored when nothing is selected.
                    objPidSetting.objFFDCtl.Active = this.CHKActive_FFD.Checked;
                    objPidSetting.objFFDCtl.FFActive = this.chkFF.Checked;
                    objPidSetting.objFFDCtl.KFActive = this.chkKF.Checked;
                    objPidSetting.objFFDCtl.GainK[0] = (float)this.numUpDwnFFD_Gain_K1.Value;
                    objPidSetting.objFFDCtl.GainK[1] = (float)this.numUpDwnFFD_Gain_K2.Value;
                    objPidSetting.objFFDCtl.GainK[2] = (float)this.numUpDwnFFD_Gain_K3.Value;
                    objPidSetting.objFFDCtl.GainK[3] = (float)this.numUpDwnFFD_Gain_K4.Value;
                    objPidSetting.objFFDCtl.T[0] = (float)this.numUpDwnFFD_T1.Value;
                    objPidSetting.objFFDCtl.T[1] = (float)this.numUpDwnFFD_T2.Value;
                    objPidSetting.objFFDCtl.T[2] = (float)this.numUpDwnFFD_T3.Value;
                    objPidSetting.objFFDCtl.T[3] = (float)this.numUpDwnFFD_T4.Value;
                    objPidSetting.objFFDCtl.GFunction[0] = this.cmbFFD_Fun1.SelectedIndex;
                    objPidSetting.objFFDCtl.GFunction[1] = this.cmbFFD_Fun2.SelectedIndex;
                    objPidSetting.objFFDCtl.GFunction[2] = this.cmbFFD_Fun3.SelectedIndex;
                    objPidSetting.objFFDCtl.GFunction[3] = this.cmbFFD_Fun4.SelectedIndex;

                }
                catch (Exception)
                {
                    MessageBox.Show("Fill up correct values in FFD Control....");
                    return false;
                }

            }
            else
            {
                // FFD load. Setting the active checkbox can raise its CheckedChanged handler,
                // which resets all four T values. They are then overwritten with the stored values
                // on the lines below.
                this.CHKActive_FFD.Checked = objPidSetting.objFFDCtl.Active;


                this.chkFF.Checked = objPidSetting.objFFDCtl.FFActive;
                this.chkKF.Checked = objPidSetting.objFFDCtl.KFActive;

                // The same NumericUpDown range rule applies: a stored value outside the control's
                // range throws out of UpdateData.
                this.numUpDwnFFD_Gain_K1.Value = (decimal)objPidSetting.objFFDCtl.GainK[0];
                this.numUpDwnFFD_Gain_K2.Value = (decimal)objPidSetting.objFFDCtl.GainK[1];
                this.numUpDwnFFD_Gain_K3.Value = (decimal)objPidSetting.objFFDCtl.GainK[2];
                this.numUpDwnFFD_Gain_K4.Value = (decimal)objPidSetting.objFFDCtl.GainK[3];
                this.numUpDwnFFD_T1.Value = (decimal)objPidSetting.objFFDCtl.T[0];
                this.numUpDwnFFD_T2.Value = (decimal)objPidSetting.objFFDCtl.T[1];
                this.numUpDwnFFD_T3.Value = (decimal)objPidSetting.objFFDCtl.T[2];
                this.numUpDwnFFD_T4.Value = (decimal)objPidSetting.objFFDCtl.T[3];
                this.cmbFFD_Fun1.SelectedIndex = objPidSetting.objFFDCtl.GFunction[0];
                this.cmbFFD_Fun2.SelectedIndex = objPidSetting.objFFDCtl.GFunction[1];
                this.cmbFFD_Fun3.SelectedIndex = objPidSetting.objFFDCtl.GFunction[2];
                this.cmbFFD_Fun4.SelectedIndex = objPidSetting.objFFDCtl.GFunction[3];
            }

            if (!toCtl)
            {
                try
                {
                    // MV alarm keeps an active flag and lower and upper limits. The parses do not
                    // check that the lower limit is below the upper one.
                    objPidSetting.objMVAlarmCtl.Active = this.CHKActive_MVALARM.Checked;
                    objPidSetting.objMVAlarmCtl.Lower_Lmt = float.Parse(this.txtMVALARMLOW_Lmt.Text);
                    objPidSetting.objMVAlarmCtl.Upper_Lmt = float.Parse(this.txtMVALARMUP_Lmt.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Fill up correct values in MV Alarm Control....");
                    return false;
                }
            }
            else
            {
                this.CHKActive_MVALARM.Checked = objPidSetting.objMVAlarmCtl.Active;
                this.txtMVALARMLOW_Lmt.Text = objPidSetting.objMVAlarmCtl.Lower_Lmt.ToString();
                this.txtMVALARMUP_Lmt.Text = objPidSetting.objMVAlarmCtl.Upper_Lmt.ToString();
            }


            if (!toCtl)
            {
                try
                {
                    // ChkBoxMvth selects the MV-threshold splitter; otherwise the error-band
                    // splitter is used. The two modes fill the same default, limit, action and
                    // condition fields, each from its own set of controls.
                    objPidSetting.oClsSplitCtl.Active = this.CHKActive_Split.Checked;

                    if (this.ChkBoxMvth.Checked)
                    {
                        objPidSetting.oClsSplitCtl.oSpiltParameter = ClsPidCnf.ClsSplitCtl.SplitterParmeter.MVth;
                        objPidSetting.oClsSplitCtl.MVth = double.Parse(this.txtSplitMVthLow.Text);
                        // The default output values are parsed from the combo boxes' Text, so a
                        // typed value is accepted as long as it parses as a double.
                        objPidSetting.oClsSplitCtl.UN_lo_Default = double.Parse(this.cmbDefUN1.Text);
                        objPidSetting.oClsSplitCtl.UN_up_Default = double.Parse(this.cmbDefUN2.Text);
                        objPidSetting.oClsSplitCtl.OP_LO_LMT[0] = double.Parse(this.txtUN1LowLimit.Text);
                        objPidSetting.oClsSplitCtl.OP_LO_LMT[1] = double.Parse(this.txtUN2LowLimit.Text);
                        objPidSetting.oClsSplitCtl.OP_UP_LMT[0] = double.Parse(this.txtUN1UpLimit.Text);
                        objPidSetting.oClsSplitCtl.OP_UP_LMT[1] = double.Parse(this.txtUN2UpLimit.Text);
                        // Enum.Parse needs the combo text to be a member name with the same case,
                        // or a number; anything else throws ArgumentException, which reaches the
                        // catch.
                        objPidSetting.oClsSplitCtl.tAction[0] = (ClsPidCnf.ClsSplitCtl.Actions)Enum.Parse(typeof(ClsPidCnf.ClsSplitCtl.Actions), this.cmbUN1Action.Text);
                        objPidSetting.oClsSplitCtl.tAction[1] = (ClsPidCnf.ClsSplitCtl.Actions)Enum.Parse(typeof(ClsPidCnf.ClsSplitCtl.Actions), this.cmbUN2Action.Text);
                        // The condition is cast from SelectedIndex, so the combo items must be in
                        // the same order as the Conditions enum. A -1 becomes an undefined enum
                        // value without an exception.
                        objPidSetting.oClsSplitCtl.oConditions[0] = (ClsPidCnf.ClsSplitCtl.Conditions)this.cmbUN1Condition.SelectedIndex;
                        objPidSetting.oClsSplitCtl.oConditions[1] = (ClsPidCnf.ClsSplitCtl.Conditions)this.cmbUN2Condition.SelectedIndex;
                    }
                    else
                    {
                        objPidSetting.oClsSplitCtl.oSpiltParameter = ClsPidCnf.ClsSplitCtl.SplitterParmeter.Error_Band;
                        // In error-band mode the two bands come from text boxes inside the
                        // uctlSplitErrband1 user control. MVth is left unchanged.
                        objPidSetting.oClsSplitCtl.Errband[0] = double.Parse(this.uctlSplitErrband1.txtUN1errband.Text);
                        objPidSetting.oClsSplitCtl.Errband[1] = double.Parse(this.uctlSplitErrband1.txtUN2errband.Text);
                        objPidSetting.oClsSplitCtl.UN_lo_Default = double.Parse(this.cmbDefUN1err.Text);
                        objPidSetting.oClsSplitCtl.UN_up_Default = double.Parse(this.cmbDefUN2err.Text);
                        objPidSetting.oClsSplitCtl.OP_LO_LMT[0] = double.Parse(this.txtUN1LowLimiterr.Text);
                        objPidSetting.oClsSplitCtl.OP_LO_LMT[1] = double.Parse(this.txtUN2LowLimiterr.Text);
                        objPidSetting.oClsSplitCtl.OP_UP_LMT[0] = double.Parse(this.txtUN1UpLimiterr.Text);
                        objPidSetting.oClsSplitCtl.OP_UP_LMT[1] = double.Parse(this.txtUN2UpLimiterr.Text);
                        objPidSetting.oClsSplitCtl.tAction[0] = (ClsPidCnf.ClsSplitCtl.Actions)Enum.Parse(typeof(ClsPidCnf.ClsSplitCtl.Actions), this.cmbUN1Actionerr.Text);
                        objPidSetting.oClsSplitCtl.tAction[1] = (ClsPidCnf.ClsSplitCtl.Actions)Enum.Parse(typeof(ClsPidCnf.ClsSplitCtl.Actions), this.cmbUN2Actionerr.Text);
                        objPidSetting.oClsSplitCtl.oConditions[0] = (ClsPidCnf.ClsSplitCtl.Conditions)this.cmbUN1Conditionerr.SelectedIndex;
                        objPidSetting.oClsSplitCtl.oConditions[1] = (ClsPidCnf.ClsSplitCtl.Conditions)this.cmbUN2Conditionerr.SelectedIndex;
                    }
                }
                catch (Exception)
                {

                    MessageBox.Show("Fill up correct values in Split Control....");
                    return false;
                }
            }
            else
            {
                // Only the split load is wrapped in a try block. On failure it returns false
                // without a message, so Load goes on with the controls as they stand.
                try
                {
                    this.CHKActive_Split.Checked = objPidSetting.oClsSplitCtl.Active;

                    if (objPidSetting.oClsSplitCtl.oSpiltParameter == ClsPidCnf.ClsSplitCtl.SplitterParmeter.MVth)
                    {
                        this.ChkBoxMvth.Checked = true;
                        // Any parameter other than MVth is shown as error band, matching the else
                        // branch of the save code.
                        this.txtSplitMVthLow.Text = objPidSetting.oClsSplitCtl.MVth.ToString();
                        this.cmbDefUN1.Text = objPidSetting.oClsSplitCtl.UN_lo_Default.ToString();
                        this.cmbDefUN2.Text = objPidSetting.oClsSplitCtl.UN_up_Default.ToString();
                        this.txtUN1LowLimit.Text = objPidSetting.oClsSplitCtl.OP_LO_LMT[0].ToString();
                        this.txtUN2LowLimit.Text = objPidSetting.oClsSplitCtl.OP_LO_LMT[1].ToString();
                        this.txtUN1UpLimit.Text = objPidSetting.oClsSplitCtl.OP_UP_LMT[0].ToString();
                        this.txtUN2UpLimit.Text = objPidSetting.oClsSplitCtl.OP_UP_LMT[1].ToString();
                        // ToString gives the enum member name, which Enum.Parse at 404 and 420
                        // reads back, so an action survives a load and save unchanged.
                        this.cmbUN1Action.Text = objPidSetting.oClsSplitCtl.tAction[0].ToString();
                        this.cmbUN2Action.Text = objPidSetting.oClsSplitCtl.tAction[1].ToString();
                        // A stored condition beyond the combo's item count makes SelectedIndex
                        // throw. The catch below handles it.
                        this.cmbUN1Condition.SelectedIndex = (int)objPidSetting.oClsSplitCtl.oConditions[0];
                        this.cmbUN2Condition.SelectedIndex = (int)objPidSetting.oClsSplitCtl.oConditions[1];
                    }
                    else
                    {
                        // Only the checkbox for the stored mode is set. ChkBoxMvth is not cleared
                        // here.
                        this.ChkBoxError.Checked = true;


                        this.cmbDefUN1err.Text = objPidSetting.oClsSplitCtl.UN_lo_Default.ToString();
                        this.cmbDefUN2err.Text = objPidSetting.oClsSplitCtl.UN_up_Default.ToString();
                        this.uctlSplitErrband1.txtUN1errband.Text = objPidSetting.oClsSplitCtl.Errband[0].ToString();
                        this.uctlSplitErrband1.txtUN2errband.Text = objPidSetting.oClsSplitCtl.Errband[1].ToString();
                        this.txtUN1LowLimiterr.Text = objPidSetting.oClsSplitCtl.OP_LO_LMT[0].ToString();
                        this.txtUN2LowLimiterr.Text = objPidSetting.oClsSplitCtl.OP_LO_LMT[1].ToString();
                        this.txtUN1UpLimiterr.Text = objPidSetting.oClsSplitCtl.OP_UP_LMT[0].ToString();
                        this.txtUN2UpLimiterr.Text = objPidSetting.oClsSplitCtl.OP_UP_LMT[1].ToString();
                        this.cmbUN1Actionerr.Text = objPidSetting.oClsSplitCtl.tAction[0].ToString();
                        this.cmbUN2Actionerr.Text = objPidSetting.oClsSplitCtl.tAction[1].ToString();
                        this.cmbUN1Conditionerr.SelectedIndex = (int)objPidSetting.oClsSplitCtl.oConditions[0];
                        this.cmbUN2Conditionerr.SelectedIndex = (int)objPidSetting.oClsSplitCtl.oConditions[1];
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }


            // Reached only when every section in the chosen direction has completed.
            return true;
        }


        private void CmbDAC_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtMVSource_MouseEnter(object sender, EventArgs e)
        {
        }


        private void txtRnSource_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Owner-draw handler for the tab headers. A tab is filled green when the first control on
        /// its page is a checked CheckBox, then its text is drawn in black.
        /// </summary>
        private void tabCtlControls_DrawItem(object sender, DrawItemEventArgs e)
        {

            try
            {
                // Controls[0] of each page is taken as its activation checkbox. If it is not a
                // CheckBox, or the page has no controls, the exception is swallowed and the tab
                // gets only its text.
                if (((CheckBox)this.tabCtl.TabPages[e.Index].Controls[0]).Checked)
                {
                    e.Graphics.FillRectangle(Brushes.SpringGreen, e.Bounds);
                }

            }
            catch (Exception)
            {
            }
            // A new 9-point font is created for each tab drawn, and the using block disposes it
            // after the text is drawn.
            using (Font tabFont = new Font(FontFamily.GenericSansSerif, 9))
            {
                e.Graphics.DrawString(this.tabCtl.TabPages[e.Index].Text, tabFont, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
            }

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void CHKActive_Selective_CheckedChanged(object sender, EventArgs e)
        {
            // Like the other CHKActive handlers, this one keeps its section's panel enabled only
            // while the box is checked, matching the initial state set in UpdateData.
            this.tblLayoutSelective.Enabled = CHKActive_Selective.Checked;
        }

        private void CHKActive_ONOFF_CheckedChanged(object sender, EventArgs e)
        {
            panelONOFf.Enabled = CHKActive_ONOFF.Checked;
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {
        }

        private void tabPageFFD_Click(object sender, EventArgs e)
        {
        }

        private void CHKActive_MVALARM_CheckedChanged(object sender, EventArgs e)
        {
            this.panelMV.Enabled = CHKActive_MVALARM.Checked;
        }

        private void CHKActive_FFD_CheckedChanged(object sender, EventArgs e)
        {
            panelFFD.Enabled = CHKActive_FFD.Checked;
            // The FF and KF checkboxes are enabled together with the FFD panel.
            this.chkKF.Enabled = this.chkFF.Enabled = CHKActive_FFD.Checked;

            // Each toggle of the FFD box resets all four T values to ten times Ts from
            // mPid.Inout[11], discarding what was entered. For example, Ts = 0.5 gives T = 5, a
            // T/Ts of 10. The slot must hold a boxed double, and the result must fit the control's
            // range, or this throws.
            this.numUpDwnFFD_T1.Value = (decimal)(double)((object[])mPid.Inout)[11] * 10;
            this.numUpDwnFFD_T2.Value = (decimal)(double)((object[])mPid.Inout)[11] * 10;
            this.numUpDwnFFD_T3.Value = (decimal)(double)((object[])mPid.Inout)[11] * 10;
            this.numUpDwnFFD_T4.Value = (decimal)(double)((object[])mPid.Inout)[11] * 10;
        }

        private void CHKActive_GAIN_CheckedChanged(object sender, EventArgs e)
        {
            this.tblLayoutGain.Enabled = CHKActive_GAIN.Checked;

         
        }

        private void cmbparameter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region UI EVENT CODES

        private void chkFF_CheckedChanged(object sender, EventArgs e)
        {
            // FF and KF are kept mutually exclusive. Unchecking the other box raises its handler,
            // but that handler acts only on a checked box, so the two handlers do not loop.
            if (chkFF.Checked)
                chkKF.Checked = false;
        }

        private void chkKF_CheckedChanged(object sender, EventArgs e)
        {
            if (chkKF.Checked)
                chkFF.Checked = false;
        }

        #endregion

        private void txtRnSource_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtMVSource_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkIPmode_CheckedChanged(object sender, EventArgs e)
        {
            // The IP message, source and error band are shown or enabled only while IP mode is
            // checked. The save code reads them only in that case.
            lblIPMsg.Visible = chkIPmode.Checked;
            inputSourceIP.Enabled = chkIPmode.Checked;
            txtIPerrBand.Enabled = chkIPmode.Checked;
        }


        /// <summary>
        /// Leave handler that validates a time entry by its ratio to Ts. It works on whichever
        /// NumericUpDown raised the event.
        /// </summary>
        private void numUpDwnFFD_T1_Leave(object sender, EventArgs e)
        {
            // Ts is unboxed from element 11 of the PID's Inout array, the same value the FFD
            // toggle multiplies by 10.
            double Ts = (double)((object[])mPid.Inout)[11];

            // For example, with Ts = 0.5, a value of 3 gives 6 and is rejected, while 50 gives
            // exactly 100 and is accepted. With Ts = 0 and a non-zero value the ratio is infinity
            // and is rejected; 0/0 is NaN, which fails both comparisons and is accepted.
            double Tconst  = (double)((NumericUpDown)sender).Value/Ts;

            // Ratios from 9 through 100 inclusive pass.
            if (Tconst < 9 || Tconst > 100)
            {
                // After the message, focus goes back to the same control so the entry can be
                // corrected.
                MessageBox.Show("T/Ts value must in between 10 to 100 sec");

                ((NumericUpDown)sender).Focus();
                
            }
        }
    }
}
