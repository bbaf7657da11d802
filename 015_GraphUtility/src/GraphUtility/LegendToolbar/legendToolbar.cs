/*
 * Hosts a set of legend buttons and arranges them in one row or one column, resizing itself to fit
 * them. The host calls addLegend once per trace and then BuildToolBar, which sizes and places
 * every button added so far. Clicks from any button come back through OnTraceClik with the trace
 * id and the action string that button reports.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace GraphUtility.LegendToolbar
{
    public class legendToolbar : UserControl
    {
        public legendToolbar()
        {
            InitializeComponent();
            lstLgnd = new List<LegendButton>();
        }

        /// <summary>
        /// Raised with the trace id and one of TITLE, ANALYSIS, SEARCH or COLOR; nothing happens if
        /// no handler is attached.
        /// </summary>
        public event ControlClick OnTraceClik;
        public delegate void ControlClick(int Sender, string Ctl);
        public List<LegendButton> lstLgnd;
        public int Oriantation = 0;        // 0 - Horizontal 1- Vertical
        /// <summary>
        /// Buttons keep their call order, which is also their layout order, and stay at their
        /// default location until BuildToolBar runs.
        /// </summary>
        public void addLegend(int Lgnd_id, string Lgnd_Title, int Lgnd_Color)
        {
            LegendButton tmpLgnd = new LegendButton(Lgnd_id, Lgnd_Title, Lgnd_Color);

            this.Controls.Add(tmpLgnd);

            tmpLgnd.OnControlClick += new LegendButton.CtlClick(tmpLgnd_OnControlClick);

            lstLgnd.Add(tmpLgnd);
        }
        private new IContainer components = null;
        public  void BuildToolBar()
        {
            int i, t;
            int wdth = 0;
            // Every button gets the widest button's width, so the row or column lines up.
            foreach(LegendButton cntrl in lstLgnd)
            {
                if (cntrl.Width > wdth)
                    wdth = cntrl.Width;
            }
           if (Oriantation==0)
            {
                // Three buttons whose widest is 100 give a width of (20+100)*3 = 360 and left
                // edges 0, 120 and 240.
                this.Width = (20 + wdth) * lstLgnd.Count;
                // lstLgnd[0] is read here, so at least one legend must be added first.
                this.Height = lstLgnd[0].Height+1;
            }
            if( Oriantation==1)
            {
                this.Width = 5 + wdth ;
                this.Height = (lstLgnd[0].Height + 20) * lstLgnd.Count ;
            }
            
            
           
            // t is the gap between neighbours, 20 pixels in either direction.
            t = 20;
            for (i = 0; i < lstLgnd.Count; i++)
            {
                if(Oriantation ==0)
                {
                    lstLgnd[i].Width = wdth;
                    lstLgnd[i].btnTitle.Dock = DockStyle.Fill;
                    if (i == 0) lstLgnd[i].Left = 0;
                    else lstLgnd[i].Left = lstLgnd[i - 1].Left + wdth + t;
                    lstLgnd[i].Top = 0;
                }
                if (Oriantation == 1)
                {
                    lstLgnd[i].Width = wdth;
                    lstLgnd[i].btnTitle.Dock = DockStyle.Fill;
                    // A column starts 10 down; with 27-pixel buttons the tops are 10, 57 and 104.
                    if (i == 0) lstLgnd[i].Top = 10;
                    else lstLgnd[i].Top = lstLgnd[i - 1].Top + lstLgnd[0].Height + t;
                    lstLgnd[i].Left =5;
                }
                lstLgnd[i].Visible = true;
            }

           

        }
        /// <summary>
        /// Only relays the event; it does not check which button sent it.
        /// </summary>
        private void tmpLgnd_OnControlClick(int Sender, string Ctl)
        {
            if (OnTraceClik != null)
                OnTraceClik(Sender, Ctl);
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
            this.SuspendLayout();
            // 
            // legendToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.Name = "legendToolbar";
            this.Size = new System.Drawing.Size(636, 39);
            this.ResumeLayout(false);
        }

    }
}
