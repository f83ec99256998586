/*
 * Drives the download, upload and virtual keyboard panels on a shown host form, against the
 * fixture's reader or a separately started StandInReader, and checks their grids, labels, written
 * files and the reader's memory. Each panel reports the start and end of its reader work through
 * OnStartStop, which every test wires to the busy field. Run and Download raise busy, trigger the
 * work and pump messages until the panel clears it. Download first lists a reader's sessions
 * through SendDevice; DownloadListed then picks one by name from m_gridHeader, checks its tag
 * count, moves the binding position to it and clicks download. Sessions written here, such as
 * Twice and Uploaded, stay on the shared reader for later tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Valbelio.EidTagManager;
using Valbelio.EidTagManager.Properties;
using Valbelio.GarlaFen.Collections;
using Valbelio.Tag;
using Xunit;
using static Valbelio.Tests.Private;

namespace Valbelio.Tests
{
    /// <summary>J5, J6, J8: the download, upload and virtual keyboard panels against the reader stand-in.</summary>
    public class PanelTests : IClassFixture<ReaderFixture>
    {
        private readonly GarlaFen.GarlaFen device;
        /// <summary>
        /// Raised before each reader operation and cleared by the panel's OnStartStop(false). A
        /// panel whose event is not wired to it makes WaitIdle run to its 30 s limit and fail.
        /// </summary>
        private bool busy;

        public PanelTests(ReaderFixture fixture)
        {
            device = fixture.Device;
        }

        /// <summary>A shown form holding the panel, so that its grids bind and its workers report back.</summary>
        private static Form Host(Control panel)
        {
            Form form = new Form();
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            form.Show();
            return form;
        }

        /// <summary>Clicks, then pumps messages until the panel reports the end of its reader operation.</summary>
        private void Run(object panel, string button)
        {
            // busy is raised before the click because work that ends synchronously reports its end
            // during PerformClick; raising it afterwards would overwrite that end and make the
            // wait time out.
            busy = true;
            Field<Button>(panel, button).PerformClick();
            WaitIdle();
        }

        private void WaitIdle()
        {
            // Pumps for at most 30 s; the assert then fails the test, rather than hanging, if the
            // panel never reported its end.
            Stopwatch watch = Stopwatch.StartNew();
            while (busy && watch.ElapsedMilliseconds < 30000)
                Application.DoEvents();
            Assert.False(busy);
        }

        /// <summary>Lists the reader's sessions in the panel, then downloads the named one into its tag grid.</summary>
        private DataTable Download(ctrlDownloadReader panel, GarlaFen.GarlaFen reader, string session, string count)
        {
            // SendDevice makes the panel read the reader's session headers, and its start/stop
            // events bracket that read, so busy is raised here just as Run does.
            busy = true;
            panel.SendDevice(reader);
            WaitIdle();
            return DownloadListed(panel, session, count);
        }

        /// <summary>Downloads the named one of the sessions the panel lists into its tag grid.</summary>
        private DataTable DownloadListed(ctrlDownloadReader panel, string session, string count)
        {
            // One row per session. Single fails if the name is missing or repeated, and the Tags
            // cell is compared as the string the table holds.
            DataTable sessions = (DataTable)Field<UltraGrid>(panel, "m_gridHeader").DataSource;
            DataRow row = sessions.Rows.Cast<DataRow>().Single(r => (string)r["Session"] == session);
            Assert.Equal(count, row["Tags"]);
            // Moving the position of the table's binding selects that row as the current session
            // before the download button is clicked.
            panel.BindingContext[sessions].Position = sessions.Rows.IndexOf(row);
            Run(panel, "m_buttDownloadStart");
            return (DataTable)Field<UltraGrid>(panel, "m_gridTags").DataSource;
        }

        [Fact]
        public void SessionIsListedDownloadedWithItsVisualIdsAndSaved()
        {
            EIDTagBag bag = new EIDTagBag();
            bag.Add(new EIDTag("982000123456789"), new EarTag("A1", "982000123456789", "Red 1", "Cow 7", "", ""));
            ctrlDownloadReader panel = new ctrlDownloadReader();
            panel.TagBag = bag;
            panel.OnStartStop += delegate (bool starting) { busy = starting; };
            using (Form form = Host(panel))
            {
                DataTable tags = Download(panel, device, "Pen A", "12");
                Assert.Equal(12, tags.Rows.Count);
                // Index 1 is left out of the comparison. The rest are the EID, the three visual
                // ids the bag gives for it, then the session's stored fields.
                Assert.Equal(new object[] { "982000123456789", "Red 1", "Cow 7", "A1", "Angus", "Pen A", "Bull", "" },
                    tags.Rows[0].ItemArray.Where((v, i) => i != 1).ToArray());

                string file = Path.GetTempFileName();
                // Save_CSV is called directly, writing to the temp file preset in m_oSaveResult.
                // The 13 lines are one header line plus the 12 tags, and each data line starts
                // with the EID and the separator from Tools.GetSeparator.
                Field<SaveFileDialog>(panel, "m_oSaveResult").FileName = file;
                Call(panel, "Save_CSV");
                string[] lines = File.ReadAllLines(file);
                File.Delete(file);
                Assert.Equal(13, lines.Length);
                Assert.StartsWith("982000123456789" + Tools.GetSeparator(), lines[1]);

                // Another session after a user's pause, with no header read between: a failure's box is answered.
                Thread.Sleep(500);
                // Ewes is taken from the header list still bound from the first download, and its
                // fifth tag's EID is checked once the download ends.
                Answering(() => tags = DownloadListed(panel, "Ewes", "5"), form);
                Assert.Equal("826000004567040", tags.Rows[4]["EID_Tag"]);
            }
        }

        [Fact]
        public void RepeatedTagsAreHighlightedWhenDuplicatesAreAllowedAndDroppedWhenRemoved()
        {
            DateTime time = new DateTime(2024, 3, 15, 10, 20, 30);
            // Session Twice gets three tags on the shared reader. The first and third carry the
            // same EID with different data, so one EID repeats.
            Assert.True(device.xCreateHeader("Twice", new List<string> { "Pen" }));
            foreach (string[] tag in new[] { new[] { "982000000000077", "first" }, new[] { "982000000000078", "other" }, new[] { "982000000000077", "again" } })
                Assert.True(device.xCreateTags(1, tag[0], time, new List<string> { tag[1] }));
            ctrlDownloadReader panel = new ctrlDownloadReader();
            panel.OnStartStop += delegate (bool starting) { busy = starting; };
            using (Form form = Host(panel))
            {
                // Allowed: the first row of the repeated tag, the other tag on the background, the repeat.
                Download(panel, device, "Twice", "3");
                DataGridView grid = Field<UltraGrid>(panel, "m_gridTags");
                // With repeats allowed, Color_High1 marks the first row of the repeated EID and
                // Color_High2 its repeat, while the other row and the grid background keep
                // Color_BCK.
                Assert.Equal(new[] { Settings.Default.Color_High1, Settings.Default.Color_BCK, Settings.Default.Color_High2 },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
                Assert.Equal(Settings.Default.Color_BCK, grid.BackgroundColor);

                // Index 1 of this combo makes the download drop repeats. Only the first
                // 982000000000077 row ("first") and the other tag remain, and no row is
                // highlighted.
                Field<ComboBox>(panel, "m_comboDuplicatesSearchDuringDownload").SelectedIndex = 1;
                DataTable tags = Download(panel, device, "Twice", "3");
                Assert.Equal(new[] { "first", "other" }, tags.Rows.Cast<DataRow>().Select(r => r["Data1"]));
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Settings.Default.Color_BCK, r.DefaultCellStyle.BackColor));
            }
        }

        [Fact]
        public void Rs3xMemoryIsSplitIntoSessionsAndOneDownloaded()
        {
            // An RS3x reader gets its own process and GarlaFen, connected as the fixture does but
            // without xConfiguratorandStore. The panel must list SESSION2 with 3 tags and download
            // its three consecutive EIDs.
            using (StandInReader reader = new StandInReader("--rs3x"))
            using (GarlaFen.GarlaFen rs3x = new GarlaFen.GarlaFen(9600, "None", 8, "1", "None"))
            {
                rs3x.PortName = reader.Name;
                rs3x.Connect();
                rs3x.gPing();
                rs3x.gGetConfig(true);
                ctrlDownloadReader panel = new ctrlDownloadReader();
                panel.OnStartStop += delegate (bool starting) { busy = starting; };
                using (Form form = Host(panel))
                {
                    DataTable tags = Download(panel, rs3x, "SESSION2", "3");
                    Assert.Equal(new[] { "982000123457000", "982000123457001", "982000123457002" }, tags.Rows.Cast<DataRow>().Select(r => (string)r["EID_Tag"]));
                }
                // The port is closed before the using blocks dispose the reader process and delete
                // its link.
                rs3x.ClosePort();
            }
        }

        [Fact]
        public void TableIsUploadedAsANewSessionAndReadBack()
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "EID_Tag", "Ear_tag", "Ear_Tag2", "Ear_Tag3" })
                table.Columns.Add(column);
            table.Rows.Add("982000000000001", "Red 1", "Cow 7", "A1");
            // This EID holds a letter, and the status below expects 2 written tags, so this row is
            // expected to be skipped.
            table.Rows.Add("98200000000000X", "bad", "", "");
            table.Rows.Add("826000000000002", "Blue 2", "", "B2");
            ctrlUpload panel = new ctrlUpload();
            panel.OnStartStop += delegate (bool starting) { busy = starting; };
            using (Form form = Host(panel))
            {
                panel.SendDevice(device);
                panel.ReconfigureColumns();
                panel.SetDataSource(table, "test");
                Field<TextBox>(panel, "m_txtSessionName").Text = "Uploaded";
                Run(panel, "m_buttUploadStart");
                // The status must begin with the localised up_succ label and the count of written
                // tags.
                Assert.StartsWith(LangManager.GetLabel("up_succ") + ": 2. ", Field<Label>(panel, "m_lblStatus").Text);
            }

            // Headers are read back to find the new session. Field 0 is its id, field 2 its tag
            // count, and compare_session must hold that same id after the upload.
            Assert.True(device.xRetrieveReaderMemoryHeaders());
            string[] header = device.reader_header.Single(h => h.Contains("\"Uploaded\"")).Split(',');
            Assert.Equal("2", header[2]);
            Assert.Equal(int.Parse(header[0]), device.compare_session);
            Assert.True(device.xRetrieveReaderMemoryTags(int.Parse(header[0])));
            // Of each pipe-separated tag line, index 1 and everything past index 4 are dropped,
            // leaving the EID and the table's three visual ids.
            Assert.Equal(new[] { "982000000000001", "Red 1", "Cow 7", "A1" }, device.reader_data[0].Split('|').Where((v, i) => i != 1 && i < 5));
            Assert.Equal("826000000000002", device.reader_data[1].Split('|')[0]);
        }

        [Fact]
        public void ReportedTagIsTypedAsTheWedgeLineOnce()
        {
            EIDTagBag bag = new EIDTagBag();
            bag.Add(new EIDTag("982000123456789"), new EarTag("A1", "982000123456789", "Red 1", "Cow 7", "", ""));
            ctrlVirtualKeyboard panel = new ctrlVirtualKeyboard();
            panel.TagBag = bag;
            // With these settings a tag is typed as its fields joined by ';', the year from the
            // yyyy format, and "\n" for Enter.
            panel.FieldSeparator = ";";
            panel.TagSeparator = "Enter";
            panel.OutPutFormat = "yyyy";
            panel.OnStartStop += delegate (bool starting) { busy = starting; };
            using (Form form = Host(panel))
            {
                panel.SendDevice(device);
                Field<Button>(panel, "m_buttStart").PerformClick();
                Assert.True(busy);
                // Mono never raises SerialPort.DataReceived, so the step after the reader's report is driven.
                MethodInfo typeTag = panel.GetType().GetMethod("TypeTag", BindingFlags.NonPublic | BindingFlags.Instance);
                // TypeTag gets the raw line and a reader label; the leading space and trailing
                // CRLF must not reach the typed text.
                Assert.Equal("982000123456789;Red 1;Cow 7;A1;" + DateTime.Now.Year + "\n", typeTag.Invoke(panel, new object[] { " 982000123456789\r\n", "R1" }));
                // The same EID given again returns null, so a tag is typed only once while
                // started.
                Assert.Null(typeTag.Invoke(panel, new object[] { "982000123456789", "R1" }));
                Field<Button>(panel, "m_buttStart").PerformClick();
                Assert.False(busy);
            }
        }

        [Fact]
        public void WedgePortsAreOpenedOnStartAndClosedOnStop()
        {
            using (StandInReader gate = new StandInReader())
            {
                ctrlVirtualKeyboard panel = new ctrlVirtualKeyboard();
                panel.NbReaders = 2;
                // Reader 1 uses the live pty, while reader 2 names COMNONE, which fails to open.
                // The list therefore shows one connected and one failed line.
                panel.Reader1_COM = gate.Name;
                panel.Reader1_Name = "Gate";
                panel.Reader2_COM = "COMNONE";
                panel.Reader2_Name = "Chute";
                panel.OnStartStop += delegate (bool starting) { busy = starting; };
                using (Form form = Host(panel))
                {
                    panel.SendDevice(device);
                    Field<Button>(panel, "m_buttStart").PerformClick();
                    Assert.True(busy);
                    Assert.Equal(new[] { "Gate: " + LangManager.GetLabel("WedgeKb_ConnectedOn_1") + " " + gate.Name, "Chute (COMNONE): " + LangManager.GetLabel("WedgeKb_FailedDetect_1") },
                        Field<ListBox>(panel, "m_listReaders").Items.Cast<string>());
                    // Single fails unless exactly one reader was opened. That reader is kept so
                    // the stop can be shown to close its port.
                    GarlaFen.GarlaFen opened = Field<List<GarlaFen.GarlaFen>>(panel, "wedgeReaders").Single();
                    Field<Button>(panel, "m_buttStart").PerformClick();
                    Assert.False(busy);
                    Assert.False(opened.IsOpen);
                }
            }
        }
    }
}
