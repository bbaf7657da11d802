/*
 * Holds per-curve settings and points, plus bookmark labels drawn on a ZedGraph pane. CurveConfig
 * carries the source column, scale range, point list and totaliser that ClsLoadData fills.
 * BookMarks copies one point of a curve and draws a red text label with a blue arrow there, both
 * tagged with the bookmark text so they can be found, removed and redrawn.
 */
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace GraphUtility
{
    public class CurveConfig 
    {
        private double scalFactor;
        /// <summary>
        /// The getter recomputes the factor from Max and Min, so any value set here is replaced on
        /// the next read: Max 100 and Min 0 give 300 / 100 = 3, and equal Max and Min make the
        /// result infinite.
        /// </summary>
        public double ScalFactor
        {
            get
            {
                scalFactor = (300f / (Max - Min));
                return scalFactor;
            }
            set { scalFactor = value; }
        }
        private int SrcFieldNo1;
        /// <summary>
        /// Index of the reading this curve plots; ClsLoadData reads row column SrcFieldNo+2 and
        /// also uses this value to index six-slot arrays.
        /// </summary>
        public int SrcFieldNo
        {
            get { return SrcFieldNo1; }
            set { SrcFieldNo1 = value; }
        }


        private string TagName1;
        public string TagName
        {
            get { return TagName1; }
            set { TagName1 = value; }
        }

        private int GraphColor1;
        public int GraphColor
        {
            get { return GraphColor1; }
            set { GraphColor1 = value; }
        }

        private PointPairList pList1;
        public PointPairList pList
        {
            get { return pList1; }
            set { pList1 = value; }
        }

        private float Min1;
        public float Min { get { return Min1; } set { Min1 = value; } }

        private float Max1;
        public float Max { get { return Max1; } set { Max1 = value; } }

        private string Unit1;
        public string Unit { get { return Unit1; } set { Unit1 = value; } }

        private bool  totzEnable = false;
        public bool TotzEnable { get { return totzEnable; } set { totzEnable = value; } }

        /// <summary>
        /// Difference between the end and start totaliser readings, which ClsLoadData sets only for
        /// RFM33 recorders.
        /// </summary>
        private double totlizer = 0;
        public double Totlizer { get { return totlizer; } set { totlizer = value; } }

        private int assignRelayNo;
        public int AssignRelayNo { get { return assignRelayNo; } set { assignRelayNo = value; } }

        private int relayType;
        public int RelayType { get { return relayType; } set { relayType = value; } }

        private float relaySetPoint;
        public float RelaySetPoint { get { return relaySetPoint; } set { relaySetPoint = value; } }

        private bool isfailSafeEnable;
        public bool IsfailSafeEnable { get { return isfailSafeEnable; } set { isfailSafeEnable = value; } }

        public CurveConfig()
        {
        
        }
        /// <summary>
        /// Only this constructor creates the point list; the parameterless one leaves pList null,
        /// so a list must be assigned before any points are added.
        /// </summary>
        public CurveConfig(int grSrc, int clr)
        {
            SrcFieldNo1 = grSrc;
            GraphColor1 = clr;
            pList1 = new PointPairList();        
        }
    }

    public class BookMarks
    {
        private ushort _reccorderType;
        public ushort ReccorderType
        {
            get { return _reccorderType; }
            set { _reccorderType = value; }
        }

        string _serialno;
        public string Serialno
        {
            get { return _serialno; }
            set { _serialno = value; }
        }

        string _curveTagName;
        public string CurveTagName
        {
            get { return _curveTagName; }
            set { _curveTagName = value; }
        }

        double X1;
        public double X 
        {
            get { return X1; }
            set { X1 = value; }
        }

        double Y1;
        public double Y 
        {
            get { return Y1; }
            set { Y1 = value; }
        }

        double bHeight1;
        public double bHeight { get { return bHeight1; } set { bHeight1 = value; } }

        double bWidth1;
        public double bWidth { get { return bWidth1; } set { bWidth1 = value; } }

        string bookText1;
        public string bookText { get { return bookText1; } set { bookText1 = value; } }

        public BookMarks()
        
        {            
        }
        /// <summary>
        /// Copies X and Y of point number index from the curve, so index must lie within pList.
        /// </summary>
        public BookMarks(ushort recType,string srNo, CurveConfig crvf, int index, string bkMark)
        {
            ReccorderType = recType;
            Serialno = srNo;
            X1 = crvf.pList[index].X;
            Y1 = crvf.pList[index].Y;
            bookText1 = bkMark;
            _curveTagName = crvf.TagName;
        }

        /// <summary>
        /// Removes this bookmark's earlier text and arrow by tag, then redraws them using indx
        /// itself as the X coordinate and the Y of cu[indx].
        /// </summary>
        public  void ShowBookMarks(GraphPane GrphPane, PointPairList cu, int indx)
        {
            GrphPane.GraphObjList.Remove(GrphPane.GraphObjList["BookMark" + bookText1]);            
            GrphPane.GraphObjList.Remove(GrphPane.GraphObjList["Arrow" + bookText1]);
            TextObj txt = AddTextObj (GrphPane, bookText1, indx, cu[indx].Y);
            AddArrow(GrphPane, bookText1, indx, txt.Location.Y1, indx, txt.Location.Y1);

        }

        /// <summary>
        /// AddTextObj places the text 15 axis units above y, and this method ends the arrow 15
        /// units below the y it is given, so ShowBookMarks passes the text's Y1 as the base for
        /// both ends.
        /// </summary>
        public static void AddArrow(GraphPane GrphPane, string bmk, double x, double y, double x1, double y1)
        {
            //Add a downward pointing arrow
            ArrowObj arrow = new ArrowObj(Color.Blue, 10, x, y, x1, y1-15);
            arrow.Tag = "Arrow" + bmk;
            arrow.ZOrder = ZOrder.A_InFront;
            arrow.IsVisible = true;
            arrow.IsClippedToChartRect = true;
            arrow.Location.CoordinateFrame = CoordType.AxisXYScale;
            GrphPane.GraphObjList.Add(arrow);
 
        }

        /// <summary>
        /// Coordinates are in axis scale units, and the tag made of "BookMark" plus the text is
        /// what lets ShowBookMarks find and remove the label.
        /// </summary>
        public static TextObj AddTextObj(GraphPane GrphPane, string bmk, double x, double y)
        {

            TextObj text = new TextObj();
            text.Text = bmk;
            text.LayoutArea = new SizeF(150, 150);
            text.Location.X = x;
            text.Location.Y = y+15;
            text.IsClippedToChartRect = true;
            text.Tag = "BookMark" + bmk;
            text.IsVisible = true;
            text.ZOrder = ZOrder.A_InFront;
            text.FontSpec.FontColor = Color.Red;
            text.FontSpec.Size = 8;
            text.Location.CoordinateFrame = CoordType.AxisXYScale;
            GrphPane.GraphObjList.Add(text);
            return text;

        }
    }
}
