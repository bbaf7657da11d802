/*
 * These handlers keep the dialog's controls enabled or disabled to match the user's current
 * choices. Each feed-forward combo box enables its own gain box only while index 6 is selected.
 * Two checkbox pairs act as exclusive toggles: checking one unchecks its partner, and both
 * handlers then enable the table that belongs to whichever box is checked. The split checkbox
 * drives the split table directly, and cancel closes the form.
 */
using System;
using System.Windows.Forms;

namespace PID_Controller
{
    public partial class Frmconfig : Form
    {
        // Called whenever the index of the combo box changes
        private void cmbFFD_Fun1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If user selects a function that requires users input, then enable the numeric for the user to enter
            if (cmbFFD_Fun1.SelectedIndex == 6)
                numUpDwnFFD_Gain_K1.Enabled = true;
            else
                numUpDwnFFD_Gain_K1.Enabled = false;
        }

        // Called whenever the index of the combo box changes
        private void cmbFFD_Fun2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the first handler: only index 6 enables K2, and any other index,
            // including -1 when nothing is selected, disables it.
            if (cmbFFD_Fun2.SelectedIndex == 6)
                numUpDwnFFD_Gain_K2.Enabled = true;
            else
                numUpDwnFFD_Gain_K2.Enabled = false;
        }

        // Called whenever the index of the combo box changes
        private void cmbFFD_Fun3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFFD_Fun3.SelectedIndex == 6)
                numUpDwnFFD_Gain_K3.Enabled = true;
            else
                numUpDwnFFD_Gain_K3.Enabled = false;
        }
        // Called whenever the index of the combo box changes
        private void cmbFFD_Fun4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFFD_Fun4.SelectedIndex == 6)
                numUpDwnFFD_Gain_K4.Enabled = true;
            else
                numUpDwnFFD_Gain_K4.Enabled = false;
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void tblLayoutSelective_Paint(object sender, PaintEventArgs e)
        {

        }

        private void CHKActive_Split_CheckedChanged(object sender, EventArgs e)
        {
            // The ChkBoxMvth and ChkBoxError handlers also set tableLayoutSplit.Enabled, so
            // whichever handler ran last decides its state.
            tableLayoutSplit.Enabled = CHKActive_Split.Checked;
        }

        private void buttbtnCancel_Click(object sender, EventArgs e)
        {
            // closes the form
            Close();
        }

        private void inputSourceIP_Load(object sender, EventArgs e)
        {

        }

        private void ChkBoxMvth_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the partner's Checked raises its handler, which sets this box to the value
            // it already has, so no further event fires. For example, checking Mvth sets Error to
            // false, and Error's handler sets Mvth to true again with no change, so both tables
            // are set twice to the same result.
            ChkBoxError.Checked = !ChkBoxMvth.Checked;
            // Activate  the tab of Mvth gains
            tableLayoutSplit.Enabled = ChkBoxMvth.Checked;
            // disable the error tab of gain
            tableLayoutSplitErr.Enabled = ChkBoxError.Checked;
        }

        private void ChkBoxError_CheckedChanged(object sender, EventArgs e)
        {
            ChkBoxMvth.Checked = !ChkBoxError.Checked;
            // Activate  the tab of Mvth gains
            tableLayoutSplit.Enabled = ChkBoxMvth.Checked;
            // disable the error tab of gain
            tableLayoutSplitErr.Enabled = ChkBoxError.Checked;
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkGainUN_CheckedChanged(object sender, EventArgs e)
        {
            // This uses the same one-bounce toggle as the Mvth/Error pair, here between the gain
            // and MV gain tables.
            ChkGainMV.Checked = !chkGainUN.Checked;
            // Activate  the tab of gain gains
            tblLayoutGain.Enabled = chkGainUN.Checked;
            // disable the mv tab of gain
            tblLayoutGainMV.Enabled = ChkGainMV.Checked;
        }

        private void ChkGainMV_CheckedChanged(object sender, EventArgs e)
        {
            chkGainUN.Checked = !ChkGainMV.Checked;
            // Activate  the tab of gain gains
            tblLayoutGain.Enabled = chkGainUN.Checked;
            // disable the mv tab of gain
            tblLayoutGainMV.Enabled = ChkGainMV.Checked;
        }

        // Overrides the Form.Dispose method
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer components exist, and disposing is false on the
            // finalizer path, where managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs in both cases so the form always releases its own resources.
            base.Dispose(disposing);
        }
    }
}
