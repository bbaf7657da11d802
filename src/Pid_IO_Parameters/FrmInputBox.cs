/*
 * Asks for one line of text: a block's name when a block is created (the suggested name is put in
 * the box), or a value that a data logger column asks for. OK keeps the typed text in Data.
 */
using System;
using System.Windows.Forms;

namespace Pid_IO_Parameters
{
    public partial class FrmInputBox : Form
    {
        public string Data;

        public FrmInputBox()
        {
            InitializeComponent();
        }

        public FrmInputBox(string name) : this()
        {
            txtName.Text = name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Data = txtName.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
