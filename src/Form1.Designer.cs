namespace Md5Creator
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Diagnostics.Stopwatch stopWatch;
        private string savedResult;

        public Form1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fajlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openIso = new System.Windows.Forms.ToolStripMenuItem();
            this.verifyiso = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteiso = new System.Windows.Forms.ToolStripMenuItem();
            this.saveVerificationDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.izlaz = new System.Windows.Forms.ToolStripMenuItem();
            this.helpPomoćToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoUputstvoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutAutorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForTheLatestVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadLatestVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.osvezi = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FileTextBox = new System.Windows.Forms.TextBox();
            this.SelectFileButton = new System.Windows.Forms.Button();
            this.txtSHA1HashData = new System.Windows.Forms.TextBox();
            this.GenerateHashButton = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTitle5 = new System.Windows.Forms.Label();
            this.lblTitle6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mylabel = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.mytimer = new System.Windows.Forms.Timer(this.components);
            this.tp = new System.Windows.Forms.ToolTip(this.components);
            this.BackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fajlToolStripMenuItem,
            this.helpPomoćToolStripMenuItem,
            this.newVersionToolStripMenuItem});
            this.fajlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openIso,
            this.verifyiso,
            this.deleteiso,
            this.saveVerificationDataToolStripMenuItem,
            this.izlaz});
            this.fajlToolStripMenuItem.Text = "File";
            this.fajlToolStripMenuItem.Click += new System.EventHandler(this.fajlToolStripMenuItem_Click);
            this.openIso.Text = "Open";
            this.openIso.Click += new System.EventHandler(this.openIso_Click);
            this.verifyiso.Text = "Verify";
            this.verifyiso.Click += new System.EventHandler(this.verifyiso_Click);
            this.deleteiso.Text = "Delete";
            this.deleteiso.Click += new System.EventHandler(this.deleteiso_Click);
            this.saveVerificationDataToolStripMenuItem.Text = "Save verification data";
            this.saveVerificationDataToolStripMenuItem.Click += new System.EventHandler(this.saveVerificationDataToolStripMenuItem_Click);
            this.izlaz.Text = "Exit";
            this.izlaz.Click += new System.EventHandler(this.izlaz_Click);
            this.helpPomoćToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoUputstvoToolStripMenuItem,
            this.aboutAutorToolStripMenuItem});
            this.helpPomoćToolStripMenuItem.Text = "Help";
            this.infoUputstvoToolStripMenuItem.Text = "Information";
            this.infoUputstvoToolStripMenuItem.Click += new System.EventHandler(this.infoUputstvoToolStripMenuItem_Click);
            this.aboutAutorToolStripMenuItem.Text = "About";
            this.aboutAutorToolStripMenuItem.Click += new System.EventHandler(this.aboutAutorToolStripMenuItem_Click);
            this.newVersionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForTheLatestVersionToolStripMenuItem,
            this.downloadLatestVersionToolStripMenuItem,
            this.osvezi});
            this.newVersionToolStripMenuItem.Text = "New version";
            this.newVersionToolStripMenuItem.Click += new System.EventHandler(this.newVersionToolStripMenuItem_Click);
            this.checkForTheLatestVersionToolStripMenuItem.Text = "Check for the latest version";
            this.checkForTheLatestVersionToolStripMenuItem.Click += new System.EventHandler(this.checkForTheLatestVersionToolStripMenuItem_Click);
            this.downloadLatestVersionToolStripMenuItem.Text = "Download latest version";
            this.downloadLatestVersionToolStripMenuItem.Click += new System.EventHandler(this.downloadLatestVersionToolStripMenuItem_Click);
            this.osvezi.Text = "Website";
            this.osvezi.Click += new System.EventHandler(this.osvezi_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.FileTextBox, this.SelectFileButton, this.txtSHA1HashData, this.GenerateHashButton, this.textBox4, this.label6, this.label7});
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 30);
            this.groupBox1.Size = new System.Drawing.Size(616, 110);
            this.groupBox1.Text = "File";
            this.FileTextBox.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
            this.FileTextBox.ForeColor = System.Drawing.Color.White;
            this.FileTextBox.Location = new System.Drawing.Point(10, 20);
            this.FileTextBox.Size = new System.Drawing.Size(480, 20);
            this.FileTextBox.TextChanged += new System.EventHandler(this.FileTextBox_TextChanged);
            this.SelectFileButton.BackColor = System.Drawing.Color.Transparent;
            this.SelectFileButton.Location = new System.Drawing.Point(500, 18);
            this.SelectFileButton.Size = new System.Drawing.Size(105, 24);
            this.SelectFileButton.Text = "Select";
            this.SelectFileButton.Click += new System.EventHandler(this.SelectFileButton_Click);
            this.SelectFileButton.MouseHover += new System.EventHandler(this.SelectFileButton_MouseHover);
            this.SelectFileButton.MouseLeave += new System.EventHandler(this.SelectFileButton_MouseLeave);
            this.txtSHA1HashData.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
            this.txtSHA1HashData.ForeColor = System.Drawing.Color.White;
            this.txtSHA1HashData.Location = new System.Drawing.Point(10, 50);
            this.txtSHA1HashData.ReadOnly = true;
            this.txtSHA1HashData.Size = new System.Drawing.Size(480, 20);
            this.txtSHA1HashData.TextChanged += new System.EventHandler(this.txtSHA1HashData_TextChanged_1);
            this.txtSHA1HashData.MouseHover += new System.EventHandler(this.txtSHA1HashData_MouseHover);
            this.txtSHA1HashData.MouseLeave += new System.EventHandler(this.txtSHA1HashData_MouseLeave);
            this.GenerateHashButton.BackColor = System.Drawing.Color.Transparent;
            this.GenerateHashButton.Location = new System.Drawing.Point(500, 48);
            this.GenerateHashButton.Size = new System.Drawing.Size(105, 24);
            this.GenerateHashButton.Text = "Verify";
            this.GenerateHashButton.Click += new System.EventHandler(this.GenerateHashButton_Click);
            this.GenerateHashButton.MouseHover += new System.EventHandler(this.GenerateHashButton_MouseHover);
            this.GenerateHashButton.MouseLeave += new System.EventHandler(this.GenerateHashButton_MouseLeave);
            this.textBox4.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
            this.textBox4.ForeColor = System.Drawing.Color.White;
            this.textBox4.Location = new System.Drawing.Point(10, 80);
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(330, 20);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(360, 83);
            this.label6.Text = "File size:";
            this.label6.Visible = false;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(420, 83);
            this.label7.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pictureBox1, this.pictureBox2, this.lblTitle5, this.lblTitle6, this.textBox1});
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(12, 145);
            this.groupBox2.Size = new System.Drawing.Size(616, 200);
            this.groupBox2.Text = "Result of verification";
            this.pictureBox1.Location = new System.Drawing.Point(150, 16);
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.Visible = false;
            this.pictureBox2.Location = new System.Drawing.Point(150, 16);
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.Visible = false;
            this.lblTitle5.AutoSize = true;
            this.lblTitle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle5.ForeColor = System.Drawing.Color.Red;
            this.lblTitle5.Location = new System.Drawing.Point(194, 22);
            this.lblTitle5.Visible = false;
            this.lblTitle6.AutoSize = true;
            this.lblTitle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle6.ForeColor = System.Drawing.Color.Lime;
            this.lblTitle6.Location = new System.Drawing.Point(194, 22);
            this.lblTitle6.Visible = false;
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(10, 56);
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(596, 134);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.MouseHover += new System.EventHandler(this.textBox1_MouseHover);
            this.textBox1.MouseLeave += new System.EventHandler(this.textBox1_MouseLeave);
            // 
            // progress of a verification
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 352);
            this.label10.Visible = false;
            this.ProgressBar.Location = new System.Drawing.Point(12, 370);
            this.ProgressBar.Size = new System.Drawing.Size(540, 20);
            this.ProgressBar.Visible = false;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(560, 373);
            this.label3.Visible = false;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 400);
            this.label11.Text = "Elapsed time:";
            this.label11.Visible = false;
            this.mylabel.AutoSize = true;
            this.mylabel.Location = new System.Drawing.Point(95, 400);
            this.mylabel.Visible = false;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(170, 400);
            this.label25.Text = "Processed:";
            this.label25.Visible = false;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(240, 400);
            this.label23.Visible = false;
            this.textBox6.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox6.ForeColor = System.Drawing.Color.White;
            this.textBox6.Location = new System.Drawing.Point(340, 400);
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(186, 16);
            this.textBox6.Visible = false;
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            this.textBox6.BackColorChanged += new System.EventHandler(this.textBox6_BackColorChanged);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 422);
            this.label16.Text = "Average speed:";
            this.label16.Visible = false;
            this.label16.Click += new System.EventHandler(this.label16_Click);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(110, 422);
            this.label15.Visible = false;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(540, 398);
            this.panel2.Size = new System.Drawing.Size(16, 16);
            this.panel2.Visible = false;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(562, 398);
            this.panel5.Size = new System.Drawing.Size(16, 16);
            this.panel5.Visible = false;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(584, 398);
            this.panel3.Size = new System.Drawing.Size(16, 16);
            this.panel3.Visible = false;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(606, 398);
            this.panel6.Size = new System.Drawing.Size(16, 16);
            this.panel6.Visible = false;
            // 
            // status bar and buttons
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 452);
            this.label4.Text = "Ready";
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(170, 452);
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Location = new System.Drawing.Point(380, 446);
            this.button1.Size = new System.Drawing.Size(105, 24);
            this.button1.Text = "Abort";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseHover += new System.EventHandler(this.button1_MouseHover);
            this.button1.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(490, 446);
            this.btnClear.Size = new System.Drawing.Size(105, 24);
            this.btnClear.Text = "Delete";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.MouseHover += new System.EventHandler(this.btnClear_MouseHover);
            this.btnClear.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox6.Location = new System.Drawing.Point(604, 446);
            this.pictureBox6.Size = new System.Drawing.Size(24, 24);
            this.pictureBox6.MouseHover += new System.EventHandler(this.pictureBox6_MouseHover);
            this.pictureBox6.MouseLeave += new System.EventHandler(this.pictureBox6_MouseLeave);
            // 
            // hidden holders
            // 
            this.textBox2.Visible = false;
            this.textBox3.Text = "7.5.7";
            this.textBox3.Visible = false;
            this.label17.Text = "00";
            this.label17.Visible = false;
            this.label18.Text = "00";
            this.label18.Visible = false;
            this.label19.Text = "0";
            this.label19.Visible = false;
            this.label20.Visible = false;
            this.label24.Visible = false;
            this.label28.Visible = false;
            this.label30.Visible = false;
            // 
            // timers and worker
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.timer3.Interval = 500;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            this.timer4.Interval = 1000;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            this.timer5.Interval = 1000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            this.mytimer.Interval = 1000;
            this.mytimer.Tick += new System.EventHandler(this.mytimer_Tick);
            this.BackgroundWorker.WorkerReportsProgress = true;
            this.BackgroundWorker.WorkerSupportsCancellation = true;
            this.BackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_DoWork);
            this.BackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker_ProgressChanged);
            this.BackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.menuStrip1, this.groupBox1, this.groupBox2, this.label10, this.ProgressBar, this.label3, this.label11, this.mylabel,
            this.label25, this.label23, this.textBox6, this.label16, this.label15, this.panel2, this.panel5, this.panel3, this.panel6,
            this.label4, this.label12, this.button1, this.btnClear, this.pictureBox6, this.textBox2, this.textBox3,
            this.label17, this.label18, this.label19, this.label20, this.label24, this.label28, this.label30});
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Text = "Windows and Office Genuine ISO Verifier v.7.5.7.";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form1_HelpButtonClicked);
            this.BackColorChanged += new System.EventHandler(this.Form1_BackColorChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fajlToolStripMenuItem, openIso, verifyiso, deleteiso, saveVerificationDataToolStripMenuItem, izlaz;
        private System.Windows.Forms.ToolStripMenuItem helpPomoćToolStripMenuItem, infoUputstvoToolStripMenuItem, aboutAutorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newVersionToolStripMenuItem, checkForTheLatestVersionToolStripMenuItem, downloadLatestVersionToolStripMenuItem, osvezi;
        private System.Windows.Forms.GroupBox groupBox1, groupBox2;
        private System.Windows.Forms.TextBox FileTextBox, txtSHA1HashData, textBox1, textBox2, textBox3, textBox4, textBox6;
        private System.Windows.Forms.Button SelectFileButton, GenerateHashButton, btnClear, button1;
        private System.Windows.Forms.Label label3, label4, label6, label7, label10, label11, label12, label15, label16, label17, label18, label19, label20;
        private System.Windows.Forms.Label label23, label24, label25, label28, label30, mylabel, lblTitle5, lblTitle6;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private System.Windows.Forms.Panel panel2, panel3, panel5, panel6;
        private System.Windows.Forms.PictureBox pictureBox1, pictureBox2, pictureBox6;
        private System.Windows.Forms.Timer timer1, timer2, timer3, timer4, timer5, mytimer;
        private System.Windows.Forms.ToolTip tp;
        private System.ComponentModel.BackgroundWorker BackgroundWorker;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
