/*
 * Stores and edits per-form text translations together with a font. A ClassLaguageProfile holds a
 * font family name and a list of CompSpell entries, each naming a parent control, a control type
 * name, a control name and replacement text. SetActiveProfile walks a live control tree and
 * applies the matching entries. FormLangProfile lists the open forms, shows the Labels of the
 * chosen one in a grid, collects the typed translations into a profile, and writes the whole
 * profile list to Profile.xml beside the executable, where ClsProfileManager.LoadSetProfile reads
 * it back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;


namespace Pid_IO_Parameters
{ 
    [Serializable]
    public class ClassLaguageProfile
    {
        /// <summary>
        /// Backing field for LangugeName; XmlSerializer writes the public property, not this
        /// private field.
        /// </summary>
        string LngName;
        public bool DefualtProfile;
        public string FontName;
        public List<CompSpell > LstCmpSpell;
        
        public string LangugeName
        {
            get
            {
                return LngName;
            }
            set
            {
                LngName = value;
            }
        }  
        public ClassLaguageProfile()
        {
            
        }
        /// <summary>
        /// SetActiveProfile calls Find on LstCmpSpell, so a profile built with the parameterless
        /// constructor needs this call or an assigned list first.
        /// </summary>
        public void ConfigProfile()
        {
            LstCmpSpell = new List<CompSpell>();
        }
        /// <summary>
        /// Children are handled before their own entry is looked up, and each lookup uses the name
        /// of the form that holds the control, not its direct container. A match
        /// replaces only the font family; size and style are kept from the control's current font.
        /// </summary>
        public void SetActiveProfile(Control Activeform,string ProfileName)
        {
            foreach (Control ct in Activeform.Controls)
            {

                if (ct.Controls.Count > 0)
                    SetActiveProfile(ct, ProfileName);

                CompSpell cmpSp = LstCmpSpell.Find((p) => p.ParentName == (ct.FindForm() ?? Activeform).Name && p.CtlType == ct.GetType().Name && p.CtlName == ct.Name);
                    if (cmpSp != null)
                    {
                        ct.Font = new Font(FontName,ct.Font.Size,ct.Font.Style);
                        ct.Text = cmpSp.CltSpell;
                    }
            }
        }
    }
    [Serializable]
    public class CompSpell
    {
        public string ParentName;
        public string CtlType;
        
        public string CtlName;
        public string CltSpell;
        public CompSpell()
        {
        
        }
        public CompSpell(string CtlType,string CtlName ,string CtlSpell,string ParentName)
        {
            this.CtlType = CtlType;
            this.CtlName = CtlName;
            this.CltSpell = CtlSpell;
            this.ParentName = ParentName; 
        }

    }
    public class FormLangProfile : Form
    {
         ClassLaguageProfile Profile;
         List<ClassLaguageProfile> LstProfile;
        private Label label1;
        private TextBox textBox12;
        private TextBox textBox2;
        private Label label2;
        private ComboBox comboBox1;
        private Label label3;
        private DataGridView dataGridView1;
        private Button buttonFont;
        private DataGridViewTextBoxColumn ControlName;
        private DataGridViewTextBoxColumn ControlType;
        private DataGridViewTextBoxColumn tText;
        private DataGridViewTextBoxColumn Spell;
        private Button buttonSet;
        private Button buttonAdd;
        private ComboBox textBox1;
        private Button buttonDefualt;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When profiles were loaded, LstProfile becomes the same list object as
        /// ClsProfileManager.objLngPflMgr, so profiles added here also appear in the shared list.
        /// </summary>
        public FormLangProfile()
        {
            InitializeComponent();

            LstProfile = new List<ClassLaguageProfile>();
            comboBox1.DisplayMember = "Name";
            foreach (Form frm in Application.OpenForms)
            {
                comboBox1.Items.Add(frm);
            }
            if (ClsProfileManager.objLngPflMgr != null)
            {
                LstProfile = ClsProfileManager.objLngPflMgr;
                textBox1.DisplayMember = "LangugeName";
                foreach (var profl in LstProfile)
                {
                    textBox1.Items.Add(profl);
                }
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            dataGridView1.Rows.Clear();
            GetCtlsInform((Control )comboBox1.SelectedItem);


        }

        /// <summary>
        /// Only controls whose runtime type name is exactly Label are listed, at any nesting depth.
        /// Reusing CtlParam for every row works because Rows.Add copies its values into the new
        /// row's cells.
        /// </summary>
        void GetCtlsInform(Control frm)
        {
            string[] CtlParam = new string[3];
            foreach (Control ctl in frm.Controls)
            {

                if (ctl.Controls.Count > 0)
                    GetCtlsInform(ctl);
                if (ctl.GetType().Name == "Label")
                {
                    CtlParam[0] = ctl.Name;
                    CtlParam[1] = ctl.GetType().Name;
                    CtlParam[2] = ctl.Text;
                    dataGridView1.Rows.Add(CtlParam);
                }

            }

        }

        /// <summary>
        /// This click also starts a new, empty Profile named after the text in textBox1.
        /// buttonAdd_Click and buttonDefualt_Click both work on that object, so a font must be
        /// chosen before either of them is used.
        /// </summary>
        private void buttonFont_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.ShowDialog();
            textBox2.Text = fd.Font.Name;
            textBox2.Tag = fd.Font;
            dataGridView1.Columns[3].DefaultCellStyle.Font = (Font)textBox2.Tag;


            Profile = new ClassLaguageProfile();
            Profile.LstCmpSpell = new List<CompSpell>();
            Profile.LangugeName = textBox1.Text;
            Profile.FontName = ((Font)textBox2.Tag).Name;


        }

        /// <summary>
        /// Writes every profile in LstProfile, not just the current one, and replaces any existing
        /// file; any exception, such as a denied write, is reported to the user.
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            try
            {
                TextWriter tw = new StreamWriter(Application.StartupPath + "\\Profile.xml");
                XmlSerializer xs = new XmlSerializer(typeof(List<ClassLaguageProfile>));
                xs.Serialize(tw, LstProfile);
                tw.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (Profile == null)
            {
                MessageBox.Show("Choose a font first.");
                return;
            }
            Profile.LstCmpSpell.RemoveAll((p) => p.ParentName == comboBox1.Text);
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                // Cells[1] is read only after Cells[3] and Cells[2] are known to be non-null, so
                // the grid's empty new row is skipped. ParentName is the chosen form's name. Each
                // click replaces this form's entries in Profile, and Profile is added to
                // LstProfile only once.
                if (dr.Cells[3].Value != null && dr.Cells[2].Value != null && dr.Cells[1].Value.ToString() != "")
                Profile.LstCmpSpell.Add(new CompSpell(dr.Cells[1].Value.ToString(), dr.Cells[0].Value.ToString(), dr.Cells[3].Value.ToString(), comboBox1.Text));

            }
            if (!LstProfile.Contains(Profile))
                LstProfile.Add(Profile);
        }

        private void textBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void buttonDefualt_Click(object sender, EventArgs e)
        {
            if (Profile == null)
            {
                MessageBox.Show("Choose a font first.");
                return;
            }
            Profile.DefualtProfile = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's four columns, in this order, are what buttonAdd_Click reads as Cells[0] to
        /// Cells[3].
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox12 = new TextBox();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.comboBox1 = new ComboBox();
            this.label3 = new Label();
            this.dataGridView1 = new DataGridView();
            this.ControlName = new DataGridViewTextBoxColumn();
            this.ControlType = new DataGridViewTextBoxColumn();
            this.tText = new DataGridViewTextBoxColumn();
            this.Spell = new DataGridViewTextBoxColumn();
            this.buttonFont = new Button();
            this.buttonSet = new Button();
            this.buttonAdd = new Button();
            this.textBox1 = new ComboBox();
            this.buttonDefualt = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(127, 65);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Profile Name";
            // 
            // textBox12
            // 
            this.textBox12.Location = new Point(215, 23);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new Size(104, 20);
            this.textBox12.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(423, 60);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(100, 20);
            this.textBox2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(372, 65);
            this.label2.Name = "label2";
            this.label2.Size = new Size(28, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Font";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(215, 126);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(104, 21);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(164, 134);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Form";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ControlName,
            this.ControlType,
            this.tText,
            this.Spell});
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(94, 195);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(516, 214);
            this.dataGridView1.TabIndex = 6;
            // 
            // ControlName
            // 
            this.ControlName.Frozen = true;
            this.ControlName.HeaderText = "Control Name";
            this.ControlName.Name = "ControlName";
            // 
            // ControlType
            // 
            this.ControlType.Frozen = true;
            this.ControlType.HeaderText = "Control Type";
            this.ControlType.Name = "ControlType";
            // 
            // tText
            // 
            this.tText.Frozen = true;
            this.tText.HeaderText = "Text";
            this.tText.Name = "tText";
            // 
            // Spell
            // 
            this.Spell.HeaderText = "In selected Lang";
            this.Spell.Name = "Spell";
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new Point(540, 60);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new Size(93, 22);
            this.buttonFont.TabIndex = 7;
            this.buttonFont.Text = "Choose Font";
            this.buttonFont.UseVisualStyleBackColor = true;
            this.buttonFont.Click += new EventHandler(this.buttonFont_Click);
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new Point(502, 485);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new Size(108, 29);
            this.buttonSet.TabIndex = 8;
            this.buttonSet.Text = "Save Profile";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new EventHandler(this.buttonSet_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new Point(502, 433);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(108, 29);
            this.buttonAdd.TabIndex = 9;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // textBox1
            // 
            this.textBox1.FormattingEnabled = true;
            this.textBox1.Location = new Point(215, 65);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(104, 21);
            this.textBox1.TabIndex = 10;
            this.textBox1.SelectedIndexChanged += new EventHandler(this.textBox1_SelectedIndexChanged);
            // 
            // buttonDefualt
            // 
            this.buttonDefualt.Location = new Point(423, 126);
            this.buttonDefualt.Name = "buttonDefualt";
            this.buttonDefualt.Size = new Size(93, 22);
            this.buttonDefualt.TabIndex = 11;
            this.buttonDefualt.Text = "Set Defualt";
            this.buttonDefualt.UseVisualStyleBackColor = true;
            this.buttonDefualt.Click += new EventHandler(this.buttonDefualt_Click);
            // 
            // FormLangProfile
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(691, 526);
            this.Controls.Add(this.buttonDefualt);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonSet);
            this.Controls.Add(this.buttonFont);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.label1);
            this.Name = "FormLangProfile";
            this.Text = "FormLangProfile";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
