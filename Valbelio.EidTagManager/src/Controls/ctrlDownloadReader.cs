/*
 * Shows the sessions stored on a connected reader and lets the user download one into the tag
 * grid, save that grid to a file or clear reader memory. SendDevice takes the reader and fills the
 * session list at once on the calling thread. Every later command goes through RunCommand, which
 * stores the command name in s_command and starts the background worker of the reader's protocol.
 * Both workers return a list of strings, and the shared completion handler reads s_command again
 * to choose between showing headers, showing tags or, after a clear, reading the headers again.
 * RS3x memory is split into sessions here and cached in SessionTagLines, so a later RS3x download
 * picks lines from that cache instead of querying the reader.
 */
namespace Valbelio.EidTagManager
{
    using Valbelio.GarlaFen;
    using Valbelio.GarlaFen.Collections;
    using Valbelio.Tag;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.FormattedLinkLabel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using Res = Valbelio.EidTagManager.Controls.ctrlDownloadReader;

    /// <summary>
    /// Download panel: lists the reader's sessions, downloads the chosen one into the tag grid,
    /// saves the grid to a CSV file and clears one session or all of them. The children's texts
    /// and layout come from the resources read by Controls.ctrlDownloadReader.
    /// </summary>
    public class ctrlDownloadReader : UserControl
    {
        // Fields
        private GarlaFen device;
        /// <summary>
        /// Optional: ShowTags looks each downloaded EID up here. While it is null, the visual id
        /// and bag columns come from the tag as created, with no bag lookup.
        /// </summary>
        private EIDTagBag m_oTagBag;
        /// <summary>RS3x memory lines as "session|line", filled by the header pass.</summary>
        private List<string> SessionTagLines = new List<string>();
        /// <summary>
        /// Set by RunCommand before a worker starts and read again by DoWork and the completion
        /// handler, so it must not change while a job runs. RunCommand refuses to start while
        /// either worker is busy.
        /// </summary>
        private string s_command = "Headers";
        /// <summary>
        /// True when the reader object already holds the session list from connect time. The next
        /// Headers pass uses that list once and resets this flag, so every later pass queries the
        /// reader.
        /// </summary>
        private bool AlreadyLoaded = false;
        /// <summary>
        /// Id of the session chosen for a download or clear, and -1 until a button handler sets it
        /// from the selected header row. For RS3x it is the session number counted by the header
        /// pass.
        /// </summary>
        private int SelectSessionIdx = -1;
        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private Panel panel1;
        private Panel panel2;
        private UltraLabel ultraLabel1;
        private UltraLabel m_lblComPort;
        private UltraFormattedLinkLabel m_Textmodel;
        private UltraFormattedLinkLabel m_Textmemory;
        private UltraGrid m_gridHeader;
        private UltraGrid m_gridTags;
        private UltraButton m_buttDownloadStart;
        private UltraButton m_buttCleanMemory;
        private UltraButton m_buttCleanMemoryAll;
        private UltraButton m_buttSave;
        private UltraLabel m_lblDuplicatesSearchDuringDownload;
        private UltraComboEditor m_comboDuplicatesSearchDuringDownload;
        private ProgressBar m_progressTagDownload;
        private PictureBox m_pictureBoxDownload;
        private SaveFileDialog m_oSaveResult;
        private BackgroundWorker Bgw_DownloadTags3x;
        private BackgroundWorker Bgw_DownloadTags4x;

        // Methods
        public ctrlDownloadReader()
        {
            this.InitializeComponent();
            // Index 0 keeps every record, index 1 keeps the first record of each tag.
            this.m_comboDuplicatesSearchDuringDownload.Items.Add(LangManager.GetLabel("Tag_DuplicatesAllow"));
            this.m_comboDuplicatesSearchDuringDownload.Items.Add(LangManager.GetLabel("Tag_DuplicatesRemove"));
            this.m_comboDuplicatesSearchDuringDownload.SelectedIndex = 0;
            // Every button starts locked. They are freed when the first header pass, started by
            // SendDevice, reaches the completion handler, which calls DoOnStartStop(false).
            this.DoOnStartcontrol(true);
        }

        /// <summary>
        /// Write-only. The bag is read only when tags are shown, so setting it later affects the
        /// next download, not rows already in the grid.
        /// </summary>
        public EIDTagBag TagBag
        {
            set
            {
                this.m_oTagBag = value;
            }
        }

        // a method to manage start and stop
        public event OnStartStopDelegate OnStartStop;

        /// <summary>
        /// Locks the buttons while a reader operation runs (true) and frees them after (false).
        /// Clearing a single session needs the RS420 protocol; RS3x memory clears only as a whole.
        /// </summary>
        public void DoOnStartcontrol(bool isStarting)
        {
            this.m_buttDownloadStart.Enabled = !isStarting;
            // Before SendDevice there is no device, so the single-session clear stays disabled
            // even while the other buttons are enabled.
            this.m_buttCleanMemory.Enabled = !isStarting && this.device != null && this.device.Protocol_RS420 != "RS3x";
            this.m_buttCleanMemoryAll.Enabled = !isStarting;
            this.m_buttSave.Enabled = !isStarting;
            this.m_comboDuplicatesSearchDuringDownload.Enabled = !isStarting;
            this.m_gridHeader.Enabled = !isStarting;
        }

        /// <summary>
        /// Updates the buttons and busy indicators first, then tells the OnStartStop subscriber. An
        /// exception from the subscriber is swallowed, so it does not propagate into RunCommand or
        /// the completion handler that called this.
        /// </summary>
        private void DoOnStartStop(bool isStarting)
        {
            this.DoOnStartcontrol(isStarting);
            this.m_progressTagDownload.Visible = isStarting;
            this.m_pictureBoxDownload.Visible = isStarting;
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

        /// <summary>
        /// Empties both grids, the RS3x line cache and the model and memory texts. The device, the
        /// bag and SelectSessionIdx are kept.
        /// </summary>
        public void ClearData()
        {
            this.m_gridHeader.DataSource = null;
            this.m_gridTags.DataSource = null;
            this.SessionTagLines.Clear();
            this.m_Textmodel.Text = "";
            this.m_Textmemory.Text = "";
        }

        /// <summary>
        /// Runs the DoWork handler of the reader's protocol synchronously on the calling thread and
        /// hands its result straight to the completion handler. That handler also frees the buttons
        /// and raises OnStartStop(false).
        /// </summary>
        public void SendDevice(GarlaFen device)
        {
            //We pass the reader component to the control
            this.device = device;
            this.m_Textmodel.Text = device.stickName;
            this.m_Textmemory.Text = device.MemoryLevel;
            // Headers preloaded at connect time stand in for the first reader query. They are read
            // before returning, so that the caller finds the reader free.
            this.AlreadyLoaded = device.datapreloaded;
            this.s_command = "Headers";
            DoWorkEventArgs work = new DoWorkEventArgs(null);
            if (device.Protocol_RS420 == "RS3x")
                this.Bgw_DownloadTags3x_DoWork(this, work);
            else
                this.Bgw_DownloadTags4x_DoWork(this, work);
            // Error is null and Cancelled is false, so the handler takes the Headers branch and
            // uses this result list.
            this.Bgw_DownloadTags_RunWorkerCompleted(this, new RunWorkerCompletedEventArgs(work.Result, null, false));
        }

        /// <summary>
        /// Runs Headers, Tags, Clear or ClearAll on the worker of the reader's protocol.
        /// </summary>
        private void RunCommand(string command)
        {
            // The worker is chosen before the busy check but started only after it. A click during
            // a running job is therefore dropped silently, and the running job's s_command stays
            // untouched.
            BackgroundWorker worker = device.Protocol_RS420 == "RS3x" ? this.Bgw_DownloadTags3x : this.Bgw_DownloadTags4x;
            if (this.Bgw_DownloadTags3x.IsBusy || this.Bgw_DownloadTags4x.IsBusy)
                return;
            this.s_command = command;
            this.DoOnStartStop(true);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// RS3x: the memory dump ("G") holds every session, split at lines of twelve zeros as in
        /// the sort panel; a session download picks its lines, a clear erases the whole memory.
        /// </summary>
        private void Bgw_DownloadTags3x_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> l = new List<string>();
            switch (s_command)
            {
                case "Headers":
                    // The reader's lines are copied into a new list, so the Remove below affects
                    // only the copy. Remove drops only the first element equal to "G".
                    List<string> memory = new List<string>(AlreadyLoaded ? device.gGetSessionheader() : device.rRetrieveReaderMemory());
                    AlreadyLoaded = false;
                    memory.Remove("G");
                    SessionTagLines.Clear();
                    // Example: lines L1 and L2, then a line whose stripped text contains twelve
                    // zeros, then L3, give session 1 with 2 tags and session 2 with 1 tag. The
                    // trailing session has no closing zero line, so it is added after the loop.
                    // Two zero lines in a row give a session with 0 tags.
                    int session = 1;
                    int tagCount = 0;
                    foreach (string line in memory)
                    {
                        string stripped = line;
                        // The markers are stripped only for the separator test; the cached line
                        // keeps its original text.
                        foreach (string c in new string[] { "A", "X", "F", "#", " ", "G", "L" })
                            stripped = stripped.Replace(c, "");
                        if (stripped.Contains("000000000000"))
                        {
                            // The name is wrapped as XSESSIONnX because ShowHeaders drops the
                            // first and last character of the fourth field, as it does with the
                            // quotes of RS420 headers. The grid therefore shows SESSION1, SESSION2
                            // and so on.
                            l.Add(session + "," + session + "," + tagCount + ",XSESSION" + session + "X");
                            tagCount = 0;
                            session++;
                        }
                        else
                        {
                            tagCount++;
                            SessionTagLines.Add(session + "|" + line);
                        }
                    }
                    if (tagCount > 0)
                        l.Add(session + "," + session + "," + tagCount + ",XSESSION" + session + "X");
                    break;
                case "Tags":
                    // The trailing pipe keeps session 1 from matching lines cached for session 12,
                    // since "12|" does not start with "1|".
                    string prefix = SelectSessionIdx + "|";
                    foreach (string entry in SessionTagLines)
                    {
                        // The pipes give the line the field layout of an RS420 record.
                        if (entry.StartsWith(prefix))
                            l.Add(entry.Substring(prefix.Length).Trim() + "|||||");
                    }
                    break;
                case "ClearAll":
                    // Only ClearAll is handled for RS3x, matching DoOnStartcontrol, which never
                    // enables the single clear for this protocol. A failed clear returns
                    // Last_Error as the only element.
                    if (!device.rClearReaderMemory())
                        l.Add(device.Last_Error);
                    break;
            }
            e.Result = l;
        }

        /// <summary>
        /// RS420: headers "id,id,count,\"name\",..." and the binary session download; a clear
        /// leaves a message in Last_Error when the exchange failed.
        /// </summary>
        private void Bgw_DownloadTags4x_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> l = new List<string>();
            switch (s_command)
            {
                case "Headers":
                    if (AlreadyLoaded)
                        l.AddRange(device.gGetSessionheader());
                    else
                    {
                        device.xRetrieveReaderMemoryHeaders();
                        l.AddRange(device.reader_header);
                    }
                    AlreadyLoaded = false;
                    break;
                case "Tags":
                    // Downloads one session by id. The records the reader leaves in reader_data
                    // are added to the result list.
                    device.xRetrieveReaderMemoryTags(SelectSessionIdx);
                    l.AddRange(device.reader_data);
                    break;
                case "Clear":
                    device.xClearSessionRS420(SelectSessionIdx);
                    // An empty Last_Error means success; any other text becomes the single element
                    // of the result, which the completion handler reports as a failure.
                    if (device.Last_Error != "")
                        l.Add(device.Last_Error);
                    break;
                case "ClearAll":
                    device.xClearAllSessionRS420();
                    if (device.Last_Error != "")
                        l.Add(device.Last_Error);
                    break;
            }
            e.Result = l;
        }

        private void Bgw_DownloadTags_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result must not be read when DoWork threw, so an error is handled as an empty list.
            // That gives an empty session list for Headers, the download error message for Tags,
            // and no message but a fresh header read after a clear.
            List<string> l = e.Error == null ? (List<string>)e.Result : new List<string>();
            // Buttons are freed before the branch runs, so the RunCommand in the default branch
            // can lock them again.
            this.DoOnStartStop(false);
            switch (s_command)
            {
                case "Headers":
                    this.ShowHeaders(l);
                    break;
                case "Tags":
                    this.ShowTags(l);
                    // ShowTags has already bound the empty table, so the grid is blank when the
                    // message appears.
                    if (l.Count == 0)
                        MessageBox.Show(LangManager.GetLabel("ReaderDownload_Error"), this.ultraGroupBox1.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    // The preloaded headers no longer match the reader, so the list is read again.
                    if (l.Count > 0)
                        MessageBox.Show(LangManager.GetLabel("ReaderDownload_ClearMem_Error"), this.ultraGroupBox1.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A later SendDevice reads this flag, so resetting it keeps the stale
                    // preloaded headers from being shown again.
                    device.datapreloaded = false;
                    this.m_gridTags.DataSource = null;
                    this.RunCommand("Headers");
                    break;
            }
        }

        /// <summary>
        /// One row per header line "id,id,count,\"name\"": lines that do not have that shape
        /// (an error reply) are left out.
        /// </summary>
        private void ShowHeaders(List<string> headers)
        {
            DataTable table = new DataTable();
            // Id is typed int so the click handlers can cast session["Id"] directly.
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Session");
            table.Columns.Add("Tags").Caption = LangManager.GetLabel("up_tag");
            foreach (string item in headers)
            {
                string[] fields = item.Split(',');
                int id;
                // Example: 3,3,120,"Pen A" gives id 3, session Pen A and 120 tags. A line with
                // fewer than four fields, or with a non-numeric first field, is skipped.
                if (fields.Length < 4 || fields[3].Length < 2 || !int.TryParse(fields[0], out id))
                    continue;
                table.Rows.Add(id, fields[3].Substring(1, fields[3].Length - 2), fields[2]);
            }
            table.AcceptChanges();
            this.m_gridHeader.DataSource = table;
        }

        /// <summary>
        /// Records "EID|date|de1|de2|de3|de4"; the visual ids and the bag come from the tag bag
        /// entry of the same EID.
        /// </summary>
        private void ShowTags(List<string> records)
        {
            DataTable table = new DataTable();
            foreach (string name in new string[] { "EID_Tag", "Date_Time", "Ear_tag", "Ear_Tag2", "Bag_ID", "Data1", "Data2", "Data3", "Data4" })
                table.Columns.Add(name);
            bool removeDuplicates = this.m_comboDuplicatesSearchDuringDownload.SelectedIndex == 1;
            HashSet<string> seen = new HashSet<string>();
            foreach (string record in records)
            {
                // The appended pipes guarantee at least six fields, so a record holding only an
                // EID still fills every column, with empty text.
                string[] fields = (record + "|||||").Split('|');
                // HashSet.Add returns false on a repeat, so only the first record of each EID is
                // kept. The test uses the raw EID text of the record.
                if (removeDuplicates && !seen.Add(fields[0]))
                    continue;
                ReadEIDTag tag = new ReadEIDTag(new EIDTag(fields[0], device.Nickname));
                EarTag bagTag;
                if (m_oTagBag != null && m_oTagBag.TryGetValue(tag.EID_Tag, out bagTag))
                    tag.FromEarTag(bagTag);
                table.Rows.Add(tag.EID_Tag, fields[1], tag.Ear_tag, tag.Ear_Tag2, tag.Bag_ID, fields[2], fields[3], fields[4], fields[5]);
            }
            table.AcceptChanges();
            this.m_gridTags.DataSource = table;
            // The colours chosen in Parameters: the background, and with duplicates allowed the first
            // row of an EID that repeats, then each later repeat.
            this.m_gridTags.DisplayLayout.Appearance = new Infragistics.Win.Appearance { BackColor = Properties.Settings.Default.Color_BCK };
            Dictionary<object, UltraGridRow> firstRows = new Dictionary<object, UltraGridRow>();
            // Example: EIDs A, B, A, A give row 0 the first highlight, rows 2 and 3 the second,
            // and row 1 only the background. With duplicates removed no key repeats, so every row
            // keeps the background.
            for (int iRow = 0; iRow < this.m_gridTags.Rows.Count; iRow++)
            {
                UltraGridRow oRow = this.m_gridTags.Rows[iRow];
                UltraGridRow firstRow;
                oRow.Appearance = this.m_gridTags.DisplayLayout.Appearance;
                if (!firstRows.TryGetValue(oRow.Cells[0].Value, out firstRow))
                    firstRows.Add(oRow.Cells[0].Value, oRow);
                else
                {
                    firstRow.Appearance = new Infragistics.Win.Appearance { BackColor = Properties.Settings.Default.Color_High1 };
                    oRow.Appearance = new Infragistics.Win.Appearance { BackColor = Properties.Settings.Default.Color_High2 };
                }
            }
        }

        /// <summary>The header row the grid is on, or null when the list is empty.</summary>
        private DataRowView SelectedSession()
        {
            // Null before the first header pass and after ClearData.
            if (this.m_gridHeader.DataSource == null)
                return null;
            // The current position of the binding context for the bound table gives the selected
            // row.
            CurrencyManager manager = (CurrencyManager)this.BindingContext[this.m_gridHeader.DataSource];
            return manager.Count > 0 ? (DataRowView)manager.Current : null;
        }

        private void m_buttDownloadStart_Click(object sender, EventArgs e)
        {
            DataRowView session = this.SelectedSession();
            if (session == null)
            {
                MessageBox.Show(LangManager.GetLabel("Download_Session"), this.ultraGroupBox1.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.m_gridTags.DataSource = null;
            // For RS420 this is the reader's session id; for RS3x it is the session number counted
            // by the header pass.
            this.SelectSessionIdx = (int)session["Id"];
            this.RunCommand("Tags");
        }

        private void m_buttCleanMemory_Click(object sender, EventArgs e)
        {
            DataRowView session = this.SelectedSession();
            if (session == null)
            {
                MessageBox.Show(LangManager.GetLabel("Download_Session"), this.ultraGroupBox1.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The S1 placeholder in the label is replaced by the session name shown in the grid.
            string text = LangManager.GetLabel("ReaderDownload_ClearMem") + Environment.NewLine + LangManager.GetLabel("ReaderDownload_ClearMemSession1").Replace("S1", (string)session["Session"]);
            if (MessageBox.Show(text, this.ultraGroupBox1.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.SelectSessionIdx = (int)session["Id"];
                this.RunCommand("Clear");
            }
        }

        private void m_buttCleanMemoryAll_Click(object sender, EventArgs e)
        {
            string text = LangManager.GetLabel("ReaderDownload_ClearMem") + Environment.NewLine + LangManager.GetLabel("ReaderDownload_ClearMemAllSession");
            if (MessageBox.Show(text, this.ultraGroupBox1.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.RunCommand("ClearAll");
        }

        private void m_buttSave_Click(object sender, EventArgs e)
        {
            // Nothing is written when the dialog is cancelled.
            if (this.m_oSaveResult.ShowDialog() == DialogResult.OK)
            {
                this.Save_CSV();
                MessageBox.Show(LangManager.GetLabel("MessageBoxDownloadCompleted"), this.ultraGroupBox1.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes the visible columns of the tag grid, the header line first, separated by the
        /// list separator, as the sort panel does.
        /// </summary>
        private void Save_CSV()
        {
            // The constructor overwrites any existing file of that name.
            StreamWriter objWriter = new StreamWriter(this.m_oSaveResult.FileName);
            string separator = Tools.GetSeparator();
            for (int iRow = 0; iRow < this.m_gridTags.Rows.Count; iRow++)
            {
                UltraGridRow oRow = this.m_gridTags.Rows[iRow];
                string Header = "";
                string sOneRow = "";
                for (int iCol = 0; iCol < oRow.Cells.Count; iCol++)
                {
                    // Hidden columns are left out of both the header line and the data lines.
                    if (this.m_gridTags.DisplayLayout.Bands[0].Columns[iCol].Hidden == false)
                    {
                        string sep = iCol == 0 ? "" : separator;
                        Header += sep + oRow.Cells[iCol].Column.Header.Caption;
                        sOneRow += sep + oRow.Cells[iCol].Value;
                    }
                }
                // The header is written once, before the first data line. With no rows the file is
                // created but stays empty.
                if (iRow == 0)
                    objWriter.WriteLine(Header);
                objWriter.WriteLine(sOneRow);
            }
            objWriter.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions, texts and anchors come from the class named Res. Each worker is wired
        /// to its own DoWork and to the shared completion handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.panel1 = new Panel();
            this.ultraLabel1 = new UltraLabel();
            this.m_Textmodel = new UltraFormattedLinkLabel();
            this.m_lblComPort = new UltraLabel();
            this.m_Textmemory = new UltraFormattedLinkLabel();
            this.panel2 = new Panel();
            this.m_gridHeader = new UltraGrid();
            this.m_buttDownloadStart = new UltraButton();
            this.m_buttCleanMemory = new UltraButton();
            this.m_buttCleanMemoryAll = new UltraButton();
            this.m_buttSave = new UltraButton();
            this.m_lblDuplicatesSearchDuringDownload = new UltraLabel();
            this.m_comboDuplicatesSearchDuringDownload = new UltraComboEditor();
            this.m_progressTagDownload = new ProgressBar();
            this.m_pictureBoxDownload = new PictureBox();
            this.m_gridTags = new UltraGrid();
            this.m_oSaveResult = new SaveFileDialog();
            this.Bgw_DownloadTags3x = new BackgroundWorker();
            this.Bgw_DownloadTags4x = new BackgroundWorker();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.m_gridHeader)).BeginInit();
            ((ISupportInitialize)(this.m_comboDuplicatesSearchDuringDownload)).BeginInit();
            ((ISupportInitialize)(this.m_pictureBoxDownload)).BeginInit();
            ((ISupportInitialize)(this.m_gridTags)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.m_gridTags);
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Dock = Res.ultraGroupBox1_Dock;
            this.ultraGroupBox1.Location = Res.ultraGroupBox1_Location;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = Res.ultraGroupBox1_Size;
            this.ultraGroupBox1.TabIndex = Res.ultraGroupBox1_TabIndex;
            this.ultraGroupBox1.Text = Res.ultraGroupBox1_Text;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.m_Textmodel);
            this.panel1.Controls.Add(this.m_lblComPort);
            this.panel1.Controls.Add(this.m_Textmemory);
            this.panel1.Dock = Res.panel1_Dock;
            this.panel1.Location = Res.panel1_Location;
            this.panel1.Name = "panel1";
            this.panel1.Size = Res.panel1_Size;
            this.panel1.TabIndex = Res.panel1_TabIndex;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = Res.ultraLabel1_AutoSize;
            this.ultraLabel1.Location = Res.ultraLabel1_Location;
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = Res.ultraLabel1_Size;
            this.ultraLabel1.TabIndex = Res.ultraLabel1_TabIndex;
            this.ultraLabel1.Text = Res.ultraLabel1_Text;
            // 
            // m_Textmodel
            // 
            this.m_Textmodel.Location = Res.m_Textmodel_Location;
            this.m_Textmodel.Name = "m_Textmodel";
            this.m_Textmodel.Size = Res.m_Textmodel_Size;
            this.m_Textmodel.TabIndex = Res.m_Textmodel_TabIndex;
            this.m_Textmodel.Value = Res.m_Textmodel_Value;
            // 
            // m_lblComPort
            // 
            this.m_lblComPort.AutoSize = Res.m_lblComPort_AutoSize;
            this.m_lblComPort.Location = Res.m_lblComPort_Location;
            this.m_lblComPort.Name = "m_lblComPort";
            this.m_lblComPort.Size = Res.m_lblComPort_Size;
            this.m_lblComPort.TabIndex = Res.m_lblComPort_TabIndex;
            this.m_lblComPort.Text = Res.m_lblComPort_Text;
            // 
            // m_Textmemory
            // 
            this.m_Textmemory.Location = Res.m_Textmemory_Location;
            this.m_Textmemory.Name = "m_Textmemory";
            this.m_Textmemory.Size = Res.m_Textmemory_Size;
            this.m_Textmemory.TabIndex = Res.m_Textmemory_TabIndex;
            this.m_Textmemory.Value = Res.m_Textmemory_Value;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.m_gridHeader);
            this.panel2.Controls.Add(this.m_buttDownloadStart);
            this.panel2.Controls.Add(this.m_buttCleanMemory);
            this.panel2.Controls.Add(this.m_buttCleanMemoryAll);
            this.panel2.Controls.Add(this.m_buttSave);
            this.panel2.Controls.Add(this.m_lblDuplicatesSearchDuringDownload);
            this.panel2.Controls.Add(this.m_comboDuplicatesSearchDuringDownload);
            this.panel2.Controls.Add(this.m_progressTagDownload);
            this.panel2.Controls.Add(this.m_pictureBoxDownload);
            this.panel2.Dock = Res.panel2_Dock;
            this.panel2.Location = Res.panel2_Location;
            this.panel2.Name = "panel2";
            this.panel2.Size = Res.panel2_Size;
            this.panel2.TabIndex = Res.panel2_TabIndex;
            // 
            // m_gridHeader
            // 
            this.m_gridHeader.Dock = Res.m_gridHeader_Dock;
            this.m_gridHeader.Location = Res.m_gridHeader_Location;
            this.m_gridHeader.Name = "m_gridHeader";
            this.m_gridHeader.Size = Res.m_gridHeader_Size;
            this.m_gridHeader.TabIndex = Res.m_gridHeader_TabIndex;
            // 
            // m_buttDownloadStart
            // 
            this.m_buttDownloadStart.Anchor = Res.m_buttDownloadStart_Anchor;
            this.m_buttDownloadStart.Location = Res.m_buttDownloadStart_Location;
            this.m_buttDownloadStart.Name = "m_buttDownloadStart";
            this.m_buttDownloadStart.Size = Res.m_buttDownloadStart_Size;
            this.m_buttDownloadStart.TabIndex = Res.m_buttDownloadStart_TabIndex;
            this.m_buttDownloadStart.Text = Res.m_buttDownloadStart_Text;
            this.m_buttDownloadStart.Click += new EventHandler(this.m_buttDownloadStart_Click);
            // 
            // m_buttCleanMemory
            // 
            this.m_buttCleanMemory.Anchor = Res.m_buttCleanMemory_Anchor;
            this.m_buttCleanMemory.Location = Res.m_buttCleanMemory_Location;
            this.m_buttCleanMemory.Name = "m_buttCleanMemory";
            this.m_buttCleanMemory.Size = Res.m_buttCleanMemory_Size;
            this.m_buttCleanMemory.TabIndex = Res.m_buttCleanMemory_TabIndex;
            this.m_buttCleanMemory.Text = Res.m_buttCleanMemory_Text;
            this.m_buttCleanMemory.Click += new EventHandler(this.m_buttCleanMemory_Click);
            // 
            // m_buttCleanMemoryAll
            // 
            this.m_buttCleanMemoryAll.Anchor = Res.m_buttCleanMemoryAll_Anchor;
            this.m_buttCleanMemoryAll.Location = Res.m_buttCleanMemoryAll_Location;
            this.m_buttCleanMemoryAll.Name = "m_buttCleanMemoryAll";
            this.m_buttCleanMemoryAll.Size = Res.m_buttCleanMemoryAll_Size;
            this.m_buttCleanMemoryAll.TabIndex = Res.m_buttCleanMemoryAll_TabIndex;
            this.m_buttCleanMemoryAll.Text = Res.m_buttCleanMemoryAll_Text;
            this.m_buttCleanMemoryAll.Click += new EventHandler(this.m_buttCleanMemoryAll_Click);
            // 
            // m_buttSave
            // 
            this.m_buttSave.Anchor = Res.m_buttSave_Anchor;
            this.m_buttSave.Location = Res.m_buttSave_Location;
            this.m_buttSave.Name = "m_buttSave";
            this.m_buttSave.Size = Res.m_buttSave_Size;
            this.m_buttSave.TabIndex = Res.m_buttSave_TabIndex;
            this.m_buttSave.Text = Res.m_buttSave_Text;
            this.m_buttSave.Click += new EventHandler(this.m_buttSave_Click);
            // 
            // m_lblDuplicatesSearchDuringDownload
            // 
            this.m_lblDuplicatesSearchDuringDownload.AutoSize = Res.m_lblDuplicatesSearchDuringDownload_AutoSize;
            this.m_lblDuplicatesSearchDuringDownload.Location = Res.m_lblDuplicatesSearchDuringDownload_Location;
            this.m_lblDuplicatesSearchDuringDownload.Name = "m_lblDuplicatesSearchDuringDownload";
            this.m_lblDuplicatesSearchDuringDownload.Size = Res.m_lblDuplicatesSearchDuringDownload_Size;
            this.m_lblDuplicatesSearchDuringDownload.TabIndex = Res.m_lblDuplicatesSearchDuringDownload_TabIndex;
            this.m_lblDuplicatesSearchDuringDownload.Text = Res.m_lblDuplicatesSearchDuringDownload_Text;
            // 
            // m_comboDuplicatesSearchDuringDownload
            // 
            this.m_comboDuplicatesSearchDuringDownload.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.m_comboDuplicatesSearchDuringDownload.Location = Res.m_comboDuplicatesSearchDuringDownload_Location;
            this.m_comboDuplicatesSearchDuringDownload.Name = "m_comboDuplicatesSearchDuringDownload";
            this.m_comboDuplicatesSearchDuringDownload.Size = Res.m_comboDuplicatesSearchDuringDownload_Size;
            this.m_comboDuplicatesSearchDuringDownload.TabIndex = Res.m_comboDuplicatesSearchDuringDownload_TabIndex;
            // 
            // m_progressTagDownload
            // 
            this.m_progressTagDownload.Anchor = Res.m_progressTagDownload_Anchor;
            this.m_progressTagDownload.Location = Res.m_progressTagDownload_Location;
            this.m_progressTagDownload.Name = "m_progressTagDownload";
            this.m_progressTagDownload.Size = Res.m_progressTagDownload_Size;
            this.m_progressTagDownload.Style = ProgressBarStyle.Marquee;
            this.m_progressTagDownload.TabIndex = Res.m_progressTagDownload_TabIndex;
            this.m_progressTagDownload.Visible = Res.m_progressTagDownload_Visible;
            // 
            // m_pictureBoxDownload
            // 
            this.m_pictureBoxDownload.Image = Res.m_pictureBoxDownload_Image;
            this.m_pictureBoxDownload.Location = Res.m_pictureBoxDownload_Location;
            this.m_pictureBoxDownload.Name = "m_pictureBoxDownload";
            this.m_pictureBoxDownload.Size = Res.m_pictureBoxDownload_Size;
            this.m_pictureBoxDownload.TabIndex = Res.m_pictureBoxDownload_TabIndex;
            this.m_pictureBoxDownload.TabStop = false;
            this.m_pictureBoxDownload.Visible = false;
            // 
            // m_gridTags
            // 
            this.m_gridTags.Dock = Res.m_gridTags_Dock;
            this.m_gridTags.Location = Res.m_gridTags_Location;
            this.m_gridTags.Name = "m_gridTags";
            this.m_gridTags.Size = Res.m_gridTags_Size;
            this.m_gridTags.TabIndex = Res.m_gridTags_TabIndex;
            // 
            // m_oSaveResult
            // 
            this.m_oSaveResult.DefaultExt = "csv";
            this.m_oSaveResult.Filter = Res.m_oSaveResult_Filter;
            this.m_oSaveResult.Title = Res.m_oSaveResult_Title;
            // 
            // Bgw_DownloadTags3x
            // 
            this.Bgw_DownloadTags3x.DoWork += new DoWorkEventHandler(this.Bgw_DownloadTags3x_DoWork);
            this.Bgw_DownloadTags3x.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Bgw_DownloadTags_RunWorkerCompleted);
            // 
            // Bgw_DownloadTags4x
            // 
            this.Bgw_DownloadTags4x.DoWork += new DoWorkEventHandler(this.Bgw_DownloadTags4x_DoWork);
            this.Bgw_DownloadTags4x.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.Bgw_DownloadTags_RunWorkerCompleted);
            // 
            // ctrlDownloadReader
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ctrlDownloadReader";
            this.Size = Res.ultraGroupBox1_Size;
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.m_gridHeader)).EndInit();
            ((ISupportInitialize)(this.m_comboDuplicatesSearchDuringDownload)).EndInit();
            ((ISupportInitialize)(this.m_pictureBoxDownload)).EndInit();
            ((ISupportInitialize)(this.m_gridTags)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
