/*
 * Loads recorder readings from SQL Server into each curve's point list for display, and imports
 * spreadsheet logs into recorder tables. LoadData is the main path: it loads power-fail records,
 * reads rows in time order, reduces each group of zoomFactore rows to a max and a min point per
 * curve, then adds totaliser differences and gap points for outages in the range. It reads shared
 * state from static fields here and in UserCtlGraph, whose Curves, RecoderType and serial number
 * must be set before LoadData runs. The upload path needs SetSQLForBulkUpload to run first, since
 * it fills qry and noPara, which both upload methods read.
 */
using System;
using System.Collections.Generic ;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZedGraph;
using GlobalClasses;
using GraphUtility;

namespace GraphUtility
{
    public static class ClsLoadData
    {
        /// <summary>
        /// Number of database rows folded into each plotted max/min pair; LoadData sets it and
        /// PowerFail.InsertFailData uses it to space its gap points.
        /// </summary>
        public static int zoomFactore;

        /// <summary>
        /// When true, LoadData adds raw readings instead of shifting each one by the curve's Min
        /// and multiplying by its ScalFactor.
        /// </summary>
        public static bool IsPrinting = false;
        /// <summary>
        /// Power-fail records for the current recorder, rebuilt by LoadPf on every LoadData call
        /// and read by FindFail.
        /// </summary>
        public static List<PowerFail> lstPf;

        /// <summary>
        /// Reads data from Database for the Requested Data Range into the curves.
        /// </summary>
        /// <param name="tagName">Data Table name.</param>
        /// <param name="FrmDate">From Datetime.</param>
        /// <param name="ToDate">To Datetime.</param>
        /// <returns>void.</returns>
        public static void LoadData(string tagName, DateTime FrmDate, DateTime ToDate)
        {
            DateTime st = DateTime.Now;
            string Qry = "";
            // Runs before the main query so that FindFail at the end sees this recorder's outages;
            // the call sits outside the try below, so an error here leaves the method instead of
            // reaching the message box.
            LoadPf();
           

            // Both bounds are written as month/day/year followed by the long time string and
            // quoted into the query text.
            string FrmDtTim = FrmDate.Month.ToString() + "/" + FrmDate.Day.ToString() + "/" + FrmDate.Year.ToString() + " " + FrmDate.ToLongTimeString();
            string ToTim = ToDate.Month.ToString() + "/" + ToDate.Day.ToString() + "/" + ToDate.Year.ToString() + " " + ToDate.ToLongTimeString();

            DbConnClass dbClass = new DbConnClass();
            SqlCommand da;
            SqlDataReader dr;
            DateTime fieldDT = DateTime.Now;
            bool endreached = false;
            double fieldValue;
            double[] Max ;
            double[] Min;
            double[] dtMx ;
            double[] dtMn ;

            try
            {
                zoomFactore = 1;
                // Ranges above 10000 seconds are thinned: a one-day range of 86400 s gives 86400 /
                // 5000 = 17 rows per step, while 10000 s or less keeps every row with a factor of
                // 1.
                if ((ToDate - FrmDate).TotalSeconds > 10000 )
                    zoomFactore = (int)((ToDate - FrmDate).TotalSeconds / 5000);
                else
                    zoomFactore = 1;
                // A query is built only for recorder types 3400 and 3300; RFM34 selects every
                // column, RFM33 selects Sr_No, RecDateTime and six channel columns, and both are
                // ordered by time so the reader sees rows chronologically.
                if (UserCtlGraph.RecoderType == 3400) //RFM34
                    Qry = "SELECT " + tagName + ".* from " + tagName + " where RecDateTime between '" + FrmDtTim + "' and '" + ToTim + "' order by RecDateTime";
                if (UserCtlGraph.RecoderType == 3300) //RFM33
                    Qry = "SELECT " + tagName + ".Sr_No," + tagName + ".RecDateTime, " + tagName + ".channel1," + tagName + ".channel2," + tagName + ".channel3," + tagName + ".channel4," + tagName + ".channel5," + tagName + ".channel6 from  " + tagName + "  where RecDateTime between '" + FrmDtTim + "' and '" + ToTim + "' order by RecDateTime";

                dbClass.ConnectState(true);
                da = new SqlCommand(Qry, dbClass.conn);
                dr = da.ExecuteReader();

                DateTime DT = DateTime.Now;
                endreached = false;
                fieldValue = 0;

                 // Slots are indexed by SrcFieldNo, so each curve's SrcFieldNo must be 0 to 5.
                 Max = new double[6];
                 Min = new double[6];
                 dtMx = new double[6];
                 dtMn = new double[6];

               object[] data = null;
               object[] para = new object[2];
               ResetMaxMin(ref Max, ref Min, ref dtMx, ref dtMn);
               // Each pass reads up to zoomFactore rows and emits one max point per curve, plus
               // one min point when zoomFactore is above 1.
               while (!endreached)
               {
                    // Keeps the form responsive while a long range is read.
                    Application.DoEvents();

                    // The sentinels make the first row of each step become both the max and the
                    // min.
                    ResetMaxMin(ref Max, ref Min, ref dtMx, ref dtMn);
                    int j;
                    for (j = 0; j < zoomFactore; j++)
                    {

                        // Running out of rows mid-step ends the outer loop but keeps the partial
                        // step, whose row count is left in j.
                        if (!dr.Read())
                        {

                            endreached = true;
                            break;
                        }
                        foreach (CurveConfig crvF in UserCtlGraph.Curves)
                        {

                            // Columns 0 and 1 are Sr_No and RecDateTime, so SrcFieldNo 0 reads
                            // column 2, the first channel.
                            fieldValue = double.Parse(dr[crvF.SrcFieldNo+2].ToString());

                            // Each extreme keeps the time of the row it came from, converted to an
                            // XL date for the X axis; because the comparison is strict, a tie
                            // keeps the earlier row.
                            if (fieldValue > Max[crvF.SrcFieldNo])
                            {
                                Max[crvF.SrcFieldNo] = fieldValue;
                                fieldDT = DateTime.Parse(dr[1].ToString());
                                dtMx[crvF.SrcFieldNo] = XDate.DateTimeToXLDate(fieldDT);
                            }
                            if (fieldValue < Min[crvF.SrcFieldNo])
                            {
                                Min[crvF.SrcFieldNo] = fieldValue;
                                fieldDT = DateTime.Parse(dr[1].ToString());
                                dtMn[crvF.SrcFieldNo] = XDate.DateTimeToXLDate(fieldDT);
                            }
                        }
                    }
                    // Emits points for a full step, or for a final partial step that read at least
                    // one row; a step that ends with j == 0 adds nothing.
                    if (!endreached || j > 0)
                    {
                        foreach (CurveConfig crvF in UserCtlGraph.Curves)
                        {
                            if (!IsPrinting)
                            {
                                    // Maps the reading into display units: with Min 0 and Max 100,
                                    // ScalFactor is 3, so a reading of 50 becomes 150.
                                    Max[crvF.SrcFieldNo] -= crvF.Min;
                                    Max[crvF.SrcFieldNo] = (Max[crvF.SrcFieldNo] * crvF.ScalFactor);
                            }
                            crvF.pList.Add(dtMx[crvF.SrcFieldNo], Max[crvF.SrcFieldNo] );
                            // With one row per step the max and min are the same reading, so only
                            // one point is added.
                            if (zoomFactore > 1)
                            {
                                if (!IsPrinting)
                                {
                                        Min [crvF.SrcFieldNo] -= crvF.Min;
                                        Min[crvF.SrcFieldNo] = ( Min[crvF.SrcFieldNo] * crvF.ScalFactor);

                                }
                                crvF.pList.Add(dtMn[crvF.SrcFieldNo], Min[crvF.SrcFieldNo]);
                            }

                        }
                    }
                }

                // FindFail must come after the loop because it sorts and inserts into the point
                // lists built above.
                dbClass.ConnectState(false);
                GetTotaliser(tagName, FrmDtTim, ToTim);
                FindFail(FrmDate, ToDate);
            }
            catch (Exception exe)
            {
                // Any failure inside the try, such as a row that fails to parse, is shown in a
                // message box and leaves the curves with the points added so far.
                string mess = exe.GetBaseException().ToString();
               MessageBox.Show(mess);
            }
        }
        /// <summary>
        ///  Find and Set Totalise Recd for selected Data Range.
        /// </summary>
        /// <param name="tagName">Data Table name.</param>
        /// <param name="dt1">From Datatime</param>
        /// <param name="dt2">To Datatime</param>
        /// <returns>void.</returns>
        private static void GetTotaliser(string tagName, string dt1, string dt2)
        {
            // Only RFM33 tables are read for totalisers. Each curve's Totlizer becomes the reading
            // at exactly the end time minus the reading at exactly the start time, and column
            // SrcFieldNo of this query is Totaliser(SrcFieldNo+1).
            if (UserCtlGraph.RecoderType == 3300) //RFM33
            {
                DbConnClass conn = new DbConnClass();
                string qry = "SELECT " + tagName + ".Totaliser1," + tagName + ".Totaliser2," + tagName + ".Totaliser3," + tagName + ".Totaliser4," + tagName + ".Totaliser5," + tagName + ".Totaliser6 from  " + tagName + "  where RecDateTime = '" + dt2 + "'";

                conn.ConnectState(true);
                SqlCommand Cmd = new SqlCommand(qry, conn.conn);
                SqlDataReader dr = Cmd.ExecuteReader();
                // If no row has exactly the end time, Totlizer is not reset and keeps whatever
                // value it held before.
                if (dr.Read())
                {
                    foreach (CurveConfig crvF in UserCtlGraph.Curves)
                        crvF.Totlizer = (double)dr[crvF.SrcFieldNo];
                }
                conn.ConnectState(false);

                qry = "SELECT " + tagName + ".Totaliser1," + tagName + ".Totaliser2," + tagName + ".Totaliser3," + tagName + ".Totaliser4," + tagName + ".Totaliser5," + tagName + ".Totaliser6 from  " + tagName + "  where RecDateTime = '" + dt1 + "'";

                conn.ConnectState(true);
                Cmd = new SqlCommand(qry, conn.conn);
                dr = Cmd.ExecuteReader();
                // Likewise, if no row has exactly the start time, the end value stays
                // unsubtracted.
                if (dr.Read())
                {
                    foreach (CurveConfig crvF in UserCtlGraph.Curves)
                        crvF.Totlizer -= (double)dr[crvF.SrcFieldNo];
                }
                conn.ConnectState(false);
            }
        }
        /// <summary>
        /// Isert Prower Fail Data if power is fail within time range.
        /// </summary>
        /// <param name="StartDt">From Datetime.</param>
        /// <param name="EndDate">To Datetime.</param>
        /// <returns>void.</returns>
        private static void FindFail(DateTime StartDt, DateTime EndDate)
        {
            // Points are compared only by X, so sorting and binary searches order them by time.
            IComparer<PointPair> xComp = new CompareDates();
            foreach (PowerFail pf in lstPf)
            {
                // An outage is used only if its fail time minus one second lies between StartDt
                // and EndDate.
                double DT = XDate.DateTimeToXLDate(pf.FailTime.AddSeconds(-1));
                if (DT > XDate.DateTimeToXLDate(EndDate) || DT < XDate.DateTimeToXLDate(StartDt))
                    continue;

                // The gap points run from FailTime to UpTime with Y set to double.MaxValue, which
                // ZedGraph treats as a missing value, so each curve shows a break across the
                // outage.
                List<PointPair> pl = pf.InsertFailData();
                pl[pl.Count - 1].X = XDate.DateTimeToXLDate(pf.UpTime);
                pl.Sort(xComp);
                foreach (CurveConfig crvF in UserCtlGraph.Curves)
                {
                    // Sorting is needed because a step's max and min points from LoadData can be
                    // out of X order, and BinarySearch requires a sorted list.
                    crvF.pList.Sort(xComp);
                    if (pl.Count == 0)
                        continue;
                    // A negative result is the bitwise complement of the insert position: with X
                    // values 10, 20 and 30 and a first gap point at 25, i is ~2 = -3 and ~i is 2.
                    int i = crvF.pList.BinarySearch(pl[0], xComp);
                    if (i < 0)
                    {
  
                        // i == -1 means the outage starts before the first loaded point; gap
                        // points before StartDt are dropped so the break does not extend left of
                        // the range.
                        if (i == -1)
                        {
                            int se = pl.BinarySearch(new PointPair(XDate.DateTimeToXLDate(StartDt), double.MaxValue), xComp);
                            // se < -1 means ~se gap points lie before StartDt, and they are
                            // removed; se > 0 is an exact hit, and the se points before it are
                            // removed.
                            if (( se < -1) )
                            {
                                    pl.RemoveRange(0, ~(se));
                            }
                            if (se > 0)
                                pl.RemoveRange(0, se);

                            crvF.pList.InsertRange(~i, pl);
                        }

                        else if ((~i >= crvF.pList.Count))
                        {
                            // The outage starts after the last loaded point: gap points after
                            // EndDate are cut, and the list is inserted only when se < -1, that
                            // is, when EndDate falls after the first gap point without matching
                            // any of them exactly.
                            int se = pl.BinarySearch(new PointPair( XDate.DateTimeToXLDate(EndDate),double.MaxValue), xComp);
                            if ((se < -1) )
                            {
                                pl.RemoveRange(~(se), pl.Count - ~(se));
                                crvF.pList.InsertRange(~i, pl);
                            }
                        }
                        else
                        crvF.pList.InsertRange(~i, pl);
                    }
                    else if (i > 0)
                    {
                        // An exact X match with an existing point inserts the gap before it; a
                        // match at index 0 inserts nothing.
                        crvF.pList.InsertRange(i, pl);
                    }
                }
            }
        }

        /// <summary>
        /// Load Power Fail records of the current recorder.
        /// </summary>
        /// <returns>void.</returns>
        private static void LoadPf()
        {
            lstPf = new List<PowerFail>();
            DbConnClass conn = new DbConnClass();
            // The recorder type is placed in the query as text, while the trimmed serial number is
            // passed as a parameter.
            string Qry = "SELECT  PowerFail.Datetime ,PowerFail.PowerStatus from PowerFail where RecorderType = " + UserCtlGraph.RecoderType.ToString() + " AND RecorderSR = @RecorderSR";

            conn.ConnectState(true);
            SqlCommand Cmd = new SqlCommand(Qry, conn.conn);
            Cmd.Parameters.AddWithValue("@RecorderSR", UserCtlGraph.RecorderSeialNo.Trim());
            SqlDataReader dr = Cmd.ExecuteReader();
            PowerFail pf; ;
            int i = 0;
            // Rows are consumed in pairs: the first row's status sets FailTime or UpTime, the next
            // row (if there is one) sets the field matching its own status, and one PowerFail is
            // added per pair.
            while (dr.Read())
            {
                pf = new PowerFail();
                if (dr[1].ToString() == "Up")
                {
                    // Only the first pair that would open with an "Up" row has that row skipped,
                    // so the next row starts the pair instead; later pairs that open with "Up" get
                    // an UpTime only.
                    if (i++ == 0)
                    {
                            continue;
                    }
                    else
                        pf.UpTime = DateTime.Parse(dr[0].ToString());
                }
                else
                {
                    pf.FailTime = DateTime.Parse(dr[0].ToString());
                }
                if (dr.Read())
                {
                    if (dr[1].ToString() == "Up")
                    {
                        pf.UpTime = DateTime.Parse(dr[0].ToString());
                    }
                    else
                    {
                        // A second row that is not "Up" overwrites FailTime, so two failures in a
                        // row keep the later time and no UpTime.
                        pf.FailTime = DateTime.Parse(dr[0].ToString());
                        
                    }
                } 
                lstPf.Add(pf);
            }
            dr.Close();
            conn.ConnectState(false);
        }

        /// <summary>
        /// Resets Max and Min array for each new data-set Display.
        /// </summary>
        /// <param name="Max">Require for reset data-set for each new data-set Display</param>
        /// <param name="Min">Require for reset data-set for each new data-set Display</param>
        /// <param name="dtMx">Require for reset data-set for each new data-set Display</param>
        /// <param name="dtMn">Require for reset data-set for each new data-set Display</param>
        /// <returns>void.</returns>
        private static void ResetMaxMin(ref double[] Max, ref double[] Min, ref double[] dtMx, ref double[] dtMn)
        {
            // Max and Min start at the infinities so any real reading replaces them; the count of
            // 6 matches the channel slots.
            for (int j = 0; j < 6; j++)
            {
                Max[j] = double.NegativeInfinity;
                Min[j] = double.PositiveInfinity;
                dtMx[j] = 0.0;
                dtMn[j] = 0.0;
            }
        }

        public static void SaveAs(string SourcePath, string DestPath)
        {


            SqlConnection dbConn;
            DateTime DT;
            Random RanNo;
            int fldCnt;
            string Path;
            SqlCommand myCommand;

            int noRow;
            bool endreachd = false;

        }
        #region BulkUpload


        /// <summary>
        /// Builds the Jet query that both upload methods read, and must run before either of them:
        /// F1 and F2 are joined and formatted as the first column, followed by F3 up to
        /// F(noParameters+2), so 3 parameters select F3, F4 and F5.
        /// </summary>
        public static void SetSQLForBulkUpload(int noParameters)
        {
            noPara = noParameters;
            qry = "SELECT Format([sheet1$].F1 &' '& [sheet1$].F2,'dd/MM/yyyy  HH:MM:SS')";
            for (int i = 0; i < noParameters; i++)
            {
                qry = qry + " , [sheet1$].F" + (i + 3).ToString();
            }

            qry = qry + "  FROM [sheet1$]";

        }

        private static void copy_SqlRowsCopied(object sender, SqlRowsCopiedEventArgs e)
        {
            MessageBox.Show("500 Copied");
        }

        /// <summary>
        /// Unless IsNew is set, a file whose 30-minute window already has rows is skipped. The
        /// sheet is cleaned by UpdateXLS, read through the Jet provider with the first row as
        /// headers, and streamed into tlbName.
        /// </summary>
        public static void BulkUpload(bool IsNew, string exelFileName, string tlbName)
        {
            if (!IsNew)
            {
                if (CheckDataExists(exelFileName, tlbName))
                    return;
            }

            UpdateXLS(exelFileName);

            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;" +
            "Data Source=" + exelFileName + ";" +
            "Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";";

            DbConnClass conn = new DbConnClass();

            System.Data.OleDb.OleDbConnection ExcelConnection = new System.Data.OleDb.OleDbConnection(strCon);
            try
            {
                ExcelConnection.Open();
                // Create OleDbCommand to fetch data from Excel
                System.Data.OleDb.OleDbCommand ExcelCommand = new System.Data.OleDb.OleDbCommand(qry, ExcelConnection);

                // Create Dataset and fill with imported data
                System.Data.OleDb.OleDbDataReader datasrce = ExcelCommand.ExecuteReader();

                conn.ConnectState(true);
                using (SqlBulkCopy bulkInsert = new SqlBulkCopy(conn.conn))
                {
                    // Source column 0, the formatted timestamp, goes to destination column 1; the
                    // loop then shifts source columns 1 to noPara-1 up by one, so with noPara 6
                    // the mapping runs from 0 to 1 through 5 to 6.
                    bulkInsert.ColumnMappings.Add(0, 1);

                    for (int i = 1; i < noPara; i++)
                        bulkInsert.ColumnMappings.Add(i, i + 1);

                    // Specify the destination table name
                    bulkInsert.DestinationTableName = tlbName;
                    // Rows are sent to the server in batches of 500.
                    bulkInsert.BatchSize = 500;
                    bulkInsert.NotifyAfter = 500;

                    bulkInsert.WriteToServer(datasrce);

                    conn.ConnectState(false);
                }

            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.GetBaseException().Message);
            }
            finally
            {
                // Both connections are closed here even when the copy fails.
                ExcelConnection.Close();
                if (conn.conn != null)
                    conn.conn.Close();
            }

        }



        /// <summary>
        /// Works like BulkUpload except that the mapping loop also includes noPara itself, so with
        /// noPara 6 source columns 0 through 6 go to destination columns 1 through 7.
        /// </summary>
        public static void BulkProcessUpload(bool IsNew, string exelFileName, string tlbName)
        {
            if (!IsNew)
            {
                if (CheckDataExists(exelFileName, tlbName))
                    return;
            }

           UpdateXLS(exelFileName);

            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;" +
            "Data Source=" + exelFileName + ";" +
            "Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";";

            DbConnClass conn = new DbConnClass();

            System.Data.OleDb.OleDbConnection ExcelConnection = new System.Data.OleDb.OleDbConnection(strCon);
            try
            {
                ExcelConnection.Open();
                // Create OleDbCommand to fetch data from Excel
                System.Data.OleDb.OleDbCommand ExcelCommand = new System.Data.OleDb.OleDbCommand(qry, ExcelConnection);

                // Create Dataset and fill with imported data
                System.Data.OleDb.OleDbDataReader datasrce = ExcelCommand.ExecuteReader();


                conn.ConnectState(true);
                using (SqlBulkCopy bulkInsert = new SqlBulkCopy(conn.conn))
                {
                    bulkInsert.ColumnMappings.Add(0, 1);

                    for (int i = 1; i <= noPara; i++)
                        bulkInsert.ColumnMappings.Add(i, i + 1);

                    // Specify the destination table name
                    bulkInsert.DestinationTableName = tlbName;
                    bulkInsert.BatchSize = 500;
                    bulkInsert.NotifyAfter = 500;

                    bulkInsert.WriteToServer(datasrce);

                    conn.ConnectState(false);
                }

            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.GetBaseException().Message);
            }

        }

        #endregion

        /// <summary>
        /// Returns the first and last RecDateTime within forDay through the ref parameters; false
        /// means nothing was read or a step failed, and in that case mindt and maxdt are left
        /// unchanged.
        /// </summary>
        public static bool GetMaxMinTimeofDate(DateTime forDay, ref DateTime mindt, ref DateTime maxdt, string tlbName)
        {
            DbConnClass conn = new DbConnClass();
            try
            {
                // The day bounds are rebuilt from the short date text at 00:00:00 and 23:59:59,
                // then rewritten as month/day/year for the query.
                DateTime FrmDtTim = DateTime.Parse(forDay.ToShortDateString() + " 00:00:00");
                DateTime ToTim = DateTime.Parse(forDay.ToShortDateString() + " 23:59:59");
                string FrmDate =  FrmDtTim.Month.ToString() + "/" + FrmDtTim.Day.ToString() + "/" + FrmDtTim.Year.ToString() + " " + FrmDtTim.ToLongTimeString();
                string ToDate = ToTim.Month.ToString() + "/" + ToTim.Day.ToString() + "/" + ToTim.Year.ToString() + " " + ToTim.ToLongTimeString();

                string Qry = "SELECT Min(RecDateTime)AS Mindt ,Max(RecDateTime) As Maxdt  from " + tlbName + " where RecDateTime between '" + FrmDate + "' and '" + ToDate + "'";
                conn.ConnectState(true);
                SqlCommand Cmd = new SqlCommand(Qry, conn.conn);
                SqlDataReader dr = Cmd.ExecuteReader();
                // The aggregate query returns one row even for a day with no data; both values are
                // then NULL, DateTime.Parse throws on their empty text, and the catch returns
                // false.
                if (dr.Read())
                {
                    mindt = DateTime.Parse (dr[0].ToString());
                    maxdt = DateTime.Parse(dr[1].ToString());

                    return true;
                }
                else
                    return false;
            }
            catch (Exception exe)
            {
                return false;
            }
            finally
            {
                if (conn.conn != null)
                    conn.conn.Close();
            }
        }

        /// <summary>
        /// Builds a timestamp from the last three path segments: characters 6 and 7 of the
        /// second-last segment, placed before the third-last segment and with "LOG" removed, form
        /// the date text, and characters 4 to 7 of the file name give the hour and minute. Paths
        /// with fewer segments or shorter names throw.
        /// </summary>
        public static DateTime GetDtTmFromFname(string exelFileName)
        {
            DateTime datT;
            string[] Strfile = exelFileName.Split('\\');
            string fName1 = Strfile[Strfile.GetUpperBound(0) - 1].Substring(6, 2) + Strfile[Strfile.GetUpperBound(0) - 2];
            fName1 = fName1.Replace("LOG","");

            datT = DateTime.Parse(fName1 + " " + Strfile[Strfile.GetUpperBound(0)].Substring(4, 2) + ":" + Strfile[Strfile.GetUpperBound(0)].Substring(6, 2));

            return datT;

        }


        /// <summary>
        /// Applies the same path-to-time rule as GetDtTmFromFname and counts rows in tlbName from
        /// that time to 1800 seconds later; true means rows exist, and any error also returns true,
        /// so the caller skips the import.
        /// </summary>
        private static bool CheckDataExists(string exelFileName,string tlbName)
        {
            DbConnClass conn = new DbConnClass();
            try
            {
                DateTime FrmDtTim;
                DateTime ToTim;

                string[] Strfile = exelFileName.Split('\\');
                string fName1 = Strfile[Strfile.GetUpperBound(0) - 1].Substring(6, 2) + Strfile[Strfile.GetUpperBound(0) - 2];
                fName1 = fName1.Replace("LOG", "");

                FrmDtTim = DateTime.Parse(fName1 + " " + Strfile[Strfile.GetUpperBound(0)].Substring(4, 2) + ":" + Strfile[Strfile.GetUpperBound(0)].Substring(6, 2) );
                ToTim = FrmDtTim.AddSeconds(1800);
                string FrmDate = FrmDtTim.Month.ToString() + "/" + FrmDtTim.Day.ToString() + "/" + FrmDtTim.Year.ToString() + " " + FrmDtTim.ToLongTimeString();
                string ToDate = ToTim.Month.ToString() + "/" + ToTim.Day.ToString() + "/" + ToTim.Year.ToString() + " " + ToTim.ToLongTimeString();
                string Qry = "SELECT Count(Sr_No)  from " + tlbName + " where RecDateTime between '" + FrmDate + "' and '" + ToDate + "'";
                conn.ConnectState(true);
                SqlCommand Cmd = new SqlCommand(Qry, conn.conn);
                SqlDataReader dr = Cmd.ExecuteReader();
                if (dr.Read())
                {
                    long cnt = long.Parse(dr[0].ToString());
                    if (cnt > 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception exe)
            {
                return true;
            }
            finally
            {
                if (conn.conn != null)
                    conn.conn.Close();
            }
        }

 
        /// <summary>
        /// Opens the workbook without a header row, so its columns are named F1 onward, and sets
        /// readings in column D between 0 and 0.0000999 to 0.0; any error is ignored and the upload
        /// goes on with the sheet unchanged.
        /// </summary>
        private static void UpdateXLS(string xlpath)
        {
           
            try
            {
                string strPath = xlpath;
                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;" +
               "Data Source=" + strPath + ";" +
               "Extended Properties=\"Excel 8.0;HDR=NO\"";

                System.Data.OleDb.OleDbConnection ExcelConnection = new System.Data.OleDb.OleDbConnection(strCon);
                ExcelConnection.Open();

                string updQry = "UPDATE [Sheet1$D0:D1800] SET F1=0.0 WHERE (F1<=0.0000999) AND  (F1>=0.0)";

                System.Data.OleDb.OleDbCommand updCommand = new System.Data.OleDb.OleDbCommand(updQry, ExcelConnection);
                int rCount = updCommand.ExecuteNonQuery();
                
                ExcelConnection.Close();
            }
            catch (Exception exe)
            {

            }
        }
        /// <summary>
        /// Set by SetSQLForBulkUpload and read by both upload methods.
        /// </summary>
        static string qry;
        static int noPara = 0;

    }
}
