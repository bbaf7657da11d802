/*
 * Describes one plotted series: its name, the limits and units of each axis, the input index and
 * object behind X and Y, a colour, the parameter names of the two inputs, and a ZedGraph point
 * list. The point list, the two Io objects and the Color are marked XmlIgnore, so XML output skips
 * them. The colour travels instead through ChartColorArgb as a single integer. The full
 * constructor creates an empty PointPairList, while the parameterless one, which XmlSerializer
 * requires, leaves it null.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using ZedGraph;

namespace GraphUtility
{
    [Serializable]
    public class clsChart
    {
        private string graphName;
        private double xmax;
        private double xmin;
        private string xunit;
        private double ymax;
        private double ymin;
        private string yunit;
        private int inputIndex_X;
        private object input_classObject_X;
        private int inputIndex_Y;
        private object input_classObject_Y;
        private Color chartColor;

        /// <summary>
        /// Typed as ZedGraph's editable point-list interface so points can be added. Only the full
        /// constructor fills it.
        /// </summary>
        private IPointListEdit ptList;
        public string ioXParaName { get; set; }
        public string ioYParaName { get; set; }

        private object ioXObject;
        /// <summary>
        /// Left out of XML, so after deserialisation this is null until the caller assigns it
        /// again.
        /// </summary>
        [XmlIgnore]
        public object IoXObject
        {
            get { return ioXObject; }
            set { ioXObject = value; }
        }

        private object ioYObject;
        [XmlIgnore]
        public object IoYObject
        {
            get { return ioYObject; }
            set { ioYObject = value; }
        }

        /// <summary>
        /// A chart read back from XML has a null point list here until one is assigned.
        /// </summary>
        [XmlIgnore]
        public IPointListEdit PtList
        {
            get { return ptList; }
            set { ptList = value; }
        }

        public string GraphName
        {
            get { return graphName; }
            set { graphName = value; }
        }

        /// <summary>
        /// Nothing keeps xMin below xMax or yMin below yMax. The values are stored exactly as
        /// given.
        /// </summary>
        public double xMax
        {
            get { return xmax; }
            set { xmax = value; }
        }

        public double xMin
        {
            get { return xmin;}
            set { xmin = value; }
        }

        public string xUnit
        {
            get { return xunit; }
            set { xunit = value; }
        }

        public double yMax
        {
            get { return ymax; }
            set { ymax = value; }
        }

        public double yMin
        {
            get { return ymin; }
            set { ymin = value; }
        }

        public string yUnit
        {
            get { return yunit; }
            set { yunit = value; }
        }

        public int InputIndex_X
        {
            get { return inputIndex_X; }
            set { inputIndex_X = value; }
        }

        public object Input_classObject_X
        {
            get { return input_classObject_X; }
            set { input_classObject_X = value; }
        }

        public int InputIndex_Y
        {
            get { return inputIndex_Y; }
            set { inputIndex_Y = value; }
        }

        public object Input_classObject_Y
        {
            get { return input_classObject_Y; }
            set { input_classObject_Y = value; }
        }

        [XmlIgnore]
        public Color ChartColor
        {
            get { return chartColor; }
            set { chartColor = value; }
        }

        // Color keeps no settable members, so the XML keeps the colour as ARGB.
        public int ChartColorArgb
        {
            // Packs alpha, red, green and blue into one int. Opaque red gives -65536, because
            // alpha 255 sets the sign bit.
            get { return chartColor.ToArgb(); }
            // FromArgb returns an unnamed colour, so a colour read back compares unequal to a
            // named one such as Color.Red even when the ARGB value matches.
            set { chartColor = Color.FromArgb(value); }
        }

        /// <summary>
        /// Leaves every field at its default, with ptList null and the colour empty.
        /// </summary>
        public clsChart()
        {
        }

        /// <summary>
        /// Each axis takes its maximum before its minimum. Passing the minimum first stores the
        /// limits swapped without any error.
        /// </summary>
        public clsChart(string _graphName, double _xmax, double _xmin, string _xunit, double _ymax, double _ymin, string _yunit, 
            int _inputIndex_X, object _input_classObject_X, 
            int _inputIndex_Y, object _input_classObject_Y,
            Color _chartColor, string ioxparaname, string ioyparaname)
        {
            // Each chart gets its own new empty list, so two charts never share points.
            ptList = new PointPairList();
            this.graphName = _graphName;
            this.xmax = _xmax;
            this.xmin = _xmin;
            this.xunit = _xunit;
            this.ymax = _ymax;
            this.ymin = _ymin;
            this.yunit = _yunit;
            this.inputIndex_X = _inputIndex_X;
            this.input_classObject_X = _input_classObject_X;
            this.inputIndex_Y = _inputIndex_Y;
            this.input_classObject_Y = _input_classObject_Y;
            this.chartColor = _chartColor;

            this.ioXParaName = ioxparaname;
            this.ioYParaName = ioyparaname;
        }
    }
}
