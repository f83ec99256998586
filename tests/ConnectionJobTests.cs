/*
 * Exercises the main window's connection paths and two of its panels. Covered are a port search
 * over serial ports named in the registry, picking a reader in frmDeviceBluetooth, that dialog's
 * discovery and pairing, the ctrlSortMode comparison exported to CSV, and the ctrlPred parameters
 * panel. Tests that open frmMain go through WithMainWindow, which blanks the saved COM port first.
 * Changes to the registry, the environment, Settings.Default or
 * Control.CheckForIllegalCrossThreadCalls are undone in finally blocks, so later tests start from
 * the same state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using Valbelio.EidTagManager;
using Valbelio.EidTagManager.Properties;
using Valbelio.GarlaFen;
using Xunit;
using static Valbelio.Tests.Private;

namespace Valbelio.Tests
{
    /// <summary>J2, J3, J7, J18: port search, Bluetooth devices, sort mode and the parameters panel.</summary>
    public class ConnectionJobTests : IClassFixture<ReaderFixture>
    {
        private readonly GarlaFen.GarlaFen device;
        /// <summary>
        /// Set true before a sort panel action and cleared by OnStartStop(false), so PumpUntil(()
        /// =&gt; !busy) waits for the panel's run to end.
        /// </summary>
        private bool busy;

        public ConnectionJobTests(ReaderFixture fixture)
        {
            device = fixture.Device;
        }

        /// <summary>Shows the main window with no saved port, waits for its start-up connection to fail, runs the job, closes it.</summary>
        private static void WithMainWindow(Action<frmMain> job)
        {
            // Saved and blanked so frmMain has no port to open on start; put back and saved in the
            // finally block even when the job fails.
            string saved = Settings.Default.COM_Configure;
            Settings.Default.COM_Configure = "";
            frmMain form = new frmMain();
            try
            {
                form.Show();
                // Waits for the start-up connection worker, so the job does not race it.
                PumpUntil(() => !Field<BackgroundWorker>(form, "BGW_Connection").IsBusy);
                job(form);
            }
            finally
            {
                form.Close();
                Settings.Default.COM_Configure = saved;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Registers the reader's port as value \Device\Serial0 under
        /// HKLM\HARDWARE\DEVICEMAP\SERIALCOMM, runs Port search and expects an RS232 link on that
        /// port using RS420.
        /// </summary>
        [Fact]
        public void PortSearchFindsTheReaderOnARegistryPortAndConnects()
        {
            // Whether HARDWARE existed beforehand; if not, cleanup removes the whole tree
            // CreateSubKey made, otherwise only the added value.
            bool hadKey = Registry.LocalMachine.OpenSubKey("HARDWARE") != null;
            using (StandInReader reader = new StandInReader())
            using (RegistryKey ports = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
            {
                ports.SetValue(@"\Device\Serial0", reader.Name);
                try
                {
                    WithMainWindow(form =>
                    {
                        // A left mouse-down on the connection button brings up the menu that holds
                        // Port search, which must be enabled.
                        Call(form, "connectiontoolstripButton_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                        ToolStripMenuItem search = Field<ToolStripMenuItem>(form, "PortSearchtoolStripMenuItem");
                        Assert.True(search.Enabled);
                        search.PerformClick();
                        PumpUntil(() => !Field<BackgroundWorker>(form, "BGW_PortsBlutoothSerial").IsBusy);
                        Assert.True(Field<bool>(form, "b_connected"));
                        Assert.Equal(reader.Name, form.device.PortName);
                        Assert.Equal(GarlaFen.GarlaFen.LinkType.RS232, form.device.Link);
                        Assert.Equal("RS420", form.device.Protocol_RS420);
                    });
                }
                finally
                {
                    if (hadKey)
                        ports.DeleteValue(@"\Device\Serial0");
                    else
                        Registry.LocalMachine.DeleteSubKeyTree("HARDWARE");
                }
            }
        }

        /// <summary>
        /// Under Mono neither discovery can list the reader (the Discovery button and the port lookup after
        /// pairing need WMI; the remembered list looks for a "Device Parameters" key that Mono's registry
        /// names in lower case), so the test puts in the row the discovery would show; the rest is the
        /// dialog's and the main window's own code.
        /// </summary>
        [Fact]
        public void BluetoothReaderPickedInTheDialogIsConnectedByTheMainWindow()
        {
            // An empty temporary file becomes the table named by STUB_DEVICE_TABLE; the reader
            // started with --bt writes a line beginning "bt " into it.
            string table = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("STUB_DEVICE_TABLE", table);
            try
            {
                using (StandInReader reader = new StandInReader("--bt"))
                {
                    // Fields of the bt line, split on spaces; fields 2, 3 and 1 fill the row's
                    // three columns in that order.
                    string[] bt = File.ReadAllLines(table).Single(l => l.StartsWith("bt ")).Split(' ');
                    WithMainWindow(form =>
                    {
                        // The picking runs from a timer because it must happen while
                        // toolStripMenuItem1_Click, started after it, is still under way.
                        using (System.Windows.Forms.Timer pick = new System.Windows.Forms.Timer { Interval = 100 })
                        {
                            pick.Tick += delegate
                            {
                                frmDeviceBluetooth dialog = Application.OpenForms.OfType<frmDeviceBluetooth>().FirstOrDefault();
                                // Waits for the dialog and for its start-up discovery to finish,
                                // since that discovery empties the list and would remove the row
                                // added here.
                                if (dialog == null || Field<BackgroundWorker>(dialog, "BGW_Connection").IsBusy)
                                    return;
                                // Stopped first, so a later tick does not pick again.
                                pick.Stop();
                                ListView list = Field<ListView>(dialog, "listBlutooth");
                                list.Items.Add(new ListViewItem(new[] { bt[2], bt[3], bt[1] })).Selected = true;
                                // The click handler is called directly, because selecting an item
                                // in code does not raise Click.
                                Call(dialog, "listBlutooth_Click", null, EventArgs.Empty);
                                Field<Button>(dialog, "m_buttProtocol").PerformClick();
                            };
                            pick.Start();
                            Call(form, "toolStripMenuItem1_Click", null, EventArgs.Empty);
                        }
                        PumpUntil(() => Field<bool>(form, "b_connected"));
                        Assert.Equal(reader.Name, form.device.PortName);
                        Assert.Equal(GarlaFen.GarlaFen.LinkType.Bluetooth, form.device.Link);
                    });
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("STUB_DEVICE_TABLE", null);
                File.Delete(table);
            }
        }

        /// <summary>The dialog's start-up discovery, with the cross-thread check a debugger turns on.</summary>
        [Fact]
        public void BluetoothDialogDiscoveryLeavesItsListToTheDialogsThread()
        {
            // Makes any access to a control from a thread other than its creator's throw
            // InvalidOperationException, which RunWorkerCompleted then reports in a.Error.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                using (frmDeviceBluetooth dialog = new frmDeviceBluetooth(null, ""))
                {
                    Exception error = null;
                    bool done = false;
                    Field<BackgroundWorker>(dialog, "BGW_Connection").RunWorkerCompleted += (s, a) => { error = a.Error; done = true; };
                    ListView list = Field<ListView>(dialog, "listBlutooth");
                    // The discovery must clear this row, so an empty list shows it updated the
                    // list without a cross-thread error.
                    list.Items.Add("stale row");
                    dialog.Show();
                    PumpUntil(() => done);
                    Assert.Null(error);
                    Assert.Empty(list.Items);
                }
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }

        /// <summary>Pair is clicked for an unpaired reader while a paired one's port (no reader on it) is being connected.</summary>
        [Fact]
        public void BluetoothDialogFinishesTheConnectWhenPairIsClickedMeanwhile()
        {
            using (frmDeviceBluetooth dialog = new frmDeviceBluetooth(null, ""))
            {
                BackgroundWorker worker = Field<BackgroundWorker>(dialog, "BGW_Connection");
                dialog.Show();
                PumpUntil(() => !worker.IsBusy);
                ListView list = Field<ListView>(dialog, "listBlutooth");
                // COM99999 has no reader on it, so the connect started for Reader01 runs until it
                // fails.
                list.Items.Add(new ListViewItem(new[] { "Reader01", "COM99999", "00A0961A2B3C" })).Selected = true;
                Click(dialog, "listBlutooth_Click");
                Field<Button>(dialog, "m_buttProtocol").PerformClick();
                Stopwatch watch = Stopwatch.StartNew();
                // Gives that connect half a second to get under way before Pair is clicked.
                PumpUntil(() => watch.ElapsedMilliseconds > 500);
                list.Items[0].Selected = false;
                // Reader02 has no port, the unpaired case.
                list.Items.Add(new ListViewItem(new[] { "Reader02", "", "00A0961A2B3D" })).Selected = true;
                Click(dialog, "listBlutooth_Click");
                // Answers the PIN box and the connect's failure message with OK.
                Answering(delegate
                {
                    Field<Button>(dialog, "m_buttPair").PerformClick();
                    // Under Mono an exception in the completion handler is swallowed, so its end is what shows.
                    PumpUntil(() => !worker.IsBusy);
                }, dialog);
                // UseWaitCursor must be off once the worker ends.
                Assert.False(Application.UseWaitCursor);
            }
        }

        /// <summary>The file import's OleDb providers do not exist under Mono: its EIDs go where ListTableEid puts them.</summary>
        [Fact]
        public void SortComparesFileEidsWithASessionAndExportsTheColumnsToCsv()
        {
            string csv = Path.Combine(Path.GetTempPath(), "sort" + Guid.NewGuid().ToString("N") + ".csv");
            ctrlSortMode panel = new ctrlSortMode();
            // OnStartStop(true) marks a run's start and OnStartStop(false) its end.
            panel.OnStartStop += delegate (bool starting) { busy = starting; };
            using (Form host = new Form())
            {
                panel.Dock = DockStyle.Fill;
                host.Controls.Add(panel);
                host.Show();
                // Set before SendDevice so the wait cannot pass before the panel reports the end
                // of its run.
                busy = true;
                panel.SendDevice(device);
                PumpUntil(() => !busy);
                UltraComboEditor sessions = Field<UltraComboEditor>(panel, "comboSession");
                // Selects the session listed as "Pen B (3)" by its index among the combo's items.
                sessions.SelectedIndex = ((ComboBox)sessions).Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("Pen B (3)");
                Field<List<string>>(panel, "NumberEIDFile").AddRange(new[] { "999000000000001", "982000123457002", "982000123457000" });

                busy = true;
                Field<Button>(panel, "m_buttUploadStart").PerformClick();
                PumpUntil(() => !busy);
                Field<SaveFileDialog>(panel, "m_oSaveResult").FileName = csv;
                Call(panel, "Save_CSV");
            }
            // Tools.GetSeparator gives the column separator the CSV is written with.
            string s = Tools.GetSeparator();
            // The expected rows compare file and session: column 1 holds the file's EIDs in
            // ascending order, 982000123457000 and 982000123457002 appear in column 2 as well,
            // 999000000000001 appears in column 3, and column 4 holds 982000123457001, present in
            // the session but not the file.
            Assert.Equal(new[]
            {
                string.Join(s, new[] { "Sort_Col1", "Sort_Col2", "Sort_Col3", "Sort_Col4" }.Select(LangManager.GetLabel)),
                string.Join(s, "982000123457000", "982000123457000", "999000000000001", "982000123457001"),
                string.Join(s, "982000123457002", "982000123457002", "", ""),
                string.Join(s, "999000000000001", "", "", ""),
            }, File.ReadAllLines(csv));
            File.Delete(csv);
        }

        [Fact]
        public void SyncClockTickedInTheParametersPanelAppliesOnceTheMainWindowLeavesIt()
        {
            // Set to 0 first, so the assert of 1 shows the tick was applied.
            int sync = Settings.Default.APP_sync_clock;
            Settings.Default.APP_sync_clock = 0;
            try
            {
                WithMainWindow(form =>
                {
                    UltraExplorerBar bar = Field<UltraExplorerBar>(form, "m_ExplorerBar");
                    bar.GetItemByKey("Parameters").Active = true;
                    Field<CheckBox>(Field<ctrlPred>(form, "m_oParameters"), "cb_sync").Checked = true;
                    using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        // Leaving tells that the change applies: its message box is answered.
                        answer.Tick += delegate
                        {
                            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                                box.Close();
                        };
                        answer.Start();
                        // Activating DownloadTags leaves the parameters panel, which applies the
                        // tick.
                        bar.GetItemByKey("DownloadTags").Active = true;
                    }
                    Assert.Equal(1, Settings.Default.APP_sync_clock);
                });
            }
            finally
            {
                Settings.Default.APP_sync_clock = sync;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Saves Global and Weekly first, picks USA and Always in a ctrlPred that is never shown,
        /// calls GoingAway and reloads Settings from storage, so the values checked are the ones
        /// GoingAway saved.
        /// </summary>
        [Fact]
        public void RegionAndUpdateFrequencyChosenInTheParametersPanelAreSavedWhenItIsLeft()
        {
            Region_code region = Settings.Default.Application_Region;
            Update_freq update = Settings.Default.Application_Update;
            Settings.Default.Application_Region = Region_code.Region_Global;
            Settings.Default.Application_Update = Update_freq.Update_Weekly;
            Settings.Default.Save();
            try
            {
                using (ctrlPred panel = new ctrlPred())
                {
                    // Combo indexes are set to the enum's numbers, so Region_USA selects the item
                    // at its own numeric position.
                    Field<ComboBox>(panel, "Combo_Region").SelectedIndex = (int)Region_code.Region_USA;
                    Field<ComboBox>(panel, "Combo_Update").SelectedIndex = (int)Update_freq.Update_Always;
                    panel.GoingAway();
                }
                Settings.Default.Reload();
                Assert.Equal(Region_code.Region_USA, Settings.Default.Application_Region);
                Assert.Equal(Update_freq.Update_Always, Settings.Default.Application_Update);
            }
            finally
            {
                Settings.Default.Application_Region = region;
                Settings.Default.Application_Update = update;
                Settings.Default.Save();
            }
        }
    }
}
