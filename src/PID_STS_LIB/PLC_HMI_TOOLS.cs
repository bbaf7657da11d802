/*
 * Builds two-way bindings between WinForms controls and slots of an object array, plus helpers for
 * splitting floats into 16-bit words and filling combo boxes. The ClassControlLinker constructor
 * walks the control tree and records every control whose Tag is set, using the first
 * comma-separated Tag field as the array index. UpdateData then copies values for each recorded
 * control, with ToCtl choosing the direction. The constructor must run first, because it is the
 * only place the list is filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PID_STS_LIB
{
    public class ClassControlLinker
    {
        public List<ClassParaInterface> parameters;

        public ClassControlLinker(Control frm)
        {
            parameters = new List<ClassParaInterface>();
            CreateParameter(frm);
        }

        private void CreateParameter(Control frmParent)
        {
            // Children are registered before the container itself, and a tagged container that has
            // children is registered too.
            foreach (Control eachControl in frmParent.Controls)
            {
                // do this recursively if the control has children
                if (eachControl.Controls.Count > 0)
                    CreateParameter(eachControl);

                if (eachControl.Tag != null)
                {
                    // A Tag of "12,x" binds the control to slot 12; a Tag whose first field is not
                    // a ushort throws out of the constructor.
                    ushort AddrHi = ushort.Parse(eachControl.Tag.ToString().Split(',')[0]);
                    ushort AddrLow = 0;
                    parameters.Add(new ClassParaInterface(AddrHi, AddrLow, eachControl.Name, eachControl));
                }
            }
        }

        public void UpdateData(bool ToCtl, Object[] Inout)
        {
            foreach (ClassParaInterface Cpara in parameters)
            {
                // Matching is by exact runtime type, so subclasses of these controls are never
                // bound.
                if (Cpara.BindCtl.GetType().FullName == "System.Windows.Forms.NumericUpDown")
                {
                    // Only InvalidCastException is caught here, so other exceptions, such as a
                    // failed Parse, leave UpdateData.
                    try
                    {
                        if (ToCtl)
                            ((NumericUpDown)Cpara.BindCtl).Value = System.Decimal.Parse(Inout[Cpara.AddressCodeHi].ToString());
                        // NumericUpDown values are written back as double, not decimal.
                        if (!ToCtl)
                            Inout[Cpara.AddressCodeHi] = (double)((NumericUpDown)Cpara.BindCtl).Value;
                    }
                    catch (System.InvalidCastException)
                    {

                    }
                }
                if (Cpara.BindCtl.GetType().FullName == "System.Windows.Forms.ComboBox")
                {
                    try
                    {
                        if (ToCtl)
                            ((ComboBox)Cpara.BindCtl).SelectedValue = int.Parse(Inout[Cpara.AddressCodeHi].ToString());
                        if (!ToCtl)
                            Inout[Cpara.AddressCodeHi] = ((ComboBox)Cpara.BindCtl).SelectedValue;
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                        Cpara.BindCtl.Text = Cpara.DataValue;

                    }
                }
                if (Cpara.BindCtl.GetType() == typeof(TextBox))
                {
                    try
                    {
                        if (ToCtl)
                            ((TextBox)Cpara.BindCtl).Text = Inout[Cpara.AddressCodeHi].ToString();
                        if (!ToCtl)
                            Inout[Cpara.AddressCodeHi] = ((TextBox)Cpara.BindCtl).Text;
                    }
                    catch (Exception) { }
                }

                if (Cpara.BindCtl.GetType() == typeof(CheckBox))
                {
                    try
                    {
                        if (ToCtl)
                            ((CheckBox)Cpara.BindCtl).Checked = bool.Parse(Inout[Cpara.AddressCodeHi].ToString());
                        if (!ToCtl)
                            Inout[Cpara.AddressCodeHi] = ((CheckBox)Cpara.BindCtl).Checked;
                    }
                    catch (Exception) { }
                }

                if (Cpara.BindCtl.GetType() == typeof(CheckedListBox))
                {
                    try
                    {
                        CheckedListBox ChckList = (CheckedListBox)Cpara.BindCtl;
                        // A CheckedListBox uses consecutive slots; for example, AddressCodeHi 10
                        // with three items reads and writes slots 10, 11 and 12.
                        for (int i = 0; i < ChckList.Items.Count; i++)
                        {
                            if (ToCtl)
                                ChckList.SetItemChecked(i, bool.Parse(Inout[Cpara.AddressCodeHi + i].ToString()));
                            if (!ToCtl)
                                Inout[Cpara.AddressCodeHi + i] = ChckList.GetItemChecked(i);
                        }
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Splits the float's four bytes, in BitConverter's machine order, into two words with
        /// bytes 0–1 in [0] and bytes 2–3 in [1]. On little-endian hardware, 1.0f gives [0]=0x0000
        /// and [1]=0x3F80. The array must hold at least two elements.
        /// </summary>
        public static void FloatToushot(float val, ref ushort[] ushotVal)
        {
            ushotVal[1] = System.BitConverter.ToUInt16(BitConverter.GetBytes(val), 2);
            ushotVal[0] = System.BitConverter.ToUInt16(BitConverter.GetBytes(val), 0);
        }

        /// <summary>
        /// Rebuilds the float as the inverse of FloatToushot, placing word [0] in bytes 0–1 and
        /// word [1] in bytes 2–3.
        /// </summary>
        public static float ushotToFloat(ushort[] ushotVal)
        {
            byte[] bytesArrHi = new byte[4];

            byte[] BytesHi = BitConverter.GetBytes(ushotVal[1]);
            byte[] BytesLo = BitConverter.GetBytes(ushotVal[0]);
            bytesArrHi[0] = BytesLo[0];
            bytesArrHi[1] = BytesLo[1];
            bytesArrHi[2] = BytesHi[0];
            bytesArrHi[3] = BytesHi[1];
            return BitConverter.ToSingle(bytesArrHi, 0);
        }

        /// <summary>
        /// Waits by spinning while calling DoEvents, so UI events and their handlers keep running
        /// during the delay.
        /// </summary>
        public static void Delay(int MSec)
        {
            DateTime ThisMoment = DateTime.Now.AddMilliseconds(MSec);
            while (DateTime.Now <= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            return;
        }
    }

    public class ClassParaInterface
    {
        public ushort AddressCodeHi;
        public ushort AddressCodeLow;
        public string name;
        public Control BindCtl;
        /// <summary>
        /// Holds the text that UpdateData shows in a ComboBox when setting SelectedValue fails.
        /// </summary>
        public string DataValue;

        public ClassParaInterface(ushort addrHi, ushort addrLow, string RegName, Control BindingCtl)
        {
            AddressCodeHi = addrHi;
            AddressCodeLow = addrLow;
            name = RegName;
            BindCtl = BindingCtl;
            DataValue = "";
        }
    }
    /// <summary>
    /// Serves as a display/value pair used as a ComboBox data source item.
    /// </summary>
    public class ClassComboSource
    {
        string DisplyMem;
        int valueMem;

        public string displyMem
        {
            get
            {
                return DisplyMem;
            }
            set
            {
                DisplyMem = value;
            }
        }

        public int ValueMem
        {
            get
            {
                return valueMem;
            }
            set
            {
                valueMem = value;
            }
        }

        public ClassComboSource(string Dslpy, int val)
        {
            displyMem = Dslpy;
            ValueMem = val;
        }

        /// <summary>
        /// When LstSource is empty, it is filled from the combo's current items, skipping empty
        /// strings. Each value is StartIndex plus the item's position, so items "A", "", "B" with
        /// StartIndex 1 give A=1 and B=3. A non-empty list is bound as given.
        /// </summary>
        public static void LoadComboMem(ComboBox cmb, List<ClassComboSource> LstSource, int StartIndex)
        {
            if (LstSource.Count == 0)
            {
                for (int i = 0; i < cmb.Items.Count; i++)
                {
                    if (cmb.Items[i].ToString() != "")
                        LstSource.Add(new ClassComboSource(cmb.Items[i].ToString(), StartIndex + i));
                }
            }

            // These strings must match the property names displyMem and ValueMem exactly.
            cmb.DisplayMember = "displyMem";
            cmb.ValueMember = "ValueMem";
            cmb.DataSource = LstSource;
            // Setting SelectedIndex to -1 after binding leaves nothing selected.
            cmb.SelectedIndex = -1;
        }
    }

}
