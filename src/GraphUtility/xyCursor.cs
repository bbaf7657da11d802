/*
 * Draws a crosshair cursor on a ZedGraph pane: a horizontal line, a vertical line and a red name
 * label, all added to the pane's GraphObjList, and tests whether a screen point hits either line.
 * Each line is three axis spans long and starts one span before the axis minimum, so it reaches
 * one full span past both ends of the visible range and, clipped to the chart, still crosses the
 * plot after moderate panning or zooming.
 */
using ZedGraph;
using System.Linq;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using GlobalClasses;
using System.Data.SqlClient;

namespace GraphUtility
{
    public  class xyCursor
    {
        public GraphPane myPane;
        public  LineObj cursorY;
        public  LineObj cursorX;
        public  double CurSelDateTime;
        public TextObj CurName;
        public xyCursor(GraphPane GrphPane, string CursorName)
        {
            myPane = GrphPane;
            cursorY = new LineObj();
            // Example: X axis 0 to 10 gives width 30 and X = -10, so the line runs from -10 to 20
            // at mid-height.
            cursorY.Location.Width = (GrphPane.XAxis.Scale.Max - GrphPane.XAxis.Scale.Min) * 3;
            cursorY.Location.Height = 0;
            cursorY.Location.X = GrphPane.XAxis.Scale.Min - (cursorY.Location.Width / 3);
            cursorY.Location.Y = GrphPane.YAxisList[0].Scale.Min + (GrphPane.YAxisList[0].Scale.Max - GrphPane.YAxisList[0].Scale.Min) / 2;
            cursorY.Line.Color = Color.Black;
            cursorY.Line.Width = 1.5F;
            cursorY.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            cursorY.IsClippedToChartRect = true;
            // The two lines get tags built from CursorName prefixed with Y or X, while the label
            // shares the plain tag "cursor".
            cursorY.Tag = "Y" + CursorName;
            cursorY.ZOrder = ZOrder.A_InFront;
            GrphPane.GraphObjList.Add(cursorY);

            cursorX = new LineObj();
            cursorX.Location.Width = 0;
            cursorX.Location.Height = (GrphPane.YAxis.Scale.Max - GrphPane.YAxis.Scale.Min) * 3;

            cursorX.Location.X = myPane.XAxis.Scale.Min + (myPane.XAxis.Scale.Max - myPane.XAxis.Scale.Min) / 2;
            cursorX.Location.Y = GrphPane.YAxis.Scale.Min - (cursorX.Location.Height / 3);

            cursorX.Line.Color = Color.Black;
            cursorX.Line.Width = 1.5F;
            cursorX.Line.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            cursorX.IsClippedToChartRect = true;
            cursorX.Tag = "X" + CursorName;
            cursorX.ZOrder = ZOrder.D_BehindAxis;
            GrphPane.GraphObjList.Add(cursorX);

            CurName = new TextObj();
            CurName.Text = CursorName;
            CurName.LayoutArea = new SizeF(150, 150);
            // The label starts at the crossing point, with X from the vertical line and Y from the
            // horizontal one; for a Y axis of 0 to 100 that Y is 50.
            CurName.Location.X = cursorX.Location.X;
            CurName.Location.Y = cursorY.Location.Y;
            CurName.IsClippedToChartRect = true;
            CurName.Tag = "cursor";
            CurName.ZOrder = ZOrder.A_InFront;
            CurName.FontSpec.FontColor = Color.Red;
            CurName.FontSpec.Size = 8;
            GrphPane.GraphObjList.Add(CurName);
        }

        public void SetVisible(bool _SetVisible)
        {
            cursorY.IsVisible = _SetVisible;
            cursorX.IsVisible = _SetVisible;
            CurName.IsVisible = _SetVisible;
        }
        /// <summary>
        /// Tests the vertical line first and then the horizontal one, and returns true on the first
        /// hit; the label is not tested.
        /// </summary>
        public bool HitTest(PointF  p)
        {
            if (cursorX.PointInBox(p, myPane, UserCtlGraph.eg , myPane.CalcScaleFactor()))
                return true;
            else if (cursorY.PointInBox(p, myPane, UserCtlGraph.eg, myPane.CalcScaleFactor()))
                return true;
            else
                return false;
        }
    }
}
