/*
 * Presents a reader's configuration variables, held in device.var_tree, as editors inside a user
 * control, and writes changed values back through device.xSaveConfigSettingsRS420. SendDevice
 * supplies the device. On its first call after construction or ClearConfig, it starts a background
 * worker that builds one editor per variable listed in ConfigBasic.xml. The change button switches
 * to a tabbed view of every variable, grouped by the first three characters of its location.
 * Value-change handlers compare each editor with the device's stored value and keep a counter that
 * enables Apply, which saves the basic or advanced view as the Basic flag records. Configurations
 * can also be exported to an XML file and read back into the advanced editors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinTabControl;
using Valbelio.GarlaFen;

namespace Valbelio.EidTagManager
{
	public partial class ctrlConfigureReader : UserControl 
	{
		#region constantes utilisees

		/// <summary>
		/// Flow layout puts at most this many editors in one column before starting the next one;
		/// with 12 editors already present, the 13th begins the second column.
		/// </summary>
		private const int maxColItems  = 12;
		/// <summary>
		/// Horizontal spacing in pixels between flow-layout columns; column n starts at n * 400 +
		/// 10, so the second column begins at x = 410.
		/// </summary>
		private const int columnWidth = 400;
		#endregion
		#region Variable de classe

		/// <summary>
		/// Set by SendDevice; every rebuild, change handler and save reads var_tree from it, so
		/// none of them may run before SendDevice.
		/// </summary>
		private Valbelio.GarlaFen.GarlaFen device;
		/// <summary>
		/// Variable ids, as strings, that the basic view shows; loaded once in the constructor and
		/// parsed to integers on every lookup by CheckconfigBasic.
		/// </summary>
		private List<string> readerBasicConfig;
		/// <summary>
		/// Loaded in the constructor from ConfigAdvanced.xml with the same node filter as the basic
		/// list.
		/// </summary>
		private List<string> readerAdvancedConfig;
		/// <summary>
		/// Running count kept by the value-change handlers: raised when an edit leaves an editor
		/// different from the device value, lowered when it matches again; Apply is disabled when
		/// it reaches zero, and view switches and successful saves reset it to zero.
		/// </summary>
		private int butt_aplly;
		/// <summary>
		/// True while the basic view is shown; m_buttApply_Click uses it to pick which save routine
		/// runs, and the change button flips it.
		/// </summary>
		private bool Basic;
		/// <summary>
		/// True until SendDevice has started the first basic rebuild; ClearConfig sets it again so
		/// the next device triggers a new rebuild.
		/// </summary>
		private bool First;

		public ctrlConfigureReader()
		{
			InitializeComponent();
			// The label text comes from the language table; after it both id lists are read from
			// XML files beside the executable, so a missing or malformed file makes the
			// constructor throw.
			label3.Text = LangManager.GetLabel("ConfigRS420_LabelMen");
			// Load XMl config for configuration basic
			readerBasicConfig = GetXmlConfigBasic();
            // Liste de configuration Avancée
            readerAdvancedConfig = GetXmlConfigAdvanced();
            First = true;
			// Matches the outer settings group to the width of its inner group box as laid out
			// from the designer resources.
			m_GroupSettings.Width = ultraGroupBox3.Width;

		}

        /// <summary>
        /// Must be called before any other member that touches the device. Every call refreshes the
        /// model, memory and received-ID labels, but the variable editors are built only on the
        /// first call after construction or ClearConfig.
        /// </summary>
        public void SendDevice(Valbelio.GarlaFen.GarlaFen device)
        {
            this.device = device;
            m_Textmodel.Text = device.stickName;
            m_Textmemory.Text = device.MemoryLevel;
            m_txtReceive.Text = "";
            // device does not manage the EEPROM messages if firmware greater 1-10
            m_buttManageDataEntry.Visible = true;
            // When Tools.NewVersion returns true for the firmware against "1.10.00", the
            // data-entry button and both toolbar entries for data entries and session names are
            // hidden; otherwise the toolbar entries are shown again, so handing over another
            // device restores them.
            if (Tools.NewVersion(device.x_firmwareVersion, "1.10.00", true))
            {
                //not displayed with version
                m_buttManageDataEntry.Visible = false;
                toolStripDataEntries.Visible = false;
                toolStripSessionNames.Visible = false;
            }
            else
            {
                toolStripDataEntries.Visible = true;
                toolStripSessionNames.Visible = true;
            }
            // The basic worker builds editors on a thread-pool thread; Basic, the change button
            // text and the selected tab are set right after starting it, so the Basic page is
            // already shown while editors are still being added.
            if (First)
            {
                First = false;
                bkw_ConfigRS420Basic.RunWorkerAsync();
                Basic = true;
                m_buttChange.Text = LangManager.GetLabel("ConfigRS420_m_Advanced");
                m_tabcontrol.SelectedTab = m_tabcontrol.Tabs["Basic"];
            }
            m_txtReceive.Text = "";
            // The designer turns the wait cursor on for every control, and it stays on until a
            // device has been handed over here.
            Application.UseWaitCursor = false;
            this.UseWaitCursor = false;
        }

		/// <summary>
		/// Handler passed to the profile form's OnConfigChange: after a profile alters the reader,
		/// the basic view is cleared, rebuilt from var_tree and shown, whatever view was open.
		/// RunWorkerAsync throws InvalidOperationException if the basic worker is still running, so
		/// this must not fire during a rebuild.
		/// </summary>
		private void ReaderConfiguration_Change()
		{
			m_txtReceive.Text = "";
            Basic = true;
            m_GroupSettings.Controls.Clear();
			bkw_ConfigRS420Basic.RunWorkerAsync();
            m_txtReceive.Text = "";
            m_buttChange.Text = LangManager.GetLabel("ConfigRS420_m_Advanced");
            m_tabcontrol.SelectedTab = m_tabcontrol.Tabs["Basic"];
        }

		/// <summary>
		/// Drops the basic editors and arms First so the next SendDevice rebuilds from the new
		/// device's variables; the advanced tabs are left as they are.
		/// </summary>
		public void ClearConfig()
		{
            First = true;
            m_GroupSettings.Controls.Clear();
		}

		/// <summary>
		/// Raised with true when a basic rebuild starts and with false when it ends; it is raised
		/// on the worker thread, not the UI thread.
		/// </summary>
		public event OnStartStopDelegate OnStartStop;
		void DoOnStartStop(bool isStarting)
		{
			// Any exception thrown by a subscriber is caught and discarded, so the rebuild carries
			// on.
			if (OnStartStop != null)
			{
				try
				{
					OnStartStop(isStarting);
				}
				catch
				{
				}
			}
		}

	#endregion
        /// <summary>
        /// Reads every node of ConfigAdvanced.xml and keeps its Value when it is non-empty, does
        /// not start with "version" (the XML declaration's value) and does not start with a line
        /// break (indentation whitespace). This collects the text content whatever elements wrap
        /// it; for example, two elements holding 12 and 15 give ["12", "15"].
        /// </summary>
        private List<string> GetXmlConfigAdvanced()
        {
            List<string> configAdvanced = new List<string>();

            // XmlTextReader opens the file lazily, so a missing file surfaces as an exception from
            // the first Read rather than from the constructor.
            XmlTextReader read = new XmlTextReader(Application.StartupPath + "\\ConfigAdvanced.xml");
            // With no resolver, external entities and DTD references named in the file are not
            // fetched.
            read.XmlResolver = null;
            while (read.Read())
            {
                if (!read.Value.StartsWith("version") && !read.Value.StartsWith("\r\n") && read.Value != "")
                {
                    configAdvanced.Add(read.Value);
                }
            }
            read.Close();
            configAdvanced.Remove("");
            return configAdvanced;
        }

        /// <summary>
        /// Runs on a thread-pool thread; DisplayconfigBasic marshals each control change onto the
        /// UI thread itself with Invoke, and the change button is re-enabled the same way once the
        /// build is done.
        /// </summary>
        private void bkw_ConfigRS420Basic_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // fire onStartStop
            DoOnStartStop(true);
            // call function Display config Basic
            DisplayconfigBasic();
            //Update the config loaded properly		
            this.Invoke(new MethodInvoker(delegate { m_buttChange.Enabled = true; }));
            // fire OnStartStop

            DoOnStartStop(false);
            // Each rebuild subscribes again, so an earlier subscription is removed first.
            device.IdReveived -= new IdReveivedEventHandler(device_IdReveived);
            device.IdReveived += new IdReveivedEventHandler(device_IdReveived);
        }

        private void bkw_ConfigRS420Basic_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate { }));
        }


		/// <summary>
		/// Called by the device when a tag ID is read, possibly on a non-UI thread, so the label
		/// update is marshalled with Invoke; reads of one character or fewer leave the previous
		/// text shown, so a lone "?" changes nothing.
		/// </summary>
		public void device_IdReveived(object sender, IdReveivedEventArgs e)
		{
			string newRead = e.idCode;
			this.Invoke(new MethodInvoker( delegate
				{
					if (newRead.Length > 1)		// condition rajoutée afin de ne pas vider la zone d'affichage si un message parasite est lu ... 
					{
				     m_txtReceive.Text = newRead;
					}
                }));
		}
        


        /// <summary>
        /// Builds the advanced view on the calling thread, adding pages and editors through Invoke.
        /// Variables are walked in var_tree order. A new TabPage opens whenever the first three
        /// characters of a location differ from those of the location that opened the current page,
        /// so each prefix should stay together in var_tree; a prefix that comes back later opens a
        /// second page with the same name. Type 8 entries get no editor of their own and are read
        /// as options of the preceding type 7 entry.
        /// </summary>
        private void DisplayconfigAdvanced()
        {
            // Cancel if no variable are defined.
            if (device.var_tree == null) return;

                // Placeholder page that receives editors until a location of at least three
                // characters opens a real page; it is never added to tabMainadvanced, so editors
                // placed on it before that are not shown.
                TabPage currentTab = new TabPage();
                // Progressively update list and all that sort of stuff
                Control control = null;


                // Index of the current entry in var_tree, advanced for every entry so that i + 1
                // points at the entry that follows; the type 7 case reads its options from there.
                int i = 0;
                int ControlX = 10;
                int ControlY = 20;
                string groupLocation = "";
                int checkboxColumn = -1;
                // True only if every variable is a checkbox (type 1), and also for an empty
                // var_tree; in that case checkboxes are placed in a column per location instead of
                // using the flow layout.
                bool onlyCheckbox = true;
                foreach (ReaderConfigVar variable in device.var_tree)
                {
                    if (variable.type != 1)
                    {
                        onlyCheckbox = false;
                        break;
                    }
                }
                // Seeds the comparison so that the first location of three or more characters
                // whose prefix is not "TAB" opens a page.
                string tabLocation = "TAB";

                foreach (ReaderConfigVar section in device.var_tree)
                {

                    // -1 marks the position as unset; only the checkbox column mode sets it before
                    // the flow layout below runs.
                    ControlX = -1;
                    control = null;


                    // Labels come from the language table keyed by id, so id 42 uses
                    // "ConfigRS420_42"; the device-supplied name is the fallback when the key is
                    // missing.
                    string labelText = LangManager.GetLabel("ConfigRS420_" + section.id);
                    if (labelText == null)
                        labelText = section.name;

                    // Locations shorter than three characters never open a page, and their editors
                    // go into whichever page is current.
                    if (section.location.Length >= 3)
                        if (tabLocation.Substring(0, 3) != section.location.Substring(0, 3))
                        {
                            // The page title key is the prefix without dots: location "1.2.3" has
                            // prefix "1.2" and key "ConfigRS420_Tab12".
                            currentTab = new TabPage(LangManager.GetLabel("ConfigRS420_Tab" + section.location.Substring(0, 3).Replace(".", "")));
                            currentTab.AutoScroll = true;
                            // The page is named after its location prefix, which the advanced save reads back.
                            currentTab.Name = section.location.Substring(0, 3);
                            currentTab.BackColor = System.Drawing.SystemColors.Control;

                            // Invoke blocks until the UI thread has added the page, so the page
                            // exists before editors are put on it.
                            this.Invoke(new MethodInvoker(delegate { tabMainadvanced.TabPages.Add(currentTab); }));
                            ControlY = 20;

                            tabLocation = section.location;
                        }

                    // Any type without a case here, such as the type 8 options, leaves control
                    // null and gets no editor, but i still advances.
                    switch (section.type)
                    {
                        case 1:
                            
                            if (onlyCheckbox)
                            {
                                // A new location starts a new checkbox column at the top;
                                // consecutive entries sharing a location stack under each other.
                                if (section.location != groupLocation)
                                {
                                    groupLocation = section.location;
                                    checkboxColumn++;
                                    ControlY = 20;
                                }
                                // Example: the third distinct location (checkboxColumn 2) goes at x = 2 *
                                // 250 + 10 = 510. A location that reappears after another one
                                // opens a new column.
                                ControlX = checkboxColumn * 250 + 10;

                                // Indents by four spaces per location character beyond two:
                                // location "1.2.3" has five characters, so it gets three
                                // insertions, twelve spaces.
                                for (int y = 0; y < section.location.Length - 2; y++)
                                    labelText = labelText.Insert(0, "    ");
                            }
                            // Checkbox editors are created for type 1 in either layout mode, and
                            // the device's value string is handed over as is.
                            control = new LabeledCheck();
                            ((LabeledCheck)control).Value = section.value;
                            ((LabeledCheck)control).BackColor = System.Drawing.SystemColors.Control;
                            ((LabeledCheck)control).ValueChanged += new EventHandler(cbox_CheckedChanged);
                            break;
                        // Types 2, 3 and 4 share the text box editor and differ only in their
                        // handler; types 3 and 4 both use shortBox_ValueChanged.
                        case 2: // Secure Byte
                            //BYTE VALUE 3|
                            //MIN VALUE 3|
                            //MAX VALUE 3|
                            control = new LabeledBox();
                            ((LabeledBox)control).Value = section.value;
                            ((LabeledBox)control).BackColor = System.Drawing.SystemColors.Control;
                            ((LabeledBox)control).ValueChanged += new EventHandler(byteBox_ValueChanged);
                            break;
                        case 3: // Secure Short
                            //SHORT INTEGER VALUE 3|
                            //MIN VALUE 3|
                            //MAX VALUE 3|
                            control = new LabeledBox();
                            ((LabeledBox)control).Value = section.value;
                            ((LabeledBox)control).BackColor = System.Drawing.SystemColors.Control;
                            ((LabeledBox)control).ValueChanged += new EventHandler(shortBox_ValueChanged);
                            break;
                        case 4: // Secur Integer for Session Time out in session management
                            //INTEGER VALUE 3|
                            //MIN VALUE 3|
                            //MAX VALUE 3|
                            control = new LabeledBox();
                            ((LabeledBox)control).Value = section.value;
                            ((LabeledBox)control).BackColor = System.Drawing.SystemColors.Control;
                            ((LabeledBox)control).ValueChanged += new EventHandler(shortBox_ValueChanged);
                            break;
                        // Byte arrays use the masked editor; byte_ValueChanged accepts a length
                        // from 2 * min to 3 * max characters.
                        case 6: // BYTE ARRAY
                            control = new LabeledMaskBox();
                            ((LabeledMaskBox)control).Value = section.value;
                            ((LabeledMaskBox)control).BackColor = System.Drawing.SystemColors.Control;
                            ((LabeledMaskBox)control).ValueChanged += new EventHandler(byte_ValueChanged);
                            break;
                        case 7: // Enumeration name 3|
                            control = new LabeledComBox();
                            ((LabeledComBox)control).BackColor = System.Drawing.SystemColors.Control;

                            // Options are the run of type 8 entries right after this one, numbered
                            // from 1 and shown as "n (name)". The option whose number equals the
                            // first space-separated token of the stored value is selected, so a
                            // value starting with "2 " selects the second option.
                            int j = i + 1;
                            int counter = 1;
                            // The loop ends at the first entry that is not type 8. Indexing past
                            // the end of var_tree, or a value whose first token is not a number,
                            // throws, and the catch stops filling options at that point, keeping
                            // whatever was added.
                            try
                            {
                                while (device.var_tree[j].type == 8)
                                {
                                    ((LabeledComBox)control).Items.Add(counter + " (" + device.var_tree[j].name + ")");
                                    if (counter == int.Parse(section.value.Split(' ')[0]))
                                    {
                                        ((LabeledComBox)control).SelectedIndex = ((LabeledComBox)control).Items.Count - 1;
                                    }
                                    j++;
                                    counter++;
                                }
                            }
                            catch { }

                            ((LabeledComBox)control).ValueChanged += new EventHandler(combox_SelectedIndexChanged);
                                break;
                        // Strings are stored on the device wrapped in double quotes; the quotes
                        // are trimmed for editing and put back by the save routines.
                        case 10: // ASCII NUL TERMINATED
                            control = new LabeledBox();
                            ((LabeledBox)control).Value = section.value.Trim('"');
                            ((LabeledBox)control).BackColor = System.Drawing.SystemColors.Control;
                            ((LabeledBox)control).ValueChanged += new EventHandler(stringBox_ValueChanged);
                            break;
                    }

                    // Do nothing if control is not supported or visible ...
                    if(control != null)
                    {
                        // Control not visible / should be placed next.
                        if (ControlX < 0)
                        {
                            // Flow layout: the column is the number of editors already on the page
                            // divided by 12, at 400 px each. With 25 editors present, the next
                            // goes in column 2 at x = 810. With exactly 12 or 24 present, a new
                            // column starts and Y goes back to 20. The counts include checkbox
                            // editors placed by the column mode.
                            if (currentTab.Controls.Count / maxColItems > 0)
                            {
                                ControlX = (currentTab.Controls.Count / maxColItems) * columnWidth + 10;

                                if (currentTab.Controls.Count % maxColItems == 0)
                                {
                                    ControlY = 20;
                                }
                            }
                            else
                            {
                                ControlX = 10;
                            }
                        }

                        // The delegate reads control, labelText, ControlX and ControlY as captured
                        // locals; Invoke waits for it to finish, so the next loop pass cannot
                        // overwrite them first, and the worker sees the Y advance made inside.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            control.Text = labelText;
                            // The editor's name is the variable id as text; getSection, both save
                            // routines and the file loader find editors and variables by this
                            // name.
                            control.Name = section.id.ToString();
                            control.Location = new System.Drawing.Point(ControlX, ControlY);
                            currentTab.Controls.Add(control);
                            ControlY += control.Height + 5;

                        }));
                    }
                    i++;
                }

                // Remove empty TabPages, on the UI thread like the pages' creation
                this.Invoke(new MethodInvoker(delegate
                {
                    // Pages left without editors, such as those holding only type 8 options, are
                    // removed.
                    foreach (TabPage tab in tabMainadvanced.TabPages)
                    {
                        if (tab.Controls.Count == 0)
                        {
                            tabMainadvanced.TabPages.Remove(tab);
                        }
                    }
                }));

                this.Invoke(new MethodInvoker(delegate
                {
                    // ClearDisplaytab hid the page control, and it is shown again only once every
                    // page is built.
                    tabMainadvanced.Visible = true;
                }));
        }

        /// <summary>
        /// Builds the basic view into m_GroupSettings with the same placement and editor rules as
        /// the advanced view, but only for variables whose id appears in the basic list, and
        /// without pages. Like the advanced build, it runs on the worker thread and touches
        /// controls through Invoke.
        /// </summary>
        private void DisplayconfigBasic()
        {
            if (device.var_tree == null)
                return;

            Control control = null;
            int i = 0;
            int ControlX = 10;
            int ControlY = 20;
            string groupLocation = "";
            int checkboxColumn = -1;
            bool onlyCheckbox = true;
            foreach (ReaderConfigVar variable in device.var_tree)
            {
                if (variable.type != 1)
                {
                    onlyCheckbox = false;
                    break;
                }
            }
            foreach (ReaderConfigVar section in device.var_tree)
            {

                ControlX = -1;
                control = null;

                string labelText = LangManager.GetLabel("ConfigRS420_" + section.id);
                if (labelText == null)
                    labelText = section.name;


                // Variables outside the basic list get no editor, yet i still advances, so the
                // enumeration lookup at i + 1 stays aligned with var_tree.
                if (CheckconfigBasic(section.id))
                {
                switch (section.type)
                {
                    case 1:

                        if (onlyCheckbox)
                        {
                            if (section.location != groupLocation)
                            {
                                groupLocation = section.location;
                                checkboxColumn++;
                                ControlY = 20;
                            }
                            ControlX = checkboxColumn * 250 + 10;

                            for (int y = 0; y < section.location.Length - 2; y++)
                                labelText = labelText.Insert(0, "    ");
                        }
                        control = new LabeledCheck();
                        ((LabeledCheck)control).Value = section.value;
                        ((LabeledCheck)control).BackColor = System.Drawing.SystemColors.Control;
                        ((LabeledCheck)control).ValueChanged += new EventHandler(cbox_CheckedChanged);
                        break;
                    case 2: // Secure Byte
                        //BYTE VALUE 3|
                        //MIN VALUE 3|
                        //MAX VALUE 3|
                        control = new LabeledBox();
                        ((LabeledBox)control).Value = section.value;
                        ((LabeledBox)control).BackColor = System.Drawing.SystemColors.Control;
                        ((LabeledBox)control).ValueChanged += new EventHandler(byteBox_ValueChanged);
                        break;
                    case 3: // Secure Short
                        //SHORT INTEGER VALUE 3|
                        //MIN VALUE 3|
                        //MAX VALUE 3|
                        control = new LabeledBox();
                        ((LabeledBox)control).Value = section.value;
                        ((LabeledBox)control).BackColor = System.Drawing.SystemColors.Control;
                        ((LabeledBox)control).ValueChanged += new EventHandler(shortBox_ValueChanged);
                        break;
                    case 4: // Secur Integer for Session Time out in session management
                        //INTEGER VALUE 3|
                        //MIN VALUE 3|
                        //MAX VALUE 3|
                        control = new LabeledBox();
                        ((LabeledBox)control).Value = section.value;
                        ((LabeledBox)control).BackColor = System.Drawing.SystemColors.Control;
                        ((LabeledBox)control).ValueChanged += new EventHandler(shortBox_ValueChanged);
                        break;
                    case 6: // BYTE ARRAY
                        control = new LabeledMaskBox();
                        ((LabeledMaskBox)control).Value = section.value;
                        ((LabeledMaskBox)control).BackColor = System.Drawing.SystemColors.Control;
                        ((LabeledMaskBox)control).ValueChanged += new EventHandler(byte_ValueChanged); ;
                        ((LabeledMaskBox)control).Click += new EventHandler(byte_lookup);
                        break;
                    case 7: // Enumeration name 3|
                        control = new LabeledComBox();
                        ((LabeledComBox)control).BackColor = System.Drawing.SystemColors.Control;

                        int j = i + 1;
                        int counter = 1;
                        try
                        {
                            while (device.var_tree[j].type == 8)
                            {
                                ((LabeledComBox)control).Items.Add(counter + " (" + device.var_tree[j].name + ")");
                                if (counter == int.Parse(section.value.Split(' ')[0]))
                                {
                                    ((LabeledComBox)control).SelectedIndex = ((LabeledComBox)control).Items.Count - 1;
                                }
                                j++;
                                counter++;
                            }
                        }
                        catch { }
                        ((LabeledComBox)control).ValueChanged += new EventHandler(combox_SelectedIndexChanged);
                            break;
                    case 10: // ASCII NUL TERMINATED
                        control = new LabeledBox();
                        ((LabeledBox)control).Value = section.value.Trim('"');
                        ((LabeledBox)control).BackColor = System.Drawing.SystemColors.Control;
                        ((LabeledBox)control).ValueChanged += new EventHandler(stringBox_ValueChanged);
                        break;
                        }
                    if (control != null)
                    {
                        // Control not visible / should be placed next.

                        if (ControlX < 0)
                        {
                            // Same column arithmetic as the advanced view, counted on
                            // m_GroupSettings: with 12 editors present, the next one starts column
                            // 1 at x = 410 and y = 20.
                            if (m_GroupSettings.Controls.Count / maxColItems > 0)
                            {
                                ControlX = (m_GroupSettings.Controls.Count / maxColItems) * columnWidth + 10;

                                if (m_GroupSettings.Controls.Count % maxColItems == 0)
                                {
                                    ControlY = 20;
                                }

                            }
                            else
                            {
                                ControlX = 10;
                            }
                        }
                        this.Invoke(new MethodInvoker(delegate
                        {
                            control.Text = labelText;
                            control.Name = section.id.ToString();
                            control.Location = new System.Drawing.Point(ControlX, ControlY);
                            m_GroupSettings.Controls.Add(control);
                            ControlY += control.Height + 5;

                        }));
                    }
                }
                i++;
            }
            this.Invoke(new MethodInvoker(delegate
            {
                // control is reset for every entry, so this hides the label only when the last
                // entry of var_tree produced no editor.
                if(control == null)
                    label3.Visible = false;
            }));
        }

        /// <summary>
        /// Linear search of the basic list; every entry is parsed with int.Parse on each call, so
        /// an entry that is not an integer makes it throw FormatException. Duplicates in the list
        /// make no difference.
        /// </summary>
        private bool CheckconfigBasic(int Id)
        {
            bool success = false;
            foreach (string value in readerBasicConfig)
	        {
                if (Id == int.Parse(value))
                    success = true;
	        }
            return success;

        }
        private bool CheckConfigAdvanced(int Id)
        {
            bool success = false;
            foreach (string value in readerAdvancedConfig)
            {
                if (Id == int.Parse(value))
                    success = true;
            }
            return success;

        }

        /// <summary>
        /// Same node filter as GetXmlConfigAdvanced, applied to ConfigBasic.xml; the order of ids
        /// in the file does not affect the view, which follows var_tree order.
        /// </summary>
        private List<string> GetXmlConfigBasic()
        {
            List<string> configBasic = new List<string>();

            XmlTextReader read = new XmlTextReader(Application.StartupPath + "\\ConfigBasic.xml");
            read.XmlResolver = null;
            while (read.Read())
            {
                if (!read.Value.StartsWith("version") && !read.Value.StartsWith("\r\n") && read.Value != "")
                {
                    configBasic.Add(read.Value);
                }
            }
            read.Close();
            configBasic.Remove("");
            return configBasic;
        }
		
		#region binding box modification

		/// <summary>
		/// All change handlers follow the same pattern: clear bold and look up the variable by the
		/// editor's name. If the edited value differs from the stored one, they show it bold,
		/// enable Apply and raise the counter; otherwise they lower the counter and disable Apply
		/// when it hits zero. For example, editing one box from 5 to 6 gives a count of 1 and
		/// enables Apply, and setting it back to 5 brings the count to 0.
		/// </summary>
		private void cbox_CheckedChanged(object sender, EventArgs e)
		{
			LabeledCheck control = (LabeledCheck)sender;
            control.Bold = false;
            ReaderConfigVar section = getSection(control.Name);
            // Checkbox values are compared as strings with the stored value, with no trimming.
            if (control.Value != section.value)
            {
                control.Bold = true;
                m_buttApply.Enabled = true;
                butt_aplly++;
            }
            else butt_aplly--;
            if (butt_aplly == 0) m_buttApply.Enabled = false;
			
		}

        private void byte_lookup(object sender, EventArgs e)
        {
        }
		/// <summary>
		/// Used for type 2. A value that does not parse as an integer or lies outside [min, max]
		/// marks the editor in error and leaves the counter unchanged: with min 0 and max 255,
		/// "300" or "abc" is an error and "12" is accepted.
		/// </summary>
		private void byteBox_ValueChanged(object sender, EventArgs e)
		{
			LabeledBox control = (LabeledBox)sender;
			ReaderConfigVar section = getSection(control.Name);    
			control.Error = false;  
            control.Bold = false;
            try
            {
                int value = int.Parse(control.Value);
                if (value < section.min || value > section.max)
                    throw new Exception();

                // The stored value is parsed too, so the comparison is numeric: "007" against a
                // stored "7" counts as unchanged.
                if (value != int.Parse(section.value))
                {
                    control.Bold = true;
                    m_buttApply.Enabled = true;
                    butt_aplly++;
                }
                else butt_aplly--;
                if (butt_aplly == 0) m_buttApply.Enabled = false;
            }
            catch { control.Error = true; }
		}

		/// <summary>
		/// Used for types 3 and 4, with the same numeric range check and counting as
		/// byteBox_ValueChanged.
		/// </summary>
		private void shortBox_ValueChanged(object sender, EventArgs e)
		{
            LabeledBox control = (LabeledBox)sender;
			ReaderConfigVar section = getSection(control.Name);    
			control.Error = false;  
            control.Bold = false;
            try
            {
                int value = int.Parse(control.Value);
                if (value < section.min || value > section.max)
                    throw new Exception();

                if (value != int.Parse(section.value))
                {
                    control.Bold = true;
                    m_buttApply.Enabled = true;
                    butt_aplly++;
                }
                else butt_aplly--;
                if (butt_aplly == 0) m_buttApply.Enabled = false;
            }
            catch { control.Error = true; }
		}

		private void byteArrBox_ValueChanged(object sender, EventArgs e)
		{
			LabeledBox control = (LabeledBox)sender;
			ReaderConfigVar section = getSection(control.Name);
            control.Bold = false;
			control.Error = false;

			if (!isHex(control.Value))
				control.Error = true;

			if(control.Value.Length < (section.min * 2) || control.Value.Length > (section.max * 2))
				control.Error = true;

			if(control.Value != section.value)
                {
                    control.Bold = true;
                    m_buttApply.Enabled = true;
                    butt_aplly++;
                }
                else butt_aplly--;
                if (butt_aplly == 0) m_buttApply.Enabled = false;
		}

        /// <summary>
        /// Used for the masked type 6 editor. The length must lie between 2 * min and 3 * max
        /// characters, so with min 2 and max 4, lengths 4 to 12 pass. An out-of-range length sets
        /// Error, but the value is still compared and counted.
        /// </summary>
        private void byte_ValueChanged(object sender, EventArgs e)
        {
            LabeledMaskBox control = (LabeledMaskBox)sender;
            ReaderConfigVar section = getSection(control.Name);
            control.Bold = false;
            control.Error = false;

            if (control.Value.Length < (section.min * 2) || control.Value.Length > (section.max * 3))
                control.Error = true;

            // Compared as typed, colons included; the save routines strip colons before comparing,
            // so a value shown bold here can still count as unchanged at save time.
            if (control.Value != section.value)
            {
                control.Bold = true;
                m_buttApply.Enabled = true;
                butt_aplly++;
            }
            else butt_aplly--;
            if (butt_aplly == 0) m_buttApply.Enabled = false;
        }

		/// <summary>
		/// Marks an error when the typed or chosen text is not one of the "n (name)" options; the
		/// trimmed text is then compared with the trimmed stored value.
		/// </summary>
		private void combox_SelectedIndexChanged(object sender, EventArgs e)
		{
			LabeledComBox control = (LabeledComBox)sender;
			ReaderConfigVar section = getSection(control.Name);
            control.Bold = false;
            control.Error = false;

			if(control.Items.Contains(control.Value) == false)
				control.Error = true;

			if (control.Value.Trim() != section.value.Trim())
            {
                control.Bold = true;
                m_buttApply.Enabled = true;
                butt_aplly++;
            }
            else butt_aplly--;
            if (butt_aplly == 0) m_buttApply.Enabled = false;
		}

        /// <summary>
        /// Used for type 10. The length check counts characters without the surrounding quotes,
        /// between min and max inclusive, and the stored value is compared after its quotes are
        /// trimmed, matching how the editor was filled.
        /// </summary>
        private void stringBox_ValueChanged(object sender, EventArgs e)
        {
            LabeledBox control = (LabeledBox)sender;
            ReaderConfigVar section = getSection(control.Name);
            control.Bold = false;
            control.Error = false;

            if (control.Value.Length < section.min || control.Value.Length > section.max)
                control.Error = true;

            if (control.Value != section.value.Trim('\"'))
            {
                control.Bold = true;
                m_buttApply.Enabled = true;
                butt_aplly++;
            }
            else butt_aplly--;
            if (butt_aplly == 0) m_buttApply.Enabled = false;
        }


		/// <summary>
		/// Accepts only digits and uppercase A to F, so "1a" returns false; an empty string returns
		/// true.
		/// </summary>
		private bool isHex(string hex)
		{
			foreach(char c in hex)
			{
				if(    (c < '0' || c > '9')
					&& (c < 'A' || c > 'F')
					)
					return false;
			}
			return true;
		}
        #endregion

		#region Save buttons event handlers

		/// <summary>
		/// Linear search for the first variable whose id, as text, equals the editor name; returns
		/// null when none matches.
		/// </summary>
		public ReaderConfigVar getSection(string name)
		{
			foreach(ReaderConfigVar section in device.var_tree)
			{
				if(section.id.ToString() == name)
					return section;

			}
			return null;
		}
        
        /// <summary>
        /// Makes two passes over var_tree for ids in the basic list. The first lists every changed
        /// value in a confirmation box; the second, after Yes, sends each changed value to the
        /// reader and records it in the variable. Editors in error are reported and skipped in both
        /// passes. Apply is cleared and the counter reset only when at least one value was written;
        /// on No, or when nothing differed, pending edits stay as they are.
        /// </summary>
        private void m_buttSaveBasic()
        {
            StringBuilder SB = new StringBuilder();
			int changesMade = 0;
            SB.Append(LangManager.GetLabel("ConfigRS420_m_buttSaveConfig") + Environment.NewLine + Environment.NewLine);
			// DoEvents lets the wait cursor appear before the dialogs and device writes block the
			// UI thread.
			Application.UseWaitCursor = true;
			Application.DoEvents();
            IVAriableControl control;
            string setValue;
            // search all variable to saved
                    foreach (ReaderConfigVar section in device.var_tree)
                    {
                        if(section.id == 0)
                            continue;
                        if (!CheckconfigBasic(section.id))
                            continue;
                        // The editor is found by its id name in the settings group and used
                        // through IVAriableControl.
                        control = (IVAriableControl)m_GroupSettings.Controls[section.id.ToString()];
                        setValue = control.Value;
                        // Re-adds the quotes trimmed for editing so the text matches the stored
                        // form; abc becomes "abc".
                        if (section.type == 10) setValue = "\"" + setValue + "\""; // Safety!

                        if (control.Error)
                        {
                            MessageBox.Show("There are errors in section " + setValue + "Fix the errors and try again.", "Errors", MessageBoxButtons.OK);
                        }
                        else
                        {
                            // Colons are removed and both sides trimmed before comparing, so a
                            // masked value "AA:BB" equals a stored "AABB" and is not listed.
                            if (setValue.Trim().Replace(":", "") != section.value.Trim())
                            {
                                // ADD here the config modify by user.
                                string labelText = LangManager.GetLabel("ConfigRS420_" + section.id);
                                if (labelText == null)
                                    labelText = section._name;

                                SB.Append(labelText + " = " + setValue + Environment.NewLine);
                            }
                        }
                    }
            // show the config and ask confirmation to save it
            if (MessageBox.Show(SB.ToString(), LangManager.GetLabel("ConfigRS420_m_general"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                    // The group is hidden during the writes and disabled on the first write; it is
                    // re-enabled below only if a change was made.
                    m_GroupSettings.Visible = false;
                    foreach (ReaderConfigVar section in device.var_tree)
                    {
                        if (section.id == 0)
                            continue;
                        if (!CheckconfigBasic(section.id))
                            continue;
                        control = (IVAriableControl)m_GroupSettings.Controls[section.id.ToString()];
                        setValue = control.Value;
                        if (section.type == 10) setValue = "\"" + setValue + "\""; // Safety!

                        if (control.Error)
                        {
                            MessageBox.Show("There are errors in section " + setValue + "Fix the errors and try again.", "Errors", MessageBoxButtons.OK);
                        }
                        else
                        {
                            if (setValue.Trim().Replace(":", "") != section.value.Trim())
                            {
                                m_GroupSettings.Enabled = false;
                                // change value device
                                device.xSaveConfigSettingsRS420(section.id, setValue);
                                control.Bold = false;
                                // The stored copy keeps the colon-free form so the next comparison
                                // treats the saved value as unchanged; the value sent to the
                                // reader keeps its colons.
                                section.value = setValue.Replace(":", "");
                                changesMade++;
                            }
                        }
                    }
                 m_GroupSettings.Visible = true;
            }
            if (changesMade > 0)
            {
                Application.UseWaitCursor = false;
                MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_update"), 
                    LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_GroupSettings.Enabled = true;
                m_buttApply.Enabled = false;
                butt_aplly = 0;
            }
			Application.UseWaitCursor = false;
         }

        private void ClearDisplay()
        {
            while (this.m_GroupSettings.Controls.Count >= 2)
            {
                m_GroupSettings.Controls.RemoveAt(0);
            }            
		}

        // recup de la partie tableau
        private List<ReaderConfigVar> sectionPage(string labelSection)
        {
            // Returns copies of the variables whose location starts with the page's prefix, e.g.
            // "1.2". Locations of two characters or fewer are skipped because Substring(0, 3)
            // would throw on them.
            string loc = LangManager.GetLabel("ConfigRS420_Tab11");

            List<ReaderConfigVar> listVarPage = new List<ReaderConfigVar>();
            ReaderConfigVar variable = null;

            foreach (ReaderConfigVar section in device.var_tree)
            {
                if (section.location.Length <= 2)
                    continue;
                // is my section under the tab ???
                if (section.location.Substring(0, 3) == labelSection)
                {
                    // Copies are returned, so changing one does not change var_tree; the advanced
                    // save uses AlterListVarible for that.
                    variable = new ReaderConfigVar();
                    variable.id = section.id;
                    variable.location = section.location;
                    variable.min = section.min;
                    variable.max = section.max;
                    variable.type = section.type;
                    variable.name = section.name;
                    variable.value = section.value;
                    // add to the list
                    listVarPage.Add(variable);
                }
            }
            return listVarPage;
        }

		#endregion
		#region Buttons handlers

        /// <summary>
        /// Switches between the basic and advanced views. If Apply is enabled, the user is asked
        /// first: Yes drops the pending edits (counter reset, Apply off) and switches, while No
        /// keeps the current view and its edits. Each switch clears the target view and rebuilds it
        /// on its worker, and the button then names the view the next click leads to.
        /// </summary>
        private void m_buttChange_Click(object sender, EventArgs e)
		{
            #region check button
            if (m_buttApply.Enabled == true)
            {
                if (MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_dirty"), LangManager.GetLabel("ConfigRS420_m_general"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    m_buttApply.Enabled = false;
                    butt_aplly = 0;
                    if (Basic == true)
                    {
                        m_buttChange.Text = LangManager.GetLabel("ConfigRS420_m_Basic");
                        m_tabcontrol.SelectedTab = m_tabcontrol.Tabs["Advanced"];
                        ClearDisplaytab(tabMainadvanced);
                        // RunWorkerAsync throws InvalidOperationException if the advanced worker
                        // is still busy, so a second switch must wait for the rebuild to finish.
                        bkw_ConfigRS420Advanced.RunWorkerAsync();
                        Basic = false;
                    }
                    else
                    {
                        m_buttChange.Text = LangManager.GetLabel("ConfigRS420_m_Advanced");
                        m_tabcontrol.SelectedTab = m_tabcontrol.Tabs["Basic"];
                        m_GroupSettings.Controls.Clear();
                        bkw_ConfigRS420Basic.RunWorkerAsync();
                        Basic = true;
                    }
                }
            }
            else
            {

                m_buttApply.Enabled = false;
                butt_aplly = 0;
                if (Basic == true)
                {
                    m_buttChange.Text = LangManager.GetLabel("ConfigRS420_m_Basic");
                    m_tabcontrol.SelectedTab = m_tabcontrol.Tabs["Advanced"];
                    ClearDisplaytab(tabMainadvanced);
                    bkw_ConfigRS420Advanced.RunWorkerAsync();
                    Basic = false;
                }
                else
                {
                    m_buttChange.Text = LangManager.GetLabel("ConfigRS420_m_Advanced");
                    m_tabcontrol.SelectedTab = m_tabcontrol.Tabs["Basic"];
                    m_GroupSettings.Controls.Clear();
					bkw_ConfigRS420Basic.RunWorkerAsync();
					Basic = true;
                }
            }
            #endregion
		}
        /// <summary>
        /// Unlike the basic worker, this does not raise OnStartStop, does not subscribe to tag
        /// reads and does not touch the change button.
        /// </summary>
        private void bkw_ConfigRS420Advanced_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
			DisplayconfigAdvanced();
        }

        /// <summary>
        /// Same two-pass confirm-then-write flow as m_buttSaveBasic, driven by the advanced pages:
        /// each page's name gives its location prefix, sectionPage returns copies of the variables
        /// under it, and their editors are looked up on that page. Variables with id 0 are skipped.
        /// </summary>
        private void m_buttsaveAdvanced()
        {
            List<ReaderConfigVar> listvariable = new List<ReaderConfigVar>();
            StringBuilder SB = new StringBuilder();
            DateTime timeNowIs = DateTime.Now;
            int changesMade = 0;
            SB.Append(LangManager.GetLabel("ConfigRS420_m_buttSaveConfig") + Environment.NewLine + Environment.NewLine);
			Application.UseWaitCursor = true;
			Application.DoEvents();
            string txt;
            foreach (TabPage page in tabMainadvanced.TabPages)
            {
                // Each page is read through sectionPage by the location prefix it is named after.
                listvariable = sectionPage(page.Name);
                if (listvariable != null)
                {
                    foreach (ReaderConfigVar section in listvariable)
                    {
                        if (section.id == 0)
                            continue;

                        IVAriableControl control = (IVAriableControl)page.Controls[section.id.ToString()];
                        // Variables without an editor, such as enumeration options, have nothing to save.
                        if (control == null)
                            continue;
                        txt = control.Value;
                        if (section.type == 10) txt = "\"" + txt + "\""; // Safety!

                        if (control.Error)
                        {
                            // The message names the page title before the value.
                            MessageBox.Show("There are errors in section " + page.Text + "." + txt + "Fix the errors and try again.", "Errors", MessageBoxButtons.OK);
                        }
                        else
                        {
                            if (txt.Trim().Replace(":", "") != section.value.Trim())
                            {
                                // ADD here the config modify by user.
                                string labelText = LangManager.GetLabel("ConfigRS420_" + section.id);
                                if (labelText == null)
                                    labelText = section._name;

                                SB.Append(labelText + " = " + txt + Environment.NewLine);
                            }
                        }
                    }
                }
            }

            if (MessageBox.Show(SB.ToString(), LangManager.GetLabel("ConfigRS420_m_general"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Pages are hidden during the writes and disabled from the first write until the
                // success message below.
                tabMainadvanced.Visible = false;
                foreach (TabPage page in tabMainadvanced.TabPages)
                {
                    listvariable = sectionPage(page.Name);
                    if (listvariable != null)
                    {
                        foreach (ReaderConfigVar section in listvariable)
                        {
                            if(section.id == 0)
                                continue;
                            IVAriableControl control = (IVAriableControl)page.Controls[section.id.ToString()];
                            if (control == null)
                                continue;
                            txt = control.Value;
                            if (section.type == 10) txt = "\"" + txt + "\""; // Safety!

                            if (control.Error)
                            {
                                MessageBox.Show("There are errors in section " + page.Text + "." + txt + "Fix the errors and try again.", "Errors", MessageBoxButtons.OK);
                            }
                            else
                            {
                                if (txt.Trim().Replace(":", "") != section.value.Trim())
                                {
                                    tabMainadvanced.Enabled = false;
                                    // change value device
                                    control.Bold = false;
                                    device.xSaveConfigSettingsRS420(section.id, txt);
                                    // sectionPage handed out copies, so the new value is written
                                    // into var_tree by id with colons removed, keeping later
                                    // comparisons and rebuilds in step.
                                    AlterListVarible(section.id, txt.Replace(":", ""));
                                    changesMade++;
                                }
                            }
                        }
                    }
                }
                tabMainadvanced.Visible = true;
            }
			if (changesMade > 0)
			{
				Application.UseWaitCursor = false;
				MessageBox.Show(LangManager.GetLabel("ConfigRS420_m_update"), LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabMainadvanced.Enabled = true;
				m_buttApply.Enabled = false;
                butt_aplly = 0;
			}
			Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Updates every variable with the given id, not just the first, so duplicated ids all take
        /// the new value.
        /// </summary>
        private void AlterListVarible(int Id, string newval)
        {
            foreach (ReaderConfigVar var in device.var_tree)
            {
                if (var.id == Id)
                {
                    var.value = newval;
                }
            }
        }

        /// <summary>
        /// Hides the page control and removes pages from the front until none remain;
        /// DisplayconfigAdvanced shows it again once the pages are rebuilt.
        /// </summary>
        private void ClearDisplaytab(TabControl tabs) 
		{
            tabs.Visible = false;
            while (tabs.TabCount > 0)
            {
                tabs.TabPages.RemoveAt(0);
            }
		}

        /// <summary>
        /// Shared by the clock button and the toolbar clock entry; the clock form gets the device
        /// and is disposed after its modal run.
        /// </summary>
        private void m_buttDateTime_Click_1(object sender, EventArgs e)
        {
            frmClockRS420 date = new frmClockRS420(device);
            date.ShowDialog();
            date.Dispose();
        }

        /// <summary>
        /// Permet de sauvegarder la configuration courante du lecteur au format XML, pour partage ou archivage.
        /// </summary>
        private void SaveConfigtoFile(object sender, EventArgs e)
        {
            // Shared by the export button and the toolbar export entry. It asks for a title,
            // description and example, then a file name. It writes the header followed by one
            // VARIABLE element per entry of var_tree (id 0 excluded) with its name, id, value and
            // type. Cancelling either dialog writes nothing.
            string title, desc, example;
            frmXMLData DataConfigDialog = new frmXMLData();
            if (DataConfigDialog.ShowDialog() == DialogResult.OK)
            {
                // Escaping turns &, <, >, quotes and apostrophes into entities so free text cannot
                // break the element structure.
                title = System.Security.SecurityElement.Escape(DataConfigDialog.title);
                desc = System.Security.SecurityElement.Escape(DataConfigDialog.desc);
                example = System.Security.SecurityElement.Escape(DataConfigDialog.egtxt);
                saveFileDialog1.FileName = "*.xml";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // StreamWriter overwrites an existing file of that name and writes UTF-8; the
                    // XML is built line by line without a declaration.
                    StreamWriter saveFile = new StreamWriter(saveFileDialog1.FileName);

                    saveFile.WriteLine("<CONFIGURATION>");

                    saveFile.WriteLine("<PROTOCOL>RS420</PROTOCOL>");

                    saveFile.WriteLine("<TYPE>FULL</TYPE>");

                    saveFile.WriteLine("<HEADER>");

                    saveFile.WriteLine("<TITLE>" + title + "</TITLE>");

                    saveFile.WriteLine("<DESCRIPTION>" + desc + "</DESCRIPTION>");

                    saveFile.WriteLine("<EXAMPLE>" + example + "</EXAMPLE>");

                    saveFile.WriteLine("</HEADER>");

                    // The loader reads NAME, ID and VALUE in this order from each VARIABLE, so the
                    // element order here must stay as it is; TYPE is written, but the loader takes
                    // the type from var_tree instead.
                    foreach (ReaderConfigVar var in device.var_tree)
                    {
                        if (var.id == 0)
                            continue;
                        saveFile.WriteLine("<VARIABLE>");

                        saveFile.WriteLine("<NAME>" + System.Security.SecurityElement.Escape(var._name) + "</NAME>");

                        saveFile.WriteLine("<ID>" + var.id + "</ID>");

                        saveFile.WriteLine("<VALUE>" + System.Security.SecurityElement.Escape(var._value) + "</VALUE>");

                        saveFile.WriteLine("<TYPE>" + var._type + "</TYPE>");

                        saveFile.WriteLine("</VARIABLE>");


                    }
                    saveFile.WriteLine("</CONFIGURATION>");
                    saveFile.Close();
                }
            }
        }

        private bool IsSame(ReaderConfigVar var)
        {
            ReaderConfigVar newVar = device.var_tree.Find(delegate(ReaderConfigVar v) { return v._id == var._id; });
            if (newVar != null && newVar._value == var.value)
                return true;
            return false;

        }

        /// <summary>
        /// Saves whichever view is shown, as recorded in Basic.
        /// </summary>
        private void m_buttApply_Click(object sender, EventArgs e)
        {
            if (Basic == true)
            {
                m_buttSaveBasic();
            }
            else
            {
                m_buttsaveAdvanced();
            }
        }
		#endregion
        
        /// <summary>
        /// The profile form gets the device and, through OnConfigChange, can trigger a rebuild of
        /// the basic view; it is disposed after its modal run.
        /// </summary>
        private void m_ButtProfile_Click(object sender, EventArgs e)
        {
            frmProfiles prof = new frmProfiles(device);
            prof.OnConfigChange += new OnReaderConfigChangedLv1(ReaderConfiguration_Change);
            prof.ShowDialog();
            prof.Dispose();
        }

        /// <summary>
        /// Shared by the data-entry button and its toolbar entry; SendDevice hides both for
        /// firmware on which Tools.NewVersion returns true.
        /// </summary>
        private void m_buttManageDataEntry_Click(object sender, EventArgs e)
        {
            frmDataEntry dataentrykit = new frmDataEntry(device);
            dataentrykit.ShowDialog();
            dataentrykit.Dispose();
        }

        /// <summary>
        /// A new Font is built on each change so that pending changes show in bold; the one it
        /// replaces is disposed unless it is the parent's.
        /// </summary>
        private void m_buttApply_EnabledChanged(object sender, EventArgs e)
        {
            System.Drawing.Font old = m_buttApply.Font;
            if (m_buttApply.Enabled)
                m_buttApply.Font = new System.Drawing.Font(m_buttApply.Font, System.Drawing.FontStyle.Bold);
            else
                m_buttApply.Font = new System.Drawing.Font(m_buttApply.Font, System.Drawing.FontStyle.Regular);
            if (old != m_buttApply.Parent.Font)
                old.Dispose();
        }

        /// <summary>
        /// The local dialog shadows the designer's openFileDialog1 field, so the designer's
        /// settings for that field are not used here. A second request while the load worker is
        /// still busy is ignored.
        /// </summary>
        private void toolStripLoadConfig_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = openFileDialog1.Filter = "Fichiers XML|*.xml";
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            if (!bkw_LoadConfigFromFile.IsBusy)
                bkw_LoadConfigFromFile.RunWorkerAsync(openFileDialog1.FileName);
        }

        /// <summary>
        /// On the worker thread this only re-posts itself to the UI thread with BeginInvoke and
        /// returns, so the worker finishes at once. The whole load then runs on the UI thread,
        /// where the Invoke calls in DisplayconfigAdvanced run directly.
        /// </summary>
        private void bkw_LoadConfigFromFile_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate { bkw_LoadConfigFromFile_DoWork(sender, e); };
                this.BeginInvoke(method);
                return;
            }
            

            string filename;
            Control c = null;
            int ID;
            string value;
            int varType;

            // Loading always switches to the advanced view and rebuilds it from var_tree first, so
            // the file's values go into fresh editors and Apply then saves through the advanced
            // routine.
            m_buttChange.Text = LangManager.GetLabel("ConfigRS420_m_Basic");
            m_tabcontrol.SelectedTab = m_tabcontrol.Tabs["Advanced"];
            ClearDisplaytab(tabMainadvanced);
            DisplayconfigAdvanced();
            Basic = false;

            filename = (string)e.Argument;

            XmlTextReader reader = null;
            try
            {
                reader = new XmlTextReader(filename);
                reader.XmlResolver = null;

                // Each pass jumps to the next VARIABLE element and reads its NAME (discarded), its
                // ID as an integer and its VALUE as text; when no VARIABLE is left, the reader
                // reaches the end, NodeType is None and the loop stops.
                while (reader.Read())
                {
                    reader.ReadToFollowing("VARIABLE");
                    if (reader.NodeType == XmlNodeType.None)
                        break;

                    reader.ReadToFollowing("NAME");

                    reader.ReadElementContentAsString();

                    reader.ReadToFollowing("ID");

                    ID = reader.ReadElementContentAsInt();

                    reader.ReadToFollowing("VALUE");

                    value = reader.ReadElementContentAsString();

                    // The type comes from the device's own variable with that id; an id unknown to
                    // the device leaves 0, and the default case changes nothing.
                    varType = 0;

                    foreach (ReaderConfigVar Variable in device.var_tree)
                    {
                        if (Variable._id == ID)
                        {
                            varType = Variable._type;
                            break;
                        }
                    }

                    // The editor is searched for by id name across every advanced page, stopping
                    // at the first page that has it.
                    foreach (TabPage tab in tabMainadvanced.TabPages)
                    {
                        c = tab.Controls[ID.ToString()];
                        if (c != null)
                            break;
                    }

                    // Only the editor is set; nothing reaches the reader until Apply is used.
                    switch (varType)
                    {
                        case 1:
                            ((LabeledCheck)c).Value = value;
                            break;
                        case 2:
                            ((LabeledBox)c).Value = value;
                            break;
                        case 3:
                            ((LabeledBox)c).Value = value;
                            break;
                        case 4:
                            ((LabeledBox)c).Value = value;
                            break;
                        case 6:
                            ((LabeledMaskBox)c).Value = value;
                            break;
                        case 7:
                            // Selects the option whose text equals the file value exactly; an
                            // exception here is ignored so the load continues.
                            try
                            {
                                ((LabeledComBox)c).SelectedIndex = ((LabeledComBox)c).Items.IndexOf(value);
                            }
                            catch { }
                            break;
                        // The quotes written by the export are trimmed before the text goes into
                        // the editor.
                        case 10:
                            ((LabeledBox)c).Value = value.Trim('"');
                            break;
                        default:
                            break;
                    }


                }
            }
            catch (Exception ex)
            {
                // Any failure while reading, such as a missing element or an ID that is not an
                // integer, ends the load with this message; editors already set keep their new
                // values.
                MessageBox.Show(LangManager.GetLabel("ConfigRS420_XML_error") + ex.Message,
                    LangManager.GetLabel("ConfigRS420_m_general"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Requires the control to sit on a frmMain; any other parent form makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private void toolStripMaintenance_Click(object sender, EventArgs e)
        {
            ((frmMain)(this.ParentForm)).ShowAdvancedFrm();
        }

        /// <summary>
        /// The about form receives the device and is disposed after its modal run.
        /// </summary>
        private void toolStripAbout_Click(object sender, EventArgs e)
        {
            frmAboutStickReader frm = new frmAboutStickReader(device);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Reachable only when SendDevice left the session-names entry visible; the form receives
        /// the device and is disposed after its modal run.
        /// </summary>
        private void toolStripSessionNames_Click(object sender, EventArgs e)
        {
            frmCustomSessionNames frm = new frmCustomSessionNames(device);
            frm.ShowDialog();
            frm.Dispose();
        }
	}
}
