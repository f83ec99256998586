/*
 * Drives the reader configuration dialogs and panels against the reader shared through
 * ReaderFixture: profiles, predefined configurations, restore defaults, the RS3x settings panel,
 * the advanced editors and XML export and import. Results are checked in the device's var_tree or
 * its Settings object. Handlers are called directly, and message boxes they raise are answered
 * through Answering. Workers are awaited with PumpUntil before anything is read. Several tests
 * write a value chosen to differ from the current one, such as saved == "20" ? "30" : "20", so
 * that a change shows whatever an earlier test left on the shared device.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Valbelio.EidTagManager;
using Xunit;
using static Valbelio.Tests.Private;

namespace Valbelio.Tests
{
    /// <summary>J10, J12-J14, J19: the reader configuration jobs through their forms and panels, against the reader stand-in.</summary>
    public class ConfigJobTests : IClassFixture<ReaderFixture>
    {
        /// <summary>
        /// The fixture's device is shared by every test in this class, since xUnit makes one
        /// ReaderFixture per class; variables changed by one test stay changed for the next.
        /// </summary>
        private readonly GarlaFen.GarlaFen device;

        public ConfigJobTests(ReaderFixture fixture)
        {
            device = fixture.Device;
        }

        /// <summary>The RS420 configuration panel in the shown host, its basic view built.</summary>
        private ctrlConfigureReader ConfigurePanel(Form host)
        {
            ctrlConfigureReader panel = new ctrlConfigureReader();
            host.Controls.Add(panel);
            host.Show();
            panel.SendDevice(device);
            // Waits for the bkw_ConfigRS420Basic worker to finish, so callers find the basic view
            // filled before they read or press its controls.
            PumpUntil(() => !Field<BackgroundWorker>(panel, "bkw_ConfigRS420Basic").IsBusy);
            return panel;
        }

        /// <summary>
        /// Reads the current string of the variable with this id from the device's var_tree; First
        /// throws InvalidOperationException when no variable has the id, which fails the test.
        /// </summary>
        private string Value(int id)
        {
            return device.var_tree.First(v => v.id == id).value;
        }

        /// <summary>
        /// Saves the current settings as profile "Winter", changes variable 2 on the reader, loads
        /// the profile and expects variable 2 back with exactly one OnConfigChange, then deletes
        /// the profile and checks both the list and the reader's own profile data.
        /// </summary>
        [Fact]
        public void ProfileIsSavedListedLoadedAndDeleted()
        {
            using (frmProfiles form = new frmProfiles(device))
            {
                int changes = 0;
                form.OnConfigChange += delegate { changes++; };
                form.Show();
                ListView list = Field<ListView>(form, "listProfiles");
                // Value of variable 2 at save time, which the load must restore after it is
                // overwritten.
                string saved = Value(2);
                Field<TextBox>(form, "textBox1").Text = "Winter";
                Answering(() => Click(form, "m_proSave_Click"), form);
                // Single also proves the save added exactly one row named Winter; SubItems[2]
                // holds the name and SubItems[1] the slot, as the unnamed case below relies on.
                ListViewItem row = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "Winter");

                // Writes a value sure to differ from the saved one: "30" if saved is "20",
                // otherwise "20", so the load has something to undo.
                Assert.True(device.xSaveConfigSettingsRS420(2, saved == "20" ? "30" : "20"));
                // Selects the Winter row before the load is clicked.
                row.Selected = true;
                Answering(() => Click(form, "m_proLoad_Click"), form);
                // One change counted across both the save and the load.
                Assert.Equal(1, changes);
                Assert.Equal(saved, Value(2));

                row.Selected = true;
                Answering(() => Click(form, "m_proDelete_Click"), form);
                Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.SubItems[2].Text == "Winter");
                // Lists the profiles again from the reader, so the check does not rest on the
                // dialog's list alone; reader_data must then hold no entry with "Winter" in
                // quotes.
                Assert.True(device.xRetrieveProfiles());
                Assert.DoesNotContain(device.reader_data, p => p.Contains("\"Winter\""));

                // A profile saved with no name is listed as "Profile" and its slot.
                Field<TextBox>(form, "textBox1").Text = "";
                Answering(() => Click(form, "m_proSave_Click"), form);
                // Found by its "Profile " prefix; the next assert ties the suffix to the slot
                // column, so slot 2 gives "Profile 2".
                row = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text.StartsWith("Profile "));
                Assert.Equal("Profile " + row.SubItems[1].Text, row.SubItems[2].Text);
                row.Selected = true;
                // Deletes the unnamed profile as well, so it is not left on the shared reader.
                Answering(() => Click(form, "m_proDelete_Click"), form);
            }
        }

        /// <summary>
        /// The dialog gets a GarlaFen on a port named COMNONE, so its first listing of profiles
        /// fails; the port is then switched to a reader of its own and connected, and saving
        /// "Spring" must yield four rows: Spring first, then three "&lt;empty&gt;".
        /// </summary>
        [Fact]
        public void ProfileSavedAfterAFailedFirstListingIsListed()
        {
            using (StandInReader reader = new StandInReader())
            {
                // The reader is not on its port yet when the dialog first lists the profiles.
                GarlaFen.GarlaFen late = new GarlaFen.GarlaFen(9600, "None", 8, "1", "None") { PortName = "COMNONE" };
                using (frmProfiles form = new frmProfiles(late))
                {
                    form.Show();
                    // The port is changed only after form.Show, so the dialog's first listing ran
                    // against COMNONE.
                    late.PortName = reader.Name;
                    Assert.True(late.Connect());
                    Field<TextBox>(form, "textBox1").Text = "Spring";
                    Answering(() => Click(form, "m_proSave_Click"), form);
                    Assert.Equal(new[] { "Spring", "<empty>", "<empty>", "<empty>" },
                        Field<ListView>(form, "listProfiles").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                }
                // Closes the port before the using block disposes the reader behind it.
                late.ClosePort();
            }
        }

        /// <summary>
        /// Sets variable 1 to "1 (ISO)" and variable 3 to "1", applies "Hexadecimal output" from
        /// the predefined configurations and expects "2 (HEX)" and "0".
        /// </summary>
        [Fact]
        public void PredefinedConfigurationWritesItsDifferingVariables()
        {
            Assert.True(device.xSaveConfigSettingsRS420(1, "1 (ISO)"));
            Assert.True(device.xSaveConfigSettingsRS420(3, "1"));
            ctrlDefinedConfigs panel = new ctrlDefinedConfigs();
            bool cleared = false;
            panel.OnConfigClear += delegate { cleared = true; };
            using (Form host = new Form())
            {
                host.Controls.Add(panel);
                host.Show();
                panel.SendDevice(device);
                // The OUTPUT group box inside panel2 holds a list box also named OUTPUT and
                // exactly one button, the one that applies the selected entry.
                GroupBox output = Field<Panel>(panel, "panel2").Controls.OfType<GroupBox>().Single(g => g.Name == "OUTPUT");
                ((ListBox)output.Controls["OUTPUT"]).SelectedItem = "Hexadecimal output";
                BackgroundWorker worker = Field<BackgroundWorker>(panel, "bgw_Predefined");
                // Click and wait both run inside Answering so boxes raised during the apply are
                // answered; the wait ends only after OnConfigClear fired and bgw_Predefined is no
                // longer busy.
                Answering(delegate
                {
                    output.Controls.OfType<Button>().Single().PerformClick();
                    PumpUntil(() => cleared && !worker.IsBusy);
                }, host);
            }
            device.xConfiguratorandStore();
            // Both variables were set beforehand to values that differ from the hexadecimal
            // configuration, so each assert shows a write.
            Assert.Equal("2 (HEX)", Value(1));
            Assert.Equal("0", Value(3));
        }

        /// <summary>
        /// Sets variable 40 to "9", presses button4 in frmAdvanced and expects one OnConfigDefault
        /// and variable 40 at "5" again.
        /// </summary>
        [Fact]
        public void RestoreDefaultsBringsBackAChangedVariable()
        {
            Assert.True(device.xSaveConfigSettingsRS420(40, "9"));
            using (frmAdvanced form = new frmAdvanced(device, false))
            {
                int defaults = 0;
                form.OnConfigDefault += delegate { defaults++; };
                form.Show();
                Answering(() => Click(form, "button4_Click"), form);
                Assert.Equal(1, defaults);
            }
            // Checked after the form is disposed, with no further read of the reader before it.
            Assert.Equal("5", Value(40));
        }

        /// <summary>
        /// Uses a reader started with --rs3x, its own GarlaFen and a ctrlReader panel whose
        /// m_comboTimeOn editor is bound to Settings.TimeOn through its "Value" binding.
        /// </summary>
        [Fact]
        public void Rs3xSettingChangedInThePanelIsSavedAndReadBack()
        {
            using (StandInReader reader = new StandInReader("--rs3x"))
            using (GarlaFen.GarlaFen rs3x = new GarlaFen.GarlaFen(9600, "None", 8, "1", "None"))
            using (Form host = new Form())
            {
                rs3x.PortName = reader.Name;
                // Connect, ping and configuration read must each succeed before the panel gets the
                // device; && stops at the first failure.
                Assert.True(rs3x.Connect() && rs3x.gPing() && rs3x.gGetConfig(true));
                ctrlReader panel = new ctrlReader();
                host.Controls.Add(panel);
                host.Show();
                panel.SendDevice(rs3x);
                Infragistics.Win.UltraWinEditors.UltraComboEditor timeOn = Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(panel, "m_comboTimeOn");
                // 30 is TimeOn as read from the reader; 120 is a different value, so the save can
                // be seen.
                Assert.Equal(30, timeOn.Value);
                timeOn.Value = 120;
                // Leaving the editor validates it, which writes the bound setting.
                timeOn.DataBindings["Value"].WriteValue();
                Assert.True(rs3x.Settings.TimeOn_HasChanged);

                // Save starts off, as a failed read leaves it; the re-read turns it on from the UI thread.
                Button save = Field<Button>(panel, "m_buttSaveConfig");
                save.Enabled = false;
                int thread = 0;
                // Records the thread of the last Enabled change; comparing it with the test's
                // thread shows the re-read did not touch the button from the bgW_RS320 worker.
                save.EnabledChanged += delegate { thread = Environment.CurrentManagedThreadId; };
                Click(panel, "SaveConfig_Click");
                PumpUntil(() => !Field<BackgroundWorker>(panel, "bgW_RS320").IsBusy);
                // After save and re-read, the changed flag is cleared and both Settings and the
                // editor hold 120.
                Assert.False(rs3x.Settings.TimeOn_HasChanged);
                Assert.Equal(120, rs3x.Settings.TimeOn);
                Assert.Equal(120, timeOn.Value);
                Assert.True(save.Enabled);
                Assert.Equal(Environment.CurrentManagedThreadId, thread);

                // Changes after a BeginUpdate/EndUpdate batch are notified again.
                int changes = 0;
                rs3x.Settings.PropertyChanged += delegate { changes++; };
                // An empty BeginUpdate/EndUpdate pair must not leave notifications off: one later
                // set of TimeOn raises PropertyChanged exactly once.
                rs3x.Settings.BeginUpdate();
                rs3x.Settings.EndUpdate();
                rs3x.Settings.TimeOn = 60;
                Assert.Equal(1, changes);
            }
        }

        /// <summary>
        /// Opens the advanced view and puts first an out-of-range value, then a valid one, into the
        /// editor of variable 21, expecting Apply to follow validity and "600" to reach the reader.
        /// </summary>
        [Fact]
        public void IntegerVariableChangedAloneInTheAdvancedViewIsCheckedAndWritten()
        {
            using (Form host = new Form())
            {
                ctrlConfigureReader panel = ConfigurePanel(host);
                Button apply = Field<Button>(panel, "m_buttApply");
                // Nothing changed yet: Apply is off, so the switch asks nothing.
                Assert.False(apply.Enabled);
                Click(panel, "m_buttChange_Click");
                TabControl tabs = Field<TabControl>(panel, "tabMainadvanced");
                // The editor of variable 21 is the LabeledBox named "21" on whichever tab holds
                // it; null until the advanced view is built.
                Func<LabeledBox> timeOut = () => tabs.TabPages.Cast<TabPage>().Select(p => p.Controls["21"]).OfType<LabeledBox>().SingleOrDefault();
                PumpUntil(() => timeOut() != null && !Field<BackgroundWorker>(panel, "bkw_ConfigRS420Advanced").IsBusy);

                // Above the variable's maximum (86400): marked as an error, Apply stays off.
                timeOut().Value = "90000";
                Assert.True(timeOut().Error);
                Assert.False(apply.Enabled);

                // 600 is below the maximum and accepted, so the error clears and Apply turns on.
                timeOut().Value = "600";
                Assert.False(timeOut().Error);
                Assert.True(apply.Enabled);
                // Apply runs inside Answering, so a confirmation it raises is answered.
                Answering(() => apply.PerformClick(), host);
            }
            device.xConfiguratorandStore();
            Assert.Equal("600", Value(21));
        }

        /// <summary>
        /// Edits the shared var_tree before the panel is built. The advanced view must then have
        /// six tabs, remove tabs on the test's thread, and write edits to variables 21 and 40; the
        /// moved variable and the new variable 50 stay in the tree for later tests.
        /// </summary>
        [Fact]
        public void AdvancedViewWithAnEmptyPageAndAPageOutOfOrderIsBuiltOnTheUiThreadAndApplied()
        {
            // A variable with no editor alone on page 1.6, then the volume moved to a page 1.7 of its own.
            GarlaFen.ReaderConfigVar volume = device.var_tree.First(v => v.id == 40);
            // Remove then Add puts variable 40 at the end of the list, after the new variable at
            // 1.6, while its page is numbered 1.7.
            device.var_tree.Remove(volume);
            volume.location = "1.7";
            device.var_tree.Add(new GarlaFen.ReaderConfigVar { id = 50, location = "1.6", type = 5, value = "0" });
            device.var_tree.Add(volume);
            using (Form host = new Form())
            {
                ctrlConfigureReader panel = ConfigurePanel(host);
                TabControl tabs = Field<TabControl>(panel, "tabMainadvanced");
                int thread = 0;
                // Records the thread of any tab removal during the rebuild; it must be the thread
                // running the test.
                tabs.ControlRemoved += delegate { thread = Environment.CurrentManagedThreadId; };
                Click(panel, "m_buttChange_Click");
                Func<string, LabeledBox> box = id => tabs.TabPages.Cast<TabPage>().Select(p => p.Controls[id]).OfType<LabeledBox>().SingleOrDefault();
                PumpUntil(() => tabs.Visible && !Field<BackgroundWorker>(panel, "bkw_ConfigRS420Advanced").IsBusy);
                Assert.Equal(Environment.CurrentManagedThreadId, thread);
                Assert.Equal(6, tabs.TabCount);

                box("21").Value = "700";
                // Picks whichever of "6" and "7" differs from the current volume and records what
                // the editor then holds, so the check does not depend on the earlier value.
                box("40").Value = volume.value == "7" ? "6" : "7";
                string written = box("40").Value;
                Answering(() => Click(panel, "m_buttApply_Click"), host);
                device.xConfiguratorandStore();
                Assert.Equal("700", Value(21));
                Assert.Equal(written, Value(40));
            }
        }

        /// <summary>
        /// Exports to a temporary XML file with a title that needs escaping, then changes variable
        /// 40 on the reader and imports the file, expecting the editor of variable 40 to show the
        /// exported "3".
        /// </summary>
        [Fact]
        public void ExportedConfigurationIsImportedIntoTheAdvancedEditors()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Assert.True(device.xSaveConfigSettingsRS420(40, "3"));
            using (Form host = new Form())
            {
                ctrlConfigureReader panel = ConfigurePanel(host);
                // The file dialogs are Mono's own forms: the file name box gets the path, then Save or Open.
                Func<Form, bool> header = delegate (Form box)
                {
                    // frmXMLData asks for the export's title; the ampersand tests escaping.
                    if (box is frmXMLData)
                        Field<TextBox>(box, "m_txtTitle").Text = "Pen & chute";
                    ComboBox name = box.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name == null)
                        return false;
                    name.Text = file;
                    box.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    return true;
                };
                Answering(() => Click(panel, "SaveConfigtoFile"), host, header);
                // The & of the title must be stored as &amp; in the XML.
                Assert.Contains("<TITLE>Pen &amp; chute</TITLE>", File.ReadAllText(file));

                // Moves variable 40 away from the exported 3, so only the import can bring 3 back
                // into the editor.
                Assert.True(device.xSaveConfigSettingsRS420(40, "8"));
                device.xConfiguratorandStore();
                TabControl tabs = Field<TabControl>(panel, "tabMainadvanced");
                // The control named "40" on any tab, or null until the view is shown again after
                // the import.
                Func<Control> volume = () => tabs.TabPages.Cast<TabPage>().Select(p => p.Controls["40"]).SingleOrDefault(c => c != null);
                Answering(() => Click(panel, "toolStripLoadConfig_Click"), host, header);
                PumpUntil(() => volume() != null && tabs.Visible);
                Assert.Equal("3", ((LabeledBox)volume()).Value);
                File.Delete(file);
            }
        }
    }
}
