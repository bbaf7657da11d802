/*
 * Holds one outage as a fail time and an up time, each DateTime.MinValue until set, and turns it
 * into the gap points that ClsLoadData.FindFail inserts.
 */
using System;
using System.Collections.Generic;
using ZedGraph;

namespace GraphUtility
{
    public class PowerFail
    {
        public DateTime FailTime = DateTime.MinValue; 
        public DateTime UpTime = DateTime.MinValue;
        public PowerFail()
        {
        }
        public PowerFail(DateTime FlTime, DateTime upTim)
        {
            FailTime = FlTime;
            UpTime = upTim;
        }

        /// <summary>
        /// Returns null when UpTime is unset. Otherwise it builds points at FailTime, then every
        /// LogInterval × zoomFactore seconds while still before UpTime, then at UpTime, all with Y
        /// set to double.MaxValue; a 10 s outage with both factors at 1 gives 11 points.
        /// </summary>
        public List<PointPair> InsertFailData()
        {
            if (UpTime == DateTime.MinValue)
                return null ;
            int cnt = (int)(UpTime - (FailTime)).TotalSeconds;
            List<PointPair> pl = new List<PointPair>();
            DateTime frmTime = FailTime;
            PointPair vl = new PointPair(XDate.DateTimeToXLDate(FailTime), double.MaxValue);
            pl.Add(vl);
            for (int i = 0; i < cnt; i=i+ClsLoadData.zoomFactore )
            {
                frmTime = frmTime.AddSeconds(((double)(UserCtlGraph.LogInterval * ClsLoadData.zoomFactore)));
                if (frmTime >= UpTime)
                    break;
                PointPair vl1 = new PointPair(XDate.DateTimeToXLDate(frmTime), double.MaxValue);
                pl.Add(vl1);
            }
            pl.Add(new PointPair(XDate.DateTimeToXLDate(UpTime), double.MaxValue));
            return pl;
        }


    }
}
