/*
 * Holds one curve: its editable ZedGraph point list, its colour and the InputsIO slot it is tied
 * to.
 */
using ZedGraph;
using System.Drawing;
namespace FuzzyControl
{
    class LineGraph
    {
        public IPointListEdit ptList;
        public Color GrColor;
        public ClsFuzzyControl.InputsIO ValueSource;

        public LineGraph()
        {
            
            ptList = new PointPairList();
        }
    }
}
