/*
 * The recorder viewer's shared state that ClsLoadData, PowerFail, xyCursor and the print classes
 * read: the recorder being shown, its curves, its log interval and the graphics it draws on.
 */
using System.Collections.Generic;
using System.Drawing;
using ZedGraph;

namespace GraphUtility
{
    public static class UserCtlGraph
    {
        public static int RecoderType;
        public static string RecorderSeialNo = "";
        public static string RecorderName = "";
        public static string RecorderTagName = "";
        public static int LogInterval = 1;
        public static List<CurveConfig> Curves = new List<CurveConfig>();
        public static Graphics eg;
    }

    /// <summary>Orders points by their X value (a date as an XL date).</summary>
    public class CompareDates : IComparer<PointPair>
    {
        public int Compare(PointPair a, PointPair b)
        {
            return a.X.CompareTo(b.X);
        }
    }
}
