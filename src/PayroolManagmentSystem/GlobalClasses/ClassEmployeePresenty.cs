/*
 * Tracks one employee's attendance for a month and derives leave balances, paid work days and a
 * presence percentage from it. The constructor sizes all per-day arrays to the month length it is
 * given. Each day's status string names one attendance type, or two separated by '/', for the
 * first and second half of the day. GetPrsetyIDs turns those names into type IDs through
 * AttndsTypes.LstAttndsTypes. Every calculation calls it first, so setting EmpPresentyStatus is
 * enough before reading results, and each half-day counts 0.5.
 */
using System;
using System.Data.SqlClient;

using GlobalClasses;

namespace PayroolManagmentSystem.GlobalClasses
{
    #region Raw Log Class
    public class RawAttendance
    {
        public int EmpId;
        public DateTime Punch;
        public RawAttendance(int emp, DateTime pch)
        {
            EmpId = emp;
            Punch = pch;
        }
    }
    #endregion
    public class ClassEmployeePresenty
    {
        int pEmpId;
        string pEmpName;
        int pEmpCategory;
        string[] pEmpInTime;
        string[] pEmpOutTime;
        float[] pEmpOTHrs;
        string[] pEmpPresentyStatus;
        float pEmpPresetyPercent;
        float[] pEmpPerDayWorkHrs;
        float pEmpTotalWorkDays;
        int[] pEmpAttTypeFistHalf;
        int[] pEmpAttTypeSecondHalf;
        float tEmpCLBal;
        float tEmpELBal;
        float tTotalOT;
        int tMonthDays;
        /// <summary>
        /// MonthDays sets both the loop bound tMonthDays and the length of all seven per-day
        /// arrays.
        /// </summary>
        public ClassEmployeePresenty(int MonthDays)
        {
            tMonthDays = MonthDays;
            pEmpInTime = new string[MonthDays];
            pEmpOutTime = new string[MonthDays];
            pEmpOTHrs = new float[MonthDays];
            pEmpPresentyStatus = new string[MonthDays];
            pEmpPerDayWorkHrs = new float[MonthDays];
            pEmpAttTypeFistHalf = new int[MonthDays];
            pEmpAttTypeSecondHalf = new int[MonthDays];

        }
        /// <summary>
        /// A stored total that is independent of GetTotalOT; it is not filled by summing EmpOTHrs.
        /// </summary>
        public float TotalOT
        {
            get
            {
                return tTotalOT;
            }
            set
            {
                tTotalOT = value;
            }
        }
        /// <summary>
        /// Adds every entry of EmpOTHrs, so a replacement array of any length is summed in full.
        /// With no overtime it returns 0.
        /// </summary>
        public float GetTotalOT()
        {
            float sum = 0;
            for (int i = 0; i < pEmpOTHrs.Length; i++)
            {
                sum = sum + pEmpOTHrs[i];
            }
            return sum;
        }
        /// <summary>
        /// Starts from EmpELBal and subtracts 0.5 for each half-day whose type ID is 1. With a
        /// balance of 10, one day of type 1 in both halves plus one day of type 1 in the first half
        /// only gives 10 - 1 - 0.5 = 8.5.
        /// </summary>
        public float GetELBalance()
        {
            float Sum = EmpELBal;
            GetPrsetyIDs();
            for (int i = 0; i < tMonthDays; i++)
            {
                // One try covers both halves, so if the first-half lookup throws, that day's
                // second half is not checked and the loop moves on to the next day.
                try
                {
                    if (AttndsTypes.LstAttndsTypes.Find
                        (delegate(AttndsTypes.Attnds p) { return p.AttndsID.Equals(EmpAttTypeFistHalf[i]); }).AttndsID == 1)
                    {
                        Sum = Sum - 0.5F;
                    }
                    if (AttndsTypes.LstAttndsTypes.Find
                        (delegate(AttndsTypes.Attnds p) { return p.AttndsID.Equals(EmpAttTypeSecondHalf[i]); }).AttndsID == 1)
                    {
                        Sum = Sum - 0.5F;
                    }
                }
                catch (Exception) { }
            }
            return Sum;

        }
        /// <summary>
        /// Same as GetELBalance but for type ID 2. Each half has its own try, so a failure on one
        /// half still lets the other half count.
        /// </summary>
        public float GetCLBalance()
        {
            float Sum = EmpCLBal;
            GetPrsetyIDs();
            for (int i = 0; i < tMonthDays; i++)
            {
                try
                {
                    if (AttndsTypes.LstAttndsTypes.Find
                        (delegate(AttndsTypes.Attnds p) { return p.AttndsID.Equals(EmpAttTypeFistHalf[i]); }).AttndsID == 2)
                    {
                        Sum = Sum - 0.5F;
                    }
                }
                catch (Exception) { }
                try
                {
                    if (AttndsTypes.LstAttndsTypes.Find
                        (delegate(AttndsTypes.Attnds p) { return p.AttndsID.Equals(EmpAttTypeSecondHalf[i]); }).AttndsID == 2)
                    {
                        Sum = Sum - 0.5F;
                    }
                }
                catch (Exception) { }

            }
            return Sum;

        }
        public float EmpCLBal
        {
            get
            {
                return tEmpCLBal;
            }
            set
            {
                tEmpCLBal = value;
            }
        }
        public float EmpELBal
        {
            get
            {
                return tEmpELBal;
            }
            set
            {
                tEmpELBal = value;
            }
        }
        public int EmpCategory
        {
            get
            {
                return pEmpCategory;
            }
            set
            {
                pEmpCategory = value;
            }
        }
        public string[] EmpInTime
        {
            get
            {
                return pEmpInTime;
            }
            set
            {
                pEmpInTime = value;
            }
        }
        public string[] EmpOutTime
        {
            get
            {
                return pEmpOutTime;
            }
            set
            {
                pEmpOutTime = value;
            }
        }
        public float[] EmpOTHrs
        {
            get
            {
                return pEmpOTHrs;
            }
            set
            {
                pEmpOTHrs = value;
            }
        }
        public int MonthDays
        {
            get
            {
                return tMonthDays;
            }
            set
            {
                tMonthDays = value;
            }
        }
        /// <summary>
        /// Rebuilds the two ID arrays from the status strings. A status with one name puts the same
        /// ID in both halves. "A/B" puts A's ID in the first half and B's in the second, each name
        /// trimmed of spaces. Days with a null status keep their earlier IDs, which start at 0. An
        /// exception while resolving a name is swallowed and leaves that day's remaining entries
        /// unchanged.
        /// </summary>
        void GetPrsetyIDs()
        {
            string[] Sp;
            for (int i = 0; i < (pEmpPresentyStatus.Length); i++)
            {
                try
                {
                    if (pEmpPresentyStatus[i] == null)
                        continue;


                    Sp = pEmpPresentyStatus[i].Split('/');
                    pEmpAttTypeFistHalf[i] = AttndsTypes.LstAttndsTypes.Find(delegate(AttndsTypes.Attnds p) { return p.AttndsName.Equals(Sp[0].Trim()); }).AttndsID;
                    // An upper bound above 0 means the split gave at least two parts. Any text
                    // after a second '/' is ignored.
                    if (Sp.GetUpperBound(0) > 0)
                    {
                        pEmpAttTypeSecondHalf[i] = AttndsTypes.LstAttndsTypes.Find(delegate(AttndsTypes.Attnds p) { return p.AttndsName.Equals(Sp[1].Trim()); }).AttndsID;
                    }
                    else
                        pEmpAttTypeSecondHalf[i] = pEmpAttTypeFistHalf[i];
                }
                catch (Exception)
                {

                }
            }

        }
        public string[] EmpPresentyStatus
        {
            get
            {
                return pEmpPresentyStatus;
            }
            set
            {
                pEmpPresentyStatus = value;
            }
        }
        public float[] EmpPerDayWorkHrs
        {
            get
            {
                return pEmpPerDayWorkHrs;
            }
            set
            {
                pEmpPerDayWorkHrs = value;
            }
        }
        public int[] EmpAttTypeFistHalf
        {
            get
            {
                return pEmpAttTypeFistHalf;
            }
            set
            {
                pEmpAttTypeFistHalf = value;
            }
        }
        public int[] EmpAttTypeSecondHalf
        {
            get
            {
                return pEmpAttTypeSecondHalf;
            }
            set
            {
                pEmpAttTypeSecondHalf = value;
            }
        }
        public int EmpId
        {
            get
            {
                return pEmpId;
            }
            set
            {
                pEmpId = value;
            }
        }
        public string EmpName
        {
            get
            {
                return pEmpName;
            }
            set
            {
                pEmpName = value;
            }
        }
        /// <summary>
        /// Paid work days as a share of the month: 27 paid days in a 30-day month give 27 * 100 /
        /// 30 = 90. The division is done in float, so a zero MonthDays gives Infinity or NaN
        /// instead of throwing.
        /// </summary>
        public float GetEmpPresetyPer()
        {
            return EmpTotalWorkDays * 100 / tMonthDays;
        }
        public float EmpPresetyPercent
        {
            get
            {
                return pEmpPresetyPercent;
            }
            set
            {
                pEmpPresetyPercent = value;
            }
        }
        /// <summary>
        /// Each read recomputes the IDs, adds 0.5 for every half-day whose attendance type has
        /// BitPaid set, and caches the sum in pEmpTotalWorkDays. A day with two paid halves adds 1.
        /// Setting the property only replaces the cache, and the next read overwrites it.
        /// </summary>
        public float EmpTotalWorkDays
        {
            get
            {
                GetPrsetyIDs();
                float Sum = 0;
                AttndsTypes.Attnds Attnds;
                for (int i = 0; i < tMonthDays; i++)
                {
                    try
                    {
                        Attnds = AttndsTypes.LstAttndsTypes.Find
                            (delegate(AttndsTypes.Attnds p) { return p.AttndsID.Equals(EmpAttTypeFistHalf[i]); });
                        // The null check skips any half whose ID matches no attendance type, so
                        // that half adds nothing.
                        if (Attnds != null && Attnds.BitPaid)
                        {
                            Sum = Sum + 0.5F;

                        }
                        Attnds = AttndsTypes.LstAttndsTypes.Find
                            (delegate(AttndsTypes.Attnds p) { return p.AttndsID.Equals(EmpAttTypeSecondHalf[i]); });
                        if (Attnds != null && Attnds.BitPaid)
                        {
                            Sum = Sum + 0.5F;
                        }
                    }
                    catch (Exception) { }
                }

                return pEmpTotalWorkDays = Sum;
            }
            set
            {

                pEmpTotalWorkDays = value;
            }
        }
    }
}
