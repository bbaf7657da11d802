/*
 * Pairs a display string with an integer value. The constructor sets both, and the properties read
 * and write their backing fields with no checks.
 */
namespace Modbus_STS.CommanClasses
{
    public class ClassComboSource
    {
        private string DisplyMem;
        private int valueMem;

        public string displyMem
        {
            get { return DisplyMem; }
            set { DisplyMem = value; }
        }

        public int ValueMem
        {
            get { return valueMem; }
            set { valueMem = value; }
        }

        public ClassComboSource(string Dslpy, int val)
        {
            displyMem = Dslpy;
            ValueMem = val;
        }
    }
}
