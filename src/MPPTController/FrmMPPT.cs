/*
 * Shows one MPPT controller to the operator and moves values between the form's controls and the
 * controller's Inout array. Each parameter control holds an InputsIO index in its Tag, and
 * objCtlLnk exchanges values in the direction that the ToCtl flag gives. Start sends control
 * values to the controller with ToCtl false before running it. Readings are drawn into an
 * off-screen bitmap, which the panel's Paint handler copies to the screen. Callers on other
 * threads go through AccessFormMarshal, so the exchange and the drawing run on the form's thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Pid_IO_Parameters;
using PID_STS_LIB;

namespace MPPTController
{
    /// <summary>
    /// Operator panel of one ClsMPPTControl: its own parameters (bound to Inout by the control
    /// tags through objCtlLnk), Start/Stop, the settings dialog, the DC load switch whose Tag
    /// ("0"/"1") the controller's thread reads, and a readout of the measured and output values.
    /// </summary>
    public partial class FrmMPPT : Form
    {
        public delegate void interfaceDispos();
        public event interfaceDispos interDisp;

        private delegate void AccessFormMarshalDelegate(bool ToCtl, object[] Inout);

        private ClsMPPTControl cMPPT;
        public ClassControlLinker objCtlLnk;
        private Bitmap b;
        private Graphics f;

        public FrmMPPT(ClsMPPTControl objMPPT)
        {
            InitializeComponent();
            cMPPT = objMPPT;
            lblName.Text = objMPPT.PID_IO_Name;
            ClassComboSource.LoadComboMem(cmbAction, new List<ClassComboSource>(), 0);
            // Incremental Conductance = -1, Perturb & Observe = 0, fixed output = 1
            ClassComboSource.LoadComboMem(cmbScheme, new List<ClassComboSource>(), -1);

            // The bitmap matches the panel's size once, here; Paint draws it at the origin with no
            // scaling.
            b = new Bitmap(panelDisply.Width, panelDisply.Height);
            f = Graphics.FromImage(b);

            // The Tags are assigned before the linker is built from this form, so they are already
            // set when it receives the form.
            SetAdressToClts();
            objCtlLnk = new ClassControlLinker(this);
        }

        private void SetAdressToClts()
        {
            numUnStep.Tag = (int)ClsMPPTControl.InputsIO.UnStep;
            numUnInit.Tag = (int)ClsMPPTControl.InputsIO.UnInit;
            numTs.Tag = (int)ClsMPPTControl.InputsIO.Ts;
            numUL.Tag = (int)ClsMPPTControl.InputsIO.UL;
            numUH.Tag = (int)ClsMPPTControl.InputsIO.UH;
            cmbAction.Tag = (int)ClsMPPTControl.InputsIO.Action;
            cmbScheme.Tag = (int)ClsMPPTControl.InputsIO.MPPTSchem;
        }

        public void AccessFormMarshal(bool ToCtl, object[] Inout)
        {
            AccessFormMarshalDelegate objAccess = new AccessFormMarshalDelegate(UpdateData);
            object[] para = { ToCtl, Inout };
            try
            {
                // Invoke blocks the caller until UpdateData has finished on the UI thread. Any
                // exception it raises is discarded, and the caller is not told.
                this.Invoke(objAccess, para);
            }
            catch (System.Exception)
            { }
        }

        public void UpdateData(bool ToCtl, object[] Inout)
        {
            objCtlLnk.DoExchangeData(ToCtl, Inout);
            if (ToCtl)
                DisplayValues();
        }

        private void DisplayValues()
        {
            // This reads the controller's own Inout rather than the array passed to UpdateData. A
            // null array skips the redraw, and the old image stays on screen.
            object[] io = cMPPT.Inout;
            if (io == null)
                return;
            ClassGraphics.Invalidate(f);
            // The six lines are spaced 25 pixels apart, from y 10 to y 135, which fits inside the
            // 170-pixel-high panel.
            ClassGraphics.drawOnImage(f, "Panel Voltage :  " + Value(io, ClsMPPTControl.InputsIO.Vs_actual) + " V", new Point(15, 10));
            ClassGraphics.drawOnImage(f, "Panel Current :  " + Value(io, ClsMPPTControl.InputsIO.Is_actual) + " A", new Point(15, 35));
            ClassGraphics.drawOnImage(f, "Panel Power :  " + Value(io, ClsMPPTControl.InputsIO.Ps_actual) + " W", new Point(15, 60));
            ClassGraphics.drawOnImage(f, "Battery Voltage :  " + Value(io, ClsMPPTControl.InputsIO.Vbat_actual) + " V", new Point(15, 85));
            ClassGraphics.drawOnImage(f, "Load Voltage :  " + Value(io, ClsMPPTControl.InputsIO.VL_actual) + " V", new Point(15, 110));
            ClassGraphics.drawOnImage(f, "Controller O/P :  " + Value(io, ClsMPPTControl.InputsIO.UN) + " %", new Point(15, 135));
            // Invalidating the panel raises Paint, which copies the finished bitmap to the screen.
            panelDisply.Invalidate();
        }

        private static string Value(object[] io, ClsMPPTControl.InputsIO key)
        {
            // The element is converted to text and parsed back as a double, so any numeric type
            // works. For example, 12.3456 is shown as "12.35".
            return double.Parse(io[(int)key].ToString()).ToString("0.00");
        }

        private void panelDisply_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(b, 0, 0);
        }

        private void FrmMPPT_Load(object sender, EventArgs e)
        {
            objCtlLnk.UpdateData(true, cMPPT.Inout);
            DisplayValues();
        }

        private void ControlStatus(bool p)
        {
            numTs.Enabled = p;
            buttonStart.Enabled = p;
            buttonSetting.Enabled = p;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            objCtlLnk.UpdateData(false, cMPPT.Inout);
            // Only Ts, Start and Settings are locked while the controller runs; the other
            // parameters stay editable.
            ControlStatus(false);
            cMPPT.Start();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            cMPPT.Stop();
            ControlStatus(true);
        }

        private void buttonSetting_Click(object sender, EventArgs e)
        {
            FrmMPPTCnf frmControl = new FrmMPPTCnf(cMPPT.objSetting, cMPPT);
            frmControl.lblHeading.Text = cMPPT.PID_IO_Name + ": Settings";
            // Show is non-modal, so each click opens another settings window.
            frmControl.Show();
        }

        private void btnDCLoad_Click(object sender, EventArgs e)
        {
            // The Tag toggles between "0" and "1"; the Text is then derived from the new Tag, so
            // the two never disagree.
            btnDCLoad.Tag = btnDCLoad.Tag.ToString() == "0" ? "1" : "0";
            btnDCLoad.Text = btnDCLoad.Tag.ToString() == "0" ? "DC Load: OFF" : "DC Load: ON";
        }

        private void FrmMPPT_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            // Cancelling the close keeps the form and its linker alive, and the window is only
            // minimized.
            e.Cancel = true;
        }
    }
}
