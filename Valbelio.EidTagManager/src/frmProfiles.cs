/*
 * Lists the reader profiles held by a GarlaFen device and lets the user save the current
 * configuration as a new profile, load one, or delete one. The constructor asks the device for its
 * profiles and reads them from device.reader_data, which DisplayProfiles turns into list rows.
 * Each button handler calls the matching device method and then refreshes the rows, either by
 * re-querying the device (Save) or by editing the list in place (Delete). Loading a profile also
 * reapplies the device configuration and raises OnConfigChange.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Valbelio.EidTagManager
{
    public partial class frmProfiles : Form
    {
        public GarlaFen.GarlaFen device;
        List<String> profiles;
        ListViewItem item;
        /// <summary>
        /// Backing delegate for OnConfigChange; m_proLoad_Click invokes it directly, so a handler
        /// must be attached before a profile is loaded.
        /// </summary>
        OnReaderConfigChangedLv1 _onChange;
        /// <summary>
        /// Result of the last xRetrieveProfiles call; DisplayProfiles shows device rows only when
        /// it is true.
        /// </summary>
        bool gotprofiles;

        // Propriété pour l'évènement
        public event OnReaderConfigChangedLv1 OnConfigChange
        {
            add { _onChange += value; }
            remove { _onChange -= value; }
        }

        // constructeur
        public frmProfiles(GarlaFen.GarlaFen device)
        {
            InitializeComponent();
            this.device = device;
            profiles = new List<string>();
            gotprofiles=device.xRetrieveProfiles();
            // Replaces the empty list created above with the device's own list.
            profiles = device.reader_data;
            DisplayProfiles();
        }

        // using the profiles
        private void DisplayProfiles()
        {
            String s;
            int i =0;
            // When this check fails the list is not cleared and only placeholder rows are added.
            if (gotprofiles&&profiles != null && profiles.Count > 0)
            {
                listProfiles.Items.Clear();
                foreach (String elt in profiles)
                {
                    item = new ListViewItem();
                    // Each entry is comma-separated, with field 0 the id and field 2 the name;
                    // e.g. "3,7,\"Barn\"" gives id "3" and, after the first and last characters
                    // are stripped, name Barn.
                    s = elt.Split(',')[2];
                    if (s.Length > 0)
                    {
                        s = s.Substring(1, s.Length - 2);
                    }
                    else
                    {
                        // An empty name falls back to field 1, so "3,7," shows as "Profile 7".
                        s = "Profile " + elt.Split(',')[1].ToString();
                    }
                    // A new item's SubItems[0] is its own empty text, so the id lands at index 1
                    // and the name at index 2, which is what the Load and Delete handlers read.
                    item.SubItems.Add(elt.Split(',')[0]);
                    item.SubItems.Add(s);
                    i++;
                    listProfiles.Items.Add(item);
                }
            }
            // Pads the list to four rows with "-1" placeholders; with four or more profiles
            // nothing is added.
            for (int j = i; j < 4; j++)
            {
                item = new ListViewItem();
                item.SubItems.Add("-1");
                item.SubItems.Add("<empty>");
                listProfiles.Items.Add(item);
            }
        }

        // button QUIT
        private void m_proQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // button SAVE profile
        private void m_proSave_Click(object sender, EventArgs e)
        {
            if (device.xSaveProfile(textBox1.Text))
            {
                profiles = new List<string>();
                gotprofiles = device.xRetrieveProfiles();
                profiles = device.reader_data;
                // Even when the refreshed list is empty, the rows are redrawn and the update
                // message still follows the error.
                if (profiles == null || profiles.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Error with update !!!!!", LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                DisplayProfiles();
                System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_update"), LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_Err"), LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        // button LOAD profiles
        private void m_proLoad_Click(object sender, EventArgs e)
        {
            if (listProfiles.SelectedItems.Count <= 0) return;

            String profileId = listProfiles.SelectedItems[0].SubItems[1].Text;
            // Placeholder rows carry id "-1" and are ignored.
            if (profileId.Equals("-1"))
                return;

            listProfiles.SelectedItems.Clear();
            if (device.xLoadProfile(profileId))
            {
                m_proLoad.Enabled = false;
                m_proDelete.Enabled = false;
                m_proQuit.Enabled = false;
                m_proSave.Enabled = false;
                this.UseWaitCursor = true;
                Application.UseWaitCursor = true;
                // Lets the disabled buttons and wait cursor paint before the blocking
                // configuration call that follows.
                Application.DoEvents();
                device.xConfiguratorandStore();
                _onChange();
                this.SuspendLayout();
                System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_update"), LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.UseWaitCursor = false;
                Application.UseWaitCursor = false;
                this.ResumeLayout();
                m_proLoad.Enabled = true;
                m_proDelete.Enabled = true;
                m_proQuit.Enabled = true;
                m_proSave.Enabled = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_Err"), LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        // button DELETE profile
        private void m_proDelete_Click(object sender, EventArgs e)
        {
            if (listProfiles.SelectedItems.Count <= 0) return;
            String profileId = listProfiles.SelectedItems[0].SubItems[1].Text;
            if (profileId.Equals("-1"))
                return;

            if (device.xDelProfile(profileId))
            {
                System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_update"), LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The removed row is replaced by a placeholder, keeping the row count without
                // re-reading profiles from the device.
                listProfiles.SelectedItems[0].Remove();
                item = new ListViewItem();
                item.SubItems.Add("-1");
                item.SubItems.Add("<empty>");
                listProfiles.Items.Add(item);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_Err"), LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
