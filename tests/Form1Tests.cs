/*
 * xUnit tests that drive the real Form1 through its private fields and methods, clicking its
 * controls and pumping the message loop until the state each test waits for appears. A class
 * fixture starts a Python HTTP server once and routes WebRequest.DefaultWebProxy to it, so every
 * web request the form makes is answered from files that Serve writes under a temp folder. Each
 * test gets a fresh form and a 300,000-byte temp file. Answer clicks through the dialogs the form
 * raises and records their texts, and Posted records exceptions thrown by callbacks posted back to
 * the UI thread. Parallel runs are off because the tests share the proxy, the served folder and
 * files in the working directory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Md5Creator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the real Form1 under Xvfb; the program's server is the stand-in stubs/server.py, reached as the proxy.
public class Form1Tests : IDisposable, IClassFixture<Form1Tests.ServerStandIn>
{
    /// <summary>
    /// Flags for the private instance fields and methods of Form1 and Control that the tests reach
    /// by reflection.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Serve writes each response under this folder, at the host-and-path it is given.
    /// </summary>
    static readonly string Served = Path.Combine(Path.GetTempPath(), "md5creator-served");
    /// <summary>
    /// Static, so it is chosen once, and the fixture and every test share the one port.
    /// </summary>
    static readonly int Port = FreePort();
    /// <summary>
    /// GetTempFileName creates the file empty; the constructor then fills it.
    /// </summary>
    readonly string file = Path.GetTempFileName();
    /// <summary>
    /// Texts of the dialogs Answer handled, in the order they appeared.
    /// </summary>
    readonly List<string> messages = new List<string>();
    readonly Posted posted = new Posted();
    readonly Form1 form;

    // Keeps what a handler that a worker or a download posts back throws: Mono drops it, .NET would report it.
    class Posted : SynchronizationContext
    {
        /// <summary>
        /// Callbacks still go through the WinForms context, so they run on the UI thread when Pump
        /// or a modal loop processes messages.
        /// </summary>
        readonly SynchronizationContext forms = new WindowsFormsSynchronizationContext();
        public readonly List<Exception> Errors = new List<Exception>();

        /// <summary>
        /// Each callback is wrapped so an exception lands in Errors instead of leaving the message
        /// loop; Verify and the download test check Errors.
        /// </summary>
        public override void Post(SendOrPostCallback callback, object state) =>
            forms.Post(s => { try { callback(s); } catch (Exception e) { Errors.Add(e); } }, state);

        /// <summary>
        /// Returning itself means a copy taken by a worker or an async operation writes into the
        /// same Errors list.
        /// </summary>
        public override SynchronizationContext CreateCopy() => this;
    }

    public class ServerStandIn : IDisposable
    {
        readonly Process server;

        public ServerStandIn()
        {
            // Walks up from the test binaries' folder until one holds stubs; TrimEnd drops a
            // trailing slash so GetDirectoryName yields the parent, e.g. /repo/tests/bin/ gives
            // /repo/tests.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            // The script gets the port and the served folder as arguments.
            server = Process.Start(new ProcessStartInfo("python3", $"\"{dir}/stubs/server.py\" {Port} \"{Served}\"") { UseShellExecute = false });
            // Every request that uses the default proxy now reaches the local server, whatever
            // host it names.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
            // Waits up to about ten seconds (100 tries, 100 ms apart) for the server to accept a
            // connection.
            for (int tries = 0; tries < 100; tries++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        /// <summary>
        /// Ends the server once, when the whole test class is done.
        /// </summary>
        public void Dispose() => server.Kill();
    }

    public Form1Tests()
    {
        // Served version texts equal the form's own version, so checks report the latest version
        // unless a test serves another.
        Serve("downloads.example/uploads/version.txt", "7.5.7");
        Serve("verifier-updates.example/version.txt", "7.5.7");
        // An empty online list, so no hash matches online unless a test serves one.
        Serve("downloads.example/uploads/online2.txt", "");
        // Bytes count 0 to 255 over and over; the cast keeps the low byte, e.g. i = 300 gives 44.
        File.WriteAllBytes(file, Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray());
        // Set before the form is created so the work the form posts back is captured by this
        // context.
        SynchronizationContext.SetSynchronizationContext(posted);
        form = new Form1();
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        File.Delete(file);
    }

    static int FreePort()
    {
        // Port 0 lets the OS pick a free port, which is read and then released.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    static void Serve(string path, string text)
    {
        // Overwrites any earlier text, so a test can change what the server answers.
        string full = Path.Combine(Served, path);
        Directory.CreateDirectory(Path.GetDirectoryName(full));
        File.WriteAllText(full, text);
    }

    /// <summary>
    /// A wrong name makes GetField return null and this throw NullReferenceException.
    /// </summary>
    static T Get<T>(Form1 owner, string name) => (T)typeof(Form1).GetField(name, Private).GetValue(owner);

    T Get<T>(string name) => Get<T>(form, name);

    static void Pump(Func<bool> done)
    {
        var clock = Stopwatch.StartNew();
        // DoEvents lets timers, posted callbacks and dialogs advance on this thread; the test
        // fails after 30 seconds.
        while (!done())
        {
            Assert.True(clock.Elapsed.TotalSeconds < 30, "timed out");
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    // Answers the next dialogs in turn: types fileName into the first, a file dialog, clicks the button named
    // (closes the window for null); keeps each message box's text, or another window's title, in messages.
    void Answer(string fileName, params string[] buttons)
    {
        var queue = new Queue<string>(buttons);
        var seen = new HashSet<Form>();
        // A WinForms timer ticks on the UI thread, so it still runs inside a modal dialog's own
        // loop while PerformClick waits on that dialog.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // The last open form is the newest window; Form1 and windows already handled are
            // skipped until a new one appears.
            Form box = Application.OpenForms.Cast<Form>().Last();
            if (box is Form1 || !seen.Add(box)) return;
            messages.Add((string)box.GetType().GetField("msgbox_text", Private)?.GetValue(box) ?? box.Text);
            // The name goes into the file dialog's last plain ComboBox; comparing exact types
            // leaves subclasses out.
            if (fileName != null) box.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = fileName;
            fileName = null;
            string button = queue.Dequeue();
            // Stopping after the last answer keeps Dequeue from being called on an empty queue.
            if (queue.Count == 0) timer.Stop();
            if (button == null) box.Close();
            else box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        };
        timer.Start();
    }

    void Verify()
    {
        Get<TextBox>("FileTextBox").Text = file;
        Get<Button>("GenerateHashButton").PerformClick();
        // The clear button reading Delete again with the progress bar hidden is taken as the end
        // of a verification.
        Pump(() => Get<Button>("btnClear").Text == "Delete" && !Get<ProgressBar>("ProgressBar").Visible);
        Assert.Empty(posted.Errors);
    }

    string Sha1()
    {
        // Uppercase hex, two digits per byte, the form the tests expect in txtSHA1HashData.
        using (var sha1 = SHA1.Create()) return string.Concat(sha1.ComputeHash(File.ReadAllBytes(file)).Select(b => b.ToString("X2")));
    }

    [Fact]
    public void StartsWithVerifyOff()
    {
        Assert.False(Get<Button>("GenerateHashButton").Enabled);
        Assert.False(Get<ToolStripMenuItem>("verifyiso").Enabled);
    }

    [Fact]
    public void TypedPathEnablesVerifyOnlyWhenTheFileExists()
    {
        // A path that does not exist must leave both Verify controls off.
        Get<TextBox>("FileTextBox").Text = file + ".missing";
        Assert.False(Get<Button>("GenerateHashButton").Enabled || Get<ToolStripMenuItem>("verifyiso").Enabled);
        Get<TextBox>("FileTextBox").Text = file;
        Assert.True(Get<Button>("GenerateHashButton").Enabled && Get<ToolStripMenuItem>("verifyiso").Enabled);
    }

    [Fact]
    public void UnlistedFileIsNotGenuine()
    {
        Verify();
        Assert.Equal(Sha1(), Get<TextBox>("txtSHA1HashData").Text);
        Assert.True(Get<Label>("lblTitle5").Visible);
        Assert.Equal("NOT GENUINE (MSDN)", Get<Label>("lblTitle5").Text);
    }

    [Fact]
    public void EmptyFileIsVerified()
    {
        // Empty input still has a SHA-1, so the hash must match it.
        File.WriteAllBytes(file, new byte[0]);
        Verify();
        Assert.Equal(Sha1(), Get<TextBox>("txtSHA1HashData").Text);
    }

    [Fact]
    public void FileGoneBeforeVerifyEndsTheVerificationWithAMessage()
    {
        Get<TextBox>("FileTextBox").Text = file;
        // The path is typed while the file exists, then the file is removed before Verify is
        // clicked.
        File.Delete(file);
        // Answers are queued before the click because the dialog blocks it.
        Answer(null, "OK");
        Get<Button>("GenerateHashButton").PerformClick();
        Pump(() => messages.Count == 1);
        Assert.StartsWith("Verification is not possible!", messages[0]);
        Assert.Equal("Delete", Get<Button>("btnClear").Text);
        Assert.True(Get<Button>("SelectFileButton").Enabled);
    }

    [Theory]
    [InlineData("built-in")]
    [InlineData("online")]
    public void ListedFileIsGenuine(string list)
    {
        // Lowercase hash, then the description the test expects alone in textBox1.
        string line = Sha1().ToLowerInvariant() + " Image in the " + list + " list";
        string hashlist = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hashlist.txt");
        // Kept so the finally below restores the built-in list even if Verify fails.
        string kept = File.ReadAllText(hashlist);
        if (list == "online") Serve("downloads.example/uploads/online2.txt", "# list\r\n" + line + "\r\n");
        else File.WriteAllText(hashlist, kept.Replace("[Hash27]\n", "[Hash27]\n" + line + "\n"));
        try { Verify(); }
        finally { File.WriteAllText(hashlist, kept); }
        Assert.Equal("Image in the " + list + " list", Get<TextBox>("textBox1").Text);
        Assert.True(Get<Label>("lblTitle6").Visible);
        Assert.Equal("GENUINE (MSDN)", Get<Label>("lblTitle6").Text);
    }

    [Fact]
    public void ChosenFileShowsItsSizeAndTheVerificationItsAmountAndSpeed()
    {
        Answer(file, "Open");
        Get<Button>("SelectFileButton").PerformClick();
        // 300000 / 1048576 is about 0.286, shown as 0.29 MB.
        Assert.Equal((300000 / 1048576d).ToString("0.00") + " MB", Get<Label>("label7").Text);
        Verify();
        // 300000 / 1024 is about 292.97, shown as 292.97 KB.
        Assert.Equal((300000 / 1024d).ToString("0.00") + " KB", Get<Label>("label23").Text);
        Assert.Equal(Get<Label>("label24").Text, Get<Label>("label23").Text);
        // label19 holds whole seconds; requiring at least 1 keeps the expected speed finite, e.g.
        // 1 s gives 0.29 MB/s.
        int seconds = int.Parse(Get<Label>("label19").Text);
        Assert.True(seconds >= 1);
        Assert.Equal((300000 / 1048576d / seconds).ToString("0.00") + " MB/s", Get<Label>("label15").Text);
    }

    [Fact]
    public void SavedReportCarriesTheResultAndExitNoLongerAsks()
    {
        Answer(file, "Open");
        Get<Button>("SelectFileButton").PerformClick();
        Verify();
        // Three dialogs in turn: the save dialog gets the name and Save, then the confirmation
        // gets OK.
        Answer(file + ".txt", "Save", "OK");
        Get<ToolStripMenuItem>("saveVerificationDataToolStripMenuItem").PerformClick();
        string report = File.ReadAllText(file + ".txt");
        File.Delete(file + ".txt");
        Assert.Contains("File size: " + Get<Label>("label7").Text, report);
        Assert.Contains("Average speed is about: " + Get<Label>("label15").Text, report);
        Assert.Contains("SHA-1:\r\n" + Sha1(), report);
        // After saving, Exit closes the form with no question; the last message is the save
        // confirmation.
        Get<ToolStripMenuItem>("izlaz").PerformClick();
        Assert.True(form.IsDisposed);
        Assert.Equal("Result of verification have been saved!", messages.Last());
    }

    [Fact]
    public void ExitAsksFirst()
    {
        // No keeps the form open; Yes then closes it, so the question appears twice.
        Answer(null, "No");
        Get<ToolStripMenuItem>("izlaz").PerformClick();
        Assert.True(form.Visible);
        Answer(null, "Yes");
        Get<ToolStripMenuItem>("izlaz").PerformClick();
        Assert.True(form.IsDisposed);
        Assert.Equal(new[] { "Do you want to exit?", "Do you want to exit?" }, messages);
    }

    [Fact]
    public void DeleteAsksFirstAndSaysWhenThereIsNothing()
    {
        // Clicking Delete with empty boxes only reports that; the menu item with a path typed
        // asks, then clears.
        Answer(null, "OK");
        Get<Button>("btnClear").PerformClick();
        Get<TextBox>("FileTextBox").Text = file;
        Answer(null, "Yes");
        Get<ToolStripMenuItem>("deleteiso").PerformClick();
        Assert.Equal(new[] { "Text boxes are already empty!", "Do you want to delete content?" }, messages);
        Assert.Equal("", Get<TextBox>("FileTextBox").Text);
    }

    [Fact]
    public void AbortedFileComesBackOnceAfterTheRestart()
    {
        Get<TextBox>("FileTextBox").Text = file;
        Get<TextBox>("textBox4").Text = "image.iso";
        // Stores the path and name by reflection; the first new form restores them, the second
        // finds nothing.
        typeof(Form1).GetMethod("SaveToFile", Private).Invoke(form, null);
        typeof(Form1).GetMethod("SaveToFile1", Private).Invoke(form, null);
        using (var restarted = new Form1())
        {
            restarted.Show();
            Assert.Equal(file, Get<TextBox>(restarted, "FileTextBox").Text);
            Assert.Equal("image.iso", Get<TextBox>(restarted, "textBox4").Text);
        }
        using (var next = new Form1())
        {
            next.Show();
            Assert.Equal("", Get<TextBox>(next, "FileTextBox").Text + Get<TextBox>(next, "textBox4").Text);
        }
    }

    [Fact]
    public void BothChecksSayLatestForTheSameVersion()
    {
        Answer(null, "OK");
        Get<ToolStripMenuItem>("checkForTheLatestVersionToolStripMenuItem").PerformClick();
        Answer(null, "OK");
        Get<ToolStripMenuItem>("downloadLatestVersionToolStripMenuItem").PerformClick();
        Assert.Equal(Enumerable.Repeat("You have the latest version of this program!", 2), messages);
    }

    [Fact]
    public void CheckOffersAndDownloadsAnotherVersion()
    {
        // A newer served version and its archive make the check offer a download.
        Serve("downloads.example/uploads/version.txt", "7.6.0");
        Serve("downloads.example/uploads/windows_and_office_genuine_iso_verifier.rar", "archive 7.6.0");
        Answer(null, "Yes");
        Get<ToolStripMenuItem>("checkForTheLatestVersionToolStripMenuItem").PerformClick();
        Answer(null, "OK");
        Pump(() => messages.Contains("Download completed!"));
        Assert.StartsWith("New Version", messages[0]);
        // The archive is written to the working directory under this name.
        Assert.Equal("archive 7.6.0", File.ReadAllText("Windows and Office Genuine ISO Verifier.rar"));
        File.Delete("Windows and Office Genuine ISO Verifier.rar");
    }

    [Fact]
    public void DownloadThatCannotBeWrittenSaysSo()
    {
        Serve("downloads.example/uploads/version.txt", "7.6.0");
        File.Delete("Windows and Office Genuine ISO Verifier.rar");
        // A folder with the archive's name makes writing the download fail.
        Directory.CreateDirectory("Windows and Office Genuine ISO Verifier.rar");
        Answer(null, "Yes", "OK");
        try
        {
            Get<ToolStripMenuItem>("checkForTheLatestVersionToolStripMenuItem").PerformClick();
            // Stops at the second message or at any exception posted back, whichever comes first.
            Pump(() => messages.Count == 2 || posted.Errors.Any());
        }
        finally { Directory.Delete("Windows and Office Genuine ISO Verifier.rar"); }
        Assert.Equal("Download is not possible!\r\nCheck your connection.", messages.Last());
    }

    [Fact]
    public void CheckIsNotPossibleWithoutTheServer()
    {
        // A free port where nothing listens, so the request cannot connect; finally restores the
        // server's proxy.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreePort());
        Answer(null, "OK");
        try { Get<ToolStripMenuItem>("downloadLatestVersionToolStripMenuItem").PerformClick(); }
        finally { WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port); }
        Assert.Equal("Checking is not possible!\r\nCheck your connection.", messages.Single());
    }

    [Fact]
    public void NewVersionMenuFlashesAtStartOnlyWhenTheServedVersionDiffers()
    {
        Assert.False(Get<System.Windows.Forms.Timer>("timer3").Enabled);
        Serve("downloads.example/uploads/version.txt", "7.6.0");
        using (var started = new Form1())
        {
            started.Show();
            // A newer served version at start enables timer3, which the idle form leaves off.
            Assert.True(Get<System.Windows.Forms.Timer>(started, "timer3").Enabled);
        }
    }

    [Fact]
    public void HelpOpensAboutAndInformation()
    {
        Answer(null, "OK");
        Get<ToolStripMenuItem>("aboutAutorToolStripMenuItem").PerformClick();
        // One null answer closes the Information window, which has no button to click.
        Answer(null, new string[] { null });
        Get<ToolStripMenuItem>("infoUputstvoToolStripMenuItem").PerformClick();
        Assert.Equal(new[] { "About", "Information" }, messages);
    }

    [Fact]
    public void HoverShowsAHintInTheStatusBar()
    {
        var select = Get<Button>("SelectFileButton");
        // Calling the protected OnMouseHover raises MouseHover without a real pointer.
        typeof(Control).GetMethod("OnMouseHover", Private).Invoke(select, new object[] { EventArgs.Empty });
        Assert.Equal("Input file (full path)", Get<Label>("label4").Text);
        typeof(Control).GetMethod("OnMouseLeave", Private).Invoke(select, new object[] { EventArgs.Empty });
        Assert.Equal("Ready", Get<Label>("label4").Text);
    }
}
