/*
 * Holds one graph series: a ZedGraph point list, its color and a ClsPID.InputsIO value.
 */
using ZedGraph;
using System.Drawing;

namespace PID_Controller
{
    class LineGraph
    {
        public LineGraph()
        {
            // Starts with an empty, editable point list.
            ptList = new PointPairList();
        }
        public IPointListEdit ptList;
        public Color GrColor;
        public ClsPID.InputsIO ValueSource;
    }
}
