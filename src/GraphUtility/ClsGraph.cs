/*
 * Holds the settings of one graph as private fields behind get/set properties, together with the
 * list of clsChart series it draws. No member has logic: every setter stores its value unchecked
 * and every getter returns it, so any value is accepted, including zero or negative counts and
 * times. Callers must check ranges themselves. It is marked Serializable, so these fields,
 * including the chart list, can travel with .NET serialization.
 */
using System;
using System.Collections.Generic;

namespace GraphUtility
{
    [Serializable]
    public class clsGraph
    {
        private bool isProcessSimulation;
        private string simulationPath;
        private bool isOnlineMode;
        private int noOfPulsesPerPlot;
        /// <summary>
        /// Defaults to 0.1. The cast is needed because 0.1 is a double literal and C# will not
        /// narrow double to float implicitly.
        /// </summary>
        private float degreePerPlot = (float)0.1;
        private double timeGapBetweenPulses;
        private bool monoshot;
        private bool refresh_clear;
        private bool isTriangle_Ramp;
        private bool graphType_IsOnline;
        private int sampleDivision;
        /// <summary>
        /// Defaults to 100. It is the only int setting with a nonzero start, since every other
        /// count and delay begins at 0.
        /// </summary>
        private int sampleTime = 100;
        private long totalNoOfSample;
        private int sampleDelay;
        /// <summary>
        /// Never created here, so LstChart is null until a caller assigns a list. Code that adds
        /// charts must set it first.
        /// </summary>
        private List<clsChart> lstChart;
        private bool isXTgraph;

        private int sampleOnPID_IO_Key;
        
        /// <summary>
        /// An auto-property with no named backing field, unlike the rest of the class. It starts
        /// false.
        /// </summary>
        public bool isXYAdvance { get; set; }
        
        public int SampleOnPID_IO_Key
        {
            get { return sampleOnPID_IO_Key; }
            set { sampleOnPID_IO_Key = value; }
        }
        public bool IsXTgraph
        {
            get { return isXTgraph; }
            set { isXTgraph = value; }
        }
        public bool IsProcessSimulation
        {
            get { return isProcessSimulation; }
            set { isProcessSimulation = value; }
        }
        public string SimulationPath
        {
            get { return simulationPath; }
            set { simulationPath = value; }
        }
        public bool IsOnlineMode
        {
            get { return isOnlineMode; }
            set { isOnlineMode = value; }
        }
        public int NoOfPulsesPerPlot
        {
            get { return noOfPulsesPerPlot; }
            set { noOfPulsesPerPlot = value; }
        }
        public float DegreePerPlot
        {
            get { return degreePerPlot; }
            set { degreePerPlot = value; }
        }
        public double TimeGapBetweenPulses
        {
            get { return timeGapBetweenPulses; }
            set { timeGapBetweenPulses = value; }
        }
        public bool Monoshot
        {
            get { return monoshot; }
            set { monoshot = value; }
        }
        public bool Refresh_clear
        {
            get { return refresh_clear; }
            set { refresh_clear = value; }
        }
        public bool IsTriangle_Ramp
        {
            get { return isTriangle_Ramp; }
            set { isTriangle_Ramp = value; }
        }
        public bool GraphType_IsOnline
        {
            get { return graphType_IsOnline; }
            set { graphType_IsOnline = value; }
        }
        public int SampleDivision
        {
            get { return sampleDivision; }
            set { sampleDivision = value; }
        }
        public int SampleTime
        {
            get { return sampleTime; }
            set { sampleTime = value; }
        }

        /// <summary>
        /// Declared as long rather than int, so the total can go past int.MaxValue (2,147,483,647).
        /// </summary>
        public long TotalNoOfSample
        {
            get { return totalNoOfSample; }
            set { totalNoOfSample = value; }
        }

        public int SampleDelay
        {
            get { return sampleDelay; }
            set { sampleDelay = value; }
        }

        /// <summary>
        /// Hands out the stored list itself, so changes a caller makes to it are seen by this
        /// graph.
        /// </summary>
        public List<clsChart> LstChart
        {
            get { return lstChart; }
            set { lstChart = value; }
        }
    }
}
