/*
 * Binds form controls to device register addresses and moves their values around as strings. The
 * constructor collects each direct child control whose Tag holds two comma-separated addresses.
 * SynChData stores incoming register values into those entries by address, and UpdateData then
 * copies values into the controls or reads them back, depending on its flag. SetDisabled blanks
 * and tints the entries for an address. Static helpers split a 32-bit float into two 16-bit words
 * and rebuild floats and integers from such pairs, and Delay waits while keeping the UI
 * responsive.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Modbus_STS.CommanClasses;

namespace Modbus_STS
{
    /// <summary>
    /// A class to register all the parameters to read from the device
    /// </summary>
    public class ClassSystem
    {
        private Control frmParent;
        /// <summary>
        /// One entry per tagged control, in the order of the form's Controls collection; shared by
        /// UpdateData, SynChData and SetDisabled.
        /// </summary>
        public List<ClassParaInterface> parameters;

        /// <summary>
        /// constructor: (1) sets the parent form
        /// (2) initializes the payload with the name of the register and its address in the device 
        /// to registered parameters.
        /// </summary>
        /// <param name="frm">Parent/containing form</param>
        public ClassSystem(Control frm)
        { 
            frmParent = frm; 
            parameters = new List<ClassParaInterface>(); //list to hold the parameters

            // Only direct children are scanned; controls nested inside panels or group boxes are
            // not reached.
            foreach (Control ctl in frmParent.Controls)
            {
                if (ctl.Tag != null && ctl.Tag != "")
                {   //tag property of the control contains the address of the register
                    // The Tag must read like "802,803": a missing second part throws
                    // IndexOutOfRangeException, and a non-number or a value above 65535 makes
                    // ushort.Parse throw, which aborts construction.
                    ushort add1 = ushort.Parse(ctl.Tag.ToString().Split(',')[0]);
                    ushort add2 = ushort.Parse(ctl.Tag.ToString().Split(',')[1]);

                    parameters.Add(new ClassParaInterface(add1, add2, ctl.Name, ctl));
                }
            }
        }
        /// <summary>
        /// This function takes care of bi-directional communication between our system and 
        /// the external device
        /// </summary>
        /// <param name="ToCtl"> if this is true data is flowing from device to system
        /// if it is false data flow is in reverse direction 
        /// </param>
        public void UpdateData(bool ToCtl)
        {
            foreach (ClassParaInterface para in parameters)
            {
                // Types are matched by exact full name, so controls derived from NumericUpDown or
                // ComboBox get only the text handling.
                if (para.BindCtl.GetType().FullName == "System.Windows.Forms.NumericUpDown")
                {
                    try
                    {
                        // A non-integer string, or a number outside the control's Minimum to
                        // Maximum, throws here, and the catch shows the raw string as Text
                        // instead.
                        if (ToCtl)
                            ((NumericUpDown)para.BindCtl).Value = (int.Parse(para.DataValue));
                        if (!ToCtl)
                            para.DataValue = ((NumericUpDown)para.BindCtl).Value.ToString();
                    }
                    catch (Exception ex)
                    {
                        para.BindCtl.Text = para.DataValue;
                    }
                }
                // This is a separate if, so a NumericUpDown also reaches the else branch below and
                // goes through the text handling after the numeric step.
                if (para.BindCtl.GetType().FullName == "System.Windows.Forms.ComboBox")
                {
                    try
                    {
                        if (ToCtl && para.DataValue != null)
                            ((ComboBox)para.BindCtl).SelectedValue = int.Parse(para.DataValue);
                        // With nothing selected, SelectedValue is null, so ToString throws and the
                        // catch writes DataValue into Text.
                        if (!ToCtl)
                            para.DataValue = ((ComboBox)para.BindCtl).SelectedValue.ToString();
                    }
                    catch (Exception ex)
                    {
                        para.BindCtl.Text = para.DataValue;
                    }
                }
                else
                {
                    try
                    {
                        if (ToCtl)
                        {
                            // Registers 802 and 804 hold tenths: a stored "2305" is shown as
                            // 230.5, and reading back turns 230.5 into "2305".
                            if (para.AddressCodeHi == 802 || para.AddressCodeHi == 804)
                            {
                                para.BindCtl.Text = (float.Parse(para.DataValue) / 10).ToString();
                            }
                            else
                            {
                                para.BindCtl.Text = para.DataValue;
                            }
                        }
                        if (!ToCtl)
                        {
                            if (para.AddressCodeHi == 802 || para.AddressCodeHi == 804)
                                para.DataValue = (float.Parse(para.BindCtl.Text) * 10).ToString();
                            else
                                para.DataValue = para.BindCtl.Text;
                        }
                    }
                    catch (Exception ec)
                    {
                        // Parse failures here, such as non-numeric text for 802 or 804, are
                        // reported in a message box and the loop carries on with the next entry.
                        MessageBox.Show(ec.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// For synchronization of device data with system data
        /// it matches the value of register with its address
        /// </summary>
        /// <param name="AddrCode"></param>
        /// <param name="value"></param>
        public void SynChData(int AddrCode, string value)
        {
            // Every entry is checked, so several entries sharing an address all receive the value.
            foreach (ClassParaInterface para in parameters)
            {
                if (para.AddressCodeHi == AddrCode)
                    para.DataValue = value;
                if (para.AddressCodeLow == AddrCode)
                {
                    // DataValue must already hold the high word from an earlier call for the high
                    // address, or ushort.Parse throws. Example: high 1 then low 34464 gives
                    // (1<<16)+34464 = 100000. A high word of 32768 or more shifts into the sign
                    // bit and yields a negative number.
                    para.DataValue = (ushort.Parse(para.DataValue) << 16).ToString();
                    para.DataValue = (int.Parse(para.DataValue) + ushort.Parse(value)).ToString();
                }
            }
        }
        public void SetDisabled(int AddrCode, bool value)
        {
            foreach (ClassParaInterface para in parameters)
            {
                // Acts only when value is false: matching entries get a pale blue background and
                // an empty DataValue, and passing true changes nothing.
                if (para.AddressCodeHi == AddrCode && !value) {para.BindCtl.BackColor = Color.FromArgb(230, 230, 255); para.DataValue = "";}
            }
        }
        //coversion for modbus
        public static void FloatToushot(float val, ref ushort[] ushotVal)
        {
            // ushotVal needs at least two elements. Index 1 takes bytes 2-3 and index 0 takes
            // bytes 0-1 of the float in machine byte order, so on little-endian 1.0f (0x3F800000)
            // gives [1]=0x3F80 and [0]=0x0000.
            ushotVal[1] = BitConverter.ToUInt16(BitConverter.GetBytes(val), 2);
            ushotVal[0] = BitConverter.ToUInt16(BitConverter.GetBytes(val), 0);
        }

        public static float ushotToFloat(ushort[] ushotVal)
        {
            ushort[] d = new ushort[2];

            byte[] bytes = new byte[4];
            byte[] buffer1 = BitConverter.GetBytes(ushotVal[1]);
            byte[] buffer2 = BitConverter.GetBytes(ushotVal[0]);

            // Word 0 supplies the first two bytes and word 1 the last two, the reverse of
            // FloatToushot, so its pairs convert back to the same float.
            bytes[0] = buffer2[0];
            bytes[1] = buffer2[1];
            bytes[2] = buffer1[0];
            bytes[3] = buffer1[1];

            return BitConverter.ToSingle(bytes, 0);
        }
        //coversion from modbus
        public static int ushotToInteger(ushort[] ushotVal)
        {
            ushort[] d = new ushort[2];

            byte[] bytes = new byte[4];
            byte[] buffer1 = BitConverter.GetBytes(ushotVal[1]);
            byte[] buffer2 = BitConverter.GetBytes(ushotVal[0]);

            // Same word order as ushotToFloat but read as a signed 32-bit integer: [0]=34464 and
            // [1]=1 give 100000 on little-endian.
            bytes[0] = buffer2[0];
            bytes[1] = buffer2[1];
            bytes[2] = buffer1[0];
            bytes[3] = buffer1[1];

            return BitConverter.ToInt32(bytes, 0);
        }
        public static double ushotToDouble(ushort[] ushotVal)
        {
            ushort[] d = new ushort[2];

            byte[] bytes = new byte[4];
            byte[] buffer1 = BitConverter.GetBytes(ushotVal[1]);
            byte[] buffer2 = BitConverter.GetBytes(ushotVal[0]);

            bytes[0] = buffer2[0];
            bytes[1] = buffer2[1];
            bytes[2] = buffer1[0];
            bytes[3] = buffer1[1];

            // Decodes the pair as a 32-bit float, as ushotToFloat does, and widens it to double,
            // so the precision is still single.
            return BitConverter.ToSingle(bytes, 0);
        }
        //delay of 1 secod
        public static void Delay(int MSec)
        {
            DateTime ThisMoment = DateTime.Now;
            // The span is a fixed 1000 ms. The loop busy-waits and calls DoEvents each pass, so UI
            // events and their handlers, even re-entrant ones, run during the wait.
            DateTime AfterWards = ThisMoment.Add(new TimeSpan(0, 0, 0, 0, 1000));
            while (DateTime.Now <= AfterWards)
            {
                System.Windows.Forms.Application.DoEvents();
            } 
        }
       
    }
}
