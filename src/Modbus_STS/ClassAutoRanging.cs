/*
 * Turns a numeric reading into a display string and a unit by looking up a range in a static
 * table. SetClassAutoRanging fills the shared list with RegRang rows for each register type,
 * ordered by rising upper limit. GetRange walks that same list, so it must run only after
 * SetClassAutoRanging. It takes the first row of the requested type whose limit exceeds the
 * reading's magnitude. That row's digit pattern sets where the decimal point goes and how many
 * characters are kept, and its unit is passed back by reference.
 */
using System;
using System.Collections.Generic;


namespace Modbus_STS
{
    #region RegRang
    /// <summary>
    /// One row of the range table: the register type it covers, an exclusive upper magnitude limit,
    /// a digit pattern, two integer factors and the unit text.
    /// </summary>
    public class RegRang
    {
        public RegisterType Rtype;
        public double upLimit;
        /// <summary>
        /// Pattern such as "00.00": its length is the number of characters kept and the index of
        /// '.' is where the point is put back; "0000" has no point.
        /// </summary>
        public string displyRange;
        public int DividFactor;
        public int MultiFactor;
        public string Unit;

        public RegRang(RegisterType rType, string dspRange, double uLmt, int divFactor, int MultiFctr, string unit)
        {
            this.upLimit = uLmt;
            this.Rtype = rType;
            this.displyRange = dspRange;
            this.DividFactor = divFactor;
            this.MultiFactor = MultiFctr;
            this.Unit = unit;
        }
    }
    #endregion

    public class ClassAutoRanging
    {
        /// <summary>
        /// Null until SetClassAutoRanging runs, and GetRange's foreach throws before then; calling
        /// SetClassAutoRanging again replaces the list with a fresh one.
        /// </summary>
        static List<RegRang> LstAutoRng;

        public static void SetClassAutoRanging()
        {
            // Rows of each type must stay in ascending upLimit order, because GetRange stops at
            // the first row whose limit exceeds the value.
            LstAutoRng = new List<RegRang>();

            //Voltage
            LstAutoRng.Add(new RegRang(RegisterType.Voltage, "0.000", 10, 1,1000,"V"));
            LstAutoRng.Add(new RegRang(RegisterType.Voltage, "00.00", 100, 1,100, "V"));
            LstAutoRng.Add(new RegRang(RegisterType.Voltage, "000.0", 1000, 1,10, "V"));
            LstAutoRng.Add(new RegRang(RegisterType.Voltage, "0.000", 10000, 1000,1000, "KV"));
            LstAutoRng.Add(new RegRang(RegisterType.Voltage, "00.00", 100000, 1000,100, "KV"));
            LstAutoRng.Add(new RegRang(RegisterType.Voltage, "000.0", 1000000, 1000,10, "KV"));
            LstAutoRng.Add(new RegRang(RegisterType.Voltage, "0000", 10000000, 1000,1, "KV"));
            
            
            //Current
            LstAutoRng.Add(new RegRang(RegisterType.Current, "00.00", 0.1, 1,100000, "mA"));
            LstAutoRng.Add(new RegRang(RegisterType.Current, "000.0", 1, 1,10000, "mA"));
            LstAutoRng.Add(new RegRang(RegisterType.Current, "0.000", 10, 1,1000, "A"));
            LstAutoRng.Add(new RegRang(RegisterType.Current, "00.00", 100, 1,100, "A"));
            LstAutoRng.Add(new RegRang(RegisterType.Current, "000.0", 1000, 1,10, "A"));
            LstAutoRng.Add(new RegRang(RegisterType.Current, "0000", 10000, 1,1, "A"));
            LstAutoRng.Add(new RegRang(RegisterType.Current, "00.00", 100000, 1000,100, "KA"));
            LstAutoRng.Add(new RegRang(RegisterType.Current, "000.0", 1000000, 1000,10, "KA"));
            LstAutoRng.Add(new RegRang(RegisterType.Current, "00000", 10000000, 1000,1, "KA"));

            
            //Power
            LstAutoRng.Add(new RegRang(RegisterType.Power, "0.000", 10, 1,1000, "W / VAR / VA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "00.00", 100, 1,100, "W / VAR / VA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "000.0", 1000, 1,10, "W / VAR / VA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "0000", 10000, 1,1, "W / VAR / VA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "00.00", 100000, 1000,100, "KW / KVAR / KVA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "000.0", 1000000, 1000,10, "KW / KVAR / KVA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "0000", 10000000, 1000,1, "KW / KVAR / KVA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "00.00", 100000000, 1000000,100, "MW / MVAR / MVA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "000.0", 1000000000, 1000000,10, "MW / MVAR / MVA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "0000", 10000000000, 1000000,1, "MW / MVAR / MVA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "00.00", 100000000000, 10000000,100, "GW / GVAR / GVA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "000.0", 1000000000000, 10000000,10, "GW / GVAR / GVA"));
            LstAutoRng.Add(new RegRang(RegisterType.Power, "0000", 10000000000000, 10000000,1, "GW / GVAR / GVA"));

            
            //Others
            LstAutoRng.Add(new RegRang(RegisterType.SYSPF, "0.000", 10000000000000, 1,1000, ""));

            // With a limit of 1e13, every smaller magnitude of this type lands in this single row,
            // and larger ones make GetRange return false.
            LstAutoRng.Add(new RegRang(RegisterType.Frequency, "00.00", 10000000000000, 100,100, ""));

            // Energy rows are used only for their unit; GetRange returns before reformatting an
            // energy value.
            LstAutoRng.Add(new RegRang(RegisterType.Energy, "000.0", 10000000000000, 1000000,10, ""));
        }
        
        
        /// <summary>
        /// Returns false, leaving both ref arguments unchanged, for RegisterType.Null, for a type
        /// with no rows, or for a magnitude at or above the type's largest limit. Otherwise it sets
        /// rUnit and, except for Energy, rewrites Value. Example: "230.5" as Voltage fails the 10
        /// and 100 rows, takes the 1000 row "000.0" in V, and comes back as " 230.5".
        /// </summary>
        public static bool GetRange(ref string Value, ref string rUnit, RegisterType Rtype)
        {
            RegRang retRng = null;
            // double.Parse throws on text that is not a number, so Value must hold a parsable
            // reading.
            double dblValue = double.Parse(Value);
            // A space for positive readings, so the result always starts with exactly one sign
            // character, ' ' or '-'.
            char minusSign = ' ';
            if (Rtype == RegisterType.Null) return false;
            
            foreach (RegRang iteam in  LstAutoRng)
            {
                // The magnitude is compared here, so a negative reading picks the same row as its
                // positive counterpart.
                if (Math.Abs(dblValue) < iteam.upLimit && Rtype == iteam.Rtype)
                {
                    retRng = iteam;
                    break;
                }
            }

            //Energy values need to be treated separately than V,I and PQ
            //so here, by default, for energy no unit convention has been determined
            //which should be done if found needed
            if (retRng != null && retRng.Rtype == RegisterType.Energy)
            {
                rUnit = retRng.Unit;
                return true;
            }
            //remember the sign 
            //later to be used to show appropriate non-zero
            //(left most char as 0 prevents displying rest of the value)
            if (Value[0] == '-') { minusSign = '-'; dblValue *= -1; }

            if (retRng == null) return false;
            
            //according to required range, change the decimal
            //point of the actual value 
            if (retRng.Unit == "mA") dblValue *= 1000;
            // Formats with the pattern's integer digits plus five decimals. For 0.0005 A the mA
            // row applies, the scaling above gives 0.5, and this gives "00.50000".
            Value = dblValue.ToString(retRng.displyRange.Split('.')[0] + ".00000");
            //remove the decimal point
            int index = Value.IndexOf('.');
            // Dropping the point leaves a bare digit run, e.g. "0050000", so the point can be
            // placed at the pattern's position.
            if (index > -1) Value = Value.Remove(index, 1);
            //insert the decimal point
            index = retRng.displyRange.IndexOf('.');
            // "0000" patterns give -1 and get no point. For 15000 V the KV row "00.00" turns
            // "1500000000" into "15.00000000", and the cut below keeps "15.00", so the truncation
            // itself moves the value into the larger unit.
            if (index > 0) Value = Value.Insert(index, ".");
            //cut the string value according to required range/size
            Value = Value.Substring(0, retRng.displyRange.Length);
            //if the left most char is 0 then remove it
            if (Value[0] == '0' && Value[1] == '0') Value = Value.Remove(0, 1);
            //show the minus sign, if any
            Value = minusSign.ToString() + Value;
            //put the required unit
            rUnit = retRng.Unit;
            // Continuing the 0.0005 A example: the cut gives "00.50", the doubled leading zero is
            // dropped to "0.50", and the result is " 0.50" with unit mA.
            return true;
        }
    }
}
