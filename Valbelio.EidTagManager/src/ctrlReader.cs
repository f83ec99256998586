/*
 * A user control for viewing and editing the settings of an EID tag reader. The host passes the
 * reader object in through SendDevice, which binds the Bluetooth, reader and tag-format controls
 * two-way to the reader's Settings object. The save and reset-to-default buttons write to the
 * reader and then start a background worker that reads the config back from the reader. The worker
 * calls back onto the UI thread through Invoke to enable or clear the controls. SendDevice must be
 * called before any handler touches the reader, since each one uses the stored device field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Valbelio.EidTagManager
{
    public partial class ctrlReader : UserControl
    {
        #region Variáveis

        /// <summary>
        /// The reader used by every handler. It stays null until SendDevice runs.
        /// </summary>
        Valbelio.GarlaFen.GarlaFen device;
        /// <summary>
        /// True until the first SendDevice call adds the data bindings. Adding the same property
        /// binding to a control a second time throws in WinForms, which is why later calls skip
        /// that block.
        /// </summary>
        bool First;
        #endregion

        #region Construtor
        /// <summary>
        /// InitializeComponent must run before Initialize, because Initialize fills the combo lists
        /// that the designer creates.
        /// </summary>
        public ctrlReader()
        {
            this.InitializeComponent();
            Initialize();
            this.First = true;
        }
        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Every call replaces the reader and the name shown in m_config3x. Only the first call
        /// binds controls to device.Settings, so the bindings keep pointing at the Settings of the
        /// first reader passed in.
        /// </summary>
        public void SendDevice(Valbelio.GarlaFen.GarlaFen device)
        {
            this.device = device;
            this.m_config3x.Text = device.stickName;
            if (this.First)
            {
                this.First = false;
                this.m_checkBluetoothEnable.DataBindings.Add(new Binding("Checked", device.Settings, "BluetoothOn"));
                // The formatted Visible bindings hide the Bluetooth mode combo, the pairing
                // controls and their labels whenever the Bluetooth enable box is unchecked.
                this.m_comboBluetoothMasterSlave.DataBindings.Add("Visible", this.m_checkBluetoothEnable, "Checked", true);
                this.m_lblBluetoothMode.DataBindings.Add("Visible", this.m_checkBluetoothEnable, "Checked", true);
                this.m_comboBluetoothMasterSlave.DataBindings.Add(new Binding("Value", device.Settings, "BluetoothMasterMode"));
                this.m_lblBluetoothDevicePairing.DataBindings.Add("Visible", this.m_checkBluetoothEnable, "Checked", true);
                this.m_checkBluetoothDevicePairing.DataBindings.Add("Visible", this.m_checkBluetoothEnable, "Checked", true);
                this.m_checkBluetoothDevicePairing.DataBindings.Add(new Binding("Checked", device.Settings, "BluetoothPairing"));
                this.m_lblBluetoothPairedDevice.DataBindings.Add("Visible", this.m_checkBluetoothEnable, "Checked", true);
                this.m_tbBluetoothPairedDevice.DataBindings.Add("Visible", this.m_checkBluetoothEnable, "Checked", true);
                // The address box can only be edited while pairing is checked.
                this.m_tbBluetoothPairedDevice.DataBindings.Add("Enabled", this.m_checkBluetoothDevicePairing, "Checked", true);
                // OnPropertyChanged pushes each edit to Settings as it happens instead of waiting
                // for validation. The "" null value makes the box show empty text when
                // BluetoothPairingID is null.
                this.m_tbBluetoothPairedDevice.DataBindings.Add(new Binding("Value", this.device.Settings, "BluetoothPairingID", true, DataSourceUpdateMode.OnPropertyChanged, ""));

                this.m_comboTimeOn.DataBindings.Add(new Binding("Value", device.Settings, "TimeOn"));
                this.m_comboDuplicatesRead.DataBindings.Add(new Binding("Value", device.Settings, "SendDuplicatesNew"));
                this.m_comboDuplicatesSearch.DataBindings.Add(new Binding("Value", device.Settings, "SearchDuplicates"));
                this.m_comboInitialCharacter.DataBindings.Add(new Binding("Value", device.Settings, "InitialCharacter"));

                this.m_comboTagTypeID.DataBindings.Add(new Binding("Value", device.Settings, "TagTypeIdentifier"));
                this.m_comboFieldDelimiter.DataBindings.Add(new Binding("Value", device.Settings, "RecordDelimiterCharacter"));
            }
        }

        /// <summary>
        /// SendDevice must run first, because device is null until then.
        /// </summary>
        public string Reader_COM {
            get { return device.PortName; }
            set { device.PortName = value; }
        }
        #endregion

        #region Métodos privados

        /// <summary>
        /// Each item pairs a stored value with display text. The combos are drop-down lists, so the
        /// bound Settings property can only be set to one of these values.
        /// </summary>
        private void Initialize()
        {
            // The values are seconds, for example 120 is shown as "120 sec".
            m_comboTimeOn.Items.Add(30 , "30 sec");
            m_comboTimeOn.Items.Add(60 , "60 sec");
            m_comboTimeOn.Items.Add(120, "120 sec");
            m_comboTimeOn.Items.Add(255 ,"255 sec");
            // 0 is the one time-on value that gets a translated label instead of a number of
            // seconds.
            m_comboTimeOn.Items.Add(0 , LangManager.GetLabel("ReaderConfig_TimeOn_AllwaysOn"));

            m_comboDuplicatesRead.Items.Add(Valbelio.GarlaFen.SendDuplicatesNew.Do_Not_Send_Repeats, LangManager.GetLabel("ReaderConfig_SendDup_DoNotSend"));
            m_comboDuplicatesRead.Items.Add(Valbelio.GarlaFen.SendDuplicatesNew.Send_Repeats, LangManager.GetLabel("ReaderConfig_SendDup_Send"));
            m_comboDuplicatesRead.Items.Add(Valbelio.GarlaFen.SendDuplicatesNew.Send_Upond_ReRead, LangManager.GetLabel("ReaderConfig_SendDup_SendReRead"));

            m_comboDuplicatesSearch.Items.Add(Valbelio.GarlaFen.SearchDuplicatesLevel.Last_Tag, LangManager.GetLabel("ReaderConfig_SearchDup_Last"));
            m_comboDuplicatesSearch.Items.Add(Valbelio.GarlaFen.SearchDuplicatesLevel.Last_25, LangManager.GetLabel("ReaderConfig_SearchDup_Last25"));
            m_comboDuplicatesSearch.Items.Add(Valbelio.GarlaFen.SearchDuplicatesLevel.Last_50, LangManager.GetLabel("ReaderConfig_SearchDup_Last50"));
            m_comboDuplicatesSearch.Items.Add(Valbelio.GarlaFen.SearchDuplicatesLevel.Last_75, LangManager.GetLabel("ReaderConfig_SearchDup_Last75"));
            m_comboDuplicatesSearch.Items.Add(Valbelio.GarlaFen.SearchDuplicatesLevel.Last_100, LangManager.GetLabel("ReaderConfig_SearchDup_Last100"));
            m_comboDuplicatesSearch.Items.Add(Valbelio.GarlaFen.SearchDuplicatesLevel.Last_200, LangManager.GetLabel("ReaderConfig_SearchDup_Last200"));
            m_comboDuplicatesSearch.Items.Add(Valbelio.GarlaFen.SearchDuplicatesLevel.Last_500, LangManager.GetLabel("ReaderConfig_SearchDup_Last500"));
            m_comboDuplicatesSearch.Items.Add(Valbelio.GarlaFen.SearchDuplicatesLevel.Last_1000, LangManager.GetLabel("ReaderConfig_SearchDup_Last1000"));
            m_comboDuplicatesSearch.Items.Add(Valbelio.GarlaFen.SearchDuplicatesLevel.All_Tags, LangManager.GetLabel("ReaderConfig_SearchDup_All"));

            m_comboInitialCharacter.Items.Add(Valbelio.GarlaFen.InitialCharacterValues.init_Sharp, LangManager.GetLabel("ReaderConfig_InitialCharacter_Sharp"));
            m_comboInitialCharacter.Items.Add(Valbelio.GarlaFen.InitialCharacterValues.init_L, LangManager.GetLabel("ReaderConfig_InitialCharacter_L"));
            m_comboInitialCharacter.Items.Add(Valbelio.GarlaFen.InitialCharacterValues.init_X, LangManager.GetLabel("ReaderConfig_InitialCharacter_X"));
            m_comboInitialCharacter.Items.Add(Valbelio.GarlaFen.InitialCharacterValues.init_G, LangManager.GetLabel("ReaderConfig_InitialCharacter_G"));
            m_comboInitialCharacter.Items.Add(Valbelio.GarlaFen.InitialCharacterValues.init_None, LangManager.GetLabel("ReaderConfig_InitialCharacter_None"));

            m_comboTagTypeID.Items.Add(Valbelio.GarlaFen.TagTypeIdentifierValues.Valbelio, LangManager.GetLabel("ReaderConfig_TagType_Valbelio"));
            m_comboTagTypeID.Items.Add(Valbelio.GarlaFen.TagTypeIdentifierValues.TIRIS, LangManager.GetLabel("ReaderConfig_TagType_Tiris"));
            m_comboTagTypeID.Items.Add(Valbelio.GarlaFen.TagTypeIdentifierValues.none, LangManager.GetLabel("ReaderConfig_InitialCharacter_None"));

            m_comboFieldDelimiter.Items.Add(Valbelio.GarlaFen.RecordDelimiterCharacterValues.Tabulator, LangManager.GetLabel("ReaderConfig_FieldDelimiter_Tabulator"));
            m_comboFieldDelimiter.Items.Add(Valbelio.GarlaFen.RecordDelimiterCharacterValues.Semicolon, LangManager.GetLabel("ReaderConfig_FieldDelimiter_Semicolon"));
            m_comboFieldDelimiter.Items.Add(Valbelio.GarlaFen.RecordDelimiterCharacterValues.Comma, LangManager.GetLabel("ReaderConfig_FieldDelimiter_Comma"));
            m_comboFieldDelimiter.Items.Add(Valbelio.GarlaFen.RecordDelimiterCharacterValues.Space, LangManager.GetLabel("ReaderConfig_FieldDelimiter_Space"));
            m_comboFieldDelimiter.Items.Add(Valbelio.GarlaFen.RecordDelimiterCharacterValues.none, LangManager.GetLabel("ReaderConfig_InitialCharacter_None"));
        }

        /// <summary>
        /// Runs whenever the control's parent changes. It acts only at run time and only when the
        /// parent becomes null, closing the reader's connection if it is open.
        /// </summary>
        private void ctrlReader_ParentChanged(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (this.Parent == null)
                {
                    // I'm No Longer Showing
                    try
                    {
                        if (device.IsOpen)
                        {
                            device.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, LangManager.GetLabel("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the reader's port in the COM_Configure user setting, then clears the controls.
        /// </summary>
        private void m_comboCOMPort_ValueChanged(object sender, EventArgs e)
        {
            // The comparison ignores case, so "com3" against "COM3" counts as equal and nothing is
            // written.
            if (!Properties.Settings.Default.COM_Configure.Equals(this.Reader_COM, System.StringComparison.CurrentCultureIgnoreCase))
            {
                Properties.Settings.Default.COM_Configure = Reader_COM;
            }

            this.ResetInterface();
            this.ResetInterface();
        }

        /// <summary>
        /// After saving, the config is read again in the background so the controls show what the
        /// reader holds. The re-read also runs when the save fails. RunWorkerAsync throws while a
        /// read is still running, and the catch swallows that; any other exception is shown.
        /// </summary>
        private void SaveConfig_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!device.rSaveSettings())
                {
                    MessageBox.Show(LangManager.GetLabel("ReaderConfig_FailedToConnect"), LangManager.GetLabel("ReaderConfig_UpdateError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.bgW_RS320.RunWorkerAsync(this.device);
            }
            catch (Exception ex)
            {
                if (!this.bgW_RS320.IsBusy)
                    MessageBox.Show(LangManager.GetLabel("ReaderConfig_FailedToConnect") + "\r\n" + ex.Message, LangManager.GetLabel("ReaderConfig_UpdateError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// As with saving, a background re-read follows, a click during a running read is
        /// swallowed by the catch, and any other exception is shown.
        /// </summary>
        private void ApplyTagFormatPreset_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!device.rResetToDefaultSettings())
                {
                    MessageBox.Show(LangManager.GetLabel("ReaderConfig_FailedToConnect"), LangManager.GetLabel("ReaderConfig_UpdateError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.bgW_RS320.RunWorkerAsync(this.device);
            }
            catch (Exception ex)
            {
                if (!this.bgW_RS320.IsBusy)
                    MessageBox.Show(LangManager.GetLabel("ReaderConfig_FailedToConnect") + "\r\n" + ex.Message, LangManager.GetLabel("ReaderConfig_UpdateError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The button on the right of the address box fills the box with this PC's own Bluetooth
        /// adapter address.
        /// </summary>
        private void BluetoothPairedDevice_Click(Object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            m_tbBluetoothPairedDevice.Value = GetMyBluetoothAddress();
        }

        /// <summary>
        /// Queries WMI for this PC's network adapters and returns the MAC address of the first one
        /// that has an address and whose caption contains "BLUETOOTH" in any case.
        /// </summary>
        private String GetMyBluetoothAddress()
        {
            String result = String.Empty;
            System.Management.ManagementObjectCollection moc = null;
            System.Management.ManagementObjectSearcher searcher = null;

            System.Management.ManagementScope ms = null;
            // The scope names the local machine, so the query never runs against another host.
            ms = new System.Management.ManagementScope(@"\\" + System.Environment.MachineName + @"\root\cimv2");

            try
            {
                System.Text.StringBuilder query = new System.Text.StringBuilder();
                query.Append("SELECT * FROM Win32_NetworkAdapter");

                System.Management.ObjectQuery oq = new System.Management.ObjectQuery(query.ToString());

                searcher = new System.Management.ManagementObjectSearcher(ms, oq);
                moc = searcher.Get();
                foreach (System.Management.ManagementObject response in moc)
                {
                    if (response["MacAddress"] != null &&
                        response["Caption"].ToString().ToUpper().Contains("BLUETOOTH"))
                    {
                        // Colons are removed and letters are upper-cased, so "aa:bb:cc:dd:ee:ff"
                        // becomes "AABBCCDDEEFF". Those 12 characters fill the raw-mode
                        // "aa:aa:aa:aa:aa:aa" mask.
                        result = response["MacAddress"].ToString();
                        result = result.ToUpper().Replace(":", "");
                        break;
                    }
                }
            }
            catch
            {
                result = string.Empty;
            }
            finally
            {
                if (moc != null)
                    moc.Dispose();
                if (searcher != null)
                    searcher.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Clears the reader controls and disables saving until a later successful read enables it
        /// again. Invoke runs the body on the UI thread, so this can be called from the background
        /// worker as well as from UI handlers. Invoke needs the control's window handle to exist.
        /// </summary>
        private void ResetInterface()
        {
            this.Invoke((MethodInvoker)delegate()
            {
                m_buttSaveConfig.Enabled = false;

                // Reset the gui controllers
                this.m_comboDuplicatesRead.Value = null;
                this.m_comboDuplicatesRead.Text = string.Empty;
                this.m_comboDuplicatesSearch.Value = null;
                this.m_comboDuplicatesSearch.Text = string.Empty;
                this.m_comboTimeOn.Value = null;
                this.m_comboTimeOn.Text = string.Empty;
                this.m_tbBluetoothPairedDevice.Value = string.Empty;
                this.m_checkBluetoothDevicePairing.Checked = false;
                this.m_comboBluetoothMasterSlave.Value = null;
                this.m_checkBluetoothEnable.Checked = false;

                // For the three tag-format combos only the text is cleared, so their values are
                // left as they were.
                this.m_comboInitialCharacter.Text = string.Empty;
                this.m_comboTagTypeID.Text = string.Empty;
                this.m_comboFieldDelimiter.Text = string.Empty;

                Application.DoEvents();
            });
        }

        /// <summary>
        /// Runs on the background worker thread. It reads the reader's config and the Bluetooth
        /// paired address, and it collects a message line for each step that fails.
        /// </summary>
        private void DoGetConfig() {

            string errMsg = string.Empty;
            bool connected = false;

            Application.DoEvents();
            // A failed ping only adds a message line and the reads still run. If both reads then
            // succeed, connected becomes true and the ping message is never shown.
            if (!device.rPing())
            {
                errMsg += "\r\n- No reponse received to ping request.";
            }

            // The paired-address read only happens after the main config read succeeds. Only when
            // both succeed is the save button enabled again.
            if (device.gGetConfig(true))
            {
                if (device.rGetBluetoothPairedId())
                {
                    connected = true;
                    // UI controls may only be changed on the thread that owns them, so the enable
                    // is marshalled through Invoke.
                    this.Invoke((MethodInvoker)delegate() { m_buttSaveConfig.Enabled = true; });
                }
                else
                {
                    errMsg += "\r\n- The application failed to get the Bluetooth paired address.";
                }
            }
            else
            {
                errMsg += "\r\n- The application failed to get the reader's config. (Does not include the Bluetooth config)";
            }

            // On failure the controls are cleared and all collected reasons are shown after the
            // translated failure text. For example, a failed config read gives the failure text
            // followed by the line about the reader's config.
            if (!connected) {
                this.ResetInterface();
                MessageBox.Show(LangManager.GetLabel("ReaderConfig_FailedToConnect") + errMsg, LangManager.GetLabel("ReaderConfig_GetError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared handler for both check boxes. It sets each box's caption to its translated state,
        /// Enabled/Disabled for pairing and On/Off for the Bluetooth module. The designer attaches
        /// it after setting both boxes to checked, so their first captions come from resources
        /// until the first change.
        /// </summary>
        private void BluetoothCheckBox_CheckStateChanged(Object sender, EventArgs e)
        {
            if (sender == m_checkBluetoothDevicePairing)
            {
                this.m_checkBluetoothDevicePairing.Text = (this.m_checkBluetoothDevicePairing.Checked ? LangManager.GetLabel("Enabled") : LangManager.GetLabel("Disabled"));
            }
            else if (sender == m_checkBluetoothEnable)
            {
                this.m_checkBluetoothEnable.Text = (this.m_checkBluetoothEnable.Checked ? LangManager.GetLabel("On") : LangManager.GetLabel("Off"));
            }
        }

        /// <summary>
        /// The device passed to RunWorkerAsync is not read here. DoGetConfig uses the device field
        /// directly.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            DoGetConfig();
        }

        /// <summary>
        /// Turns "0" or "1" into 0 or 1 for the two option names it knows. Any other option name or
        /// value returns 0, so ("2", "BluetoothMasterMode") gives 0.
        /// </summary>
        private int CheckConfig(string value, string option)
        {
            int returnValue = 0;

            switch (option)
            {
                case "BlueToothONOF":
                    #region
                    switch (value)
                    {

                        case "0":
                            returnValue = 0;
                            break;
                        case "1":
                            returnValue = 1;
                            break;

                    }
                    #endregion
                    break;
                case "BluetoothMasterMode":
                    #region
                    switch (value)
                    {
                        case "0":
                            returnValue = 0;
                            break;
                        case "1":
                            returnValue = 1;
                            break;

                    }
                    #endregion
                    break;

            }
            return returnValue;
        }

        /// <summary>
        /// The designer attaches this to the ValueChanged event of the combos and the address box.
        /// It does nothing, so value changes reach Settings only through the data bindings.
        /// </summary>
        private void Value_hasChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to the control's Leave event. It has no body.
        /// </summary>
        private void Leaving(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
