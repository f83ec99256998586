/*
 * Runs the software and firmware update dialogs against an FTP server that FtpServerFixture starts
 * once for the class with python3 and stubs/ftp/serve.py. The fixture also copies the server's
 * eid_update.config beside the program. Tests set private fields and call private handlers so the
 * background-worker steps run synchronously. They pump messages with DoEvents or PumpUntil, and a
 * Windows Forms timer closes the dialogs that open during a call, noting what they showed.
 * Settings a test changes are kept in a local and restored in a finally block.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Valbelio.EidTagManager;
using Valbelio.EidTagManager.Properties;
using Valbelio.GarlaFen;
using Xunit;
using static Valbelio.Tests.Private;

namespace Valbelio.Tests
{
    /// <summary>
    /// The update server stand-in (stubs/ftp/serve.py) on 127.0.0.1:2121, and its eid_update.config
    /// where the program reads it: Application.StartupPath, the test output folder.
    /// </summary>
    public class FtpServerFixture : IDisposable
    {
        /// <summary>
        /// Folder that holds serve.py, the config template and the server's file tree.
        /// </summary>
        public readonly string Dir;
        private readonly Process server;
        private readonly string config = Path.Combine(Application.StartupPath, "eid_update.config");

        public FtpServerFixture()
        {
            // CodeBase, not Location: the xunit runner runs a shadow copy of the assembly.
            string dir = Path.GetDirectoryName(new Uri(typeof(FtpServerFixture).Assembly.CodeBase).LocalPath);
            // Climbs one parent at a time. At the file system root Path.GetDirectoryName returns
            // null, and Path.Combine then throws.
            while (!File.Exists(Path.Combine(dir, "stubs/ftp/serve.py")))
                dir = Path.GetDirectoryName(dir);
            Dir = Path.Combine(dir, "stubs/ftp");
            File.Copy(Path.Combine(Dir, "eid_update.config"), config, true);
            // Standard error is redirected and read by an empty handler, so a full pipe cannot
            // block the server.
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + Path.Combine(Dir, "serve.py") + "\" 2121") { UseShellExecute = false, RedirectStandardError = true });
            server.ErrorDataReceived += delegate { };
            server.BeginErrorReadLine();
            // Polls by opening a TCP connection every 100 ms. It gives up if the process exits or
            // after 201 failed tries, about 20 seconds of sleeping.
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 2121).Close();
                    break;
                }
                catch (SocketException)
                {
                    if (server.HasExited || i == 200)
                        throw new InvalidOperationException("the FTP stand-in did not start");
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            // Kill runs only while the process is alive, because Kill throws on an exited process.
            // WaitForExit makes sure the server is gone before the config is deleted.
            if (!server.HasExited)
                server.Kill();
            server.WaitForExit();
            File.Delete(config);
        }
    }

    /// <summary>J20 and J21: the firmware and application updates against the FTP stand-in.</summary>
    public class UpdateTests : IClassFixture<FtpServerFixture>
    {
        private readonly FtpServerFixture ftp;

        public UpdateTests(FtpServerFixture ftp)
        {
            this.ftp = ftp;
        }

        [Fact]
        public void SoftwareUpdateFindsTheNewerVersionAndDownloadsItsInstaller()
        {
            Update_freq freq = Settings.Default.Application_Update;
            // Update_Always makes the check run whatever the last-check date is.
            Settings.Default.Application_Update = Update_freq.Update_Always;
            try
            {
                // The automatic check after connecting: FindVersion and the release notes.
                using (frmUpdatesSoftware frm = new frmUpdatesSoftware(true))
                {
                    Assert.True(frm.UpdatesExist);
                    Assert.Equal("1.1.0.0", Field<string>(frm, "version"));
                    Assert.Contains("1.1.0.0", Field<RichTextBox>(frm, "release_notes").Text);

                    // Install's worker, without its completion, which starts the installer.
                    frm.GetType().GetField("bgw_cmd", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, "download");
                    DoWorkEventArgs work = new DoWorkEventArgs(null);
                    Call(frm, "BGW_CheckUpdate_DoWork", null, work);
                    Assert.True((bool)work.Result);
                    Assert.Equal(File.ReadAllBytes(Path.Combine(ftp.Dir, "root/RS420/TagManager/EidTagManagerSetup.exe")),
                        File.ReadAllBytes(Field<string>(frm, "tempPath")));

                    // The stand-in resets this download within its last read block (a hundredth of the file).
                    frm.GetType().GetField("filedownload", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, "EidTagManagerSetup_cut.exe");
                    work = new DoWorkEventArgs(null);
                    Call(frm, "BGW_CheckUpdate_DoWork", null, work);
                    Assert.False((bool)work.Result);
                }
            }
            finally
            {
                Settings.Default.Application_Update = freq;
            }
        }

        /// <summary>
        /// Builds a new dialog for each call, so a setting changed between calls is in effect for
        /// the next list.
        /// </summary>
        private static string[] FirmwareList(GarlaFen.GarlaFen device)
        {
            // The automatic check after connecting: GetUpdates, then checkxmlversions.
            using (frmAdvanced frm = new frmAdvanced(device, true))
            {
                Assert.True(frm.UpdatesExist);
                return Field<ListBox>(frm, "listFirmware").Items.Cast<string>().ToArray();
            }
        }

        [Fact]
        public void ConnectingWithAutomaticUpdatesOffersTheNewerFirmware()
        {
            Update_freq freq = Settings.Default.Application_Update;
            string[] offered = null;
            bool softwareOffered = false;
            // This timer ticks on the UI thread during the DoEvents loop below, which lets it
            // reach the dialogs frmMain opens.
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 };
            watch.Tick += delegate
            {
                // Closes the update dialogs that frmMain shows after connecting, noting what they offer.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form is frmAdvanced)
                        offered = Field<ListBox>(form, "listFirmware").Items.Cast<string>().ToArray();
                    softwareOffered |= form is frmUpdatesSoftware;
                    if (form is frmAdvanced || form is frmUpdatesSoftware)
                        form.Close();
                }
            };
            using (StandInReader reader = new StandInReader())
            {
                Settings.Default.COM_Configure = reader.Name;
                Settings.Default.Application_Update = Update_freq.Update_Always;
                frmMain main = new frmMain();
                try
                {
                    watch.Start();
                    main.Show();
                    Stopwatch time = Stopwatch.StartNew();
                    // Waits until a software dialog has appeared, then expects the firmware list
                    // to hold only the one newer global entry.
                    while (!softwareOffered && time.ElapsedMilliseconds < 30000)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.Equal(new[] { "Valbeli 1.11.00 Global" }, offered);
                }
                finally
                {
                    watch.Dispose();
                    main.Close();
                    // The saved frequency is restored even when the wait or the assertion fails.
                    Settings.Default.Application_Update = freq;
                }
            }
        }

        [Fact]
        public void FirmwareListHoldsNewerFirmwareOfThisCompanyRegionAndPartOnly()
        {
            Region_code region = Settings.Default.Application_Region;
            using (StandInReader reader = new StandInReader())
            using (GarlaFen.GarlaFen device = new GarlaFen.GarlaFen(9600, "None", 8, "1", "None"))
            {
                device.PortName = reader.Name;
                // && runs gPing only if Connect succeeded.
                Assert.True(device.Connect() && device.gPing());
                device.Link = GarlaFen.GarlaFen.LinkType.USB;
                try
                {
                    // Reader 1.10.00, P/N 420-001: older, other-part and other-company entries go.
                    Assert.Equal(new[] { "Valbeli 1.11.00 Global" }, FirmwareList(device));
                    // An entry for the user's region replaces the global ones.
                    Settings.Default.Application_Region = Region_code.Region_USA;
                    Assert.Equal(new[] { "Valbeli 1.11.00 USA" }, FirmwareList(device));

                    using (frmAdvanced frm = new frmAdvanced(device, true))
                    using (System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        // The automatic form's update button checks synchronously and gives its buttons back.
                        Click(frm, "m_buttUpdate_Click");
                        Assert.True(Field<Button>(frm, "m_buttUpdate").Enabled);

                        // A selection change while the firmware downloads leaves it to go on to the flashing.
                        bool flashing = false;
                        watch.Tick += delegate
                        {
                            foreach (frmFwUpdate form in Application.OpenForms.OfType<frmFwUpdate>().ToArray())
                            {
                                flashing = true;
                                form.Close();
                            }
                        };
                        Field<ListBox>(frm, "listFirmware").SelectedIndex = 0;
                        PumpUntil(() => !Field<BackgroundWorker>(frm, "bgw_ftpDownload").IsBusy);
                        Click(frm, "m_buttDownload_Click");
                        Click(frm, "listBox1_SelectedIndexChanged");
                        // The timer starts only now, so flashing can be set only by a frmFwUpdate
                        // opened by this download, not by the earlier selection.
                        watch.Start();
                        PumpUntil(() => !Field<BackgroundWorker>(frm, "bgw_ftpDownload").IsBusy);
                        Assert.True(flashing);
                    }
                }
                finally
                {
                    // Region and port are restored even when an assertion fails.
                    Settings.Default.Application_Region = region;
                    device.ClosePort();
                }
            }
        }

        [Fact]
        public void BadHexIsRefusedOnceTheReaderIsInItsBootloader()
        {
            string table = Path.GetTempFileName();
            string hex = Path.GetTempFileName();
            // The hex file's second record is the one the flashing tool is expected to reject with
            // a checksum error.
            File.WriteAllLines(hex, new[] { ":020000040000FA", ":100000005253343230206669726D776172652073A6", ":00000001FF" });
            string oldTable = Environment.GetEnvironmentVariable("STUB_DEVICE_TABLE");
            // The previous value is kept and put back in finally, so later tests see the
            // environment they had.
            Environment.SetEnvironmentVariable("STUB_DEVICE_TABLE", table);
            string status = null;
            int ticks = 0;
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 100 };
            watch.Tick += delegate
            {
                // Plays the reader restarting into its loader while frmFwUpdate waits; then reads the
                // flashing tool's verdict and closes the tool.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (form is HIDBootLoader.Form1)
                {
                    status = form.Controls["status"].Text;
                    form.Close();
                }
                else if (form is frmFwUpdate)
                {
                    File.WriteAllText(table, "usb 25E5 0001 HIDClass -\n");
                    if (++ticks == 100)
                        form.Close();
                }
            };
            try
            {
                GarlaFen.GarlaFen device = new GarlaFen.GarlaFen(9600, "None", 8, "1", "None");
                using (frmAdvanced frm = new frmAdvanced(device, false))
                {
                    watch.Start();
                    // The timer's ticks run while this call pumps messages. status stays null if
                    // the flashing tool never opens, so the final assertion fails rather than
                    // hangs.
                    Call(frm, "LoadFirmware", hex);
                }
            }
            finally
            {
                watch.Dispose();
                Environment.SetEnvironmentVariable("STUB_DEVICE_TABLE", oldTable);
                File.Delete(table);
                File.Delete(hex);
            }
            Assert.Equal("Write failed: line 2, checksum error.", status);
        }
    }
}
