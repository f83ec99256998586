/*
 * A settings panel that loads stored options into its controls and writes changes back to the
 * application settings. The constructor fills checkboxes, color swatches and combo lists from the
 * settings. The three checkbox handlers only stage 0/1 values in fields and set IsDirty; the
 * color, region, update and language handlers write straight into the settings. SaveChanges copies
 * the staged values into the in-memory settings, and GoingAway writes all settings to disk, so
 * SaveChanges must run before GoingAway for checkbox changes to be persisted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;
using Valbelio.EidTagManager;
using Valbelio.GarlaFen;
using Infragistics.Win.UltraWinGrid;
using System.Management;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Data.SqlClient;
using HIDBootLoader;



namespace Valbelio.EidTagManager
{
    public partial class ctrlPred :UserControl
    {

        /// <summary>
        /// Set by the three checkbox handlers; it gates SaveChanges and the notice shown by
        /// GoingAway.
        /// </summary>
        public bool IsDirty;
        /// <summary>
        /// Staged 0/1 values that SaveChanges copies into the matching settings.
        /// </summary>
        int APP_sync_clock;
        int APP_headers;
        int APP_headprompt;
        string current_lang;

        public ctrlPred()
        {
            InitializeComponent();
            
            // For a stored 1, checking the box fires its CheckedChanged handler, which copies 1
            // into the staged field; a stored 0 leaves the box and the field at their default.
            this.cb_sync.Checked=(Properties.Settings.Default.APP_sync_clock==1);
            this.cb_header.Checked=(Properties.Settings.Default.APP_headers==1);
            this.cb_headprompt.Checked = (Properties.Settings.Default.APP_headprompt == 1);

            // Same rule as cb_header_CheckedChanged: with headers on, the header-prompt option is
            // greyed out.
            if (cb_header.Checked)
            {
                cb_headprompt.Enabled = false;
            }
            
            this.panel3.BackColor = Properties.Settings.Default.Color_BCK;
            this.panel4.BackColor = Properties.Settings.Default.Color_High1;
            this.panel5.BackColor = Properties.Settings.Default.Color_High2;
            // Reset after the checkbox assignments above, whose handlers set it to true although
            // nothing was changed by the user.
            IsDirty = false;

            // The language the panel opened with, used by the language handler to tell whether a
            // change is pending.
            current_lang = Properties.Settings.Default.Application_Lang;



            Combo_Region.Items.Clear();
            Combo_Region.Items.Add(LangManager.GetLabel("Update_Region_Global"));
            Combo_Region.Items.Add(LangManager.GetLabel("Update_Region_Uruguay"));
            Combo_Region.Items.Add(LangManager.GetLabel("Update_Region_USA"));
            // Item order must match the enum values, e.g. stored value 2 selects the third item.
            // Setting SelectedIndex fires Region_SelectedIndexChanged, which writes the same value
            // back.
            Combo_Region.SelectedIndex = (int)Properties.Settings.Default.Application_Region;
            
            Combo_Update.Items.Clear();
            Combo_Update.Items.Add(LangManager.GetLabel("Update_Freq_Never"));
            Combo_Update.Items.Add(LangManager.GetLabel("Update_Freq_Weekly"));
            Combo_Update.Items.Add(LangManager.GetLabel("Update_Freq_Monthly"));
            Combo_Update.Items.Add(LangManager.GetLabel("Update_Freq_Always"));
            Combo_Update.SelectedIndex = (int)Properties.Settings.Default.Application_Update;


        }

        

        /// <summary>
        /// Shows the connected reader's stickName in the model label.
        /// </summary>
        public void SendDevice(Valbelio.GarlaFen.GarlaFen device)
        {
            m_configModel.Text = device.stickName;
           


        }



        private void cb_sync_CheckedChanged(object sender, EventArgs e)
        {
            this.APP_sync_clock = ((this.cb_sync.Checked) ? 1 : 0);
            this.IsDirty = true;
        }

        /// <summary>
        /// Besides staging the value, keeps the header-prompt checkbox disabled whenever headers
        /// are on.
        /// </summary>
        private void cb_header_CheckedChanged(object sender, EventArgs e)
        {
            this.APP_headers = ((this.cb_header.Checked) ? 1 : 0);

            if (cb_header.Checked)
            {
                this.cb_headprompt.Enabled = false;
            }
            else
            {
                this.cb_headprompt.Enabled = true;
            }
            this.IsDirty = true;
        }

        /// <summary>
        /// Changes only the in-memory settings; nothing reaches disk until Settings.Save in
        /// GoingAway.
        /// </summary>
        public void SaveChanges()
        {
            if (this.IsDirty)
            {
                Properties.Settings.Default.APP_sync_clock = this.APP_sync_clock;
                Properties.Settings.Default.APP_headers = this.APP_headers;
                Properties.Settings.Default.APP_headprompt = this.APP_headprompt;
                
            }
        }

        /// <summary>
        /// Saves every setting, including colors, region and update choices written directly by
        /// their handlers; the notice appears only for staged checkbox changes.
        /// </summary>
        public void GoingAway()
        {
            Properties.Settings.Default.Save();
            if (this.IsDirty)
            {
                MessageBox.Show(LangManager.GetLabel("AppConfig_Change"), LangManager.GetLabel("AppConfig_General"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
            }
        }

        private void cb_headprompt_CheckedChanged(object sender, EventArgs e)
        {
            this.APP_headprompt = ((this.cb_headprompt.Checked) ? 1 : 0);
            this.IsDirty = true;
        }

        /// <summary>
        /// The chosen color goes straight into the settings without setting IsDirty; cancelling the
        /// dialog changes nothing.
        /// </summary>
        private void panel3_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                panel3.BackColor = colorDialog1.Color;
                Properties.Settings.Default.Color_BCK = colorDialog1.Color;
            }
        }

        private void panel4_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                panel4.BackColor = colorDialog1.Color;
                Properties.Settings.Default.Color_High1 = colorDialog1.Color;
            }

        }

        private void panel5_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                panel5.BackColor = colorDialog1.Color;
                Properties.Settings.Default.Color_High2 = colorDialog1.Color;
            }
        }

        /// <summary>
        /// The combo's Text is bound to Application_Lang with OnPropertyChanged, so that setting
        /// can follow the selection; the comparison therefore uses current_lang. A new language is
        /// stored in its native form in New_Application_Lang.
        /// </summary>
        private void English_SelectedIndexChanged(object sender, EventArgs e)
        {
            string val = Lang_GUI.SelectedItem.ToString();

            string old_val = Properties.Settings.Default.Application_Lang;
            


            if (val.Equals(current_lang) == false)
            {

                Properties.Settings.Default.New_Application_Lang = LangManager.NativeLang(val);

                MessageBox.Show(LangManager.GetLabel("AppConfig_Change"), LangManager.GetLabel("AppConfig_General"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
            }
            else
            {
                // Back to the language the panel opened with: no change is pending.
                Properties.Settings.Default.New_Application_Lang = "";
            }

            
        }


        private void Region_SelectedIndexChanged(object sender, EventArgs e)
        {              
            // The selected index is cast to the enum, so it relies on the items added in the
            // constructor being in enum order.
            Properties.Settings.Default.Application_Region = (Region_code)Combo_Region.SelectedIndex;
        
            
        }

        private void Update_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.Application_Update = (Update_freq)Combo_Update.SelectedIndex;
        }
    }
}
