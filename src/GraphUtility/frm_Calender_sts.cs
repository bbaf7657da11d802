/*
 * Lets a caller offer a date and time within a range and read back what the user picks. On load,
 * the hour, minute and second lists are filled. The caller then calls SetSelectionRange, which
 * stores the bounds, presets the calendar and time boxes, and bolds every day in the range. When a
 * day is picked, it is joined with the time and AM/PM boxes and stored in SelecetedDateTime; the
 * form closes only if that value lies within the bounds, otherwise it shows a message and stays
 * open.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace GraphUtility
{
    public partial class frm_Calender_sts : Form 
    {
        /// <summary>
        /// Set by the date-selected handler before the range check, so it holds the last picked
        /// value even when the warning was shown.
        /// </summary>
        public DateTime SelecetedDateTime;
        public DateTime LoadDate;
        /// <summary>
        /// Bounds stored by SetSelectionRange and read by the date-selected handler; they keep
        /// their default until that call.
        /// </summary>
        DateTime pStartDate;
        DateTime pEndDate;
        public string  Time;
        public int i;
        public frm_Calender_sts()
        {
            InitializeComponent();
        }

        private void btn_Ok_sts_Click(object sender, EventArgs e)
        {
           
        }

        private void btn_Ok_sts_Click_1(object sender, EventArgs e)
        {

        }

        public void FillMM()
        {
            // Values under 10 are added as zero-padded strings and the rest as ints, so the list
            // reads 00 to 59.
            for (int i = 0; i < 60; i++)
            {
                if (Convert.ToInt32(i) < 10)
                {
                    string j = Convert.ToString("0" + i.ToString());
                    this.cmb_MM_sts.Items.Add(j);
                }
                else
                {
                    this.cmb_MM_sts.Items.Add(i);
                }
            }
        }
        public void FillSS()
        {
            for (int i = 0; i < 60; i++)
            {
                if (Convert.ToInt32(i) < 10)
                {
                    string j = Convert.ToString("0" + i.ToString());
                    this.cmb_SS_sts.Items.Add(j);
                }
                else
                {
                    this.cmb_SS_sts.Items.Add(i);
                }
            }
        }
        public void FillHH()
        {
            // Runs 0 to 12 inclusive, giving 13 entries, 00 to 12.
            for (int i = 0; i <= 12; i++)
            {
                if (Convert.ToInt32(i) < 10)
                {
                    string j = Convert.ToString("0" + i.ToString());
                    this.cmb_HH_sts.Items.Add(j);
                }
                else
                {
                    this.cmb_HH_sts.Items.Add(i);
                }
            }
        }

        private void frm_Calender_sts_Load(object sender, EventArgs e)
        {
            this.FillHH();
            this.FillMM();
            this.FillSS();
        }

        public void SetSelectionRange(DateTime StartDate, DateTime EndDate, DateTime SelectedDt)
        {
            pStartDate = StartDate;
            pEndDate = EndDate;
            monthCalendar1.SetDate(SelectedDt);
            // Gives 12-hour text: hour 15 becomes 03, while hours 0 and 12 both become 00, which
            // the AM/PM box then tells apart.
            this.cmb_HH_sts.Text = (SelectedDt.TimeOfDay.Hours % 12).ToString("00");
            this.cmb_MM_sts.Text = SelectedDt.Minute.ToString("00");
            this.cmb_SS_sts.Text = SelectedDt.Second.ToString("00");
            // Minutes over 100 is always below 1, so this holds exactly when the hour is 12 or
            // more.
            if ((Convert.ToDouble(SelectedDt.TimeOfDay.Hours) + (float)(SelectedDt.TimeOfDay.Minutes / 100.00)) >= 12)
                this.cmb_PmOrAm_sts.Text = "PM";
            else
                this.cmb_PmOrAm_sts.Text = "AM";

            DateTime[] DatsArray;
            // Counts calendar days between the two dates, so Jan 1 00:00 to Jan 3 18:00 gives 2
            // and bolds Jan 1 through Jan 3.
            int SpanDays = (EndDate.Date - StartDate.Date).Days;
            DatsArray = new DateTime[SpanDays + 1];

            for (int i = 0; i <= SpanDays; i++)
            {
                DatsArray[i] = StartDate;
                StartDate = StartDate.AddDays(1);
            }
            monthCalendar1.BoldedDates = DatsArray;
            monthCalendar1.UpdateBoldedDates();
        }

        private void monthCalendar1_DateSelected_1(object sender, DateRangeEventArgs e)
        {
            string tmp_HH;
            string tmp_mm;
            string tmp_ss;

            tmp_HH = Convert.ToString(cmb_HH_sts.Text);
            tmp_mm = Convert.ToString(cmb_MM_sts.Text);
            tmp_ss = Convert.ToString(cmb_SS_sts.Text);

            Time = Convert.ToString(tmp_HH + ":" + tmp_mm + ":" + tmp_ss);
            // Parsed with the current culture; for example, 03:05:09 PM on the picked day gives
            // 15:05:09, and the check below compares this full date and time, not just the day.
            SelecetedDateTime = Convert.ToDateTime(e.Start.ToShortDateString() + "  " + Time + " " + Convert.ToString(cmb_PmOrAm_sts.Text));

            {
                if ((SelecetedDateTime > pEndDate) || (SelecetedDateTime < pStartDate))
                    System.Windows.Forms.MessageBox.Show("Please Select Date Between  " + pStartDate.ToString() + " and  " + pEndDate.ToString());
                else
                    Close();
            }
        }

    }
}
