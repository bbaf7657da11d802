/*
 * Edits the serial port settings of ClsCommunication (PortConfig) in a property grid; OK writes them
 * to PortCnf.Xml beside the program, where ClsCommunication.LoadPortSetting reads them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommInterface;

namespace SmartLogger_STS
{
    public class FrmSerialPortCnf : Form
    {
        /// <summary>
        /// PortConfig binds its object here, so grid edits change that PortSetting in place.
        /// </summary>
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
        private PortSetting portConfig;

        public PortSetting PortConfig
        {
            get { return portConfig; }
            // The getter returns the same object the grid edited, not a snapshot taken when it was
            // set.
            set { portConfig = value; grid.SelectedObject = value; }
        }

        public FrmSerialPortCnf()
        {
            Text = "Port Setting";
            StartPosition = FormStartPosition.CenterParent;
            Button btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom };
            btnOK.Click += btnOK_Click;
            // The grid is added before the button. Docking takes the later-added button's bottom
            // strip first, and the grid fills what is left.
            Controls.Add(grid);
            Controls.Add(btnOK);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Replaces PortCnf.Xml in the program folder with the edited settings. If writing
            // throws, the form stays open because DialogResult and Close come after.
            using (StreamWriter sw = new StreamWriter(Application.StartupPath + @"\PortCnf.Xml"))
                new XmlSerializer(typeof(PortSetting)).Serialize(sw, portConfig);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
