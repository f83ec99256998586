using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Valbelio.EidTagManager.Properties;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Upload panel: shows a tag table (handed over from the tag bag or loaded from a CSV file)
    /// and writes it to an RS420 reader as a new session, which is then opened as the compare
    /// session.
    /// </summary>
    public partial class ctrlUpload : UserControl
    {
        // The reader numbers the records of a session in two bytes.
        private const int MaxTags = 65535;

        private Valbelio.GarlaFen.GarlaFen device;
        private DataTable m_oTable;

        public ctrlUpload()
        {
            InitializeComponent();
        }

        // a method to manage start and stop
        public event OnStartStopDelegate OnStartStop;
        public event OnReaderConfigClear OnConfigClear;

        private void DoOnStartStop(bool isStarting)
        {
            this.m_buttUploadStart.Enabled = !isStarting;
            this.m_buttLoadFile.Enabled = !isStarting;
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

        public void SendDevice(Valbelio.GarlaFen.GarlaFen device)
        {
            this.device = device;
            // Sessions can only be written to an RS420.
            m_buttUploadStart.Enabled = device.Protocol_RS420 != "RS3x";
        }

        /// <summary>
        /// Shows the table; source says where it came from.
        /// </summary>
        public void SetDataSource(DataTable table, string source)
        {
            m_oTable = table;
            ReconfigureColumns();
            m_lblStatus.Text = source;
        }

        /// <summary>
        /// Captions and visibility of the EID column and the three data columns, as the upload
        /// column settings give them. Hidden data columns are not sent.
        /// </summary>
        public void ReconfigureColumns()
        {
            if (m_oTable == null)
                return;
            string[] headers = { Settings.Default.Column_EID_Header, Settings.Default.UpColumn_Ear_1_Header, Settings.Default.UpColumn_Ear_2_Header, Settings.Default.UpColumn_Ear_3_Header };
            bool[] visible = { Settings.Default.Column_EID_Visible, Settings.Default.UpColumn_Ear_1_Visible, Settings.Default.UpColumn_Ear_2_Visible, Settings.Default.UpColumn_Ear_3_Visible };
            for (int i = 0; i < m_oTable.Columns.Count && i < headers.Length; i++)
            {
                m_oTable.Columns[i].Caption = headers[i];
                m_oTable.Columns[i].ColumnMapping = visible[i] ? MappingType.Element : MappingType.Hidden;
            }
            m_gridTags.DataSource = null;
            m_gridTags.DataSource = m_oTable;
        }

        /// <summary>
        /// A CSV file: a header line, then the EID and up to three data fields per line, separated
        /// by the list separator.
        /// </summary>
        private void m_buttLoadFile_Click(object sender, EventArgs e)
        {
            if (m_openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            DataTable table = new DataTable();
            table.Columns.Add("EID_Tag");
            table.Columns.Add("Ear_tag");
            table.Columns.Add("Ear_Tag2");
            table.Columns.Add("Ear_Tag3");
            try
            {
                string[] lines = File.ReadAllLines(m_openFileDialog.FileName);
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] fields = lines[i].Split(new string[] { Tools.GetSeparator() }, StringSplitOptions.None);
                    if (fields[0].Trim().Length == 0)
                        continue;
                    DataRow row = table.NewRow();
                    for (int c = 0; c < 4; c++)
                        row[c] = c < fields.Length ? fields[c].Trim().Trim('"') : "";
                    table.Rows.Add(row);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(LangManager.GetLabel("TagBag_Err1"), LangManager.GetLabel("TagBag_Err"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            SetDataSource(table, Path.GetFileName(m_openFileDialog.FileName));
        }

        private void m_buttUploadStart_Click(object sender, EventArgs e)
        {
            string name = m_txtSessionName.Text.Trim();
            if (name.Length == 0)
            {
                MessageBox.Show(LangManager.GetLabel("MessageBoxUploadSessionName"), ultraGroupBox1.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (m_oTable == null || m_oTable.Rows.Count == 0)
            {
                MessageBox.Show(LangManager.GetLabel("Sort_noTags"), ultraGroupBox1.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (m_oTable.Rows.Count > MaxTags)
            {
                MessageBox.Show(LangManager.GetLabel("MessageBoxUploadmax"), ultraGroupBox1.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The session's fields are the visible data columns, named by their captions.
            List<DataColumn> columns = new List<DataColumn>();
            List<string> fields = new List<string>();
            for (int i = 1; i < m_oTable.Columns.Count; i++)
            {
                if (m_oTable.Columns[i].ColumnMapping != MappingType.Hidden)
                {
                    columns.Add(m_oTable.Columns[i]);
                    fields.Add(m_oTable.Columns[i].Caption);
                }
            }
            List<string[]> rows = new List<string[]>();
            foreach (DataRow row in m_oTable.Rows)
            {
                string[] values = new string[columns.Count + 1];
                values[0] = row[0].ToString().Trim();
                for (int i = 0; i < columns.Count; i++)
                    values[i + 1] = row[columns[i]].ToString();
                rows.Add(values);
            }

            DoOnStartStop(true);
            Bgw_Upload.RunWorkerAsync(new object[] { name, fields, rows });
        }

        /// <summary>
        /// write_header, then one write_tag per row with a 15-digit decimal EID, then
        /// open_compare on the new session. The result is the status text.
        /// </summary>
        private void Bgw_Upload_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            List<string> fields = (List<string>)args[1];
            List<string[]> rows = (List<string[]>)args[2];
            if (!device.xCreateHeader((string)args[0], fields))
            {
                e.Result = LangManager.GetLabel("up_err") + device.Last_Error;
                return;
            }
            int session = int.Parse(device.reader_data[0]);
            int sent = 0;
            int errors = 0;
            DateTime now = DateTime.Now;
            foreach (string[] values in rows)
            {
                List<string> data = new List<string>(values);
                data.RemoveAt(0);
                if (Regex.IsMatch(values[0], @"^\d{15}$") && device.xCreateTags(sent + 1, values[0], now, data))
                    sent++;
                else
                    errors++;
            }
            device.xSendOpenCompare(session);
            string result = LangManager.GetLabel("up_succ") + ": " + sent;
            if (errors > 0)
                result += ". " + LangManager.GetLabel("up_err") + errors + " " + LangManager.GetLabel("up_err2");
            e.Result = result;
        }

        private void Bgw_Upload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            m_lblStatus.Text = e.Error == null ? (string)e.Result : LangManager.GetLabel("up_err") + e.Error.Message;
            DoOnStartStop(false);
            // The reader now has another session and compare session, so its configuration is
            // read again.
            if (OnConfigClear != null)
                OnConfigClear();
        }
    }
}
