/*
 * Helpers shared by data-entry forms. CommanClass holds up to five buttons of a form. On each form
 * event it enables or disables them and switches the form's text boxes and check boxes between
 * read-only and editable, walking the control tree recursively. The caller sets frmMain and fills
 * the buttons array before calling any fun_ method. DbConnClass opens a local SQL Server Express
 * connection, and Imagewriter turns images into JPEG bytes and back. ValidationNameMoEid checks
 * text against lists of forbidden characters and shows a message box when a tagged text box fails
 * its check.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GlobalClasses
{
    /// <summary>
    /// Button slots follow the comments in each method: 0 New, 1 Update/Edit, 2 Save, 3 Cancel, 4
    /// Delete. The fun_ methods skip any slot left null, so a form may supply only some of the
    /// five.
    /// </summary>
    public class CommanClass
    {
        /// <summary>
        /// Root of the control tree passed to SetTecxControlStatus. It must be set before any fun_
        /// method other than fun_DeleteClick runs, and SetTootipMsgtoLbl reads its Text and Name.
        /// </summary>
        public Form frmMain;
        public Button[] buttons;
        public CommanClass()
        {
            // Fixed at five slots because the indexes 0 to 4 are hard-coded in every method, so an
            // array with fewer slots would throw.
            buttons = new Button[5];
        }
        /// <summary>
        /// Browse state after the form opens: New is enabled, Save, Delete and Cancel are disabled,
        /// and fields become read-only. Update is disabled when a New button exists. If slot 0 is
        /// null, Update is enabled instead, so the form still offers a way into edit mode.
        /// </summary>
        public void fun_FormLoad()
        {
            //New button
            if (buttons[0] != null)
                buttons[0].Enabled = true;
            //save buuton
            if (buttons[2] != null)
                buttons[2].Enabled = false;
            //Update
            if (buttons[1] != null && buttons[0] != null)
                buttons[1].Enabled = false;
            else if (buttons[1] != null)
                buttons[1].Enabled = true;

            //Delete Button
            if (buttons[4] != null)
                buttons[4].Enabled = false;
            //cancel button
            if (buttons[3] != null)
                buttons[3].Enabled = false;

            // true means read-only text boxes and disabled check boxes; false means the opposite.
            SetTecxControlStatus(frmMain, true);
        }
        /// <summary>
        /// Used when a grid row is picked: New, Update, Delete and Cancel are enabled and Save is
        /// disabled. Fields stay read-only until an edit starts.
        /// </summary>
        public void fun_OnGrid()
        {
            //New button
            if (buttons[0] != null)
                buttons[0].Enabled = true;
            //save buuton
            if (buttons[2] != null)
                buttons[2].Enabled = false;
            //Update
            if (buttons[1] != null)
                buttons[1].Enabled = true;
            //Delete Button
            if (buttons[4] != null)
                buttons[4].Enabled = true;
            //cancel button
            if (buttons[3] != null)
                buttons[3].Enabled = true;

            SetTecxControlStatus(frmMain, true);

        }
        /// <summary>
        /// After a save, the buttons and fields return to exactly the state fun_FormLoad sets,
        /// including Update being enabled only when there is no New button.
        /// </summary>
        public void fun_SaveClick()
        {

            //New button
            if (buttons[0] != null)
                buttons[0].Enabled = true;
            //save buuton
            if (buttons[2] != null)
                buttons[2].Enabled = false;
            //Update
            if (buttons[1] != null && buttons[0] != null)
                buttons[1].Enabled = false;
            else if (buttons[1] != null)
                buttons[1].Enabled = true;

            //Delete Button
            if (buttons[4] != null)
                buttons[4].Enabled = false;
            //cancel button
            if (buttons[3] != null)
                buttons[3].Enabled = false;
            SetTecxControlStatus(frmMain, true);
        }
        /// <summary>
        /// Entering a new record leaves only Save and Cancel usable. Passing false makes the text
        /// boxes writable and the check boxes enabled.
        /// </summary>
        public void fun_NewClick()
        {
            //New button
            if (buttons[0] != null)
                buttons[0].Enabled = false;
            //save buuton
            if (buttons[2] != null)
                buttons[2].Enabled = true;
            //Update
            if (buttons[1] != null)
                buttons[1].Enabled = false;

            //Delete Button
            if (buttons[4] != null)
                buttons[4].Enabled = false;
            //cancel button
            if (buttons[3] != null)
                buttons[3].Enabled = true;
            SetTecxControlStatus(frmMain, false);
        }
        /// <summary>
        /// Same as fun_NewClick except that Delete stays enabled, so the record being edited can
        /// still be removed.
        /// </summary>
        public void fun_EditClick()
        {
            //New button
            if (buttons[0] != null)
                buttons[0].Enabled = false;
            //save buuton
            if (buttons[2] != null)
                buttons[2].Enabled = true;
            //Update
            if (buttons[1] != null)
                buttons[1].Enabled = false;
            //Delete Button
            if (buttons[4] != null)
                buttons[4].Enabled = true;
            //cancel button
            if (buttons[3] != null)
                buttons[3].Enabled = true;
            SetTecxControlStatus(frmMain, false);
        }
        /// <summary>
        /// Cancel restores the fun_FormLoad state, both for the buttons and for the read-only
        /// fields.
        /// </summary>
        public void fun_CancelClick()
        {
            //New button
            if (buttons[0] != null)
                buttons[0].Enabled = true;
            //save buuton
            if (buttons[2] != null)
                buttons[2].Enabled = false;
            //Update
            if (buttons[1] != null && buttons[0] != null)
                buttons[1].Enabled = false;
            else if (buttons[1] != null)
                buttons[1].Enabled = true;

            //Delete Button
            if (buttons[4] != null)
                buttons[4].Enabled = false;
            //cancel button
            if (buttons[3] != null)
                buttons[3].Enabled = false;

            SetTecxControlStatus(frmMain, true);
        }
        /// <summary>
        /// Returns the buttons to browse state like Cancel, but Update is always disabled here. The
        /// read-only state of the fields is left as it was.
        /// </summary>
        public void fun_DeleteClick()
        {
            //New button
            if (buttons[0] != null)
                buttons[0].Enabled = true;
            //save buuton
            if (buttons[2] != null)
                buttons[2].Enabled = false;
            //Update
            if (buttons[1] != null)
                buttons[1].Enabled = false;

            //Delete Button
            if (buttons[4] != null)
                buttons[4].Enabled = false;
            //cancel button
            if (buttons[3] != null)
                buttons[3].Enabled = false;
            
        }
        /// <summary>
        /// Sets lbl to a hint for the button whose Name equals CtlStatus. All five slots must be
        /// non-null because Name is read without a check. The checks are independent ifs, so if two
        /// buttons shared a name the later one wins. With no match, lbl keeps its text.
        /// </summary>
        public void SetTootipMsgtoLbl(Label lbl, string CtlStatus)
        {
            if (buttons[0].Name == CtlStatus)
                lbl.Text = "Click New button to add new " + frmMain.Text;
            if (buttons[2].Name == CtlStatus)
                lbl.Text = "Click Save button to Save " + frmMain.Text;
            if (buttons[1].Name == CtlStatus)
                lbl.Text = "Click Edit button to Edit " + frmMain.Text;
            if (buttons[4].Name == CtlStatus)
                lbl.Text = "Click Delete button to delete record " + frmMain.Text;
            if (buttons[3].Name == CtlStatus)
                lbl.Text = "Click cancel  button reset data " + frmMain.Name;
        }

        /// <summary>
        /// Visits every child control depth-first. Status true makes TextBox controls read-only and
        /// CheckBox controls disabled; false reverses both.
        /// </summary>
        public void SetTecxControlStatus(Control frmActive, bool Status)
        {
            foreach (Control ctlActive in frmActive.Controls)
            {
                string ss = ctlActive.GetType().FullName;
                // Matching the exact type name means classes derived from TextBox or CheckBox are
                // left unchanged, though their children are still visited.
                if (ss == "System.Windows.Forms.TextBox")
                    ((TextBox)ctlActive).ReadOnly = Status;
                if (ss == "System.Windows.Forms.CheckBox")
                    ((CheckBox)ctlActive).Enabled = !Status;
                // The recursion reaches text boxes placed inside panels, group boxes and other
                // containers.
                if (ctlActive.HasChildren)
                    SetTecxControlStatus(ctlActive, Status);
            }
        }
        /// <summary>
        /// Clears every TextBox and unchecks every CheckBox under frmActive, using the same
        /// exact-type matching and recursion as SetTecxControlStatus.
        /// </summary>
        public void txtReset(Control frmActive)
        {
            foreach (Control ctlActive in frmActive.Controls)
            {
                string ss = ctlActive.GetType().FullName;

                if (ss == "System.Windows.Forms.TextBox")
                    ((TextBox)ctlActive).ResetText();
                if (ss == "System.Windows.Forms.CheckBox")
                    ((CheckBox)ctlActive).Checked = false;
                if (ctlActive.HasChildren)
                    txtReset(ctlActive);
            }
        }
    }
    /// <summary>
    /// Callers reach the database through the public conn field after calling ConnectState(true).
    /// </summary>
    class DbConnClass
    {
        public void ConnectState(bool Connect)
        {
            string strPath = System.AppDomain.CurrentDomain.BaseDirectory+@"Database\SmartGraph.MDF";
            // Every call builds a new SqlConnection to the SMARTGRAPH catalog on the local
            // SQLEXPRESS instance with Windows authentication and stores it in conn.
            if (conn != null)
                conn.Close();
            conn = new SqlConnection(@"Data Source=.\SQLEXPRESS;Initial Catalog=SMARTGRAPH;Integrated Security=True");
            if (Connect)
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
            }
            else
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
        }
        public SqlConnection conn;
    }
    class Imagewriter

    {
        /// <summary>
        /// Encodes the image as JPEG into a new MemoryStream. A null image gives null, and the cast
        /// needs image to be a Bitmap.
        /// </summary>
        public System.IO.MemoryStream ImageConvertTobinbaryFormate(Image image)
        {
            if (image != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                Bitmap b = (Bitmap)image;
                b.Save(ms, ImageFormat.Jpeg);
                return ms;
            }
            else
                return null;

        }
        /// <summary>
        /// Copies Buff into a stream and decodes it as an image. A buffer shorter than 100 bytes
        /// counts as no picture and returns null, so an empty byte array gives no image.
        /// </summary>
        public Image BinaryformatToImage(byte[] Buff)
        {
            System.IO.MemoryStream Mstream = new System.IO.MemoryStream();
            BinaryWriter bw = new BinaryWriter(Mstream);
            bw.Write(Buff);
            Mstream.Position = 0;
            if (Mstream.Length < 100)
                return null;
            else
                return Image.FromStream(Mstream, true, true);
        }
    }
    class ValidationNameMoEid
    {

        /// <summary>
        /// Accepts only text of exactly ten characters with no letters and none of the listed
        /// symbols. "9876543210" returns true, "98765A3210" fails on the letter, and the
        /// nine-character "987654321" fails on length.
        /// </summary>
        public bool IsValidMobileNO(string MobileNo)
        {
            if (MobileNo == "")
            {
                return false;
            }
            int Mlength = MobileNo.Length;
            if (Mlength == 10)
            {
                string strRegex = @"([abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ#$%^&*()_+|><,?!@=-])";
                Regex re = new Regex(strRegex);
                return !re.IsMatch(MobileNo);
            }
            else
                return false;
        }
        /// <summary>
        /// Empty text returns false. Otherwise the text passes unless it contains a listed symbol;
        /// letters, digits and spaces pass, so "Flat 12B" is true and "A_1" is false.
        /// </summary>
        public bool IsAlphNumaric(string Str)
        {
            if (Str != "")
            {
                string strRegex = @"([`':~#$%^&*(){}_+|><,.?!@=-])";
                Regex re = new Regex(strRegex);
                return !re.IsMatch(Str);
            }
            else
                return false;
        }
        /// <summary>
        /// Rejects letters and the listed symbols. "020 2345" (digits and a space) returns true,
        /// while "12-34" returns false because the hyphen is in the list.
        /// </summary>
        public bool IsValidPhoneN0(string PhoneNO)
        {
            if (PhoneNO != "")
            {
                string strRegex = @"([abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ`':~#$%^&*(){}_+|><,.?!@=-])";
                Regex re = new Regex(strRegex);
                return !re.IsMatch(PhoneNO);
            }
            else
                return false;
        }
        /// <summary>
        /// Rejects digits and the listed symbols but allows letters, spaces and the period. A name
        /// written with an initial and a period passes, while any digit makes it fail.
        /// </summary>
        public bool IsnameValidate(string Name)
        {
            if (Name != "")
            {
                string strRegex = @"([0123456789`':~#$%^&*(){}_+|><,?!@=-])";
                Regex re = new Regex(strRegex);
                return !re.IsMatch(Name);
            }
            else
                return false;
        }
        /// <summary>
        /// Declaring a Function to check Email address is valid or not.
        /// </summary>
        /// <param name="sEmail"></param>
        /// <returns></returns>
        public bool IsValidEmailAddress(string sEmail)
        {
            if (null == sEmail)
            {

                return false;
            }

            int intAtPos = sEmail.IndexOf('@');
            int intLastAtPos = sEmail.LastIndexOf('@');

            if (intAtPos > 0 && intLastAtPos == intAtPos && intAtPos < (sEmail.Length - 1))
            {
                return Regex.IsMatch(sEmail, @"(\w+)@(\w+)\.(\w+)");
            }
            return false;
        }
        /// <summary>
        /// Same character rule as IsValidPhoneN0, with '/' rejected as well. The period is allowed,
        /// so "1250.75" returns true. '-' is in the list, so "-5" returns false.
        /// </summary>
        public bool IsAmount(string amount)
        {
            if (amount != "")
            {
                string strRegex = @"([abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ`':~#$%^&*(){}_/+|><,?!@=-])";
                Regex re = new Regex(strRegex);
                return !re.IsMatch(amount);
            }
            else
                return false;
        }
        /// <summary>
        /// Meant as a handler for text boxes whose Tag names the check: Email, NUM, ALFANUM, AlFA,
        /// Amt or Percentage, compared case-sensitively. Empty text and unknown tags are left
        /// alone. On a failed check the user sees a message, the box is cleared and selected again,
        /// so the rejected value does not stay.
        /// </summary>
        public void CommonValidationTextBox(object sender)
        {
            if (((TextBox)sender).Text != "")
            {
                if (((string)((TextBox)sender).Tag) == "Email")
                {
                    if (!IsValidEmailAddress(((TextBox)sender).Text))
                    {
                        MessageBox.Show("Email Id not valid.", "Smart pay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ((TextBox)sender).Text = "";
                        ((TextBox)sender).Select();
                    }
                }
                else if (((string)((TextBox)sender).Tag) == "NUM")
                {
                    if (!IsValidPhoneN0(((TextBox)sender).Text))
                    {
                        MessageBox.Show("Text not valid.", "Smart pay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ((TextBox)sender).Text = "";
                        ((TextBox)sender).Select();
                    }

                }
                else if (((string)((TextBox)sender).Tag) == "ALFANUM")
                {
                    if (!IsAlphNumaric(((TextBox)sender).Text))
                    {
                        MessageBox.Show("Text not valid.", "Smart pay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ((TextBox)sender).Text = "";
                        ((TextBox)sender).Select();
                    }
                }
                else if (((string)((TextBox)sender).Tag) == "AlFA")
                {
                    if (!IsnameValidate(((TextBox)sender).Text))
                    {
                        MessageBox.Show("Text not valid.", "Smart pay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ((TextBox)sender).Text = "";
                        ((TextBox)sender).Select();
                    }
                }
                else if (((string)((TextBox)sender).Tag) == "Amt")
                {
                    if (!IsAmount(((TextBox)sender).Text))
                    {
                        MessageBox.Show("Amount not valid.", "Smart pay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ((TextBox)sender).Text = "";
                        ((TextBox)sender).Select();
                    }
                }
                else if (((string)((TextBox)sender).Tag) == "Percentage")
                {
                    // Percentages use the same rule as amounts, so "12.5" passes and "12%" fails.
                    if (!IsAmount(((TextBox)sender).Text))
                    {
                        MessageBox.Show("Percentage not valid.", "Smart pay", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ((TextBox)sender).Text = "";
                        ((TextBox)sender).Select();
                    }
                }
            }
        }
    }
}
