/*
 * Builds a month grid in the static LstWeek list, padding before the first day and after the last
 * so rows run Sunday to Saturday, then writes the day numbers to debug output. Each
 * CreatePresentyCalender call replaces the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PayroolManagmentSystem.GlobalClasses
{
    public class ClassCalenderWeek
    {
        public string weekDay, weekDate, PresentyData,dDate;

        public ClassCalenderWeek(string tweekDay, string tweekDate,string d)
        {
            weekDay = tweekDay;
            weekDate = tweekDate;
            this.dDate = d;
        }

    }

    public static class ClassPresentyCalender
    {
        private static string[] WeeksDays = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        public static List<ClassCalenderWeek> LstWeek;

        public static void CreatePresentyCalender(string month, int year)
        {
            LstWeek = new List<ClassCalenderWeek>();


            string dayDate = new DateTime(year, int.Parse(month), 1).DayOfWeek.ToString();
            // The first day's position in WeeksDays is the number of leading blanks; a month
            // starting on Wednesday gets three (Sunday, Monday, Tuesday).
            int dayIndex = WeeksDays.ToList().IndexOf(dayDate);

            for (int i = 0; i < dayIndex; i++)
            {
                LstWeek.Add(new ClassCalenderWeek(WeeksDays[i], "  ",""));
            }

            // Each real day keeps its weekday, its day number and a month/day/year string in
            // dDate.
            for (int i = 1; i <=DateTime.DaysInMonth(year, int.Parse(month)) ; i++)
            {
                dayDate = new DateTime(year, int.Parse(month), i).DayOfWeek.ToString();
                LstWeek.Add(new ClassCalenderWeek(dayDate ,i.ToString() ,month + "/"+i.ToString()+"/"+year));
            }

            dayDate = new DateTime(year, int.Parse(month), DateTime.DaysInMonth(year, int.Parse(month))).DayOfWeek.ToString();
            dayIndex = WeeksDays.ToList().IndexOf(dayDate);


            // Trailing blanks run from the weekday after the last day to Saturday; a month ending
            // on Saturday (index 6) gets none.
            for (int i = dayIndex+1; i < 7; i++)
            {
                LstWeek.Add(new ClassCalenderWeek(WeeksDays[i], "",""));
            }

            for (int i = 0; i < 7; i++)
                System.Diagnostics.Debug.Write(WeeksDays[i].Substring(0,3) + "   ");

            System.Diagnostics.Debug.Write(Environment.NewLine);

            for (int i = 0; i < LstWeek.Count; i++)
            {
                System.Diagnostics.Debug.Write(LstWeek[i].weekDate + "    ");
                // Starts a new line after every seventh cell.
                if (i > 0 && (i + 1) % 7 == 0)
                    System.Diagnostics.Debug.Write(Environment.NewLine);
            }
        }



    }
}
