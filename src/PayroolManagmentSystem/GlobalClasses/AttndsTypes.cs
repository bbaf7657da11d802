/*
 * Keeps two process-wide lists in static fields: one of holiday integers and one of attendance
 * types, where each type pairs an id, a name and a paid flag.
 */
using System.Collections.Generic;

namespace PayroolManagmentSystem.GlobalClasses
{
    public static class AttndsTypes
    {
        /// <summary>
        /// Both lists start out null and must be assigned before use, and every caller shares the
        /// same instances.
        /// </summary>
        public static List<int> LstHolidays;
        public static List<Attnds> LstAttndsTypes;
        public class Attnds
        {
            public int AttndsID;
            public string AttndsName;
            public bool BitPaid;
            public Attnds(int Lid,string lname,bool bitPaid)
            {
                AttndsID = Lid;
                AttndsName = lname;
                BitPaid = bitPaid;
            }
        }
    }
}
