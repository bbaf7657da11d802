/*
 * Pairs a file name with a checksum string, both set once by the constructor.
 */
using System;

namespace GraphUtility
{
    public class CheckSumValue
    {
        public String FileName;
        public String CheckSumVal;
        public CheckSumValue(String fName, String chkVal)
        {
            FileName = fName;
            CheckSumVal = chkVal; 
        }
    }
}
