/*
 * Pairs display text with an integer value for WinForms ComboBox binding; LoadComboMem builds that
 * list from the combo's own items, then binds it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace PID_STS_LIB
{
    public class ClassComboSource
    {
        private string DisplyMem;
        public string displyMem
        {
            get { return DisplyMem; }
            set { DisplyMem = value; }

        }
        private int valueMem;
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
        #region 
        static public void LoadComboMem(ComboBox cmb, List<ClassComboSource> LstSource, int StartIndex)
        {
            // Only an empty list is filled, so a reused list keeps its entries; blank items are
            // skipped but still advance the value, e.g. StartIndex 10 with "A","","B" gives 10 and
            // 12.
            if (LstSource.Count == 0)
            {
                for (int c = 0; c < cmb.Items.Count; c++)
                {
                    if (cmb.Items[c].ToString() != "")
                        LstSource.Add(new ClassComboSource(cmb.Items[c].ToString(), StartIndex + c));
                }
            }
            // These strings must match the property names exactly, case included.
            cmb.DisplayMember = "displyMem";
            cmb.ValueMember = "ValueMem";
            cmb.DataSource = LstSource;
            cmb.SelectedIndex = -1;
        }                                         
        #endregion
    }
}
