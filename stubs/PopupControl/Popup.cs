/*
 * Stand-in for the outside PopupControl library: a borderless drop-down window that shows one
 * control under another and closes when that control disposes itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PopupControl
{
    public class Popup : Form
    {
        private readonly Control content;

        public Popup(Control content)
        {
            this.content = content;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = content.Size;
            Controls.Add(content);
            content.Disposed += (s, e) => Close();
            Deactivate += (s, e) => Close();
        }

        public void Show(Control control)
        {
            Location = control.PointToScreen(new Point(0, control.Height));
            Show((IWin32Window)control.FindForm());
        }
    }
}
