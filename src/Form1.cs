/*
 * Computes a file's SHA-1 on a BackgroundWorker, then looks the hex digest up in text lists to
 * show a stored description or a no-match verdict. A run starts from GenerateHashButton_Click or
 * verifyiso_Click. Each first fetches four server lists into onlineList through onlineList3, locks
 * the window and passes the path to BackgroundWorker_DoWork, whose percent reports drive
 * BackgroundWorker_ProgressChanged. BackgroundWorker_RunWorkerCompleted formats the digest into
 * txtSHA1HashData, runs Compare over the four server lists and then each section of hashlist.txt,
 * and shows the verdict while restoring the controls. Controls also hold shared state: textBox1
 * holds the matched description, textBox2 either the chosen path or fetched version text, and
 * label20 the last percent. Other handlers pick the file, save a text report, clear the fields,
 * check a version file on the server and download an archive with WebClient.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Net;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts a hash run; its body matches verifyiso_Click line for line, so a change to one
        /// belongs in both. The four list fetches run first and synchronously on the UI thread, so
        /// the window waits on the network before anything changes. They must come before the run
        /// because RunWorkerCompleted compares against the arrays they fill. The button is enabled
        /// only by FileTextBox_TextChanged, when the path names an existing file.
        /// </summary>
        private void GenerateHashButton_Click(object sender, EventArgs e)
        {
            online();
            online1();
            online2();
            online3();
            Application.UseWaitCursor = true;
            // Hiding the control box removes the window's close button while the worker runs; the
            // error branch and both verdict branches of RunWorkerCompleted restore it.
            this.ControlBox = false;
            button1.Visible = true;
            // With the text "Exit", btnClear_Click kills the process instead of clearing, so
            // pressing it during a run ends the program at once; the completion paths set it back
            // to "Delete".
            btnClear.Text = "Exit";
            FileTextBox.Focus();
            FileTextBox.Select(0, 0);
            panel2.Visible = true;
            panel5.Visible = false;
            label3.Visible = true;
            mylabel.Visible = true;
            label11.Visible = true;
            ProgressBar.Visible = true;
            label10.Visible = true;
            label10.Text = "Computing hash...";
            // Disabling both start controls and the file picker keeps RunWorkerAsync from being
            // called again while the worker is busy, which would throw InvalidOperationException.
            GenerateHashButton.Enabled = false;
            verifyiso.Enabled = false;
            SelectFileButton.Enabled = false;
            fajlToolStripMenuItem.Enabled = false;
            helpPomoćToolStripMenuItem.Enabled = false;
            newVersionToolStripMenuItem.Enabled = false;
            // Clearing the old digest and description matters: Compare writes textBox1 only on a
            // match, so an empty textBox1 after comparison means no list contained the digest.
            txtSHA1HashData.Text = "";          
            textBox1.Text = "";
            lblTitle6.Visible = false;
            lblTitle5.Visible = false;
            pictureBox1.Visible = false;
            pictureBox2.Visible = false;
            // Only the path string is handed over and DoWork opens the file itself, so a file
            // deleted after selection surfaces as e.Error in RunWorkerCompleted.
            BackgroundWorker.RunWorkerAsync(FileTextBox.Text);
            // timer2, timer4 and timer5 run alongside the worker; RunWorkerCompleted stops timer4
            // and timer5 once the digest is ready, and timer1_Tick stops timer2.
            timer2.Enabled = true; timer2.Start();
            timer4.Enabled = true; timer4.Start();
            timer5.Enabled = true; timer5.Start();
            label23.Visible = true;
            label23.ForeColor = Color.Yellow;
            label25.Visible = true;
            // A new Stopwatch for each run, so timing starts from zero; it is stopped in the error
            // branch and in timer1_Tick.
            stopWatch = new Stopwatch();
            mytimer.Enabled = true;
            stopWatch.Start();
            // label20 holds the last percent written by BackgroundWorker_ProgressChanged, so this
            // branch depends on the value the previous run left. It sets up textBox6, which
            // ProgressChanged shows when the percent reaches exactly 5.
            if (label20.Text == "5")
            {
                textBox6.Visible = true;
                textBox6.BackColor = Color.FromArgb(38, 45, 73);
                textBox6.AutoSize = false;
                textBox6.Size = new Size(186, 21);
            }
        }       
        private void FileTextBox_TextChanged(object sender, EventArgs e)
        {           
            // Both start controls follow whether the typed or picked path names an existing file,
            // checked on every edit; a half-typed path leaves them disabled. RunWorkerCompleted's
            // error branch calls this handler directly to recompute that state.
            GenerateHashButton.Enabled = File.Exists(this.FileTextBox.Text);
            verifyiso.Enabled = File.Exists(this.FileTextBox.Text);
        }
        private void txtSHA1HashData_TextChanged_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs on a pool thread, so it touches no controls; the percent leaves through
        /// ReportProgress and the 20-byte digest through e.Result. It keeps one chunk in hand so
        /// that the last chunk can go to TransformFinalBlock, with a read of 0 bytes marking the
        /// end. Tracing a 10000-byte file: reads of 4096, 4096, 1808 and 0 give TransformBlock on
        /// the first two chunks, TransformFinalBlock on the 1808 bytes, and reports of 81 and 100.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception from opening or reading leaves DoWork and reaches RunWorkerCompleted as
            // e.Error; the using blocks close the stream and hash object on every exit,
            // cancellation included.
            using (Stream stream = File.OpenRead((string)e.Argument))
            using (HashAlgorithm provider = SHA1.Create())
            {
                long streamLength, totalBytesRead = 0;
                int reported = -1; // a report for each new percentage only: one for each chunk floods the window
                streamLength = stream.Length;
                byte[] buffer = new byte[4096]; // read chunk of 4096 byte
                // The first chunk is read before the loop so each pass can look one read ahead;
                // for an empty file numRead is 0, and the first pass finalizes a zero-length
                // block, giving the digest of no data.
                int numRead = stream.Read(buffer, 0, buffer.Length);
                totalBytesRead += numRead;
                do
                {
                    // Cancellation is checked once per chunk; returning with e.Cancel set leaves
                    // e.Result unset, and RunWorkerCompleted's cancelled branch does nothing with
                    // it.
                    if (BackgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // bytesToRead keeps the count of the held chunk because Read may fill less
                    // than the 4096 bytes asked for; the chunk is hashed with that count, not the
                    // buffer length.
                    int bytesToRead = numRead;
                    byte[] oldBuffer = buffer;
                    // A fresh buffer is needed because oldBuffer still holds the chunk not yet
                    // hashed; reading into the same array would overwrite it before TransformBlock
                    // runs.
                    buffer = new byte[4096];
                    numRead = stream.Read(buffer, 0, buffer.Length);
                    totalBytesRead += numRead;
                    // Only a zero-byte read means end of stream, so the held chunk is the last one
                    // and gets TransformFinalBlock, after which provider.Hash can be read.
                    if (numRead == 0)
                    {
                        provider.TransformFinalBlock(oldBuffer, 0, bytesToRead);
                    }
                    else
                    {
                        // TransformBlock copies its input into the output array given, here
                        // oldBuffer itself; that output is not used, only the running hash state
                        // matters.
                        provider.TransformBlock(oldBuffer, 0, bytesToRead, oldBuffer, 0);
                    }
                    // streamLength > 0 avoids dividing by zero, so an empty file sends no report.
                    // The percent is computed in doubles and truncated: 8192 of 10000 bytes gives
                    // 81.92, reported as 81.
                    if (streamLength > 0 && reported != (int)(totalBytesRead * 100d / streamLength))
                    {
                        reported = (int)(totalBytesRead * 100d / streamLength);
                        this.BackgroundWorker.ReportProgress(reported);
                    }
                } while (numRead != 0);
                // provider.Hash is read after TransformFinalBlock ran on the last pass; it is the
                // 20-byte SHA-1 digest.
                e.Result = provider.Hash;
            }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork ends, with three outcomes. Cancellation leaves the
        /// window as the start handler set it, and an error restores the controls and shows the
        /// exception message. Success formats the digest, runs every list comparison in a fixed
        /// order on the UI thread while reusing ProgressBar for comparison progress, then shows a
        /// verdict based on whether textBox1 received a description.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Nothing is reset in the cancelled branch, so ControlBox, the wait cursor and the
            // disabled controls stay as the start handler left them.
            if (e.Cancelled)
            {               
            }
            else if (e.Error != null)
            {
                // The error path undoes the start handler's changes one by one; a control newly
                // changed by the start handlers needs its reset here as well.
                timer2.Stop(); timer4.Stop(); timer5.Stop(); mytimer.Stop(); stopWatch.Stop();
                Application.UseWaitCursor = false;
                this.ControlBox = true;
                button1.Visible = false;
                btnClear.Text = "Delete";
                panel2.Visible = false;
                label3.Visible = false;
                label10.Visible = false;
                label11.Visible = false;
                mylabel.Visible = false;
                label23.Visible = false;
                label25.Visible = false;
                textBox6.Visible = false;
                ProgressBar.Visible = false;
                SelectFileButton.Enabled = true;
                fajlToolStripMenuItem.Enabled = true;
                helpPomoćToolStripMenuItem.Enabled = true;
                newVersionToolStripMenuItem.Enabled = true;
                // Calling the TextChanged handler recomputes GenerateHashButton and verifyiso from
                // File.Exists rather than enabling them outright, so a path that no longer exists
                // stays disabled.
                FileTextBox_TextChanged(this, EventArgs.Empty);
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Verification is not possible!\r\n" + e.Error.Message, this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }
            else
            {
                // Each byte becomes two uppercase hex digits, so the 20-byte digest yields a
                // 40-character string; byte 0x0A, for example, becomes "0A". Compare upper-cases
                // list entries to match this form.
                StringBuilder generatedValueBuilder = new StringBuilder();
                label3.Visible = false;
                label4.Text = "";
                foreach (byte value in (byte[])e.Result)
                {
                    generatedValueBuilder.AppendFormat("{0:X2}", value);
                }
                // txtSHA1HashData is the value every Compare call reads, so it must be set before
                // the first comparison below.
                txtSHA1HashData.Text = generatedValueBuilder.ToString();
                panel2.Visible = false;
                panel5.Visible = true;
                ProgressBar.Visible = true;
                if (ProgressBar.Value == 99)
                {
                    label3.Text = "100";
                    label10.Text = "Compares...";
                }                                          
                // label3 and label10 receive these values here whatever the check above found.
                ProgressBar.Value = 100;
                label3.Text = "100";
                label10.Text = "Compares...";
                panel3.Visible = true;
                button1.Enabled = false;
                btnClear.Enabled = false;
                // timer4 and timer5 stop once hashing is done; timer2 keeps running until
                // timer1_Tick stops it.
                timer4.Enabled = false; timer4.Stop();
                timer5.Enabled = false; timer5.Stop();
                // The four server lists are compared first, then the sections of hashlist.txt.
                // Each Compare overwrites textBox1 and lblTitle6 on a match, so when several lists
                // hold the same digest, the last one in this order decides the description.
                Hashonline();
                Hashonline1();
                Hashonline2();
                Hashonline3();
                // Each built-in section opens hashlist.txt again and scans it from the top. A
                // missing section compares nothing, but a missing file makes File.ReadLines throw
                // here on the UI thread, where RunWorkerCompleted does not catch it.
                Hash1();
                // From here ProgressBar counts comparison steps, not bytes: 1, 2, then steps of 2
                // up to 94, then steps of 1 from 95 to 100.
                ProgressBar.Value = 1;
                label3.Text = "1%";
                label10.Text = "Compares...";
                Hash1a();
                ProgressBar.Value = 2;
                label3.Text = "2%";
                label10.Text = "Compares...";
                Hash2();
                ProgressBar.Value = 4;
                label3.Text = "4%";
                label10.Text = "Compares...";
                Hash3();
                ProgressBar.Value = 6;
                label3.Text = "6%";
                label10.Text = "Compares...";
                Hash4();
                ProgressBar.Value = 8;
                label3.Text = "8%";
                label10.Text = "Compares...";
                Hash5();
                ProgressBar.Value = 10;
                label3.Text = "10%";
                label10.Text = "Compares...";
                Hash6();
                ProgressBar.Value = 12;
                label3.Text = "12%";
                label10.Text = "Compares...";
                Hash7();
                ProgressBar.Value = 14;
                label3.Text = "14%";
                label10.Text = "Compares...";
                Hash8();
                ProgressBar.Value = 16;
                label3.Text = "16%";
                label10.Text = "Compares...";
                Hash9();
                ProgressBar.Value = 18;
                label3.Text = "18%";
                label10.Text = "Compares...";
                Hash10();
                ProgressBar.Value = 20;
                label3.Text = "20%";
                label10.Text = "Compares...";
                Hash11();
                ProgressBar.Value = 22;
                label3.Text = "22%";
                label10.Text = "Compares...";
                Hash12();
                ProgressBar.Value = 24;
                label3.Text = "24%";
                label10.Text = "Compares...";
                Hash13();
                ProgressBar.Value = 26;
                label3.Text = "26%";
                label10.Text = "Compares...";
                Hash14();
                ProgressBar.Value = 28;
                label3.Text = "28%";
                label10.Text = "Compares...";
                Hash15();
                ProgressBar.Value = 30;
                label3.Text = "30%";
                label10.Text = "Compares...";
                Hash16();
                ProgressBar.Value = 32;
                label3.Text = "32%";
                label10.Text = "Compares...";
                Hash17();
                ProgressBar.Value = 34;
                label3.Text = "34%";
                label10.Text = "Compares...";
                Hash18();
                ProgressBar.Value = 36;
                label3.Text = "36%";
                label10.Text = "Compares...";
                Hash19();
                ProgressBar.Value = 38;
                label3.Text = "38%";
                label10.Text = "Compares...";
                Hash20();
                ProgressBar.Value = 40;
                label3.Text = "40%";
                label10.Text = "Compares...";
                Hash21();
                ProgressBar.Value = 42;
                label3.Text = "42%";
                label10.Text = "Compares...";
                Hash22();
                ProgressBar.Value = 44;
                label3.Text = "44%";
                label10.Text = "Compares...";
                Hash23();
                ProgressBar.Value = 46;
                label3.Text = "46%";
                label10.Text = "Compares...";
                Hash24();
                ProgressBar.Value = 48;
                label3.Text = "48%";
                label10.Text = "Compares...";
                // Hash25 and Hash25a share one progress step, as do Hash30 and Hash30a, Hash52 and
                // Hash52a, and Hash53 and Hash54.
                Hash25();
                Hash25a();
                ProgressBar.Value = 50;
                label3.Text = "50%";
                label10.Text = "Compares...";
                Hash26();
                ProgressBar.Value = 52;
                label3.Text = "52%";
                label10.Text = "Compares...";
                Hash27();
                ProgressBar.Value = 54;
                label3.Text = "54%";
                label10.Text = "Compares...";
                Hash28();
                ProgressBar.Value = 56;
                label3.Text = "56%";
                label10.Text = "Compares...";
                Hash29();
                ProgressBar.Value = 58;
                label3.Text = "58%";
                label10.Text = "Compares...";
                Hash30();
                Hash30a();
                ProgressBar.Value = 60;
                label3.Text = "60%";
                label10.Text = "Compares...";
                Hash31();
                ProgressBar.Value = 62;
                label3.Text = "62%";
                label10.Text = "Compares...";
                Hash32();
                ProgressBar.Value = 64;
                label3.Text = "64%";
                label10.Text = "Compares...";
                Hash33();
                ProgressBar.Value = 66;
                label3.Text = "66%";
                label10.Text = "Compares...";
                Hash34();
                ProgressBar.Value = 68;
                label3.Text = "68%";
                label10.Text = "Compares...";
                Hash35();
                ProgressBar.Value = 70;
                label3.Text = "70%";
                label10.Text = "Compares...";
                Hash36();
                ProgressBar.Value = 72;
                label3.Text = "72%";
                label10.Text = "Compares...";
                Hash37();
                ProgressBar.Value = 74;
                label3.Text = "74%";
                label10.Text = "Compares...";
                Hash38();
                ProgressBar.Value = 76;
                label3.Text = "76%";
                label10.Text = "Compares...";
                Hash39();
                ProgressBar.Value = 78;
                label3.Text = "78%";
                label10.Text = "Compares...";
                Hash40();
                ProgressBar.Value = 80;
                label3.Text = "80%";
                label10.Text = "Compares...";
                Hash41();
                ProgressBar.Value = 82;
                label3.Text = "82%";
                label10.Text = "Compares...";
                Hash42();
                ProgressBar.Value = 84;
                label3.Text = "84%";
                label10.Text = "Compares...";
                Hash43();
                ProgressBar.Value = 86;
                label3.Text = "86%";
                label10.Text = "Compares...";
                Hash44();
                ProgressBar.Value = 88;
                label3.Text = "88%";
                label10.Text = "Compares...";
                Hash45();
                ProgressBar.Value = 90;
                label3.Text = "90%";
                label10.Text = "Compares...";
                Hash46();
                ProgressBar.Value = 92;
                label3.Text = "92%";
                label10.Text = "Compares...";
                Hash47();
                ProgressBar.Value = 94;
                label3.Text = "94%";
                label10.Text = "Compares...";
                Hash48();
                ProgressBar.Value = 95;
                label3.Text = "95%";
                label10.Text = "Compares...";
                Hash49();
                ProgressBar.Value = 96;
                label3.Text = "96%";
                label10.Text = "Compares...";
                Hash50();
                ProgressBar.Value = 97;
                label3.Text = "97%";
                label10.Text = "Compares...";
                Hash51();
                ProgressBar.Value = 98;
                label3.Text = "98%";
                label10.Text = "Compares...";
                Hash52();
                Hash52a();
                ProgressBar.Value = 99;
                label3.Text = "99%";
                label10.Text = "Compares...";
                Hash53();
                Hash54();
                ProgressBar.Value = 100;
                label3.Text = "100%";
                label10.Text = "Comparison...";
                SelectFileButton.Enabled = true;
                // textBox1's color and font are reset before the verdict so a red bold state from
                // an earlier no-match run does not carry over; the save handler uses the red color
                // to decide whether to write lblTitle5.
                textBox1.ForeColor = System.Drawing.Color.Black;
                textBox1.Font = new Font(textBox1.Font, FontStyle.Regular);
                textBox1.Font = new Font(textBox1.Font.FontFamily, 10);
                panel3.Visible = false;
                panel6.Visible = true; 
                button1.Enabled = true;
                // textBox1 is empty here only when no list line matched txtSHA1HashData, since the
                // start handler cleared it and only Compare fills it.
                if (string.IsNullOrEmpty(textBox1.Text))
                {
                    lblTitle5.Visible = true;
                    lblTitle5.Text = "NOT GENUINE (MSDN)";
                    // The explanatory text makes textBox1 non-empty, which enables the save menu
                    // item through textBox1_TextChanged.
                    textBox1.Text = "Verification includes all edition, all languages:\r\nWindows OS, Windows Server and Office (MSDN, VLSC).";

                    // Red marks the no-match result; saveVerificationDataToolStripMenuItem_Click
                    // checks textBox1.ForeColor against Color.Red to add lblTitle5's text to the
                    // report.
                    textBox1.ForeColor = Color.Red;
                    textBox1.Font = new Font(textBox1.Font, FontStyle.Bold);
                    textBox1.Font = new Font(textBox1.Font.FontFamily, 12);
                    // The two verdict labels swap places: the shown one goes to (194, 22), the
                    // hidden one to (371, 132); the match branch does the opposite.
                    lblTitle5.Location = new System.Drawing.Point(194, 22);
                    lblTitle6.Location = new System.Drawing.Point(371, 132);
                    pictureBox2.Visible = true;
                    button1.Visible = false;
                    btnClear.Enabled = true;
                    btnClear.Text = "Delete";
                    Application.UseWaitCursor = false;
                    this.ControlBox = true;
                    // timer1 starts here so its tick can run Zbir and SumAndDisplay and then hide
                    // the progress display and reset the title.
                    timer1.Enabled = true;
                    ProgressBar.Visible = true;
                    ProgressBar.Value = 100;
                    label3.Visible = true;
                    label3.Text = "100%";
                    // The title bar becomes the first line of a saved report; once timer1_Tick
                    // resets it, a report saved afterwards starts with the program title instead.
                    this.Text = "Successfully verified...100% \\SHA-1-Done! \\Comparison-Done!";
                    label10.Visible = true;
                    label10.Text = "Comparison...";
                    fajlToolStripMenuItem.Enabled = true;
                    openIso.Enabled = true;
                    verifyiso.Enabled = true;
                    deleteiso.Enabled = true;
                    izlaz.Enabled = true;
                    helpPomoćToolStripMenuItem.Enabled = true;
                    aboutAutorToolStripMenuItem.Enabled = true;
                    infoUputstvoToolStripMenuItem.Enabled = true;
                    newVersionToolStripMenuItem.Enabled = true;
                    osvezi.Enabled = true;
                    GenerateHashButton.Enabled = true;
                    verifyiso.Enabled = true;
                    SelectFileButton.Enabled = true;
                }
                else
                {
                    // In this branch textBox1 already holds a matched description from Compare.
                    if (txtSHA1HashData.TextLength > 0)
                    {
                        GenerateHashButton.Enabled = true;
                        verifyiso.Enabled = false;
                        btnClear.Enabled = true;
                    }
                    if (textBox1.TextLength > 0)
                    {
                        // Same restoration as the no-match branch, with lblTitle6 and pictureBox1
                        // as the shown verdict.
                        lblTitle6.Visible = true;
                        pictureBox1.Visible = true;
                        lblTitle6.Location = new System.Drawing.Point(194, 22);
                        lblTitle5.Location = new System.Drawing.Point(371, 132);
                        Application.UseWaitCursor = false;
                        this.ControlBox = true;
                        timer1.Enabled = true;
                        ProgressBar.Visible = true;
                        ProgressBar.Value = 100;
                        label3.Visible = true;
                        label3.Text = "100%";
                        this.Text = "Successfully verified...100% \\SHA-1-Done! \\Comparison-Done!";
                        label10.Visible = true;
                        label10.Text = "Comparison...";
                        fajlToolStripMenuItem.Enabled = true;
                        openIso.Enabled = true;
                        verifyiso.Enabled = true;
                        deleteiso.Enabled = true;
                        izlaz.Enabled = true;
                        helpPomoćToolStripMenuItem.Enabled = true;
                        aboutAutorToolStripMenuItem.Enabled = true;
                        infoUputstvoToolStripMenuItem.Enabled = true;
                        newVersionToolStripMenuItem.Enabled = true;
                        osvezi.Enabled = true;
                        GenerateHashButton.Enabled = true;
                        verifyiso.Enabled = true;
                        SelectFileButton.Enabled = true;
                        btnClear.Enabled = true;
                        btnClear.Text = "Delete";
                        button1.Visible = false;
                    }
                    else
                    {
                    }
                }              
            }            
        }      
        /// <summary>
        /// Runs on the UI thread for each distinct percent DoWork reports, so values arrive between
        /// 0 and 100 with gaps; a 10000-byte file reports only 81 and 100. label20 mirrors the
        /// percent as text, which the start handlers read on the next run. From 98 up, label23
        /// takes label24's text in lime.
        /// </summary>
        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.ProgressBar.Value = e.ProgressPercentage;
            label3.Text = e.ProgressPercentage + "%";
            label20.Text = ProgressBar.Value.ToString();
            if (ProgressBar.Value < 98) { }
            else
            {
                label23.Text = label24.Text;
                label23.ForeColor = Color.Lime;
            }
            // textBox6 is shown only if the percent 5 itself is reported; for a file small enough
            // that one 4096-byte chunk covers more than a percent, 5 can be skipped and textBox6
            // stays hidden.
            if (label20.Text == "5")
            {
                textBox6.Visible = true;
            }
            // Both 99 and 100 set the remaining-time text to zero seconds.
            if (ProgressBar.Value == 99)
            {
                textBox6.Text = "Time Remaining: 00 sec";
            }
            if (ProgressBar.Value == 100)
            {
                textBox6.Text = "Time Remaining: 00 sec";
            }
        }           
        /// <summary>
        /// label6 and label7 are shown before the dialog whenever a path is already present, and
        /// after a confirmed choice; cancelling keeps the earlier file and its results.
        /// </summary>
        private void SelectFileButton_Click(object sender, EventArgs e)
        {
            if (FileTextBox.TextLength == 0)
            {
                label6.Visible = false;
                label7.Visible = false;
            }
            if (FileTextBox.TextLength > 0)
            {
                label6.Visible = true;
                label7.Visible = true;
            }
            // Each filter entry pairs a caption with patterns; the first lists three extensions
            // separated by semicolons, the second allows any file.
            OpenFileDialog.Filter = "ISO File|*.iso;*.esd;*.exe|All files|*.*";
            if (OpenFileDialog.ShowDialog() != DialogResult.OK) { }
            else          
            {
                // Setting FileTextBox fires FileTextBox_TextChanged, which enables the start
                // controls for an existing file. textBox2 gets the full path, which the save
                // dialog later uses as its InitialDirectory; the version check also writes into
                // textBox2.
                FileTextBox.Text = OpenFileDialog.FileName;
                textBox4.Text = Path.GetFileName(OpenFileDialog.FileName);               
                textBox2.Text = OpenFileDialog.FileName;
                // FileSize1 and GetFileSize run only after the new path is in FileTextBox,
                // textBox4 and textBox2.
                FileSize1();
                GetFileSize();
                // Old results are cleared so the previous digest and verdict do not stay beside
                // the new file.
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                lblTitle5.Text = "";
                lblTitle6.Text = "";
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                label6.Visible = true;
                label7.Visible = true;
            }
        }
        /// <summary>
        /// Upis and Upis1 run before the FileTextBox check, so izadji is called only when
        /// FileTextBox has text after them. The start controls and the save item are then disabled
        /// whatever state those calls left. provjera then queries the server's version file
        /// synchronously while the form loads.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(38, 45, 73);
            Upis();            
            Upis1();
            if (FileTextBox.TextLength > 0)
            {
                izadji();
            }
            GenerateHashButton.Enabled = false;
            verifyiso.Enabled = false;
            saveVerificationDataToolStripMenuItem.Enabled = false;
            provjera();
        }
        /// <summary>
        /// Started by either verdict branch of RunWorkerCompleted. Zbir and SumAndDisplay run on
        /// every tick, and the stop block runs only while ProgressBar reads 100. The reset below
        /// runs on every tick, setting ProgressBar back to 0 and restoring the title bar.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Zbir();//prva provera
            SumAndDisplay();//druga provera
            if (ProgressBar.Value == 100)
            {
                // The stopwatch created by the start handler stops here, after both hashing and
                // comparison.
                stopWatch.Stop();
                mytimer.Enabled = false;
                timer2.Enabled = false; timer2.Stop();
                timer1.Stop();
                label10.Visible = false;
                mylabel.Visible = false;
                label11.Visible = false;
            }
            ProgressBar.Value = 0;
            ProgressBar.Visible = false;
            // This replaces the title set by the verdict branches, which changes what a later
            // saved report puts on its first line.
            this.Text = "Windows and Office Genuine ISO Verifier v.7.5.7.";
            textBox6.Visible = false;
            label3.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            panel6.Visible = false;
            label25.Visible = false;
            label23.Visible = false;
            label24.Visible = false;           
        }
        private void label6_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The button text selects the mode: "Exit" during a run, set by the start handlers, and
        /// "Delete" otherwise.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (btnClear.Text == "Exit")
            {
                // Kill ends the process at once, so Form1_FormClosing and its prompt do not run.
                Process.GetCurrentProcess().Kill();
            }
            // An empty path is the test for already-empty fields; the other text boxes are not
            // checked.
            if (string.IsNullOrEmpty(FileTextBox.Text))
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Text boxes are already empty!", Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);               
            }
            else
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult result = xDialog.MsgBox.Show("Do you want to delete content?", "Warning - Delete", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Warning);                
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Clearing FileTextBox fires FileTextBox_TextChanged, which disables
                    // GenerateHashButton and verifyiso because File.Exists("") is false; clearing
                    // textBox1 disables the save item.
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
                else if (result == System.Windows.Forms.DialogResult.No)
                {
                }
            }
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is skipped when savedResult equals textBox4 or txtSHA1HashData. After a
            // save, savedResult holds the digest text, so closing with that result still shown
            // asks nothing. A new run, a new file or Delete changes the digest text and brings the
            // prompt back, and answering No cancels the close.
            if (savedResult != textBox4.Text && savedResult != txtSHA1HashData.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult result = xDialog.MsgBox.Show("Do you want to exit?", "Exit", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {}
                else if (result == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }      
        private void Form1_HelpButtonClicked(object sender, CancelEventArgs e)
        {
        }
        private void izlaz_Click(object sender, EventArgs e)
        {
            // Close raises Form1_FormClosing, so the exit prompt applies here, unlike btnClear's
            // Kill.
            Close();
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The save item follows whether textBox1 has text, that is, whether a description or
            // verdict is present.
            if (textBox1.TextLength > 0)
            {
                saveVerificationDataToolStripMenuItem.Enabled = true;
            }
            if (textBox1.TextLength == 0)
            {
                saveVerificationDataToolStripMenuItem.Enabled = false;
            }
        }      
        /// <summary>
        /// Writes a plain-text report built from controls: title bar, file name, verdict text, size
        /// from label7, elapsed time from mylabel, speed from label15, the digest and label12. The
        /// dialog starts in textBox2's text, which after a file pick is the file's full path.
        /// </summary>
        private void saveVerificationDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.Title = "Save result of verification";
            saveFileDialog1.InitialDirectory = textBox2.Text;
            saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the "All files" entry.
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.DefaultExt = ".txt";
            saveFileDialog1.FileName = textBox4.Text + ".txt";
            if (saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // StreamWriter with a path overwrites an existing file; OverwritePrompt has
                // already asked before this point.
                using (StreamWriter resultSaver = new StreamWriter(saveFileDialog1.FileName))
                {
                    resultSaver.Write(this.Text);
                    resultSaver.Write("\r\n");
                    resultSaver.Write("------------------------------------------------");
                    resultSaver.Write("\r\n");
                    resultSaver.Write("\r\n");
                    resultSaver.Write("Name verified the file:");
                    resultSaver.Write("\r\n");
                    resultSaver.Write(textBox4.Text);
                    resultSaver.Write("\r\n");
                    resultSaver.Write("\r\n");               
                    resultSaver.Write("Result of verification:");
                    // The red color is set only by the no-match branch of RunWorkerCompleted, so
                    // lblTitle5's text is written only for that result.
                    if (textBox1.ForeColor == Color.Red)
                    {
                        resultSaver.Write("\r\n");
                        resultSaver.Write(lblTitle5.Text);
                    }
                    resultSaver.Write("\r\n");
                    resultSaver.Write(textBox1.Text);
                    resultSaver.Write("\r\n");
                    resultSaver.Write("File size: ");
                    resultSaver.Write(label7.Text);
                    resultSaver.Write("\r\n");
                    resultSaver.Write("\r\n");
                    resultSaver.Write("Elapsed time of verification: |  ");
                    resultSaver.Write(mylabel.Text);
                    // Only the exact text "00:01  | ", with two spaces and a bar, selects the
                    // singular unit; any other elapsed text gets "minutes/seconds.".
                    if (mylabel.Text == "00:01  | ")
                    {
                        resultSaver.Write("second.");
                    }
                    else
                    {
                        resultSaver.Write("minutes/seconds.");
                    }
                    resultSaver.Write("\r\n");
                    resultSaver.Write("Average speed is about: ");
                    resultSaver.Write(label15.Text);
                    resultSaver.Write("\r\n");
                    resultSaver.Write("\r\n");
                    resultSaver.Write("SHA-1:");
                    resultSaver.Write("\r\n");
                    resultSaver.Write(txtSHA1HashData.Text);
                    resultSaver.Write("\r\n");
                    resultSaver.Write("\r\n");
                    resultSaver.Write("Date and time of verification:  ");
                    resultSaver.Write(label12.Text);                   
                    textBox1.Focus();                  
                    // savedResult ends up holding the digest text, which Form1_FormClosing
                    // compares to decide whether to ask before closing.
                    savedResult = textBox4.Text;
                    savedResult = txtSHA1HashData.Text;
                    textBox1.Select(0, 0);
                    // This message box is shown inside the using block, so the writer is flushed
                    // and closed only after it is dismissed.
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Result of verification have been saved!", Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);                   
                }
            }
        }
       
        /// <summary>
        /// Same steps as GenerateHashButton_Click; both start the same worker and lead to the same
        /// comparison in RunWorkerCompleted.
        /// </summary>
        private void verifyiso_Click(object sender, EventArgs e)
        {
            online();
            online1();
            online2();
            online3();
            Application.UseWaitCursor = true;
            this.ControlBox = false;
            button1.Visible = true;
            btnClear.Text = "Exit";
            FileTextBox.Focus();
            FileTextBox.Select(0, 0);
            panel2.Visible = true;
            panel5.Visible = false;
            label3.Visible = true;
            mylabel.Visible = true;
            label11.Visible = true;
            ProgressBar.Visible = true;
            label10.Visible = true;
            label10.Text = "Computing hash...";
            GenerateHashButton.Enabled = false;
            verifyiso.Enabled = false;
            SelectFileButton.Enabled = false;
            fajlToolStripMenuItem.Enabled = false;
            helpPomoćToolStripMenuItem.Enabled = false;
            newVersionToolStripMenuItem.Enabled = false;
            txtSHA1HashData.Text = "";          
            textBox1.Text = "";
            lblTitle6.Visible = false;
            lblTitle5.Visible = false;
            pictureBox1.Visible = false;
            pictureBox2.Visible = false;
            BackgroundWorker.RunWorkerAsync(FileTextBox.Text);
            timer2.Enabled = true; timer2.Start();
            timer4.Enabled = true; timer4.Start();
            timer5.Enabled = true; timer5.Start();
            label23.Visible = true;
            label23.ForeColor = Color.Yellow;
            label25.Visible = true;
            stopWatch = new Stopwatch();
            mytimer.Enabled = true;
            stopWatch.Start();
            if (label20.Text == "5")
            {
                textBox6.Visible = true;
                textBox6.BackColor = Color.FromArgb(38, 45, 73);
                textBox6.AutoSize = false;
                textBox6.Size = new Size(186, 21);
            }
        }

        /// <summary>
        /// enable and disable switch the same five controls; the download handlers call disable on
        /// every progress event and enable on completion.
        /// </summary>
        private void enable()
        {
            menuStrip1.Enabled = true;
            FileTextBox.Enabled = true;
            SelectFileButton.Enabled = true;
            groupBox2.Enabled = true;
            groupBox1.Enabled = true;
        }
        private void disable()
        {
            menuStrip1.Enabled = false;
            FileTextBox.Enabled = false;
            SelectFileButton.Enabled = false;
            groupBox2.Enabled = false;
            groupBox1.Enabled = false;
        }
        /// <summary>
        /// DownloadFileAsync returns at once, so the catch sees only errors raised while starting;
        /// failures during the transfer arrive as e.Error in Completed. The archive is written
        /// under a relative name into the process's current directory, where Completed reads it
        /// back. Its handlers run on the UI thread because the download starts from it.
        /// </summary>
        private void Download()
        {            
            try
            {
                WebClient client = new WebClient();                
                client.DownloadFileCompleted += new AsyncCompletedEventHandler(Completed);
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
                client.DownloadFileAsync(new Uri("http://downloads.example/uploads/windows_and_office_genuine_iso_verifier.rar"), "Windows and Office Genuine ISO Verifier.rar");                
            }
            catch               
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);               
            }            
        }
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            label10.Visible = true;
            label10.Text = "Downloading...";
            label3.Visible = true;
            ProgressBar.Visible = true;
            // e.ProgressPercentage feeds ProgressBar directly; disable() is repeated on every
            // event, keeping the menu and file controls locked until Completed.
            ProgressBar.Value = e.ProgressPercentage;
            label3.Text = e.ProgressPercentage + "%";
            disable();     
        }
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {           
            // The || short-circuits, so the file length is read only when no error was reported; a
            // zero-length file counts as a failed download.
            if (e.Error != null || new System.IO.FileInfo("Windows and Office Genuine ISO Verifier.rar").Length == 0)                
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                
                ProgressBar.Visible = false;
                enable();
                label3.Visible = false;
                label10.Visible = false;
            }
            else 
            {
                if (new System.IO.FileInfo("Windows and Office Genuine ISO Verifier.rar").Length > 0)
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Download completed!", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);                
                ProgressBar.Visible = false;
                enable();
                // On success textBox2, which held the fetched version text, is cleared.
                textBox2.Text = "";
                label3.Visible = false;
                label10.Visible = false;
            }            
        }    
        /// <summary>
        /// Reads the server's version text into textBox2 and compares it with textBox3 by exact
        /// string equality, so any difference, trailing whitespace included, counts as a new
        /// version. On a read failure the message is shown and the method returns before comparing.
        /// </summary>
        private void checkForTheLatestVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {                               
                try
                {
                    WebClient client = new WebClient();
                    Stream stream = client.OpenRead("http://downloads.example/uploads/version.txt");
                    StreamReader reader = new StreamReader(stream);
                    // textBox2 is reused here; before this it held the selected file's path, which
                    // the save dialog uses as its start folder.
                    textBox2.Text = reader.ReadToEnd();                   
                    reader.Close();
                }                                   
                catch      
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Checking is not possible!\r\nCheck your connection.", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);                   
                    return;
                }                
                if (textBox2.Text == textBox3.Text)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("You have the latest version of this program!", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    textBox2.Text = "";                   
                }              
                else if (textBox2.Text != textBox3.Text)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    // The caption shows the fetched version text between bars; Yes starts
                    // Download, whose Completed handler clears textBox2, and No clears it at once.
                    DialogResult result = xDialog.MsgBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to download the latest version?", "Download\r\n| " + textBox2.Text + " |  Size 1.63 MB", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Download();                                                                    
                    }
                    else if (result == DialogResult.No)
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
        private void osvezi_Click(object sender, EventArgs e)
        {
            string www = "http://downloads.example";
            var psi = new ProcessStartInfo(www);
            // The address in www is handed to Process.Start through ProcessStartInfo.
            Process.Start(psi);
        }      
        private void fajlToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }  

        /// <summary>
        /// Menu counterpart of SelectFileButton_Click, with the same steps in the same order.
        /// </summary>
        private void openIso_Click(object sender, EventArgs e)
        {
            if (FileTextBox.TextLength == 0)
            {
                label6.Visible = false;
                label7.Visible = false;
            }
            if (FileTextBox.TextLength > 0)
            {
                label6.Visible = true;
                label7.Visible = true;
            }
            OpenFileDialog.Filter = "ISO File|*.iso;*.esd;*.exe|All files|*.*";
            if (OpenFileDialog.ShowDialog() != DialogResult.OK) { }
            else
            {
                FileTextBox.Text = OpenFileDialog.FileName;
                textBox4.Text = Path.GetFileName(OpenFileDialog.FileName);
                textBox2.Text = OpenFileDialog.FileName;
                FileSize1();
                GetFileSize();
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                lblTitle5.Text = "";
                lblTitle6.Text = "";
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                label6.Visible = true;
                label7.Visible = true;
            }
        }    

        /// <summary>
        /// Filled by online through online3 at each run start and read by Hashonline through
        /// Hashonline3 in RunWorkerCompleted. Each stays null until its fetch method first runs,
        /// and Compare's foreach needs a non-null list, so the fetch must come before the compare.
        /// </summary>
        private string[] onlineList, onlineList1, onlineList2, onlineList3;

        // a file from the program's server; null when it can't be reached
        private string ReadFromServer(string name)
        {
            // With no network interface up, no request is made. Failures raised as WebException,
            // such as timeouts or HTTP errors, also give null, while exceptions of other types
            // reach the caller.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                try
                {
                    return new WebClient().DownloadString("http://downloads.example/uploads/" + name);
                }
                catch (WebException)
                {
                }
            }
            return null;
        }
        private void provjera()
        {
            string version = ReadFromServer("version.txt");
            // timer3 starts only when the server answered and its version text differs from
            // textBox3's; an unreachable server changes nothing.
            if (version != null && version != textBox3.Text)
            {
                timer3.Start();
            }
        }
        /// <summary>
        /// A null download becomes "", whose Split yields one empty string that Compare skips.
        /// Lines keep a trailing '\r' because the split is on '\n' only, and Compare's Trim removes
        /// it.
        /// </summary>
        private void online() { onlineList = (ReadFromServer("online.txt") ?? "").Split('\n'); }
        private void online1() { onlineList1 = (ReadFromServer("online1.txt") ?? "").Split('\n'); }
        private void online2() { onlineList2 = (ReadFromServer("online2.txt") ?? "").Split('\n'); }
        private void online3() { onlineList3 = (ReadFromServer("online3.txt") ?? "").Split('\n'); }

        // the lines of the built-in list (hashlist.txt beside the program) under [method]
        private IEnumerable<string> BuiltIn(string method)
        {
            // Lines before the exact header "[method]" (after trimming) are skipped, the header is
            // dropped, and lines are taken up to the next line starting with "["; for "Hash2" that
            // is everything between "[Hash2]" and the following header. A repeated header yields
            // only its first section, an absent one yields nothing, and each call streams the file
            // from its start.
            return File.ReadLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hashlist.txt"))
                .SkipWhile(line => line.Trim() != "[" + method + "]").Skip(1).TakeWhile(line => !line.Trim().StartsWith("["));
        }
        // a line "SHA-1 description" whose SHA-1 is the file's puts its description into textBox1
        private void Compare(IEnumerable<string> list)
        {
            // There is no early exit: every line is checked, so a later match replaces an earlier
            // one within a list too.
            foreach (string line in list)
            {
                // Splitting at the first space or tab into at most two parts keeps spaces inside
                // the description; a blank line or a digest alone gives one part and is skipped.
                string[] entry = line.Trim().Split(new[] { ' ', '\t' }, 2);
                // Upper-casing the list entry lets lowercase digests match the uppercase text
                // built in RunWorkerCompleted; the comparison is otherwise exact, so an entry of
                // any other length cannot match.
                if (entry.Length == 2 && entry[0].ToUpperInvariant() == txtSHA1HashData.Text)
                {
                    textBox1.Text = entry[1].Trim();
                    // lblTitle6 gets its verdict text on each match; whether it is shown is
                    // decided later in RunWorkerCompleted.
                    lblTitle6.Text = "GENUINE (MSDN)";
                }
            }
        }
        /// <summary>
        /// Each wrapper binds one list to Compare, and RunWorkerCompleted calls them in a fixed
        /// sequence; these four read the arrays filled at run start.
        /// </summary>
        private void Hashonline() { Compare(onlineList); }
        private void Hashonline1() { Compare(onlineList1); }
        private void Hashonline2() { Compare(onlineList2); }
        private void Hashonline3() { Compare(onlineList3); }
        /// <summary>
        /// Each built-in wrapper compares the hashlist.txt section named after the method; Hash7,
        /// for example, reads the lines under "[Hash7]". A new section in the file takes effect
        /// only with a wrapper and a call in RunWorkerCompleted.
        /// </summary>
        private void Hash1() { Compare(BuiltIn("Hash1")); }
        private void Hash1a() { Compare(BuiltIn("Hash1a")); }
        private void Hash2() { Compare(BuiltIn("Hash2")); }
        private void Hash3() { Compare(BuiltIn("Hash3")); }
        private void Hash4() { Compare(BuiltIn("Hash4")); }
        private void Hash5() { Compare(BuiltIn("Hash5")); }
        private void Hash6() { Compare(BuiltIn("Hash6")); }
        private void Hash7() { Compare(BuiltIn("Hash7")); }
        private void Hash8() { Compare(BuiltIn("Hash8")); }
        private void Hash9() { Compare(BuiltIn("Hash9")); }
        private void Hash10() { Compare(BuiltIn("Hash10")); }
        private void Hash11() { Compare(BuiltIn("Hash11")); }
        private void Hash12() { Compare(BuiltIn("Hash12")); }
        private void Hash13() { Compare(BuiltIn("Hash13")); }
        private void Hash14() { Compare(BuiltIn("Hash14")); }
        private void Hash15() { Compare(BuiltIn("Hash15")); }
        private void Hash16() { Compare(BuiltIn("Hash16")); }
        private void Hash17() { Compare(BuiltIn("Hash17")); }
        private void Hash18() { Compare(BuiltIn("Hash18")); }
        private void Hash19() { Compare(BuiltIn("Hash19")); }
        private void Hash20() { Compare(BuiltIn("Hash20")); }
        private void Hash21() { Compare(BuiltIn("Hash21")); }
        private void Hash22() { Compare(BuiltIn("Hash22")); }
        private void Hash23() { Compare(BuiltIn("Hash23")); }
        private void Hash24() { Compare(BuiltIn("Hash24")); }
        private void Hash25() { Compare(BuiltIn("Hash25")); }
        /// <summary>
        /// Sections with an "a" suffix are compared right after their numbered partner, following
        /// the order of calls in RunWorkerCompleted.
        /// </summary>
        private void Hash25a() { Compare(BuiltIn("Hash25a")); }
        private void Hash26() { Compare(BuiltIn("Hash26")); }
        private void Hash27() { Compare(BuiltIn("Hash27")); }
        private void Hash28() { Compare(BuiltIn("Hash28")); }
        private void Hash29() { Compare(BuiltIn("Hash29")); }
        private void Hash30() { Compare(BuiltIn("Hash30")); }
        private void Hash30a() { Compare(BuiltIn("Hash30a")); }
        private void Hash31() { Compare(BuiltIn("Hash31")); }
        private void Hash32() { Compare(BuiltIn("Hash32")); }
        private void Hash33() { Compare(BuiltIn("Hash33")); }
        private void Hash34() { Compare(BuiltIn("Hash34")); }
        private void Hash35() { Compare(BuiltIn("Hash35")); }
        private void Hash36() { Compare(BuiltIn("Hash36")); }
        private void Hash37() { Compare(BuiltIn("Hash37")); }
        private void Hash38() { Compare(BuiltIn("Hash38")); }
        private void Hash39() { Compare(BuiltIn("Hash39")); }
        private void Hash40() { Compare(BuiltIn("Hash40")); }
        private void Hash41() { Compare(BuiltIn("Hash41")); }
        private void Hash42() { Compare(BuiltIn("Hash42")); }
        private void Hash43() { Compare(BuiltIn("Hash43")); }
        private void Hash44() { Compare(BuiltIn("Hash44")); }
        private void Hash45() { Compare(BuiltIn("Hash45")); }
        private void Hash46() { Compare(BuiltIn("Hash46")); }
        private void Hash47() { Compare(BuiltIn("Hash47")); }
        private void Hash48() { Compare(BuiltIn("Hash48")); }
        private void Hash49() { Compare(BuiltIn("Hash49")); }
        private void Hash50() { Compare(BuiltIn("Hash50")); }
        private void Hash51() { Compare(BuiltIn("Hash51")); }
        private void Hash52() { Compare(BuiltIn("Hash52")); }
        private void Hash52a() { Compare(BuiltIn("Hash52a")); }
        private void Hash53() { Compare(BuiltIn("Hash53")); }
        /// <summary>
        /// Hash54 is the last comparison; RunWorkerCompleted sets ProgressBar to 100 right after
        /// it.
        /// </summary>
        private void Hash54() { Compare(BuiltIn("Hash54")); }
    }
}
