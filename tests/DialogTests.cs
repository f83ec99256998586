/*
 * Exercises the clock, data-entry list, session-name, basic configuration and COM-option dialogs
 * by setting their private controls and calling their click handlers through the Private
 * reflection helpers. Each test then checks the controls, the reader or the saved settings. Every
 * test shares one connected GarlaFen, so the list tests clear the reader first and the
 * configuration test reads the reader back after applying.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Valbelio.EidTagManager;
using Valbelio.EidTagManager.Properties;
using Valbelio.GarlaFen;
using Xunit;
using static Valbelio.Tests.Private;

namespace Valbelio.Tests
{
    /// <summary>J4, J11, J15-J17: the dialogs of the RS420 panel and the COM options, driven through their own handlers.</summary>
    public class DialogTests : IClassFixture<ReaderFixture>
    {
        /// <summary>
        /// The fixture's reader, shared by every test of this class, so anything a test writes to
        /// it persists for the tests after it.
        /// </summary>
        private readonly GarlaFen.GarlaFen device;

        public DialogTests(ReaderFixture fixture)
        {
            device = fixture.Device;
        }

        [Fact]
        public void ClockIsSetToAChosenTimeAndToThePcTimeThenReadBack()
        {
            using (frmClockRS420 form = new frmClockRS420(device))
            {
                // With the chosen-time radio checked, the Set handler is expected to send the
                // picker's time and show the reader's clock back in m_txtReader, formatted to the
                // minute.
                Field<RadioButton>(form, "m_radioChosen").Checked = true;
                Field<DateTimePicker>(form, "m_dateChosen").Value = new DateTime(2031, 5, 6, 7, 8, 0);
                Click(form, "m_buttSet_Click");
                Assert.Equal("2031-05-06 07:08", Field<TextBox>(form, "m_txtReader").Text);

                Field<RadioButton>(form, "m_radioPC").Checked = true;
                Click(form, "m_buttSet_Click");
                // With the PC radio the reader gets the local time. The read-back is cut to whole
                // minutes, so it must lie 0 to 2 minutes behind now, which covers the dropped
                // seconds and the round trip.
                DateTime shown = DateTime.ParseExact(Field<TextBox>(form, "m_txtReader").Text, "yyyy-MM-dd HH:mm", null);
                Assert.InRange((DateTime.Now - shown).TotalMinutes, 0, 2);
            }
        }

        [Fact]
        public void DataEntryListIsCreatedFilledAndReadBack()
        {
            using (frmDataEntry form = new frmDataEntry(device))
            {
                CheckedListBox lists = Field<CheckedListBox>(form, "m_listLists");
                // Clearing first removes lists left on the shared reader, so the create below
                // yields exactly one item.
                Click(form, "m_buttClear_Click");
                Assert.Empty(lists.Items);

                Field<TextBox>(form, "m_txtName").Text = "Breed";
                Click(form, "m_buttCreate_Click");
                DataEntryList list = Assert.Single(lists.Items.Cast<DataEntryList>());
                Assert.Equal("Breed", list.Name);
                // The short name follows from the name: Breed gives BRE, its first three letters
                // in upper case.
                Assert.Equal("BRE", list.ShortName);

                // Items go into the selected list, so the new list at index 0 is selected first,
                // and the item list must show both entries in the order added.
                lists.SelectedIndex = 0;
                Field<TextBox>(form, "m_txtItem").Text = "Angus";
                Click(form, "m_buttAdd_Click");
                Field<TextBox>(form, "m_txtItem").Text = "Hereford";
                Click(form, "m_buttAdd_Click");
                Assert.Equal(new[] { "Angus", "Hereford" }, Field<ListBox>(form, "m_listItems").Items.Cast<string>());
            }
        }

        [Fact]
        public void SessionNameIsAddedThenListed()
        {
            using (frmCustomSessionNames form = new frmCustomSessionNames(device))
            {
                ListBox names = Field<ListBox>(form, "m_listNames");
                Click(form, "m_buttClear_Click");
                Assert.Empty(names.Items);
                Field<TextBox>(form, "m_txtName").Text = "Pen A";
                Click(form, "m_buttAdd_Click");
                Assert.Equal(new[] { "Pen A" }, names.Items.Cast<string>());
            }
        }

        /// <summary>
        /// Apply asks Yes/No and then reports "Update Settings": a timer answers both boxes.
        /// </summary>
        [Fact]
        public void EditorValueIsWrittenToTheReaderByTheBasicApply()
        {
            using (Form host = new Form())
            using (Timer answer = new Timer { Interval = 100 })
            {
                ctrlConfigureReader panel = new ctrlConfigureReader();
                host.Controls.Add(panel);
                host.Show();
                // SendDevice starts bkw_ConfigRS420Basic to read the settings. Pumping messages
                // until it is idle lets its completion build the setting boxes before they are
                // looked up.
                panel.SendDevice(device);
                while (Field<BackgroundWorker>(panel, "bkw_ConfigRS420Basic").IsBusy)
                    Application.DoEvents();
                // Boxes are keyed by variable id, so "40" finds variable 40, which the reader
                // reports as 5 at start.
                LabeledBox volume = (LabeledBox)Field<GroupBox>(panel, "m_GroupSettings").Controls["40"];
                Assert.Equal("5", volume.Value);
                volume.Value = "7";

                // This Windows Forms timer ticks on the test thread while Apply's modal boxes run
                // their own message loop, so it can press Yes and then OK on each form other than
                // the host.
                answer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList())
                        box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK")?.PerformClick();
                };
                answer.Start();
                Click(panel, "m_buttApply_Click");
                answer.Stop();
            }
            // The configuration is read again from the reader, so the assert checks what was
            // stored rather than the edited box.
            device.xConfiguratorandStore();
            Assert.Equal("7", device.var_tree.First(v => v.id == 40).value);
        }

        [Fact]
        public void ComOptionsAreSavedToTheSettingsStartDeviceReads()
        {
            string[] names = { "COM_BitRate", "COM_Databits", "COM_Paraty", "COM_StopBits", "COM_FlowControl" };
            object[] saved = names.Select(n => Settings.Default[n]).ToArray();
            try
            {
                using (frmCOMOptions form = new frmCOMOptions())
                {
                    Field<ComboBox>(form, "m_comboBitRate").SelectedItem = "19200";
                    Field<ComboBox>(form, "m_comboDatabits").SelectedItem = "7";
                    Field<ComboBox>(form, "m_comboParity").SelectedItem = "Even";
                    Field<ComboBox>(form, "m_comboStopBits").SelectedItem = "2";
                    Field<ComboBox>(form, "m_comboFlowControl").SelectedItem = "Xon/Xoff";
                    Click(form, "m_buttOK_Click");
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                // Reload drops the in-memory values and reads the persisted ones, so the assert
                // shows that OK both set and saved the five keys.
                Settings.Default.Reload();
                Assert.Equal(new[] { "19200", "7", "Even", "2", "Xon/Xoff" }, names.Select(n => Settings.Default[n]));
            }
            finally
            {
                // The earlier values are put back and saved even when an assert fails, so later
                // runs start from the same settings.
                for (int i = 0; i < names.Length; i++)
                    Settings.Default[names[i]] = saved[i];
                Settings.Default.Save();
            }
        }
    }
}
