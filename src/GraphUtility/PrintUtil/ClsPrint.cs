/*
 * Renders a printable chart as bitmaps, with time running vertically from bottom to top and values
 * running horizontally. ClassXAxis draws the time labels and fixes the vertical pixel scale. Each
 * ClassYAxis draws one value scale and fixes its horizontal pixel scale. ClassPan combines these
 * into the plot area. ClassPan expects an axis list whose first entry drives the grid and whose
 * later entries follow FormPrint.LstPrtCurves in order. Building a ClassPan reloads data through
 * ClsLoadData into the shared UserCtlGraph.Curves lists, replacing what they held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;

namespace GraphUtility.PrintUtil
{
    public class ClassPan
    {
        public int PanWidth  = 600;
        public int PanHeight  = 800;

        public Bitmap Pan;

        ClassXAxis xAxis;
        ClassYAxis yAxis;
        List<ClassYAxis> lstyAxis;

        Graphics pGc;

        DateTime StartDate;


        /// <summary>
        /// Takes the plot height from the time-axis bitmap so that data rows line up with its
        /// labels. The grid is drawn before the curves so the curves lie on top. pGc is disposed at
        /// the end, so the draw methods only work during construction.
        /// </summary>
        public ClassPan(ClassXAxis xAx, List<ClassYAxis> yAx, DateTime stDate)
        {
            PanWidth = FormPrint.PrintSize.Width; 
            PanHeight = FormPrint.PrintSize.Height;
            StartDate = stDate ;

            lstyAxis = yAx;

            xAxis = xAx; 
            yAxis = yAx[0];  

            PanHeight =  xAx.XPan.Height;

            Pan = new Bitmap(PanWidth, PanHeight);
            pGc = Graphics.FromImage(Pan);

            DrawGrid();
            DrawCurves();   
            pGc.Dispose();

        }

        /// <summary>
        /// Reloads the selected time window, turns each sample into a pixel point per printed
        /// curve, and then joins consecutive points with lines. Indexes with no value are drawn as
        /// gaps.
        /// </summary>
        private void DrawCurves()
        {
            foreach(CurveConfig cu in UserCtlGraph.Curves)
            cu.pList.Clear();

            int CountCtr = 0;
            int YCount=0;

            // Fetches samples from StartDate to StartDate plus the selected duration in seconds
            // into the Curves lists that were cleared above. The first curve's count sets the
            // number of rows.
            ClsLoadData.IsPrinting = true;
            ClsLoadData.LoadData(UserCtlGraph.RecorderName, StartDate, StartDate.AddSeconds(xAxis.SelectedDur.DuratoinSec));
            CountCtr = UserCtlGraph.Curves[0].pList.Count;
            YCount = CountCtr;
            
            // When fewer samples arrive than the window should hold, the scale is based on the
            // expected count so that a partial load keeps the true time spacing. Example: plot
            // height 801, 3600 s, zoomFactore 10 gives 360 expected rows. If only 200 rows arrive,
            // the scale is 800/360 ≈ 2.22 px per row and YCount starts at 360.
            if (UserCtlGraph.Curves[0].pList.Count < xAxis.SelectedDur.DuratoinSec/ClsLoadData.zoomFactore)
            {
                xAxis.xPixelScalFactor = (double)(this.Pan.Height - 1) / ((double)xAxis.SelectedDur.DuratoinSec/ClsLoadData.zoomFactore);
                YCount = (int)(xAxis.SelectedDur.DuratoinSec/ ClsLoadData.zoomFactore);
            }
            else
                xAxis.xPixelScalFactor = (double)(this.Pan.Height - 1) / (double)UserCtlGraph.Curves[0].pList.Count;
            
            System.Drawing.Drawing2D.GraphicsPath gPath = new System.Drawing.Drawing2D.GraphicsPath();

            List<PointF[]> lstPoints = new List<PointF[]>();

            double TimeShift = 0;
   

            // XLDate values are in days. If the first sample is later than StartDate, this offset,
            // converted to seconds and then to rows, lifts the first point above the bottom edge.
            if(UserCtlGraph.Curves[0].pList.Count >0)
                TimeShift = UserCtlGraph.Curves[0].pList[0].X - ZedGraph.XDate.DateTimeToXLDate(StartDate);

            double baseDate = ZedGraph.XDate.DateTimeToXLDate(StartDate);
            YCount -= (int)(TimeShift * 86400 / ClsLoadData.zoomFactore); 

            foreach (CurveConfig cu in FormPrint.LstPrtCurves)
            {
                // PositiveInfinity in X marks an index with no value; the drawing loop treats it
                // as a gap.
                PointF[] AryPoints = new PointF[CountCtr];
                for (int i = 0; i < CountCtr; i++)
                {
                    AryPoints[i].X = float.PositiveInfinity;
                }
                lstPoints.Add(AryPoints);
            }                

            for (int i = 0; i < CountCtr; i++)
            {
                for (int j = 0; j < FormPrint.LstPrtCurves.Count; j++)
                {
                    try
                    {
                        // Axis 0 belongs to the grid, so printed curve j uses axis j+1. A missing
                        // axis or sample throws inside the try and leaves the gap marker in place.
                        yAxis = lstyAxis[j + 1];

                        if (i >= yAxis.Curve.pList.Count)
                            continue;

                             // X is the value's offset from yMin times the axis pixels per unit. Y
                             // is the remaining row count times pixels per row.
                             lstPoints[j][i] = new PointF((float)((yAxis.Curve.pList[i].Y - yAxis.yMin) * yAxis.yScaleFactor),
                             (float)(YCount * xAxis.xPixelScalFactor ));

                    }
                    catch (Exception )
                    {
                        
                    }

                }

                // Each sample moves the row counter up by FormPrint.Ts rows.
                if(FormPrint.Ts >1 )
                    YCount -= FormPrint.Ts;
                else
                    YCount -= FormPrint.Ts;

            }

            // This flag is shared by all curves. It is set when a blue full-width line marks the
            // start of a gap and cleared when a second blue line marks where real points resume.
            bool PanedCuveDrawn = false;


            Pen Penblue = new System.Drawing.Pen(Brushes.Blue , 3);


            for (int j = 0; j < FormPrint.LstPrtCurves.Count; j++)
            {
                System.Drawing.Pen pen = new System.Drawing.Pen(Color.FromArgb(FormPrint.LstPrtCurves[j].GraphColor));

                int k = 0;
                bool InfinityPoint = false;
                for (int i = 0; i <= lstPoints[j].GetUpperBound(0); i++)
                {
                    // Index 0 is only ever the start of a segment.
                    if (i > 0)
                    {
                        if (float.IsInfinity(lstPoints[j][i].X))
                        {
                            InfinityPoint = true;

                            if (!PanedCuveDrawn)
                            {

                                this.pGc.DrawLine(Penblue, 0, lstPoints[j][i].Y, (float)(this.Pan.Width - 15),
                                      lstPoints[j][i].Y);

                                PanedCuveDrawn = true;
                            }
                        }
                        else
                        {
                            // Jumping one index ahead makes drawing resume with the segment from
                            // the first real point after the gap to the next one. If that jump
                            // passes the array end, the catch below swallows the error.
                            if (InfinityPoint)
                            {
                                InfinityPoint = false;
                                i += 1;
                            }

                            try
                            {

                                // A segment is drawn only when both ends hold real values.
                                if (!float.IsInfinity(lstPoints[j][i - 1].X))
                                    this.pGc.DrawLine(pen, lstPoints[j][i - 1], lstPoints[j][i]);

                                if (PanedCuveDrawn)
                                {
                                    this.pGc.DrawLine(Penblue, 0, lstPoints[j][i].Y, (float)(this.Pan.Width - 15),
                                              lstPoints[j][i].Y);
                                    PanedCuveDrawn = false;
                                }
                            }
                            catch (Exception)
                            {
                            }

                        }
                    }
                }
                pen.Dispose();
            }
            Penblue.Dispose();
        }

        /// <summary>
        /// Draws horizontal lines at each main time division, with lighter sub-division lines
        /// between them. It then draws vertical lines at each value step of the first axis, so the
        /// grid matches the time labels and the first value scale.
        /// </summary>
        private void DrawGrid()
        {
            Pen Pencil = new System.Drawing.Pen(System.Drawing.Color.Black, 0.5f);
            Pen Pencil1 = new System.Drawing.Pen(System.Drawing.Color.DarkKhaki, 0.05f);

            float Indx = 0;
            
            for (int i = xAxis.SelectedDur.noMainDiv; i >= 0; i--)
            {
                this.pGc.DrawLine(Pencil, this.Pan.Width - 15, (float)(i * xAxis.xScalFactor), 0, (float)(i * xAxis.xScalFactor));

                Indx = (float)(i * xAxis.xScalFactor);

                for (int k = xAxis.SelectedDur.noSubDiv - 1; k > 0; k--)
                {
                    this.pGc.DrawLine(Pencil1, this.Pan.Width - 15, (float)(k * xAxis.xScalSuDivFactor) + Indx,
                        0, (float)(k * xAxis.xScalSuDivFactor) + Indx);
                }
            }


            double YAxisLb = 0;

            // The IncrFactor > 0 check stops an endless loop when yMax is not above yMin. Example:
            // 0 to 100 with step 10 gives 11 lines.
            for (double i = yAxis.yMin; yAxis.IncrFactor > 0 && i <= yAxis.yMax; i += yAxis.IncrFactor)
            {

                YAxisLb = i - yAxis.yMin;
                this.pGc.DrawLine(Pencil, (float)(YAxisLb * yAxis.yScaleFactor), this.Pan.Height, (float)(YAxisLb * yAxis.yScaleFactor), 0);


            }


        }
    }

    /// <summary>
    /// Draws an 80-pixel-wide column of date and time labels for the selected duration and computes
    /// the vertical scales that ClassPan reuses.
    /// </summary>
    public class ClassXAxis
    {
        Font TextFont;
        public DateTime StartTime;
        DateTime EndTime;

        public Bitmap XPan;

        public double xScalFactor;

        public double xScalSuDivFactor;

        public double xPixelScalFactor;

        public Duration SelectedDur;

        private int PanHight;
        private int PanWidth = 80;

        public ClassXAxis(DateTime StartDt, int panHt, int intvl, Duration SelDur)
        {
            SelectedDur = SelDur;
            StartTime = StartDt;
            long Duration = (long)(EndTime - StartTime).TotalSeconds;
            this.PanHight = panHt;

            TextFont = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular, GraphicsUnit.Point, ((byte)(48)), true);
            XPan = new Bitmap(PanWidth, this.PanHight);
            Graphics XAxisPan = Graphics.FromImage(XPan);

            // Example: height 801 with 8 main divisions gives 100 px per division; 5 sub-divisions
            // then give 20 px each.
            this.xScalFactor = (double)(this.PanHight - 1) / (double)SelDur.noMainDiv;
            xScalSuDivFactor = xScalFactor / SelDur.noSubDiv;

            // This is only an initial value; ClassPan.DrawCurves replaces it once the real sample
            // count is known.
            xPixelScalFactor = (double)(this.PanHight - 1) / (double)SelDur.DuratoinSec;




            XAxisPan.DrawLine(Pens.Black, XPan.Width, XPan.Height, XPan.Width, 0);



            // Labels go from the bottom division upward. The bottom one is lifted 25 px so its two
            // text lines stay inside the bitmap.
            for (int i = SelDur.noMainDiv; i >= 0; i--)
            {

                if (i == SelDur.noMainDiv)
                    XAxisPan.DrawString(" " + StartTime.ToShortDateString() + "\n" + StartTime.ToLongTimeString(),
                    TextFont, Brushes.Blue, (float)(XPan.Width - 80), (float)(i * xScalFactor - 25));
                else
                    XAxisPan.DrawString(" " + StartTime.ToShortDateString() + "\n" + StartTime.ToLongTimeString(), TextFont,
                    Brushes.Blue, (float)(XPan.Width - 80), (float)(i * xScalFactor - 2));

                // This advances the public StartTime field itself, so after construction it no
                // longer holds the start of the window.
                StartTime = StartTime.AddSeconds(SelDur.MainDivResolution);
            }
            XAxisPan.Dispose();

        }

    }


    /// <summary>
    /// Describes one selectable time window. It gives the total length in seconds, the number of
    /// main divisions with the seconds each one spans, and the number of sub-divisions inside each
    /// main division.
    /// </summary>
    public class Duration
    {
        public long DuratoinSec;
        public string Unit;
        public int noMainDiv;
        public int MainDivResolution;
        public int noSubDiv;
        public int SubDivResolution;

        public Duration(long DurSec, string unt, int nMainDiv, int mDivResol, int nSubDiv, int SubResol)
        {
            DuratoinSec = DurSec;
            Unit = unt;
            noMainDiv = nMainDiv;
            MainDivResolution = mDivResol;
            noSubDiv = nSubDiv;
            SubDivResolution = SubResol;
        }
    }

    /// <summary>
    /// Draws a 35-pixel-high horizontal value scale for one curve and keeps the pixels-per-unit
    /// factor that ClassPan uses for that curve's X positions.
    /// </summary>
    public class ClassYAxis
    {
        Font TextFont;

        private string ParaName;

        public float yMin = 0;
        public float yMax = 100;

        public CurveConfig Curve;

        public Bitmap yAxisPan;

        public double yScaleFactor;

        private int PanHight = 35;

        public double IncrFactor = 1;

        public ClassYAxis(double PanWidth, CurveConfig Cu)
        {

            Curve = Cu;

            TextFont = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Regular, GraphicsUnit.Point, ((byte)(48)), true);

            System.Drawing.Pen LinePn = Pens.Black;
            // With a null curve the scale keeps its default 0 to 100 range and a black pen, and
            // the name label below fails inside the try and is left out.
            if (Cu != null)
            {
                yMin = Cu.Min;
                yMax = Cu.Max;

                LinePn = new System.Drawing.Pen(System.Drawing.Color.FromArgb(Curve.GraphColor));
            }

            yAxisPan = new Bitmap((int)PanWidth + 15, PanHight);
            Graphics YAxisPan = Graphics.FromImage(yAxisPan);

            // Subtracting 16 leaves margin for the 10 px tick offset. Example: width 216 over 0 to
            // 100 gives 2 px per unit, so a step of 10 puts ticks 20 px apart.
            this.yScaleFactor = (double)(PanWidth - 16) / (yMax - yMin);

            this.IncrFactor = (yMax - yMin) / 10f;

            YAxisPan.DrawLine(LinePn, 10, yAxisPan.Height - 1, yAxisPan.Width - 20, yAxisPan.Height - 1);

            double a = 0;
            for (double i = yMin; IncrFactor > 0 && i <= yMax; i += IncrFactor)
            {
                a = i - yMin;
                YAxisPan.DrawLine(LinePn, (float)(a * yScaleFactor) + 10, (float)(yAxisPan.Height - 1),
                         (float)(a * yScaleFactor) + 10, (float)(yAxisPan.Height - 8));

                YAxisPan.DrawString(i.ToString("0.00"), TextFont, LinePn.Brush, (float)(a * yScaleFactor) - 10 + 10, (float)(yAxisPan.Height - 20));
            }

            // Five steps of a tenth of the range put the name label at the middle of the scale.
            a = yMin + IncrFactor * 5 - yMin;
            try
            {
                YAxisPan.DrawString(Curve.TagName + "[" + Curve.Unit + "]", TextFont, LinePn.Brush, (float)(a * yScaleFactor) - 10,
                (float)(yAxisPan.Height - 30));
            }
            catch (Exception)
            {
            }
            YAxisPan.Dispose();


        }

    }
}
