// Stand-in for the xDialog message box library, which no registry serves:
// only what Form1 calls, handing on to System.Windows.Forms.MessageBox.
using System.Windows.Forms;

namespace xDialog
{
    public static class MsgBox
    {
        public enum Buttons { OK = MessageBoxButtons.OK, YesNo = MessageBoxButtons.YesNo }

        public enum Icon { Info = MessageBoxIcon.Information, Warning = MessageBoxIcon.Warning, Question = MessageBoxIcon.Question }

        public static DialogResult Show(string text, string caption, Buttons buttons, Icon icon)
        {
            return MessageBox.Show(text, caption, (MessageBoxButtons)buttons, (MessageBoxIcon)icon);
        }
    }
}
