/*
 * Shows one legend entry (colour swatch, title button, drop-down menu) tied to a trace id kept in
 * a Legend object. The full constructor fills that object and sizes the control, and each click
 * handler then raises OnControlClick with the id and a fixed action word.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GraphUtility.LegendToolbar
{
    public partial class LegendButton : UserControl
    {
        #region "Variables"
        Legend ObjLgnd;
        #endregion "Variables"

        /// <summary>
        /// Handlers receive the trace id and one of TITLE, ANALYSIS, SEARCH or COLOR.
        /// </summary>
        public delegate void CtlClick(int Sender, string Ctl);

        public event CtlClick OnControlClick;

        public LegendButton()
        {
            InitializeComponent();
        }

        public LegendButton(int Lgnd_id,string Lgnd_Title,int Lgnd_Color)
        {
            InitializeComponent();
            ObjLgnd = new Legend();
            ObjLgnd.LgndId = Lgnd_id;
            ObjLgnd.LgndTitle = Lgnd_Title;
            ObjLgnd.LgndColor = Lgnd_Color;

            // The int is read as packed ARGB, so a value whose top byte is zero gives a
            // transparent swatch.
            PanelColor.BackColor = System.Drawing.Color.FromArgb(ObjLgnd.LgndColor);
            btnTitle.Text = ObjLgnd.LgndTitle;
            // With the designer widths of 24 and 16, a 90-pixel title gives 130.
            this.Width = btnTitle.Width + PanelColor.Width + PanelToolBar.Width;
        }

        private void LegendButton_Load(object sender, EventArgs e)
        {

        }

        private void btnTitle_Click(object sender, EventArgs e)
        {
            // The event is null when no handler is attached, so raising it is skipped.
            if (OnControlClick != null)
            {
                OnControlClick(ObjLgnd.LgndId,"TITLE");
            }
        }

        private void PanelToolBar_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (OnControlClick != null)
            {
                OnControlClick(ObjLgnd.LgndId, "ANALYSIS");
            }
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OnControlClick != null)
            {
                OnControlClick(ObjLgnd.LgndId, "SEARCH");
            }
        }

        private void colorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (OnControlClick != null)
            {
                OnControlClick(ObjLgnd.LgndId, "COLOR");
            }
        }
    }
}
