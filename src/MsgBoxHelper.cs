using System;
using System.Drawing;
using System.Windows.Forms;

namespace Md5Creator
{
    // Centres the next message box over a form, in WinForms alone: the callback runs
    // from the box's own message loop, when the box is the last open form.
    public static class MsgBoxHelper
    {
        public static void PrepToCenterMsgBoxOnForm(Form form)
        {
            form.BeginInvoke(new Action(() =>
            {
                Form box = Application.OpenForms[Application.OpenForms.Count - 1];
                if (box != form)
                {
                    box.Location = new Point(form.Left + (form.Width - box.Width) / 2, form.Top + (form.Height - box.Height) / 2);
                }
            }));
        }
    }
}
