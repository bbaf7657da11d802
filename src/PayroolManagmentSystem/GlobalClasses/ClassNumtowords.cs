/*
 * Writes a whole number in words using the Indian grouping into Thousand, Lakh and Crore.
 * NumToString rounds the amount, clears the shared static WrdNum and calls NumberTOWord, which
 * appends to WrdNum recursively. Each range branch splits off the leading group, records the
 * pending scale word in Sufix or LKSufix, and recurses on the leading digits. The call that writes
 * those digits appends the scale word and clears it before the remainder is written. All state is
 * static, so one conversion must finish before the next one starts.
 */
using System;
using System.Data.SqlClient;
namespace PayroolManagmentSystem.GlobalClasses
{
    public  static class ClassNumtowords
    {
        /// <summary>
        /// Indexed directly by values 0 to 19. Index 0 is empty, so zero adds no word.
        /// </summary>
        public static string[] strNumberToWordTillTwinty = { "", "One", "Two", "Three", "Four",
            "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", 
            "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        /// <summary>
        /// Indexed by the tens digit 2 to 9. The first two slots are empty because values up to 19
        /// come from the other table.
        /// </summary>
        public static string[] strNumberToWordTillHundrad = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        static string Sufix = "";
        static string LKSufix = "";
        public static string WrdNum = "";

        /// <summary>
        /// With 1234 the thousand branch runs: the call on 1 writes One Thousand, then the call on
        /// 234 writes Two Hundred and recurses on 34 for Thirty Four. The result is One Thousand
        /// Two Hundred Thirty Four, with two spaces between words. The ranges do not overlap, so
        /// only one branch acts per call, and values above 999999999 add nothing.
        /// </summary>
        public static void NumberTOWord(long TValues)
        {
            long Val; long intvalue;
            string Space = "  ";

            // Values up to 19, including the last digits of a group, are looked up directly. A
            // negative value would index the table below zero and throw.
            if (TValues <= 19)
            {
                WrdNum = (WrdNum + strNumberToWordTillTwinty[TValues]).TrimEnd() + Space;

                if (Sufix.Trim() == "Thousand")
                {
                    WrdNum = WrdNum + "Thousand" + Space;
                    Sufix = "";
                }
                if (LKSufix.Trim() == "LKH")
                {
                    WrdNum = WrdNum + "Lakh" + Space;
                    LKSufix = "";
                }
                if (LKSufix.Trim() == "CR")
                {
                    WrdNum = WrdNum + "Cr." + Space;
                    LKSufix = "";
                }
            }
            else
            {
                if (TValues <= 99999 && TValues >= 1000)
                {
                    Val = TValues % 1000;
                    Val = TValues - Val;
                    Sufix = "Thousand";
                    NumberTOWord(Val / 1000);
                    intvalue = (TValues % 1000);
                    NumberTOWord(intvalue);
                }

                if (TValues <= 9999999 && TValues >= 100000)
                {


                    Val = TValues % 100000;
                    Val = TValues - Val;
                    LKSufix = "LKH";
                    NumberTOWord(Val / 100000);
                    intvalue = (TValues % 100000);
                    NumberTOWord(intvalue);

                }

                if (TValues <= 999999999 && TValues >= 10000000)
                {
                    Val = TValues % 10000000;
                    Val = TValues - Val;
                    LKSufix = "CR";
                    NumberTOWord(Val / 10000000);
                    intvalue = (TValues % 10000000);
                    NumberTOWord(intvalue);
                }

                if (TValues <= 999 && TValues >= 100)
                {

                    Val = TValues % 100;
                    Val = TValues - Val;
                    WrdNum = (WrdNum + strNumberToWordTillTwinty[Val / 100]).TrimEnd() + Space + "Hundred" + Space;
                    intvalue = (TValues % 100);
                    NumberTOWord(intvalue);

                }

                if (TValues <= 99 && TValues >= 10)
                {
                    Val = TValues % 10;
                    Val = TValues - Val;
                    WrdNum = (WrdNum + strNumberToWordTillHundrad[Val / 10]).TrimEnd() + Space;
                    intvalue = (TValues % 10);
                    NumberTOWord(intvalue);


                    if (Sufix.Trim() == "Thousand")
                    {
                        WrdNum = WrdNum + "Thousand" + Space;
                        Sufix = "";
                    }
                    if (LKSufix == "LKH")
                    {
                        WrdNum = WrdNum + "Lakh" + Space; ;
                        LKSufix = "";
                    }
                }

                if (TValues <= 9 && TValues >= 1)
                {
                    WrdNum = (WrdNum + strNumberToWordTillTwinty[TValues]).TrimEnd() + Space;
                    if (Sufix.Trim() == "Thousand")
                    {
                        WrdNum += "Thousand";
                        Sufix = "";
                    }
                    if (LKSufix.Trim() == "LKH")
                    {
                        WrdNum += "Lakh";
                        LKSufix = "";
                    }
                }
            }
        }
        public static string NumToString(Double amt)
        {
            long val = 0;
            WrdNum = "";
            string NU = "";
            WrdNum = "";
            NU = amt.ToString();
            // Convert.ToInt64 rounds to the nearest whole number and sends halves to the even
            // neighbour, so 1234.5 becomes 1234 and 1235.5 becomes 1236. Any fraction is dropped
            // before the words are built.
            NU = Convert.ToInt64(System.Convert.ToDouble(NU)).ToString();
            if (NU.Contains("."))
            {
                string[] words = NU.Split('.');

                val = Convert.ToInt64(NU);
                NumberTOWord(val);
                WrdNum += " Only";
            }
            else
            {
                val = Convert.ToInt64(NU);
                NumberTOWord(val);
                WrdNum += "Only";
            }
            return WrdNum;

        }
    }
}
