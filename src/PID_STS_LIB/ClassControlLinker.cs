/*
 * Binds a form's tagged controls to an object array. At construction every descendant control with
 * a Tag is recorded, and DoExchangeData then copies each value from the array into its control or
 * back, using the control's Tag as the array index. AccessFormMarshal lets other threads request
 * that exchange on the form's own thread. Static helpers split a float into two 16-bit words, join
 * them back, and wait while pumping messages.
 */
using System.Collections.Generic ;
using System.Windows.Forms ;
namespace PID_STS_LIB {
    public class ClassControlLinker : Form {
        public List<ClassParaInterface> parameters;
        private delegate void AccessFormMarshalDelegate(bool ToCtl, object[] Inout);
        public ClassControlLinker(Control frm) {
            parameters = new List<ClassParaInterface>();
            CreateParameter(frm);
        }
        public void AccessFormMarshal(bool ToCtl, object[] Inout)
        {
            // Invoke blocks the caller until the form's thread has finished the exchange. Any
            // exception is dropped, including the one raised when the form has no window handle.
            AccessFormMarshalDelegate AFM = (AccessFormMarshalDelegate)UpdateData;
            object[] args ={ ToCtl, Inout };
            try {
                Invoke(AFM, args); 
            }
            catch (System.Exception) {
            }
            

        }
        private void CreateParameter(Control frmParent) {
            // Depth-first: a container's children are recorded before the container itself is
            // checked, so controls nested in panels and group boxes are bound too.
            foreach (Control c in frmParent.Controls) {

                if (c.Controls.Count > 0)
                    CreateParameter(c);
                if (c.Tag != null) {
                    // Only the text before the first comma is parsed, as a ushort; a tag whose
                    // first field is not a number from 0 to 65535 makes ushort.Parse throw out of
                    // the constructor.
                    ushort hi = ushort.Parse(c.Tag.ToString().Split(',')[0]);
                    ushort low = 0;

                    parameters.Add(new ClassParaInterface(hi, low, c.Name, c));
                }
            }
        }
        public void UpdateData(bool ToCtl, object[] Inout) {
            DoExchangeData(ToCtl, Inout);
        }
        /// <summary>
        /// ToCtl true writes the array into the controls, and false reads the controls into the
        /// array. Each binding unboxes its index with (int)Tag, so Tag must hold a boxed int; the
        /// parsed address is not used here. Matching is by exact type, so subclasses of these
        /// controls are skipped.
        /// </summary>
        public void DoExchangeData(bool ToCtl, object[] Inout) 
        {
            if (Inout == null)
                return;
            foreach (ClassParaInterface p in parameters) 
            {
                if (p.BindCtl.GetType().FullName == "System.Windows.Forms.NumericUpDown") {
                    try {
                        decimal val = decimal.Parse(Inout[(int)p.BindCtl.Tag].ToString());
                        // A value outside the control's Minimum..Maximum leaves the control
                        // unchanged instead of throwing.
                        if (ToCtl && ((NumericUpDown)p.BindCtl).Minimum <= val && ((NumericUpDown)p.BindCtl).Maximum >= val)
                            ((NumericUpDown)p.BindCtl).Value = val;
                        if (!ToCtl)
                            Inout[(int)p.BindCtl.Tag] = (double) ((NumericUpDown)p.BindCtl).Value;
                    }
                    catch (System.InvalidCastException) {
                    }
                }
                if (p.BindCtl.GetType().FullName == "System.Windows.Forms.ComboBox") {
                    try {
                        if (ToCtl)
                            ((ComboBox)p.BindCtl).SelectedValue = int.Parse(Inout[(int)p.BindCtl.Tag].ToString());
                        if (!ToCtl)
                            Inout[(int)p.BindCtl.Tag] = ((ComboBox)p.BindCtl).SelectedValue;
                    }
                    catch (System.ArgumentOutOfRangeException) {
                        // When the value cannot be selected, the text falls back to the binding's
                        // DataValue.
                        p.BindCtl.Text = p.DataValue;
                    }
                }
                if (p.BindCtl.GetType() == typeof(TextBox)) {
                    try {
                        if (ToCtl)
                            ((TextBox)p.BindCtl).Text = Inout[(int)p.BindCtl.Tag].ToString();
                        if (!ToCtl)
                            Inout[(int)p.BindCtl.Tag] = ((TextBox)p.BindCtl).Text;
                    }
                    catch (System.Exception) {
                    }
                }
                if (p.BindCtl.GetType() == typeof(CheckBox)) {
                    try {
                        if (ToCtl)
                            ((CheckBox)p.BindCtl).Checked = bool.Parse(Inout[(int)p.BindCtl.Tag].ToString());
                        if (!ToCtl)
                            Inout[(int)p.BindCtl.Tag] = ((CheckBox)p.BindCtl).Checked;
                    }
                    catch (System.Exception) {
                    }
                }
                if (p.BindCtl.GetType() == typeof(CheckedListBox)) {
                    try {
                        CheckedListBox cb = (CheckedListBox)p.BindCtl;
                        // A checked list spans consecutive slots starting at Tag, one per item:
                        // Tag 20 with three items uses slots 20, 21 and 22.
                        for (int i = 0; i < cb.Items.Count; i++)
                        {
                            if (ToCtl)
                                cb.SetItemChecked(i, bool.Parse(Inout[(int)p.BindCtl.Tag + i].ToString()));
                            if (!ToCtl)
                                Inout[(int)p.BindCtl.Tag + i] = cb.GetItemChecked(i);
                        }

                    }
                    catch (System.Exception) {
                    }

                }
            }
        }

        /// <summary>
        /// Splits the float's four bytes into two words in machine byte order: [0] gets bytes 0–1
        /// and [1] gets bytes 2–3. On a little-endian machine, 1.0f (0x3F800000) gives [0] = 0x0000
        /// and [1] = 0x3F80. The array needs at least two elements.
        /// </summary>
        public static void FloatToushot(float val, ref ushort[] ushotVal) {
            ushotVal[1] = System.BitConverter.ToUInt16(System.BitConverter.GetBytes(val), 2);
            ushotVal[0] = System.BitConverter.ToUInt16(System.BitConverter.GetBytes(val), 0);
        }
        /// <summary>
        /// Inverse of FloatToushot: [0] supplies the low two bytes and [1] the high two.
        /// </summary>
        public static float ushotToFloat(ushort[] ushotVal) {
            byte[] njgb = new byte[4];
            byte[] Hi = System.BitConverter.GetBytes(ushotVal[1]);
            byte[] Low = System.BitConverter.GetBytes(ushotVal[0]);
            njgb[0] = Low[0];
            njgb[1] = Low[1];
            njgb[2] = Hi[0];
            njgb[3] = Hi[1];
            return System.BitConverter.ToSingle(njgb, 0);
        }
        /// <summary>
        /// Spins until MSec milliseconds have passed, calling DoEvents on each pass so other
        /// message handlers can run during the wait.
        /// </summary>
        public static void Delay(int MSec) {
            System.DateTime ThisMoment = System.DateTime.Now;
            System.TimeSpan duration = new System.TimeSpan(0, 0, 0, 0, MSec);
            System.DateTime AfterWards = ThisMoment.Add(duration);

            while (AfterWards >= System.DateTime.Now) {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
