/*
 * Renders chart pages as bitmaps, shows them in a preview window and prints the same pages. Two
 * static lists must be filled before any instance is built: GenrateDurations fills lstDurtn, and
 * LstPrtCurves holds the curves to draw. Each constructor picks a duration and builds the axis
 * strips in AddYaxis. The full constructor also renders the first page. Print composes one page
 * from the current PrintStartDate. The next and previous buttons and the print handler move that
 * date by one duration and call Print again, with pges tracking the page number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace GraphUtility.PrintUtil
{
    public class FormPrint : Form
    {
        /// <summary>
        /// Static and read by AddYaxis, so it must be set before either constructor runs; an empty
        /// list leaves only the blank first strip.
        /// </summary>
        public static  List< CurveConfig>LstPrtCurves;
        /// <summary>
        /// Index 0 always holds a strip with no curve, and its height is used as the height of
        /// every strip when the page is laid out.
        /// </summary>
        List<ClassYAxis> objYaxis;
        private Bitmap PrintDoc;
        private  Graphics GcPrint;
        private Button btnPrint;
        private Label label1;
        private Label label2;
        private TextBox txtTotalPges;
        private TextBox txtCurrentPage;
        /// <summary>
        /// Width is passed to every ClassYAxis; height fixes the Y value that Print hands to the
        /// time axis.
        /// </summary>
        public static Size PrintSize = new Size(600, 1000);
        private PictureBox PicPrint;
        private Panel panel1;
        private Button PicNext;
        private Button PicPrev;
        private Button PicExit;

        /// <summary>
        /// PrintStartDate moves as pages change, while fixPrintDate keeps the first page's start so
        /// printing can restart from it.
        /// </summary>
        DateTime PrintStartDate = DateTime.Parse("3/1/2012 11:59:41");
        DateTime fixPrintDate = DateTime.Parse("3/1/2012 11:59:41");
        private int noOfPages;
        public static List<Duration> lstDurtn;

        private double mainDiv = 10;
        private double mainTime = 1;
        private double SubDiv = 12;
        private double SubDivTime =5;
        Duration SelectedDuration;
        public static int Ts = 1;
        private int pges = 1;
        private System.ComponentModel.IContainer components = null;

        public FormPrint()

        {
            InitializeComponent();

            // Needs GenrateDurations to have run first; otherwise lstDurtn is null and this line
            // throws.
            SelectedDuration = lstDurtn[0];
            AddYaxis();
        }

        /// <summary>
        /// Constructors select an entry by its index in this list, so the order of these adds must
        /// be kept.
        /// </summary>
        public static void GenrateDurations()
        {
            lstDurtn = new List<Duration>();
            lstDurtn.Add(new Duration(600, "min", 10, 60,12,5));//10 min grids
            lstDurtn.Add(new Duration(1800, "min", 6, 300,10,30));//30 min grids
            lstDurtn.Add(new Duration(3600, "hrs", 12, 300,10,30));// hr grids    
            lstDurtn.Add(new Duration(7200, "hrs", 12,600,10,60)); //2 hour grids
            lstDurtn.Add(new Duration(14400, "hrs", 8, 1800,6,300));//4 hr grids
            lstDurtn.Add(new Duration(28800, "hrs", 8, 3600, 12, 300));//8 hr grids
            lstDurtn.Add(new Duration(43200, "hrs", 12, 3600,12,300));// half a day grids
            lstDurtn.Add(new Duration(86400, "hrs", 12, 7200,12,600));//1day grids
            lstDurtn.Add(new Duration(604800, "day", 7, 86400,12,7200));//week grids
            lstDurtn.Add(new Duration(2592000, "month", 31, 86400, 2, 43200));// month = 2592000s 
        }

        /// <summary>
        /// SelctedDur indexes lstDurtn, and StartDate becomes both the moving and the fixed start;
        /// the preview counts pages from 1.
        /// </summary>
        public FormPrint(int SelctedDur, DateTime StartDate, int NoOfPages,int Interval)
        {
            InitializeComponent();
            Ts=Interval;
             PrintStartDate = StartDate;
            noOfPages = NoOfPages;
            fixPrintDate = StartDate;
            txtTotalPges.Text = NoOfPages.ToString();
            txtCurrentPage.Text = pges.ToString();
            SelectedDuration = lstDurtn[SelctedDur];

            AddYaxis();
            PicPrint.BackgroundImageLayout = ImageLayout.Center;
            PicPrint.BackgroundImage = Print();
            PicPrint.Refresh();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing always begins at the first page, whatever page the preview shows, because
            // pges returns to 1 and the start returns to fixPrintDate.
            int shownPage = pges;
            DateTime shownStart = PrintStartDate;
            pges = 1;
            PrintStartDate = fixPrintDate;
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(PrintDc_PrintPage);
            // PaperSize takes hundredths of an inch, matching the 812 by 1117 bitmap that Print
            // draws.
            pd.DefaultPageSettings.PaperSize = new PaperSize("A4", 812, 1117);
            try
            {
                pd.Print();
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to Print , Please Check printer settings ", "SmartGraph",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                pd.Dispose();
                pges = shownPage;
                PrintStartDate = shownStart;
            }
        }

        private Bitmap Print()
        {
            // Top of the time axis: with two curves there are three strips, so a strip height of
            // 50 gives 1000 - 150 = 850.
            int Y = PrintSize.Height - (objYaxis[0].yAxisPan.Height * (objYaxis.Count));

            ClassXAxis xAxis = new ClassXAxis(PrintStartDate, Y, 1, SelectedDuration);
            ClassPan Pan = new ClassPan(xAxis, objYaxis, PrintStartDate);

            Bitmap PrintDc = new Bitmap(812, 1117);
            GcPrint = Graphics.FromImage(PrintDc);
            using (Font nameFont = new Font(FontFamily.GenericSansSerif, 8))
                GcPrint.DrawString("Recoder Name : " + UserCtlGraph.RecorderTagName, nameFont, Brushes.Black, PrintDc.Width / 2 -70, 10);

            // J is decremented only for strips with a curve, so the curveless strip at index 0
            // leaves row 0 empty. With three strips, curve one lands in row 2, next to the axis,
            // and curve two in row 1.
            float J = objYaxis.Count - 1;
            foreach (ClassYAxis Yaxis in objYaxis)
            {
                if (Yaxis.Curve != null)
                    GcPrint.DrawImage(Yaxis.yAxisPan, xAxis.XPan.Width - 10, (J--) * (Yaxis.yAxisPan.Height));
            }
            // Time axis and plot area sit directly below all strips, and the plot starts where the
            // axis panel ends.
            GcPrint.DrawImage(xAxis.XPan, 15, objYaxis[0].yAxisPan.Height * (objYaxis.Count));

            GcPrint.DrawImage(Pan.Pan, xAxis.XPan.Width, objYaxis[0].yAxisPan.Height * (objYaxis.Count));
            GcPrint.Dispose();
            return PrintDc;
        }
        private void PrintDc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The page is drawn on e.Graphics directly, since Print() reassigns GcPrint.
            GcPrint = e.Graphics;

            while (true)
            {
                using (Bitmap page = Print())
                    e.Graphics.DrawImage(page, 30,5);
                // The loop always exits on its first pass. Each PrintPage event draws one page,
                // then either ends the job or moves on and requests another page.
                if (pges >= noOfPages)
                {
                    e.HasMorePages = false;
                    break;
                }
                e.HasMorePages = true;
                // Each further page starts one duration later; at 1800 seconds, the third page
                // begins 3600 seconds after fixPrintDate.
                PrintStartDate = PrintStartDate.AddSeconds(SelectedDuration.DuratoinSec);
                pges = pges + 1;
                break;
            }
        }
        private void AddYaxis()
        {
            objYaxis = new List<ClassYAxis>();
            objYaxis.Add(new ClassYAxis(PrintSize.Width, null));
            foreach (CurveConfig obj in LstPrtCurves)
            {
                objYaxis.Add(new ClassYAxis(PrintSize.Width, obj));
            }
        }

        private void PicNext_Click(object sender, EventArgs e)
        {
            if (pges < noOfPages)
            {
                // Disabled while the page renders, so repeated clicks cannot advance twice.
                PicNext.Enabled = false;
                pges = pges + 1;
                txtCurrentPage.Text = pges.ToString();
                PrintStartDate = PrintStartDate.AddSeconds(SelectedDuration.DuratoinSec);
                PicPrint.BackgroundImageLayout = ImageLayout.Stretch;
                Image oldPage = PicPrint.BackgroundImage;
                PicPrint.BackgroundImage = Print();
                if (oldPage != null)
                    oldPage.Dispose();
                PicPrint.Refresh();
                PicNext.Enabled = true;
            }
            else
                MessageBox.Show("You are at last page");
        }

        private void PicPrev_Click(object sender, EventArgs e)
        {
            // Page 1 is the floor; stepping back subtracts one duration, mirroring PicNext.
            if (pges > 1)
            {
                PicPrev.Enabled = false;
                pges = pges - 1;
                txtCurrentPage.Text = pges.ToString();
                PrintStartDate = PrintStartDate.AddSeconds(-SelectedDuration.DuratoinSec);
                PicPrint.BackgroundImageLayout = ImageLayout.Stretch;
                Image oldPage = PicPrint.BackgroundImage;
                PicPrint.BackgroundImage = Print();
                if (oldPage != null)
                    oldPage.Dispose();
                PicPrint.Refresh();
                PicPrev.Enabled = true;
            }
            else
                MessageBox.Show("You are at first page");
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
           
        }

        /// <summary>
        /// Wired to the read-only page boxes and left without a body.
        /// </summary>
        private void txtTotalPges_TextChanged(object sender, EventArgs e)
        {
            
        }
        private void txtCurrentPage_TextChanged(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void PicExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrint));
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotalPges = new System.Windows.Forms.TextBox();
            this.txtCurrentPage = new System.Windows.Forms.TextBox();
            this.PicPrint = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PicNext = new System.Windows.Forms.Button();
            this.PicPrev = new System.Windows.Forms.Button();
            this.PicExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PicPrint)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(18, 238);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(53, 54);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Total Pages";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Current Page";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtTotalPges
            // 
            this.txtTotalPges.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtTotalPges.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPges.Location = new System.Drawing.Point(12, 73);
            this.txtTotalPges.Name = "txtTotalPges";
            this.txtTotalPges.ReadOnly = true;
            this.txtTotalPges.Size = new System.Drawing.Size(65, 24);
            this.txtTotalPges.TabIndex = 3;
            this.txtTotalPges.TextChanged += new System.EventHandler(this.txtTotalPges_TextChanged);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtCurrentPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentPage.Location = new System.Drawing.Point(12, 149);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.ReadOnly = true;
            this.txtCurrentPage.Size = new System.Drawing.Size(65, 24);
            this.txtCurrentPage.TabIndex = 4;
            this.txtCurrentPage.TextChanged += new System.EventHandler(this.txtCurrentPage_TextChanged);
            // 
            // PicPrint
            // 
            this.PicPrint.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PicPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicPrint.Location = new System.Drawing.Point(0, 0);
            this.PicPrint.Name = "PicPrint";
            this.PicPrint.Size = new System.Drawing.Size(735, 656);
            this.PicPrint.TabIndex = 8;
            this.PicPrint.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PicExit);
            this.panel1.Controls.Add(this.PicPrev);
            this.panel1.Controls.Add(this.PicNext);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtCurrentPage);
            this.panel1.Controls.Add(this.txtTotalPges);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(639, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(96, 656);
            this.panel1.TabIndex = 9;
            // 
            // PicNext
            // 
            this.PicNext.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PicNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PicNext.Image = ((System.Drawing.Image)(resources.GetObject("PicNext.Image")));
            this.PicNext.Location = new System.Drawing.Point(18, 339);
            this.PicNext.Name = "PicNext";
            this.PicNext.Size = new System.Drawing.Size(53, 54);
            this.PicNext.TabIndex = 8;
            this.PicNext.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.PicNext.UseVisualStyleBackColor = false;
            this.PicNext.Click += new System.EventHandler(this.PicNext_Click);
            // 
            // PicPrev
            // 
            this.PicPrev.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PicPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PicPrev.Image = ((System.Drawing.Image)(resources.GetObject("PicPrev.Image")));
            this.PicPrev.Location = new System.Drawing.Point(18, 440);
            this.PicPrev.Name = "PicPrev";
            this.PicPrev.Size = new System.Drawing.Size(53, 54);
            this.PicPrev.TabIndex = 9;
            this.PicPrev.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.PicPrev.UseVisualStyleBackColor = false;
            this.PicPrev.Click += new System.EventHandler(this.PicPrev_Click);
            // 
            // PicExit
            // 
            this.PicExit.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PicExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PicExit.Image = ((System.Drawing.Image)(resources.GetObject("PicExit.Image")));
            this.PicExit.Location = new System.Drawing.Point(18, 541);
            this.PicExit.Name = "PicExit";
            this.PicExit.Size = new System.Drawing.Size(53, 54);
            this.PicExit.TabIndex = 10;
            this.PicExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.PicExit.UseVisualStyleBackColor = false;
            this.PicExit.Click += new System.EventHandler(this.PicExit_Click);
            // 
            // FormPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 656);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PicPrint);
            this.Name = "FormPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Preview   [SmartGraph]";
            ((System.ComponentModel.ISupportInitialize)(this.PicPrint)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
