/*
 * A small control that shows which device, and which of its inputs, feeds a value. The button
 * opens a UCTLINPSRCS selector in a Popup. When the selector reports a choice, the chosen INPSCRS
 * is kept in oINPSCRS, the labels are refreshed through SetInputs, and OnSelect is raised.
 * LoadSource rebuilds the same INPSCRS from a stored device key and input index using
 * ClsProfileManager.List_PID_IO_Graphs. In sample mode the top label is collapsed and only the
 * device name is shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime;
using PopupControl;
using System.ComponentModel;
using PID_Controller;

namespace Pid_IO_Parameters
{
    public class InputSource : UserControl
    {
        public INPSCRS oINPSCRS;
        bool smple = false;
        private Label lblParameter;
        private Label lblSource;
        private Button btnSelect;
        private System.ComponentModel.IContainer components = null;

        [Description("Sets the Sample On")]
        [Category("Values")]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool isSampleOn
        {
            get
            {
                       
                return smple;
            }
            set
            {
                smple = value;
                OnChange();
            }
        }
        /// <summary>
        /// When sample mode is on, the control shrinks to one label's height and lblParameter
        /// collapses to zero height; turning the mode off leaves this layout unchanged.
        /// </summary>
        private void OnChange()
        {
            if (isSampleOn)
            {
                this.Height = lblSource.Height;
                btnSelect.Height = lblSource.Height;
                lblParameter.Height = 0;
            }

        }
        public event EventHandler OnSelect;
        public InputSource()
        {
            InitializeComponent();
        }

        private void InputSource_Load(object sender, EventArgs e)
        {
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            UCTLINPSRCS oUCTLINPSRCS = new UCTLINPSRCS(isSampleOn);
            oUCTLINPSRCS.OnSelectSrc += new EventHandler(oUCTLINPSRCS_OnSelectSrc);
            Popup popup = new Popup(oUCTLINPSRCS);

            popup.Show(this);
        }
        public void reset()
        {

            oINPSCRS = null;
            SetInputs(null,null);

        }
        public void LoadSource(int Pid_Key, int Indx)
        {
            

            oINPSCRS = new INPSCRS();
            ClsPidIOParameters oClsPidIOParameters = ClsProfileManager.List_PID_IO_Graphs.Find((P) => P.PID_IO_Key == Pid_Key);
            oINPSCRS.oClsPidIOParameters = oClsPidIOParameters;
            oINPSCRS.PID_IO_Key = Pid_Key;
            if(oClsPidIOParameters != null)
                 oINPSCRS.PID_IO_Name = oClsPidIOParameters.PID_IO_Name;


            // GetInputIOName receives Indx+1, so Indx 0 names the entry at position 1 of the
            // InputsIO fields; if no device is found for Pid_Key it returns Not Set.
            oINPSCRS.IOvalue = ClsGlobal.GetInputIOName(Indx+1, oClsPidIOParameters);
            oINPSCRS.Index = Indx;
            if(isSampleOn)
                SetInputs(oINPSCRS, new SampleEventArgs(true));
            else 
                SetInputs(oINPSCRS, null );

        }

        /// <summary>
        /// OnSelect is raised with a null sender and null arguments, so listeners read oINPSCRS
        /// themselves. The selector is disposed only outside sample mode.
        /// </summary>
        private void oUCTLINPSRCS_OnSelectSrc(object sender, EventArgs e)
        {
            try
            {

                oINPSCRS = ((UCTLINPSRCS)sender).oINPSCRS;
                SetInputs(((UCTLINPSRCS)sender).oINPSCRS, e);



                if (OnSelect != null)
                    OnSelect(null, null);

                if (!isSampleOn)
                {
                    ((UCTLINPSRCS)sender).Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Both labels are reset first, so a null sender leaves them at Not Set. A non-null e must
        /// be a SampleEventArgs, otherwise the cast fails and the message is shown. With isSampleOn
        /// true only lblSource is filled; with false both stay Not Set. A null e fills both labels
        /// from sender.
        /// </summary>
        void SetInputs(INPSCRS sender, EventArgs e)
        {
           
            lblParameter.Text =  "Not Set";
            lblSource.Text =  "Not Set";

            if (sender == null)
                return;   

            try
            {
                if (e != null)
                {
                    if (((SampleEventArgs)e).isSampleOn)
                    {
                        if (sender.oClsPidIOParameters != null)
                            lblSource.Text = sender.oClsPidIOParameters.PID_IO_Name;
                        else
                            lblSource.Text =  "Not Set";
                    }

                }
                else
                {
                    lblParameter.Text = sender.IOvalue;
                    lblSource.Text = sender.PID_IO_Name;
                }
           }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputSource));
            this.lblParameter = new Label();
            this.lblSource = new Label();
            this.btnSelect = new Button();
            this.SuspendLayout();
            // 
            // lblParameter
            // 
            this.lblParameter.BackColor = Color.White;
            this.lblParameter.BorderStyle = BorderStyle.FixedSingle;
            this.lblParameter.Dock = DockStyle.Top;
            this.lblParameter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblParameter.Location = new Point(0, 0);
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.Size = new Size(160, 18);
            this.lblParameter.TabIndex = 0;
            this.lblParameter.Text = "Not Set";
            this.lblParameter.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = Color.FromArgb(255, 255, 128);
            this.lblSource.BorderStyle = BorderStyle.FixedSingle;
            this.lblSource.Dock = DockStyle.Top;
            this.lblSource.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = Color.Black;
            this.lblSource.Location = new Point(0, 18);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new Size(160, 18);
            this.lblSource.TabIndex = 1;
            this.lblSource.Text = "Not Set";
            this.lblSource.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = Color.LavenderBlush;
            this.btnSelect.Dock = DockStyle.Right;
            this.btnSelect.Image = ((Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.Location = new Point(160, 0);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(20, 35);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // InputSource
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblParameter);
            this.Controls.Add(this.btnSelect);
            this.Name = "InputSource";
            this.Size = new Size(180, 35);
            this.Load += new EventHandler(this.InputSource_Load);
            this.ResumeLayout(false);
        }

    }
}
