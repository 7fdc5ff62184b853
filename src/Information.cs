/*
 * Builds the Information window in code: one read-only multiline text box that fills the window
 * and holds the program's numbered usage steps.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsGenuine_ISOVerifier
{
    public class Information : Form
    {
        public Information()
        {
            TextBox info = new TextBox();
            info.Multiline = true;
            info.ReadOnly = true;
            // Dock Fill makes the box follow the 420 by 200 client size set below, so it needs no
            // location or size of its own.
            info.Dock = DockStyle.Fill;
            info.Text = "1. Choose a file (ISO, ESD or EXE) with Select or File > Open, or type its full path.\r\n" +
                "2. Verify (the button or File > Verify) computes its SHA-1 and compares it with the lists of genuine images: the result is GENUINE with the image's description, or NOT GENUINE.\r\n" +
                "3. Abort stops a verification; the program starts again with the same file.\r\n" +
                "4. File > Save verification data writes the result to a text file.\r\n" +
                "5. Delete (the button or File > Delete) empties the boxes.\r\n" +
                "6. New version checks for the latest version of the program and downloads it.";
            ClientSize = new Size(420, 200);
            Controls.Add(info);
            // CenterParent centres the window over the form that shows it as a dialog.
            StartPosition = FormStartPosition.CenterParent;
            Text = "Information";
        }
    }
}
