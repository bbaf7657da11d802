/*
 * Pairs a display string with an int value so a ComboBox can bind to a list of these pairs.
 */
using System.Collections.Generic ;
using System.Windows.Forms ;
namespace PID_STS_LIB {
    public class ClassComboSource  {
        private string DisplyMem;
        private int valueMem;
        public string displyMem {
            get {
                return DisplyMem;
            }
            set {
                DisplyMem = value;
            }
        }
        public int ValueMem {
            get {
                return valueMem;
            }
            set {
                valueMem = value;
            }
        }
        public ClassComboSource(string Dslpy, int val) {
            displyMem = Dslpy;
            ValueMem = val;
        }
        /// <summary>
        /// An empty list is filled from the combo's current item texts, skipping empty ones. Each
        /// value is StartIndex plus the item's position, so items "A", "", "B" with StartIndex 1
        /// give values 1 and 3. A non-empty list is bound unchanged.
        /// </summary>
        public static void LoadComboMem(ComboBox cmb, List<ClassComboSource> LstSource, int StartIndex) {
            if (LstSource.Count == 0) {
                for (int i = 0; i < cmb.Items.Count; i++) {
                    if (cmb.Items[i].ToString() != "")
                        LstSource.Add(new ClassComboSource(cmb.Items[i].ToString(), StartIndex + i));
                }
            }
            // These strings must match the property names exactly for the binding to find them.
            cmb.DisplayMember = "displyMem";
            cmb.ValueMember = "ValueMem";
            cmb.DataSource = LstSource;
            cmb.SelectedIndex = -1;
        }
    }
}
