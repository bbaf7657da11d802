/*
 * Collects a graph's legend entries and relays their clicks. addLegend creates each LegendButton,
 * adds it to the flow panel and the list, and subscribes to its event. BuildToolBar must then be
 * called to widen every entry to the widest one, size the strip, and place entries in a row or
 * column. Clicks from any entry pass through OnTraceClik unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GraphUtility.LegendToolbar
{
    // Custom Tool Bar for Frequency Legend
    public partial class legendToolbar : UserControl
    {
        public delegate void ControlClick(int Sender, string Ctl);

        public List<LegendButton> lstLgnd;
        /// <summary>
        /// Values other than 0 or 1 leave size and positions untouched, though entries are still
        /// made visible.
        /// </summary>
        public int Oriantation = 0;    //0-Horizontal;1-Vertical

        public event ControlClick OnTraceClik;

        public legendToolbar()
        {
            InitializeComponent();
            lstLgnd = new List<LegendButton>();
        }

        public void addLegend(int Lgnd_id, string Lgnd_Title, int Lgnd_Color)
        {
            LegendButton tmpLgnd = new LegendButton(Lgnd_id,Lgnd_Title,Lgnd_Color);
            flowLayoutPanel1.Controls.Add(tmpLgnd);
            tmpLgnd.OnControlClick += new LegendButton.CtlClick(tmpLgnd_OnControlClick);
            lstLgnd.Add(tmpLgnd);
        }

        public void BuildToolBar()
        {
            int maxW = 0;
            foreach (LegendButton LgndBtn in lstLgnd)
            {
                if (LgndBtn.Width > maxW)
                    maxW = LgndBtn.Width;
            }
            
            if (this.Oriantation == 0) // 0 => for Horizontal. 
            {
                // For example, three entries with widest 130 give (20+130)*3 = 450. Height comes
                // from the first entry, so at least one entry must have been added.
                this.Width = (20 + maxW) * lstLgnd.Count;
                this.Height = lstLgnd[0].Height + 1;
            }
            else if (this.Oriantation == 1) // 1 => for Vertical. 
            {
                this.Width = 5 + maxW;
                this.Height = (lstLgnd[0].Height+20) * lstLgnd.Count;
            }

            int Vgap = 20;

            for (int Index = 0; Index < lstLgnd.Count; Index++)
            { 
                if (this.Oriantation == 0) // 0 => for Horizontal. 
                {
                    lstLgnd[Index].Width = maxW;
                    // Filling lets the title stretch over the widened entry.
                    lstLgnd[Index].btnTitle.Dock = System.Windows.Forms.DockStyle.Fill;

                    if (Index == 0)
                        lstLgnd[Index].Left = 10;
                    else
                        lstLgnd[Index].Left = (lstLgnd[Index - 1].Left) + (maxW + Vgap);                    
                    lstLgnd[Index].Top = 0;

                }

                else if (this.Oriantation == 1) // 1 => for Vertical. 
                {
                    lstLgnd[Index].Width = maxW;
                    lstLgnd[Index].btnTitle.Dock = System.Windows.Forms.DockStyle.Fill;

                    if (Index == 0)
                        lstLgnd[Index].Top = 10;
                    else
                        lstLgnd[Index].Top = (lstLgnd[Index - 1].Top) + (lstLgnd[0].Height + Vgap);

                    lstLgnd[Index].Left = 5;
                }
                lstLgnd[Index].Visible = true;
            }
        }

        private void tmpLgnd_OnControlClick(int Sender, string Ctl)
        {
            // Sender is the trace id, passed on unchanged.
            if (OnTraceClik != null)
                OnTraceClik(Sender, Ctl);
        }
    }
}
