/*
 * Handles the main form's secondary events: clearing the inputs, hover hints in label4, menu
 * dialogs, an online version check, aborting a run by saving the input path and name and
 * restarting, and the timers behind the elapsed-time and remaining-time display. Timing passes
 * through form controls as shared state. mytimer_Tick writes minutes and seconds into label17 and
 * label18, and secunde turns them into total seconds in label19. fix, fix1, fix2, fix3 and fix5
 * scale label19 into an estimate in label28, razlika subtracts to get label30, and left formats
 * label30 into textBox6. The size helpers reread the path in FileTextBox on every call, so it must
 * name an existing file whenever they run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.ComponentModel;
using WindowsGenuine_ISOVerifier;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only FileTextBox decides whether there is anything to clear; if it is empty, the other
        /// boxes are left as they are even if they hold text.
        /// </summary>
        private void deleteiso_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(FileTextBox.Text))
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Text boxes are already empty!", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }
            else
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult r = xDialog.MsgBox.Show("Do you want to delete content?", "Warning - Delete", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Warning);
                if (r == DialogResult.Yes)
                {
                    // On Yes the result fields are blanked and the status pictures and labels
                    // hidden. verifyiso is disabled so nothing can be verified until a new file is
                    // chosen; any other answer changes nothing.
                    FileTextBox.Text = "";
                    textBox1.Text = "";
                    textBox4.Text = "";
                    txtSHA1HashData.Text = "";
                    lblTitle6.Text = "";
                    lblTitle5.Text = "";
                    pictureBox1.Visible = false;
                    pictureBox2.Visible = false;
                    label6.Visible = false;
                    label7.Visible = false;
                    verifyiso.Enabled = false;
                }
                else if (r == DialogResult.No)
                {
                }
            }
        }

        /// <summary>
        /// The hover handlers share one pattern. label4 acts as a status line, showing a hint while
        /// the pointer is over a control and "Ready" after it leaves. Buttons switch to a
        /// light-blue background with black text, then back to transparent with white. label15 and
        /// label16, which SumAndDisplay shows, are hidden on every hover and leave.
        /// </summary>
        private void SelectFileButton_MouseHover(object sender, EventArgs e)
        {
            label4.Visible = true;
            label4.Text = "Input file (full path)";

            this.SelectFileButton.BackColor = Color.LightBlue;
            this.SelectFileButton.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void SelectFileButton_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            this.SelectFileButton.BackColor = Color.Transparent;
            this.SelectFileButton.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void GenerateHashButton_MouseHover(object sender, EventArgs e)
        {
            label4.Visible = true;
            label4.Text = "Verify";
            this.GenerateHashButton.BackColor = Color.LightBlue;
            this.GenerateHashButton.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void GenerateHashButton_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            this.GenerateHashButton.BackColor = Color.Transparent;
            this.GenerateHashButton.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void txtSHA1HashData_MouseHover(object sender, EventArgs e)
        {
            label4.Visible = true;
            label4.Text = "SHA-1 Hash (ISO...) file";
            label15.Visible = false;
            label16.Visible = false;
        }
        private void txtSHA1HashData_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            label15.Visible = false;
            label16.Visible = false;
        }
        private void btnClear_MouseHover(object sender, EventArgs e)
        {
            // The hint depends on the button's current caption; a caption other than "Exit" or
            // "Delete" leaves label4 and the colours unchanged on hover.
            if (btnClear.Text == "Exit")
            {
                Application.UseWaitCursor = false;
                label4.Visible = true;
                label4.Text = "Exit";
                this.btnClear.BackColor = Color.LightBlue;
                this.btnClear.ForeColor = Color.Black;
                label15.Visible = false;
                label16.Visible = false;
            }
            if (btnClear.Text == "Delete")
            {
                Application.UseWaitCursor = false;
                label4.Visible = true;
                label4.Text = "Delete content";
                this.btnClear.BackColor = Color.LightBlue;
                this.btnClear.ForeColor = Color.Black;
                label15.Visible = false;
                label16.Visible = false;
            }
        }
        private void btnClear_MouseLeave(object sender, EventArgs e)
        {
            // Unlike button1_MouseLeave, this leave handler keeps the wait cursor off.
            Application.UseWaitCursor = false;
            label4.Text = "Ready";
            this.btnClear.BackColor = Color.Transparent;
            this.btnClear.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void textBox1_MouseHover(object sender, EventArgs e)
        {
            label4.Visible = true;
            label4.Text = "Result of verification";
            label15.Visible = false;
            label16.Visible = false;
        } 
        private void textBox1_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            this.SelectFileButton.BackColor = Color.Transparent;
            this.SelectFileButton.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void aboutAutorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both menu handlers open their window with ShowDialog, so this form waits until that
            // window is closed.
            About f2 = new About();
            f2.ShowDialog();
        }       
        private void infoUputstvoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowsGenuine_ISOVerifier.Information f2 = new WindowsGenuine_ISOVerifier.Information();
            f2.ShowDialog();
        }      

        // vreme 
        private void mytimer_Tick(object sender, EventArgs e)
        {
            // Minutes and Seconds are TimeSpan components, not totals, so seconds wrap from 59 to
            // 00 and minutes wrap after an hour. label17 and label18 get the two-digit text that
            // secunde parses; for example, 2 min 5 s gives "02" and "05".
            mylabel.Text = stopWatch.Elapsed.Minutes.ToString("00")  +":"+ stopWatch.Elapsed.Seconds.ToString("00") +"  | ";
            label18.Text = stopWatch.Elapsed.Seconds.ToString("00");
            label17.Text = stopWatch.Elapsed.Minutes.ToString("00");
        }

        /// <summary>
        /// Aborts a run. The input path and textBox4 are written to disk before Application.Restart
        /// closes this instance, so Upis and Upis1 can read them back. CancelAsync only requests
        /// cancellation of the worker, and the restart follows without waiting for it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {           
            // Select(0, 0) drops any text selection and puts the caret at the start.
            textBox6.Select(0, 0);
            textBox6.BackColor = Color.FromArgb(38, 45, 73);

            SaveToFile();
            SaveToFile1();

            btnClear.Visible = true;
            button1.Visible = false;

            BackgroundWorker.CancelAsync();

            Application.Restart();
        }       

        private void button1_MouseHover(object sender, EventArgs e)
        {
            // Hovering turns the application-wide wait cursor off so this button shows a normal
            // pointer; leaving turns it back on.
            Application.UseWaitCursor = false;
            label4.Visible = true;
            label4.Text = "Abort verification";
            this.button1.BackColor = Color.LightBlue;
            this.button1.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }      
        private void button1_MouseLeave(object sender, EventArgs e)
        {
            Application.UseWaitCursor = true;
            label4.Text = "Ready";
            this.button1.BackColor = Color.Transparent;
            this.button1.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void timer2_Tick(object sender, EventArgs e)
        {
            // DateTime.Now is formatted with the current culture on every tick.
            label12.Text = DateTime.Now.ToString();
        }
        private void timer3_Tick(object sender, EventArgs e)
        {
            System.Random r = new System.Random();

            // Next(0, 255) excludes its upper bound, so each channel is 0 to 254. That includes
            // alpha, so on some ticks the menu text can be nearly transparent.
            int c1 = r.Next(0, 255);
            int c2 = r.Next(0, 255);
            int c3 = r.Next(0, 255);
            int c4 = r.Next(0, 255);
            newVersionToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(c1, c2, c3, c4);
        }       
        private void newVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {

        } 
        /// <summary>
        /// textBox2 receives the whole downloaded text, which is compared exactly with textBox3, so
        /// a trailing newline or space in the download makes them differ.
        /// </summary>
        private void downloadLatestVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception from opening or reading the stream, not just a connection failure,
            // lands in the catch and returns before the comparison.
            try // provera da li je moguce
            {
                System.Net.WebClient wc1 = new System.Net.WebClient();
                System.IO.Stream s2 = wc1.OpenRead(@"http://verifier-updates.example/version.txt");
                System.IO.StreamReader sr2 = new System.IO.StreamReader(s2);
                textBox2.Text = sr2.ReadToEnd();          
                sr2.Close();
            }
            catch
            {                
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Checking is not possible!\r\nCheck your connection.", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                return;
            }

            // nastavak ako je moguce
            if (textBox2.Text == textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("You have the latest version of this program!", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                textBox2.Text = "";
            }
            else if (textBox2.Text != textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                // On Yes, textBox2 keeps the downloaded text, which the dialog caption also shows;
                // the size in the caption is a literal.
                DialogResult r = xDialog.MsgBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to download the latest version?", "Download\r\n| " + textBox2.Text + " |  Size 1.62 MB", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Question);
                if (r == DialogResult.Yes)
                {                   
                    Download();
                }
                else if (r == DialogResult.No)
                {
                    textBox2.Text = "";
                }
                else
                {
                }
            }
            else
            {
            }        
        } 
        private void button2_Click(object sender, EventArgs e)
        {
        }
        private void label16_Click(object sender, EventArgs e)
        {
        }        
        /// <summary>
        /// Exactly one of total, total1 and total2 writes label23, chosen by the file's size range.
        /// Each reads the file length again, so FileTextBox must hold an existing file's path on
        /// every tick.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            total();
            total1();
            total2();
        }
        /// <summary>
        /// Rebuilds total elapsed seconds from the minute and second texts written by mytimer_Tick,
        /// adding 60 per minute; for example, "02" and "15" give 135. Minutes are matched as text
        /// from "00" to "10", so from "11" on label19 keeps its last value; the parsed i only gates
        /// the update.
        /// </summary>
        private void secunde()
        {
            int i;
            int n;
            if (int.TryParse(label17.Text, out i) && int.TryParse(label18.Text, out n))
            {
                if (label17.Text == "00")
                {
                    label19.Text = n.ToString();
                }
                if (label17.Text == "01")
                {
                    label19.Text = (60 + n).ToString();
                }
                if (label17.Text == "02")
                {
                    label19.Text = (120 + n).ToString();
                }
                if (label17.Text == "03")
                {
                    label19.Text = (180 + n).ToString();
                }
                if (label17.Text == "04")
                {
                    label19.Text = (240 + n).ToString();
                }
                if (label17.Text == "05")
                {
                    label19.Text = (300 + n).ToString();
                }
                if (label17.Text == "06")
                {
                    label19.Text = (360 + n).ToString();
                }
                if (label17.Text == "07")
                {
                    label19.Text = (420 + n).ToString();
                }
                if (label17.Text == "08")
                {
                    label19.Text = (480 + n).ToString();
                }
                if (label17.Text == "09")
                {
                    label19.Text = (540 + n).ToString();
                }
                if (label17.Text == "10")
                {
                    label19.Text = (600 + n).ToString();
                }
            }
        }
        /// <summary>
        /// The checks run in sequence, and the last one that matches sets textBox6, so larger
        /// thresholds overwrite smaller ones. For 75 the text goes from "75 sec" to "1 min : 15
        /// sec"; for 120 it passes "1 min : 60 sec" and ends at "2 min". 0 ends as "00 sec" because
        /// the i &lt; 10 branch follows the i == 0 one, and above 660 the seconds part keeps
        /// counting past 60 under "10 min".
        /// </summary>
        private void left()
        {          
            int i;
            if (int.TryParse(label30.Text, out i))
            {
                if (i == 0)
                {
                    textBox6.Text = "Time Remaining: 0 sec";
                }

                if (i < 10)
                {
                    textBox6.Text = "Time Remaining: 0" + i + " sec";
                }
                if (!(i < 10))
                {
                    textBox6.Text = "Time Remaining: " + i + " sec";
                }

                if (i == 60)
                {
                    textBox6.Text = "Time Remaining: 1 min";
                }
                if (i > 60)
                {
                    textBox6.Text = "Time Remaining: 1 min : " + (i - 60).ToString() + " sec";
                }

                if (i == 120)
                {
                    textBox6.Text = "Time Remaining: 2 min";
                }
                if (i > 120)
                {
                    textBox6.Text = "Time Remaining: 2 min : " + (i - 120).ToString() + " sec";
                }

                if (i == 180)
                {
                    textBox6.Text = "Time Remaining: 3 min";
                }
                if (i > 180)
                {
                    textBox6.Text = "Time Remaining: 3 min : " + (i - 180).ToString() + " sec";
                }

                if (i == 240)
                {
                    textBox6.Text = "Time Remaining: 4 min";
                }
                if (i > 240)
                {
                    textBox6.Text = "Time Remaining: 4 min : " + (i - 240).ToString() + " sec";
                }

                if (i == 300)
                {
                    textBox6.Text = "Time Remaining: 5 min";
                }
                if (i > 300)
                {
                    textBox6.Text = "Time Remaining: 5 min : " + (i - 300).ToString() + " sec";
                }

                if (i == 360)
                {
                    textBox6.Text = "Time Remaining: 6 min";
                }
                if (i > 360)
                {
                    textBox6.Text = "Time Remaining: 6 min : " + (i - 360).ToString() + " sec";
                }

                if (i == 420)
                {
                    textBox6.Text = "Time Remaining: 7 min";
                }
                if (i > 420)
                {
                    textBox6.Text = "Time Remaining: 7 min : " + (i - 420).ToString() + " sec";
                }

                if (i == 480)
                {
                    textBox6.Text = "Time Remaining: 8 min";
                }
                if (i > 480)
                {
                    textBox6.Text = "Time Remaining: 8 min : " + (i - 480).ToString() + " sec";
                }

                if (i == 540)
                {
                    textBox6.Text = "Time Remaining: 9 min";
                }
                if (i > 540)
                {
                    textBox6.Text = "Time Remaining: 9 min : " + (i - 540).ToString() + " sec";
                }
                if (i == 600)
                {
                    textBox6.Text = "Time Remaining: 10 min";
                }
                if (i > 600)
                {
                    textBox6.Text = "Time Remaining: 10 min : " + (i - 600).ToString() + " sec";
                }
            }
        }

        /// <summary>
        /// When label20 reads "5", estimates the whole run in label28 from the elapsed seconds in
        /// label19. The multiplier 20 times 5 gives 100, so 12 seconds become 240. A label19 of "0"
        /// counts as 1, so the estimate is 20 rather than 0. timer5_Tick calls this before secunde,
        /// so label19 still holds the previous tick's value.
        /// </summary>
        private void fix()
        {
            int i;
            if (int.TryParse(label19.Text, out i))
            {
                if (label20.Text == "5")
                {                   
                    if (label19.Text == "0")
                    {
                        label28.Text = ((i + 1) * 20).ToString();
                    }
                    else
                    {
                        label28.Text = (i * 20).ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Same as fix, for label20 "10" with multiplier 10 (10 × 10 = 100); 30 elapsed seconds
        /// give 300.
        /// </summary>
        private void fix1()
        {
            int i;
            if (int.TryParse(label19.Text, out i))
            {
                if (label20.Text == "10")
                {                    
                    if (label19.Text == "0")
                    {
                        label28.Text = ((i + 1) * 10).ToString();
                    }
                    else
                    {
                        label28.Text = (i * 10).ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Same as fix, for label20 "20" with multiplier 5; a label19 of 0 is treated as 1 and
        /// gives 5.
        /// </summary>
        private void fix2()
        {
            int i;
            if (int.TryParse(label19.Text, out i))
            {
                if (label20.Text == "20")
                {                    
                    if (label19.Text == "0")
                    {
                        label28.Text = ((i + 1) * 5).ToString();
                    }
                    else
                    {
                        label28.Text = (i * 5).ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Same as fix, for label20 "50" with multiplier 2; 90 elapsed seconds give 180.
        /// </summary>
        private void fix5()
        {
            int i;
            if (int.TryParse(label19.Text, out i))
            {
                if (label20.Text == "50")
                {
                    if (label19.Text == "0")
                    {
                        label28.Text = ((i + 1) * 2).ToString();
                    }
                    else
                    {
                        label28.Text = (i * 2).ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Same as fix, for label20 "33" with multiplier 3, so multiplier times label value is 99
        /// rather than 100; 40 elapsed seconds give 120.
        /// </summary>
        private void fix3()
        {
            int i;
            if (int.TryParse(label19.Text, out i))
            {
                if (label20.Text == "33")
                {
                    if (label19.Text == "0")
                    {
                        label28.Text = ((i + 1) * 3).ToString();
                    }
                    else
                    {
                        label28.Text = (i * 3).ToString();
                    }
                }
            }
        }
        /// <summary>
        /// For label20 "95", covers elapsed time that has passed the estimate. (i - n) and (n - i)
        /// cancel, so label30 becomes "1" whenever label19 exceeds label28; for example, 1 + (-5) +
        /// 5 = 1.
        /// </summary>
        private void fix4()
        {
            int i;
            int n;
            if (int.TryParse(label28.Text, out i) && int.TryParse(label19.Text, out n))
            {
                if (n > i)
                {
                    if (label20.Text == "95")
                    {
                        label30.Text = (1 + (i - n) + (n - i)).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Remaining seconds are the estimate minus the elapsed time: label28 240 and label19 200
        /// give 40. When elapsed exceeds the estimate, the same cancelling sum as in fix4 yields 1,
        /// so label30 is never negative. The two conditions are complements, so exactly one writes
        /// once both texts parse.
        /// </summary>
        private void razlika()
        {
            int i;
            int n;
            if (int.TryParse(label28.Text, out i) && int.TryParse(label19.Text, out n))
            {
                if (!(i < n))
                {
                    label30.Text = (i - n).ToString();
                }

                if (n > i)
                {                    
                    label30.Text = (1 + (i - n) + (n - i)).ToString();
                }
            }
        }

        /// <summary>
        /// The fix methods read label19 before secunde refreshes it, razlika needs this tick's
        /// label28, and left formats the label30 razlika just wrote. textBox6 is made visible only
        /// while label20 reads "5".
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            fix(); fix1(); fix2(); fix3(); fix5(); fix4(); secunde();
            if (label20.Text == "5")
            {
                textBox6.Visible = true; 
            }
            razlika();
            left();
        }

        private void timer6_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On every text change, restores the background colour and a fixed 186×16 size, with
        /// AutoSize off so the box keeps that size.
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {           
            textBox6.BackColor = Color.FromArgb(38, 45, 73);
            textBox6.AutoSize = false;
            textBox6.Size = new System.Drawing.Size(186, 16);
        }

        /// <summary>
        /// Pins the form's background: a change made elsewhere is set straight back to RGB 38, 45,
        /// 73, the same colour as textBox6.
        /// </summary>
        private void Form1_BackColorChanged(object sender, EventArgs e)
        {          
            this.BackColor = Color.FromArgb(38, 45, 73);
        }

        private void textBox6_BackColorChanged(object sender, EventArgs e)
        {
            textBox6.BackColor = Color.FromArgb(38, 45, 73);
        }

        private void pictureBox6_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text is set on hover and cleared on leave rather than assigned once.
            tp.SetToolTip(this.pictureBox6, "Jane Doe - Riverton");
        }       
        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {
            tp.SetToolTip(this.pictureBox6, "");
        }      

        /// <summary>
        /// Disposes the designer's components container only when disposing is true, which means an
        /// explicit Dispose rather than a finalizer. The base Form then releases its controls and
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binary units: MB is 1024² and GB is 1024³. As doubles, they make every size division
        /// floating-point.
        /// </summary>
        private const double KB = 1024, MB = 1048576, GB = 1073741824;
        /// <summary>
        /// Files for an aborted run live in an Md5Creator folder under the user's roaming
        /// application-data folder: path.txt for the input path, name.txt for textBox4's text.
        /// </summary>
        private static readonly string restoreFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Md5Creator");
        private static readonly string pathFile = Path.Combine(restoreFolder, "path.txt"), nameFile = Path.Combine(restoreFolder, "name.txt");

        /// <summary>
        /// Reads the length from disk on every call. FileInfo throws if the text is empty or not a
        /// valid path, and Length throws FileNotFoundException if no file is there.
        /// </summary>
        private long FileLength()
        {
            return new FileInfo(FileTextBox.Text).Length;
        }
        /// <summary>
        /// Divides and formats to two decimals in the current culture; for example, 1,572,864 bytes
        /// with MB give "1.50 MB".
        /// </summary>
        private static string Amount(double bytes, double unit, string name)
        {
            return (bytes / unit).ToString("0.00") + " " + name;
        }
        private void GetFileSize()
        {
            long size = FileLength();
            // Files under 1 GB are shown in MB, so 512,000 bytes read "0.49 MB"; 1 GB and up
            // switch to GB.
            label7.Text = size < GB ? Amount(size, MB, "MB") : Amount(size, GB, "GB");
        }
        private void FileSize1()
        {
            long size = FileLength();
            // Adds a KB tier below 1 MB, so 512,000 bytes give "500.00 KB". Its boundaries match
            // total, total1 and total2, so label23 and label24 share a unit.
            label24.Text = size < MB ? Amount(size, KB, "KB") : size < GB ? Amount(size, MB, "MB") : Amount(size, GB, "GB");
        }
        // the amount hashed so far, in the unit of label24: total for files under a MB, total1 under a GB, total2 above
        private void total()
        {
            long size = FileLength();
            if (size < MB)
            {
                // Treats ProgressBar.Value as the percentage hashed: a 524,288-byte file at 50
                // gives 262,144 bytes, shown as "256.00 KB".
                label23.Text = Amount(size * ProgressBar.Value / 100d, KB, "KB");
            }
        }
        private void total1()
        {
            long size = FileLength();
            if (size >= MB && size < GB)
            {
                // size * ProgressBar.Value is computed as a long before the division by 100d, so
                // only that division can leave a fraction; 104,857,600 bytes at 25 give "25.00
                // MB".
                label23.Text = Amount(size * ProgressBar.Value / 100d, MB, "MB");
            }
        }
        private void total2()
        {
            long size = FileLength();
            if (size >= GB)
            {
                // A 4,294,967,296-byte file at 50 gives 2,147,483,648 bytes, shown as "2.00 GB".
                label23.Text = Amount(size * ProgressBar.Value / 100d, GB, "GB");
            }
        }
        /// <summary>
        /// Refreshes label19 from the elapsed time and forces it to at least 1. This way
        /// SumAndDisplay's int.Parse gets a number and its division never sees zero, so this must
        /// run before SumAndDisplay.
        /// </summary>
        private void Zbir()
        {
            int seconds;
            secunde();
            if (!int.TryParse(label19.Text, out seconds) || seconds < 1)
            {
                label19.Text = "1";
            }
        }
        private void SumAndDisplay()
        {
            // long divided by int is integer division, so bytes per second are truncated before
            // conversion: 3,145,728,000 bytes over 100 seconds give 31,457,280, shown as "30.00
            // MB/s".
            label15.Text = Amount(FileLength() / int.Parse(label19.Text), MB, "MB/s");
            label15.Visible = true;
            label16.Visible = true;
        }

        // the file of an aborted verification, kept for the restarted program
        private void SaveToFile()
        {
            // CreateDirectory does nothing if the folder exists, so a repeated abort simply
            // overwrites path.txt.
            Directory.CreateDirectory(restoreFolder);
            File.WriteAllText(pathFile, FileTextBox.Text);
        }
        private void SaveToFile1()
        {
            Directory.CreateDirectory(restoreFolder);
            File.WriteAllText(nameFile, textBox4.Text);
        }
        private void Upis()
        {
            // Each restore runs only if its file exists, so after izadji, or before any abort, the
            // boxes keep their text.
            if (File.Exists(pathFile))
            {
                FileTextBox.Text = File.ReadAllText(pathFile);
            }
        }
        private void Upis1()
        {
            if (File.Exists(nameFile))
            {
                textBox4.Text = File.ReadAllText(nameFile);
            }
        }
        private void izadji()
        {
            // Removes both saved files so later Upis and Upis1 calls restore nothing.
            File.Delete(pathFile);
            File.Delete(nameFile);
        }
    }
}
