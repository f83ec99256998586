/*
 * Compares a list of EID tag numbers read from an Excel or CSV file with the tags stored in one
 * session of a connected reader, shows the result in a grid and exports it. SendDevice starts a
 * BackgroundWorker that fetches the session headers, and its completion handler fills the session
 * combo and ListSessions in the same order. Clicking the file box loads the file's first column
 * into NumberEIDFile. The sort button runs the worker again to fetch the chosen session's tags,
 * and ReadXLSFile splits both lists into four grid columns. s_command, read by both worker
 * handlers, selects the step, so it must be set before each RunWorkerAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Data;
using Valbelio.GarlaFen;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Excel=Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Valbelio.EidTagManager
{
    public partial class ctrlSortMode : UserControl
    {
        // device instance
        private Valbelio.GarlaFen.GarlaFen device = null;
        /// <summary>
        /// The file picked by the user. OrdersConnectionString throws while it is null, so
        /// ListTableEid is only reached after a file has been chosen.
        /// </summary>
        private FileInfo _ordersFile = null;
        /// <summary>
        /// True when the device already holds its headers, so the next "Headers" run uses
        /// StoredHeaders instead of querying the reader. DoWork sets it back to false after one
        /// use.
        /// </summary>
        private bool AlreadyLoaded = false;
        /// <summary>
        /// The non-empty first-column values of the chosen file. It is cleared at the start of
        /// every load, so a failed load leaves it empty and the sort button then warns instead of
        /// sorting.
        /// </summary>
        private List<string> NumberEIDFile = new List<string>();
        /// <summary>
        /// The tag numbers of the selected session, rebuilt by the completion handler on each
        /// "Tags" run before ReadXLSFile compares them.
        /// </summary>
        private List<string> NumberEIDperSession  = new List<string>();
        private List<string> StoredHeaders = new List<string>();
        /// <summary>
        /// Kept index-parallel with comboSession's items. The sort button reads
        /// ListSessions[comboSession.SelectedIndex], so both must be filled in the same order and
        /// cleared together.
        /// </summary>
        private List<Session_Info> ListSessions = new List<Session_Info>();
        /// <summary>
        /// For RS3x readers only, each memory line prefixed with its session number and '|', for
        /// example "2|line". It is built during "Headers" and filtered during "Tags", so headers
        /// must be loaded before any sort.
        /// </summary>
        private List<string> SessionTagLines = null;
        private string csvname;
        /// <summary>
        /// The folder passed to the Jet text driver as Data Source. It is switched to the working
        /// folder when a custom separator forces a local copy.
        /// </summary>
        private string csvpath;
        /// <summary>
        /// Selects the branch in both DoWork and RunWorkerCompleted. It is only assigned on the UI
        /// thread before RunWorkerAsync.
        /// </summary>
        private string s_command = "Headers";
        /// <summary>
        /// Chooses between the ACE Excel and the Jet text connection strings. ListTableEid sets it
        /// from the file extension.
        /// </summary>
        private Boolean CSV = false;
        /// <summary>
        /// The reader's session id, not the combo index, taken from ListSessions when sorting. -1
        /// means no session has been chosen yet.
        /// </summary>
        private int SelectSessionIdx = -1;

        public ctrlSortMode()
        {
            InitializeComponent();

            //Create the table columns on the Grid Tags
            DataTable table = new DataTable();
            // The empty table uses the same four columns as ReadXLSFile, so the grid shows its
            // headers before any sort has run.
            DataColumn column = null;

            column = new DataColumn();
            column.Caption = LangManager.GetLabel("Sort_Col1");
            column.ColumnName = "RFIDNumber";
            column.ReadOnly = true;
            table.Columns.Add(column);

            column = new DataColumn();
            column.Caption = LangManager.GetLabel("Sort_Col2");
            column.ColumnName = "Found";
            column.ReadOnly = true;
            table.Columns.Add(column);

            column = new DataColumn();
            column.Caption = LangManager.GetLabel("Sort_Col3");
            column.ColumnName = "NotFound";
            column.ReadOnly = true;
            table.Columns.Add(column);

            column = new DataColumn();
            column.Caption = LangManager.GetLabel("Sort_Col4");
            column.ColumnName = "NotListed";
            column.ReadOnly = true;
            table.Columns.Add(column);

            table.AcceptChanges();

            this.m_gridTags.DataSource = table;
        }


        /// <summary>
        /// Must be called before any sort, because DoWork uses the device without checking it for
        /// null. It shows the model and memory, disables the sort controls, and starts the header
        /// download.
        /// </summary>
        public void SendDevice(Valbelio.GarlaFen.GarlaFen device)
        {
            //We pass the reader component to the control
            this.device = device;
            m_Textmodel.Text = device.stickName;
            m_Textmemory.Text = device.MemoryLevel;

            // Keeps the sort button and combo disabled until RunWorkerCompleted re-enables them.
            DoOnStartStop(true);

            AlreadyLoaded = false;
            // A device that has preloaded its data supplies the headers directly. DoWork then
            // reads StoredHeaders instead of querying the reader again.
            if (device.datapreloaded)
            {
                StoredHeaders = device.gGetSessionheader();
                AlreadyLoaded = true;
            }
            //Display the Wait cursor while work is under way
            Application.UseWaitCursor = true;
            // Pumps pending messages so the wait cursor appears before the worker starts.
            Application.DoEvents();
            s_command = "Headers";
            SelectSessionIdx = -1;
            //Start download
            try
            {
                // When a previous run is still busy no new run starts, and the controls stay
                // disabled until that run's completion handler re-enables them.
                if (this.Bkw_Download.IsBusy != true)
                {
                    this.Bkw_Download.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

        }

        // a method to manage start and stop
        public event OnStartStopDelegate OnStartStop;
        /// <summary>
        /// isStarting true disables the sort button and the session combo, and false enables them.
        /// The event is then raised, and any exception from a subscriber is ignored so it cannot
        /// stop the re-enabling path.
        /// </summary>
        private void DoOnStartStop(bool isStarting)
        {
            this.m_buttUploadStart.Enabled = !isStarting;
            this.comboSession.Enabled = !isStarting;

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

        // method to generate connection
        private String OrdersConnectionString
        {
            get
            {
                // Throws when no file has been chosen. ListTableEid catches this and shows the
                // message.
                if (_ordersFile == null)
                {
                    throw new ApplicationException("Orders File Not Choosen");
                }
                // The Excel file is opened through ACE with HDR=YES, so the first row is read as
                // column names, and IMEX=1, so mixed columns are read as text. A CSV is opened
                // through the Jet text driver, where Data Source is the folder and the file name
                // serves as the table name.
                if (CSV == false) return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + _ordersFile.FullName
                        + ";Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1;PLSQLRSet=1;distribtx=0\"";
                else return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                       + csvpath
                       + ";Extended Properties=\"Text;HDR=YES;FMT=CSVDelimited\"";
            }
        }

        /// <summary>
        /// Clicking the text box opens the file dialog. Cancelling keeps the previous file and its
        /// loaded EIDs.
        /// </summary>
        void m_TextImportXLS_MouseClick(object sender, MouseEventArgs e)
        {
            if (openFileXls.ShowDialog() == DialogResult.OK)
            {
                _ordersFile = new FileInfo(openFileXls.FileName);
                this.m_TextImportXLS.Text = _ordersFile.FullName;

                ListTableEid();
            }
        }


        private void ListTableEid()
        {
            // list of number eid from XLS file
            NumberEIDFile.Clear();

            // The extension test ignores case, so ".csv" and ".CSV" both take the text-driver
            // path. Any other extension is treated as an Excel workbook.
            if (_ordersFile.Extension.ToUpper().CompareTo(".CSV") == 0)
            {
                //Is csv

                CSV = true;
                csvpath = _ordersFile.DirectoryName;
                csvname = _ordersFile.Name;
            }
            else CSV = false;

                OleDbConnection cnnXLS = null;
                try
                {
                    // The Jet text driver takes the delimiter from a schema.ini in the data
                    // folder. For a non-comma separator the file is therefore copied into the
                    // working folder next to a generated schema.ini, and csvpath is pointed there.
                    if (CSV == true && Tools.GetSeparator() != ",") //Custom Separator
                    {
                        File.Copy(csvpath + "\\" + csvname, csvname, true);
                        csvpath = ".\\";

                        StreamWriter sw = new StreamWriter("schema.ini", false);
                        sw.WriteLine("[" + csvname + "]");
                        sw.WriteLine("Format=Delimited(" + Tools.GetSeparator() + ")");
                        sw.Close();

                    }

                    cnnXLS = new OleDbConnection(OrdersConnectionString);

                    // creation of a command
                    OleDbCommand cmdXLS = cnnXLS.CreateCommand();

                    // open connection
                    cnnXLS.Open();
                    // For Excel the first table in the schema is queried. For CSV the file name is
                    // used as the table instead.
                    DataTable schemaTable = cnnXLS.GetSchema("Tables");
                    string tableName = schemaTable.Rows[0]["TABLE_NAME"].ToString();

                    if (CSV) cmdXLS.CommandText = string.Format("SELECT *FROM [{0}]", csvname);
                    else cmdXLS.CommandText = string.Format("SELECT *FROM [{0}]", tableName);


                    OleDbDataAdapter adapXLS = new OleDbDataAdapter(cmdXLS);
                    DataSet dsXLS = new DataSet();
                    
                    adapXLS.Fill(dsXLS);


                    cnnXLS.Close();

                    // The temporary copy and schema.ini, made only for a custom separator, are removed
                    // only after a successful read. If an exception is thrown, they stay in the
                    // working directory. The user's own file is never removed.
                    if (CSV == true && Tools.GetSeparator() != ",")
                    {
                        if (File.Exists(csvname)) File.Delete(csvname);
                        if (File.Exists("schema.ini")) File.Delete("schema.ini");
                    }

                    // memorize name and EID
                    int badRows = 0;
                    // Only column 0 of the first result table is read. Empty cells are skipped,
                    // and a row whose read throws is counted so that one message covers all the
                    // failures after the loop.
                    for (int x = 0; x < dsXLS.Tables[0].Rows.Count; x++)
                    {
                        try
                        {
                            String nb_EID = dsXLS.Tables[0].Rows[x][0].ToString();
                            if (nb_EID != String.Empty)
                                NumberEIDFile.Add(nb_EID);
                        }
                        catch
                        {
                            badRows++;
                        }
                    }
                    if (badRows > 0)
                    {
                        MessageBox.Show(LangManager.GetLabel("Sort_File"), LangManager.GetLabel("Sort_Module"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception ex)
                {
                    if (cnnXLS != null) cnnXLS.Close();
                    MessageBox.Show(ex.Message, LangManager.GetLabel("Sort_Module"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

        }

        /// <summary>
        /// The sort needs both a selected session and a loaded file, and each missing input gets
        /// its own warning. IsBusy is not checked here, because the button is disabled while a run
        /// is in progress.
        /// </summary>
        private void m_buttUploadStart_Click(object sender, EventArgs e)
        {
            if (comboSession.SelectedIndex > -1)
            {
                if (NumberEIDFile.Count > 0)
                {
                    // The grid is cleared while the tags are fetched. ReadXLSFile binds the new
                    // table afterwards.
                    this.m_gridTags.DataSource = null;
                    // Combo index i maps to ListSessions[i], because both were filled together in
                    // the "Headers" completion branch.
                    SelectSessionIdx = ListSessions[comboSession.SelectedIndex].id;
                    DoOnStartStop(true);
                    Application.UseWaitCursor = true; //Display the Wait cursor while work is under way
                    s_command = "Tags";
                    try
                    {
                        this.Bkw_Download.RunWorkerAsync();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }
                else
                {
                    MessageBox.Show(LangManager.GetLabel("Sort_noTags"), LangManager.GetLabel("Sort_Module"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show(LangManager.GetLabel("Sort_noSession"), LangManager.GetLabel("Sort_Module"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

		/// <summary>
        /// This method is for BackgroundWorker component. He allow you to execute a function in second thread.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bkw_Download_DoWork(object sender, DoWorkEventArgs e)
        {
            
            //Create the tag table
            List<string> l = new List<string>();
            // Runs on a worker thread and only builds a list of strings. All control updates wait
            // for RunWorkerCompleted.
            switch (s_command)
            {
                case "Headers":
                    SessionTagLines = new List<string>();
                    List<string> memory = new List<string>();
                    // RS3x readers return raw memory lines, and the session headers are built here
                    // from them. Other protocols return ready-made headers and tag lists from the
                    // device.
                    if (device.Protocol_RS420 == "RS3x")
                    {
                        if (AlreadyLoaded == true)
                        {
                            // This is the same list object as StoredHeaders, so the Remove below
                            // also changes StoredHeaders.
                            memory = StoredHeaders;

                        }
                        else
                        {
                            memory = device.rRetrieveReaderMemory();
                        }
                        // List.Remove removes only the first entry equal to "G".
                        memory.Remove("G");
                        int session = 1;
                        int tagCount = 0; 
                        for (int i = 0; i < memory.Count; i++)
                        {
                            // Removing these letters, '#' and spaces before the test lets a
                            // boundary line be recognised by its run of zeros, even when those
                            // characters sit between the digits.
                            string stripped = memory[i];
                            stripped = stripped.Replace("A", "");
                            stripped = stripped.Replace("X", "");
                            stripped = stripped.Replace("F", "");
                            stripped = stripped.Replace("#", "");
                            stripped = stripped.Replace(" ", "");
                            stripped = stripped.Replace("G", "");
                            stripped = stripped.Replace("L", "");
                            // A boundary line closes the current session. For example, memory [t1,
                            // t2, boundary, t3] gives the header "1,1,2,XSESSION1X", then the
                            // closing step adds "2,2,1,XSESSION2X", with SessionTagLines holding
                            // "1|t1", "1|t2" and "2|t3".
                            if (stripped.Contains("000000000000"))
                            {
                                // The header has the layout id,id,count,XnameX. The completion
                                // handler reads field 0 as the id, field 2 as the count, and field
                                // 3 without its first and last characters as the name.
                                string header = session.ToString() + "," + session.ToString() + "," + tagCount.ToString() + ",XSESSION" + session.ToString() + "X";
                                tagCount = 0;
                                session++;
                                l.Add(header);
                            }
                            else
                            {
                                tagCount++;
                                // The original line, not the stripped one, is stored, so the tag
                                // text keeps its characters.
                                SessionTagLines.Add(session.ToString() + "|" + memory[i]);  
                            }
                        }
                        // This closes the last session when no boundary line follows it. If the
                        // memory ends on a boundary, tagCount is 0 and no empty session is added.
                        if (tagCount > 0)
                        {
                            l.Add(session.ToString() + "," + session.ToString() + "," + tagCount.ToString() + ",XSESSION" + session.ToString() + "X");
                        }
                    }
                    else
                    {
                        if (AlreadyLoaded == true)
                        {
                            l = StoredHeaders;

                        }
                        else
                        {
                            device.xRetrieveReaderMemoryHeaders();
                            l = device.reader_header;
                        }
                    }
                    // Stored headers serve only one load. Later header loads query the device
                    // again.
                    AlreadyLoaded = false;
                    break;
                case "Tags":
                    if (device.Protocol_RS420 == "RS3x")
                    {
                        // The trailing '|' stops session 1 from also matching lines of session 10
                        // or above, which start with "10|".
                        string prefix = SelectSessionIdx.ToString()+"|";
                        foreach (string entry in SessionTagLines)
                        {
                            if (entry.StartsWith(prefix))
                            {
                                // The padding adds empty fields. The completion handler keeps only
                                // the text before the first '|', which gives back the memory line.
                                l.Add(entry.Split('|')[1] + "|||||");
                            }
                        }
                    }
                    else
                    {
                        device.xRetrieveReaderMemoryTags(SelectSessionIdx);
                        l = device.reader_data;
                    }
                    break;
                default:
                    break;
            }
            


            //Return result to the completion handler (method Bkw_Download_RunWorkerCompleted)
            e.Result = l;

        }

        /// <summary>
        /// When the reading is done
        /// This method is for BackgroundWorker component. He allow you to execute a function in second thread.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bkw_Download_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork. e.Result is read only when there was no error,
            // because reading it after an error would throw.
            List<string> result = new List<string>();
            // A reader call that threw in the worker is reported, and the panel is then given back
            // below.
            if (e.Error != null)
                MessageBox.Show(e.Error.Message, LangManager.GetLabel("Sort_Module"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else switch (s_command)
            {
                case "Headers":
                    comboSession.Items.Clear();//Clear de select combo AP
                    // Each header string is expected to have at least four comma-separated fields,
                    // with an integer in the first. A malformed header throws here.
                    result = (List<string>)e.Result;
                    ListSessions.Clear();
                    foreach (var item in result)
                    {
                        MethodInvoker action = null;
                        Session_Info tmp_session = new Session_Info();
                        tmp_session.id = int.Parse(item.Split(',')[0]);
                        // For the field "XSESSION1X", Substring(1) gives "SESSION1X" and the next
                        // line drops the last character, leaving "SESSION1". The combo then shows
                        // "SESSION1 (2)" when field 2 is 2.
                        tmp_session.name = item.Split(',')[3].Substring(1);
                        tmp_session.name =tmp_session.name.Substring(0,tmp_session.name.Length -1);
                        // ListSessions gets its entry before the combo item is added, which keeps
                        // the two lists in the same order.
                        ListSessions.Add(tmp_session);
                        action = () =>
                        {
                            comboSession.Items.Add(tmp_session.name + " (" + item.Split(',')[2] + ")");
                            
                        };
                        this.Invoke(action);
                    }
                    break;
                case "Tags":
                        //Get the result list
                    result = (List<string>)e.Result;
                    NumberEIDperSession.Clear();
                    foreach (string items in result)
                    {
                        // Only the part before the first '|' is kept as the tag number. For the
                        // RS3x padded entries this is the memory line.
                        NumberEIDperSession.Add(items.Split('|')[0]);
                    }
                    // ReadXLSFile compares against NumberEIDFile as it was last loaded, so
                    // choosing a new file requires another sort to refresh the grid.
                    ReadXLSFile();
                    break;
                default:
                    break;
            }

            // Runs in every case, errors included, so the controls are always re-enabled.
            // HourGlass also switches the wait cursor off on dispose.
            this.Invoke(new MethodInvoker(() =>
            {
                // UseWaitCursor is already true at this point, so the constructor returns without
                // sending anything. Dispose then sets it to false and refreshes the active form's
                // cursor.
                using (new HourGlass())
                {
                    DoOnStartStop(false);
                }
                Application.DoEvents();
                Refresh();
            }));
        }

        /// <summary>
        /// One reader session: the id sent to the reader and the display name parsed from its
        /// header.
        /// </summary>
        private class Session_Info
        {
            public int id;
            public string name;
        }

        /// <summary>
        /// Turns the wait cursor on when created and off when disposed, for use in a using block.
        /// The state is the application-wide UseWaitCursor, so instances do not nest.
        /// </summary>
        public class HourGlass : IDisposable
        {
            public HourGlass()
            {
                Enabled = true;
            }
            public void Dispose()
            {
                Enabled = false;
            }

            public static bool Enabled
            {
                get
                {
                    return Application.UseWaitCursor;
                }
                set
                {
                    // Skips the update and the message when the value has not changed.
                    if (value == Application.UseWaitCursor) return;

                    Application.UseWaitCursor = value;
                    Form f = Form.ActiveForm;
                    // The message goes only to a form that is active and has a handle. Other
                    // windows pick up the cursor at their next cursor update.
                    if (f != null && f.Handle != IntPtr.Zero)
                    {
                        // Send a WM_SETCURSOR message in order to make the new cursor be displayed immediately
                        SendMessage(f.Handle, 0x0020,  f.Handle, (IntPtr)1);
                    }
                }
            }
            [DllImport("user32.dll")]
            private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        }

        /// <summary>
        /// Compare the file tags with the session tags and display the result in the grid.
        /// This function is automatically called after a success reading.
        /// </summary>
        private void ReadXLSFile()
        {
            //Create the table columns
            DataTable table = new DataTable();
            // The columns match those set up in the constructor, so the grid keeps the same layout
            // after each sort.
            DataColumn column = null;
            DataRow row = null;

            column = new DataColumn();
            column.Caption = LangManager.GetLabel("Sort_Col1");
            column.ColumnName = "RFIDNumber";
            column.ReadOnly = true;
            table.Columns.Add(column);

            column = new DataColumn();
            column.Caption = LangManager.GetLabel("Sort_Col2");
            column.ColumnName = "Found";
            column.ReadOnly = true;
            table.Columns.Add(column);

            column = new DataColumn();
            column.Caption = LangManager.GetLabel("Sort_Col3");
            column.ColumnName = "NotFound";
            column.ReadOnly = true;
            table.Columns.Add(column);

            column = new DataColumn();
            column.Caption = LangManager.GetLabel("Sort_Col4");
            column.ColumnName = "NotListed";
            column.ReadOnly = true;
            table.Columns.Add(column);

            table.AcceptChanges();

            // Both lists are sorted in place, so NumberEIDFile keeps the sorted order after the
            // call.
            NumberEIDFile.Sort();
            NumberEIDperSession.Sort();

            List<string> orderNumbers = new List<string>();
            List<string> NumbersEquals = new List<string>();
            List<string> NumberXlsdif = new List<string>();
            List<string> NumberSessiondif = new List<string>();

            // Fills the four lists. The columns are independent lists placed side by side, not
            // rows that match across columns.
            SortNumbers(orderNumbers, NumbersEquals, NumberXlsdif, NumberSessiondif);

            int nbColRows = 0;
            // The row count is the longest list, and shorter columns are padded with "". For
            // example, with file {A,B,C} and session {B,D}, RFIDNumber is {A,B,C}, Found {B},
            // NotFound {A,C} and NotListed {D}, giving 3 rows.
            nbColRows = orderNumbers.Count;
            if (nbColRows < NumbersEquals.Count) nbColRows = NumbersEquals.Count;
            if (nbColRows < NumberXlsdif.Count) nbColRows = NumberXlsdif.Count;
            if (nbColRows < NumberSessiondif.Count) nbColRows = NumberSessiondif.Count;

            for (int i = 0; i < nbColRows; i++)
            {
                row = table.NewRow();

                if (i < orderNumbers.Count) row["RFIDNumber"] = orderNumbers[i];
                else row["RFIDNumber"] = "";

                if (i < NumbersEquals.Count) row["Found"] = NumbersEquals[i];
                else row["Found"] = "";

                if (i < NumberXlsdif.Count) row["NotFound"] = NumberXlsdif[i];
                else row["NotFound"] = "";

                if (i < NumberSessiondif.Count) row["NotListed"] = NumberSessiondif[i];
                else row["NotListed"] = "";

                table.Rows.Add(row);
            }
            table.AcceptChanges();
            this.m_gridTags.DataSource = table;

        }

        /// <summary>
        /// All four lists must be passed in empty. Found and NotFound are taken from the file side,
        /// and NotListed from the session side.
        /// </summary>
        private void SortNumbers(List<string> orderNumbers, List<string> NumbersEquals, List<string> NumberXlsdif, List<string> NumberSessiondif)
        {
            //First, sort the EIDs to compare

            NumberEIDFile.Sort();
            NumberEIDperSession.Sort();

            //Get the difference between both lists

            foreach (string EidXLS in NumberEIDFile)
            {
                // Every file/session pair is compared. A number that appears twice in the file and
                // once in the session is therefore added twice to Found and to orderNumbers.
                if (EidXLS.Length > 0)
                    foreach (string EidSession in NumberEIDperSession)
                    {
                        if (EidXLS.CompareTo(EidSession) == 0)
                        {
                            NumbersEquals.Add(EidXLS);
                            orderNumbers.Add(EidXLS);
                        }
                    }
            }
            NumbersEquals.Sort();

            // File numbers without a match go to NotFound. orderNumbers then holds every file
            // number, matched or not.
            foreach (string NrEid in NumberEIDFile)
            {
                if (!NumbersEquals.Contains(NrEid))
                {
                    NumberXlsdif.Add(NrEid);
                    orderNumbers.Add(NrEid);
                }
            }

            // Session numbers missing from the file go to NotListed. They are not added to
            // orderNumbers, so the RFIDNumber column lists only file numbers.
            foreach (string NrEid in NumberEIDperSession)
            {
                if (!NumbersEquals.Contains(NrEid))
                {
                    NumberSessiondif.Add(NrEid);
                }
            }

            orderNumbers.Sort();
            NumberXlsdif.Sort();
            NumberSessiondif.Sort();

        }


        /// <summary>
        /// Create CSV file
        /// </summary>

        private void Save_CSV()
        {
            // Writes the grid to m_oSaveResult.FileName with Tools.GetSeparator() between values,
            // including only columns that are not hidden.
            int iRow;
            int iCol;
            UltraGridRow oRow;
            StreamWriter objWriter = new StreamWriter(m_oSaveResult.FileName);
            // Title
            string sOneRow;

            string separator = Tools.GetSeparator();

            // The header line is built and written only while handling row 0. An empty grid
            // therefore produces an empty file with no header.
            for (iRow = 0; iRow < this.m_gridTags.Rows.Count; iRow++)
            {
                oRow = this.m_gridTags.Rows[iRow];
                sOneRow = "";

                string Header = "";
                for (iCol = 0; iCol < oRow.Cells.Count; iCol++)
                {
                    if (this.m_gridTags.DisplayLayout.Bands[0].Columns[iCol].Hidden == false)
                    {
                        // The first column gets no leading separator. Each later visible column is
                        // preceded by one.
                        if (iCol == 0)
                        {
                            if (iRow == 0)
                            {
                                Header += oRow.Cells[iCol].Column.Header.Caption;
                            }
                            sOneRow += oRow.Cells[iCol].Value;
                        }
                        else
                        {
                            if (iRow == 0)
                            {
                                Header += separator + oRow.Cells[iCol].Column.Header.Caption;
                            }
                            sOneRow += separator + oRow.Cells[iCol].Value;
                        }
                    }
                }
                if (iRow == 0)
                {
                    objWriter.WriteLine(Header);
                }
                objWriter.WriteLine(sOneRow);
            }
            objWriter.Close();
        }


        /// <summary>
        /// A name ending in lowercase ".csv" is written directly. Any other name goes through Excel
        /// interop, and if that throws, the user is offered a CSV export instead.
        /// </summary>
        private void m_buttImport_Click(object sender, EventArgs e)
        {
            //Export Excel
            if (this.m_oSaveResult.ShowDialog() == DialogResult.OK)
            {
                // Add Excel service, document & worksheet
                Excel.Application oExcelApp;
                Excel.Workbook oExcelWorkBook;
                Excel.Worksheet oExcelSheet;

                // Indicates that an optional parameter is deemed unused
                object missing = System.Reflection.Missing.Value;

                // This is csv file or excel file
                if (m_oSaveResult.FileName.EndsWith(".csv"))
                {
                    Save_CSV();
                    return;
                }
                else
                {
                    try
                    {
                        oExcelApp = new Excel.Application();
                        if (oExcelApp == null)
                        {
                            MessageBox.Show(LangManager.GetLabel("Excel_msg1"), LangManager.GetLabel("Sort_Module"));
                            return;
                        }

                        // Create a new workbook
                        oExcelWorkBook = oExcelApp.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
                        // Select first sheet by default
                        oExcelSheet = (Microsoft.Office.Interop.Excel.Worksheet)oExcelWorkBook.Worksheets.get_Item(1);

                        if (oExcelSheet == null)
                        {
                            MessageBox.Show(LangManager.GetLabel("Excel_msg2"), LangManager.GetLabel("Sort_Module"));
                            return;
                        }

                        // process for fill sheets with Tags Data
                        for (int index_rows = 0; index_rows < this.m_gridTags.Rows.Count; index_rows++)
                        {
                            // Unlike the CSV export, this writes every column, hidden or not.
                            // Excel cells are 1-based, so the headers go in row 1 and grid row r
                            // goes in row r + 2.
                            int index = 0;
                            UltraGridRow row = this.m_gridTags.Rows[index_rows];
                            for (index = 0; index < row.Cells.Count; index++)
                            {
                                if (index_rows == 0)
                                {
                                    oExcelSheet.Cells[1, index + 1] = row.Cells[index].Column.Header.Caption;
                                }
                                oExcelSheet.Cells[index_rows + 2, index + 1] = row.Cells[index].Value;
                            }
                        }
                        // The ".xlsx" test is case-sensitive. Any other name is saved in the older
                        // workbook format.
                        if (m_oSaveResult.FileName.EndsWith(".xlsx"))
                            oExcelWorkBook.SaveAs(m_oSaveResult.FileName, Excel.XlFileFormat.xlOpenXMLWorkbook, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlShared, missing, missing, missing, missing, missing);
                        else
                            oExcelWorkBook.SaveAs(m_oSaveResult.FileName, Excel.XlFileFormat.xlWorkbookNormal, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlShared, missing, missing, missing, missing, missing);

                        // The workbook is left open in a visible Excel window, and the user closes
                        // it.
                        oExcelApp.Visible = true;
                    }
                    catch
                    {
                        if (MessageBox.Show(LangManager.GetLabel("Excel_msg4"), LangManager.GetLabel("Sort_Module"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // The extension is swapped for "csv" before the export. For example,
                            // "out.xlsx" drops four characters to become "out.csv", and "out.xls"
                            // drops three to become "out.csv".
                            if (m_oSaveResult.FileName.ToUpper().EndsWith("XLSX"))
                                m_oSaveResult.FileName = m_oSaveResult.FileName.Substring(0, m_oSaveResult.FileName.Length - 4) + "csv";
                            else
                                m_oSaveResult.FileName = m_oSaveResult.FileName.Substring(0, m_oSaveResult.FileName.Length - 3) + "csv";
                            Save_CSV();
                        }
                    }
                }
            }

        }
    }
}
