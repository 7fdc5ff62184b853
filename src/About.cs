/*
 * Builds a fixed-size About dialog entirely in code: a label with the program's name and version
 * above an OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsGenuine_ISOVerifier
{
    public class About : Form
    {
        public About()
        {
            Label info = new Label();
            Button ok = new Button();
            info.Location = new Point(12, 12);
            info.Size = new Size(300, 60);
            info.Text = "Windows and Office Genuine ISO Verifier\r\nVersion 7.5.7\r\nAuthor: Jane Doe - Riverton";
            ok.Location = new Point(237, 80);
            ok.Text = "OK";
            // A button with a DialogResult closes a modal dialog and hands OK back to ShowDialog;
            // AcceptButton makes Enter do the same.
            ok.DialogResult = DialogResult.OK;
            AcceptButton = ok;
            ClientSize = new Size(324, 115);
            Controls.AddRange(new Control[] { info, ok });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
        }
    }
}
