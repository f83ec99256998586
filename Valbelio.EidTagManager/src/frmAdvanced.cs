/*
 * Runs a dialog that checks an FTP server for reader firmware, lists the matching releases,
 * downloads one and passes it to a bootloader form; it can also format or reset the connected
 * reader. The constructor queries the device and sets state, which decides which buttons are
 * enabled and how the update buttons react. A download is described by the shared ftp_* fields,
 * which are set before ftpdownload runs. In automatic mode, ftpdownload runs on the calling
 * thread. Otherwise it runs on bgw_ftpDownload, and RunWorkerCompleted switches on ftp_cmd
 * ("version", "release", "exec"). The version file is parsed by checkxmlversions into Firmwares,
 * whose order matches listFirmware, so list indexes are Firmwares indexes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.IO;

using Valbelio.GarlaFen;
using Valbelio.EidTagManager.Properties;
using System.Xml;
using System.Net;
using System.Xml.XPath;

#endregion

namespace Valbelio.EidTagManager
{
    public class frmAdvanced : Form
    {
        #region USB Device Info

        /// <summary>
        /// USB vendor and product identifiers handed to the bootloader form in LoadFirmware.
        /// </summary>
        private const int VID = 0x25E5;
        private const int PID = 0x1;

        #endregion

        #region Private Attributes

        /// <summary>
        /// Reader connection supplied by the caller; used for the version query, pings, formatting
        /// and restoring defaults.
        /// </summary>
        private GarlaFen.GarlaFen device;
        /// <summary>
        /// Taken from the assembly's company attribute. checkxmlversions keeps only entries whose
        /// COMPANY text is a prefix of this value, and it shows the value without its last
        /// character.
        /// </summary>
        private string Company;

        /// <summary>
        /// 1 when the reader uses the RS420 protocol and answered the version query, and the form
        /// is not an automatic update over a non-USB link; otherwise 0.
        /// </summary>
        private int state;
        /// <summary>
        /// Set when the constructor's automatic check produced a non-empty firmware list.
        /// </summary>
        public bool UpdatesExist;
        /// <summary>
        /// True selects a silent check on the calling thread that shows no messages; false runs
        /// downloads on the background worker with progress and error messages.
        /// </summary>
        public bool AutomaticUpdate;

        /// <summary>
        /// Application product version, compared with each entry's ETMMIN to flag releases that
        /// need a newer application.
        /// </summary>
        private string currentversion = string.Empty;
        /// <summary>
        /// Index of the selected list item, which is also its index in Firmwares; -1 means nothing
        /// is selected.
        /// </summary>
        private int SelectFirmware = -1;
        /// <summary>
        /// Parameters for the next ftpdownload, set before RunWorkerAsync because DoWork takes no
        /// argument. The firmware index is needed for every command except "version".
        /// </summary>
        private int ftp_firmwareidx;
        private string ftp_filetoget;
        private bool ftp_msg;
        /// <summary>
        /// 2 means a language-specific release-notes file is being tried first, so a failure falls
        /// back to the plain name and sets 1. 1 means a failure is final.
        /// </summary>
        private volatile int ftp_pass;
        private string ftp_cmd;
        /// <summary>
        /// File length from the FTP SIZE request and the bytes written so far. The worker writes
        /// them and ProgressChanged reads them on the UI thread for the kB label.
        /// </summary>
        private long fileSize;
        private long tot_offset;
        /// <summary>
        /// Server root and credentials. They are filled only when Tools.GetFtpValues returns
        /// exactly three values and stay empty otherwise.
        /// </summary>
        private string FTPRoot;
        private string username;
        private string password;
        /// <summary>
        /// Rebuilt on each checkxmlversions call and kept in the same order as listFirmware items.
        /// </summary>
        private List<Firmware> Firmwares;

        #endregion

        #region Events

        /// <summary>
        /// Raised by the restore handler after the reader accepted defaults and stored its
        /// configuration.
        /// </summary>
        public event OnFactoryDefaults OnConfigDefault;

        #endregion

        #region Constants
        /// <summary>
        /// Byte codes for tasks and message types, exposed as public constants.
        /// </summary>
        public class Constants
        {
            #region Task Constants
            /// <summary>
            /// Open Hex File Task
            /// </summary>
            public const byte OPEN_HEX_FILE_TASK = 0;

            /// <summary>
            /// Erase Device Task
            /// </summary>
            public const byte ERASE_DEVICE_TASK = 1;

            /// <summary>
            /// Read Device Task
            /// </summary>
            public const byte READ_DEVICE_TASK = 2;

            /// <summary>
            /// Export Hex Task
            /// </summary>
            public const byte EXPORT_HEX_TASK = 3;

            /// <summary>
            /// Program and Verify Task
            /// </summary>
            public const byte PROGRAM_VERIFY_TASK = 4;

            /// <summary>
            /// Verify Task
            /// </summary>
            public const byte VERIFY_TASK = 5;

            /// <summary>
            /// Reset Device Task
            /// </summary>
            public const byte RESET_DEVICE_TASK = 6;

            /// <summary>
            /// Dump memory Task
            /// </summary>
            public const byte DUMP_MEMORY_TASK = 7;

            public const byte QUERY_DEVICE_TASK = 8;

            /// <summary>
            /// Unlock Config Task
            /// </summary>
            public const byte UNLOCK_CONFIG_TASK = 9;            
            #endregion

            #region Message Type Constants
            /// <summary>
            /// OK Message
            /// </summary>
            public const byte MSG_TYPE_OK = 0;

            /// <summary>
            /// Warning Message
            /// </summary>
            public const byte MSG_TYPE_WARNING = 1;
            
            /// <summary>
            /// Error Message
            /// </summary>
            public const byte MSG_TYPE_ERROR = 2;

            #endregion
        }

        #endregion

        #region Construction

        public frmAdvanced(GarlaFen.GarlaFen device, bool automatic)
        {
            // Must run first, because the following lines write to controls it creates.
            InitializeComponent();

            //Get Company attribute
            object[] att = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            // Only the first company attribute is used. An assembly without one makes this index
            // throw.
            Company = ((AssemblyCompanyAttribute)att[0]).Company;

            currentversion = Application.ProductVersion;
            AutomaticUpdate = automatic;            

            this.device = device;
            this.state = 0;
            firmwareversion = "";
            hardwarepart = "";
            m_lblFirmware.Text = "";
            UpdatesExist = false;

            FTPRoot = "";
            username = "";
            password = "";

            // Any count other than three leaves the root and credentials empty.
            List<string> FtpValues = Tools.GetFtpValues(Application.StartupPath);
            if (FtpValues.Count == 3)
            {
                FTPRoot = FtpValues[0];
                username = FtpValues[1];
                password = FtpValues[2];
            }
        
            // Only RS420 readers are queried. A successful query stores the firmware and hardware
            // strings that later filter the version list.
            if (device.Protocol_RS420 == "RS420")
            {
                if (device.xGetStickVersion(false))
                {
                    m_lblFirmware.Text = device.x_firmwareDesc;
                    firmwareversion = device.x_firmwareVersion;
                    hardwarepart = device.x_hardwareVersion;
                    this.state = 1;
                }
                // An automatic update is allowed only over USB, so any other link drops state back
                // to 0 and skips the automatic check below.
                if ((AutomaticUpdate) && (device.Link != GarlaFen.GarlaFen.LinkType.USB))
                {
                    this.state = 0;
                }
            }
            if (this.state > 0)
            {
                if ((AutomaticUpdate) && (Tools.TimeForUpdate(Application.StartupPath, false)))
                {
                    // In automatic mode GetUpdates blocks until the version file is downloaded and
                    // parsed. True means at least one release is listed, so the list tab is shown.
                    if (GetUpdates())
                    {
                        UpdatesExist = true;
                        m_tabcontrolAdvanced1.SelectedTab = m_tabcontrolAdvanced1.Tabs["ListFirmware"];
                    }
                }
                
                // Format and restore are enabled only when the reader answered the version query.
                m_buttFormat.Enabled = true;
                m_buttRestore.Enabled = true;
            }

            // This check does not depend on state or on Tools.TimeForUpdate. If the version query
            // did not fill firmwareversion and hardwarepart, they are empty, and checkxmlversions
            // then accepts any version and part.
            if (device.ReaderInBootloaderMode())
            {
                if ((AutomaticUpdate) && (GetUpdates()))
                {
                    UpdatesExist = true;
                    m_tabcontrolAdvanced1.SelectedTab = m_tabcontrolAdvanced1.Tabs["ListFirmware"];
                }
            }
        }

        #endregion

        #region Private Member

        /// <summary>
        /// Prepares the fields for fetching FirmVersions.xml. In automatic mode it downloads and
        /// parses on the calling thread, returning true only if the list is non-empty. In manual
        /// mode it starts the worker and returns true at once; the outcome arrives in
        /// RunWorkerCompleted under "version".
        /// </summary>
        private bool GetUpdates()
        {
            ftp_firmwareidx = -1;
            ftp_filetoget = "FirmVersions.xml";
            // Error messages from ftpdownload appear only in manual mode.
            ftp_msg = !AutomaticUpdate;
            ftp_cmd = "version";
            ftp_pass = 0;
            if (AutomaticUpdate)
            {
                if (ftpdownload(false))
                {
                    if (checkxmlversions())
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                MessageBox.Show(LangManager.GetLabel("Update_FTPwait"), LangManager.GetLabel("Update_General"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                progressBar1.Value = 0;
                progressBar1.Maximum = 100;
                progressBar1.Visible = true;
                ProgressLabel.Text = "";
                ProgressLabel.Visible = true;
                // If the worker is already busy, nothing starts, and the method still returns
                // true.
                if (!bgw_ftpDownload.IsBusy)
                {
                    bgw_ftpDownload.RunWorkerAsync();
                }
            }
            return true;
        }

        /// <summary>
        /// Walks each VERSION element and keeps those whose company, region, version number and
        /// hardware part match this reader and application. Each match becomes a Firmware entry,
        /// and listFirmware is refilled from the result. ReadToFollowing only moves forward, so the
        /// code expects COMPANY, REGIONS, NUMBER, PARTS, ETMMIN, FILE and DETAILS in that order
        /// inside a VERSION. An element that is absent makes the reader search on into the next
        /// VERSION.
        /// </summary>
        private bool checkxmlversions()
        {
            Firmwares = new List<Firmware>();

            // Same temp-folder file that ftpdownload stored under the name FirmVersions.xml. A
            // null resolver keeps external references in the file from being resolved.
            XmlTextReader reader = new XmlTextReader(System.IO.Path.GetTempPath() + "/FirmVersions.xml");
            reader.XmlResolver = null;
            bool found = false;
            // Cleared together with Firmwares so list indexes keep matching entry indexes.
            listFirmware.Items.Clear();

            while (reader.Read())
            {
                // When no further VERSION exists, NodeType becomes None and the outer loop ends.
                reader.ReadToFollowing("VERSION");

                if (reader.NodeType != XmlNodeType.None)
                {
                    reader.ReadToFollowing("COMPANY");
                    string xml_text = reader.ReadElementContentAsString();
                    // The XML company text must be a prefix of the assembly company. An empty
                    // COMPANY element therefore matches every company.
                    if (Company.StartsWith(xml_text))
                    {
                        int globalRegion = 0;

                        reader.ReadToFollowing("REGIONS");

                        // The subtree reader confines the REGION search to this REGIONS element.
                        XmlReader regionReader = reader.ReadSubtree();

                        regionReader.ReadToFollowing("REGION");
                        // Sets globalRegion to 1 for a Global region whatever its position, and to
                        // 2 for the user's region only if no Global came earlier. With the user in
                        // FR, regions Global then FR give 1, and FR then Global give 2 and then 1.
                        do
                        {
                            xml_text = regionReader.ReadElementContentAsString();
                            // The file's region text is compared with LangManager.GetDefaultLabel,
                            // while a stored Global entry shows the GetLabel text.
                            if (xml_text.Equals(LangManager.GetDefaultLabel("Update_Region_Global")))
                            {
                                globalRegion = 1;
                            }
                            else if ((globalRegion != 1) && (xml_text.Equals(LangManager.GetRegion())))
                            {
                                globalRegion = 2;
                                found = true;
                            }
                            regionReader.ReadToFollowing("REGION");
                        }
                        while (regionReader.NodeType != XmlNodeType.None);

                        // Releases for other regions are skipped, and the outer loop moves on to
                        // the next VERSION.
                        if (globalRegion > 0)
                        {
                            reader.ReadToFollowing("NUMBER");
                            string version = reader.ReadElementContentAsString();
                            // Skips the entry when the reader's firmware version is known and
                            // Tools.NewVersion does not report NUMBER as newer. An empty
                            // firmwareversion keeps every number.
                            if (!((firmwareversion.Length > 0) && (!Tools.NewVersion(firmwareversion, version, true))))
                            {
                                bool hardwarematch = false;
                                // With no hardware part known, PARTS is not read at all; the later
                                // search for ETMMIN steps past it.
                                if (hardwarepart.Length == 0)
                                {
                                    hardwarematch = true;
                                }
                                else
                                {
                                    reader.ReadToFollowing("PARTS");

                                    XmlReader partReader = reader.ReadSubtree();
                                    partReader.ReadToFollowing("PN");
                                    do
                                    {
                                        xml_text = partReader.ReadElementContentAsString();
                                        // Each PN is matched as a substring of the reader's
                                        // hardware string, and the loop stops at the first match.
                                        if (hardwarepart.Contains(xml_text))
                                        {
                                            hardwarematch = true;
                                        }
                                        partReader.ReadToFollowing("PN");
                                    }
                                    while ((!hardwarematch) && (partReader.NodeType != XmlNodeType.None));
                                }

                                if (hardwarematch)
                                {
                                    reader.ReadToFollowing("ETMMIN");
                                    string minetm = reader.ReadElementContentAsString();
                                    bool comatable;
                                    // The entry is flagged incompatible when Tools.NewVersion
                                    // reports ETMMIN as newer than the running application. The
                                    // download button then asks for confirmation and shows that
                                    // minimum.
                                    if (Tools.NewVersion(currentversion, minetm, false))
                                    {
                                        comatable= false;
                                    }
                                    else
                                    {
                                        comatable=true;
                                    }

                                    reader.ReadToFollowing("FILE");
                                    string file = reader.ReadElementContentAsString();
                                    reader.ReadToFollowing("DETAILS");
                                    // The two branches differ only in the localization shown and
                                    // in marking that a region-specific release was found.
                                    if (globalRegion == 1)
                                    {
                                        Firmware temp = new Firmware();
                                        temp.version=version;
                                        temp.company=Company.Substring(0, Company.Length - 1);
                                        temp.filename=file;
                                        temp.localization=LangManager.GetLabel("Update_Region_Global");
                                        // DETAILS holds the release-notes file name that the list
                                        // selection handler later downloads.
                                        temp.releasenotes=reader.ReadElementContentAsString();
                                        temp.compatable_current = comatable;
                                        temp.etm_minversion = minetm;
                                        Firmwares.Add(temp);
                                    }
                                    else
                                    {
                                        Firmware temp = new Firmware();
                                        temp.version=version;
                                        temp.company=Company.Substring(0, Company.Length - 1);
                                        temp.filename=file;
                                        temp.localization=LangManager.GetRegion();
                                        temp.releasenotes=reader.ReadElementContentAsString();
                                        temp.compatable_current = comatable;
                                        temp.etm_minversion = minetm;
                                        Firmwares.Add(temp);
                                        found = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            reader.Close();
            
            if (Firmwares.Count > 0)
            {
                // When any region-specific release exists, Global releases are removed, so only
                // regional ones are listed.
                if (found)
                {
                    // After a removal, the next element has shifted into slot i, so i and the
                    // cached length are both decremented to avoid skipping it.
                    for (int i = 0, l = Firmwares.Count; i < l; i++)
                    {
                        if (Firmwares[i].localization == LangManager.GetLabel("Update_Region_Global"))
                        {
                            Firmwares.Remove(Firmwares[i]);
                            i--;
                            l--;
                        }
                    }
                }
                foreach (Firmware element in Firmwares)
                {
                    // Each item reads as company, version and localization separated by spaces,
                    // for example "Company 2.1 Global".
                    listFirmware.Items.Add(element.company + " " + element.version + " " + element.localization);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs on the UI thread. The label uses whole kilobytes: 51200 of 204800 bytes shows
        /// "50/200 kB".
        /// </summary>
        private void bgw_ftpDownload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            ProgressLabel.Text = (tot_offset / 1024).ToString() + "/" + (fileSize / 1024).ToString() + " kB";
        }

        /// <summary>
        /// Fetches ftp_filetoget into the temp folder with two FTP requests: SIZE for the length,
        /// then RETR for the content. Any exception returns false, and a message appears only when
        /// ftp_msg is set. A partly written file stays in the temp folder.
        /// </summary>
        private bool ftpdownload(bool reportprogress)
        {
            FtpWebResponse response = null;
            FileStream fs = null;

            try
            {
                // GetFullPath resolves ".." segments, so a name that would land outside the temp
                // folder is rejected before any request is made.
                String filetostore = Path.GetFullPath(System.IO.Path.GetTempPath() + ftp_filetoget);
                if (!IsInsideFolder(filetostore, System.IO.Path.GetTempPath()))
                {
                    throw new InvalidDataException("Invalid file name: " + ftp_filetoget);
                }

                string ftpURI;
                // The version list sits in the FirmWare folder itself. Every other file sits in a
                // subfolder named after the selected release, such as FirmWare/2.1/notes.rtf.
                if (ftp_cmd == "version")
                {
                    ftpURI = FTPRoot + "RS420/FirmWare/" + ftp_filetoget;
                }
                else
                {
                    ftpURI = FTPRoot + "RS420/FirmWare/" + Firmwares[ftp_firmwareidx].version + "/" + ftp_filetoget;
                }

                //determine size of file to download
                FtpWebRequest ftpRequest = WebRequest.Create(ftpURI) as FtpWebRequest;
                ftpRequest.Method = "SIZE";
                ftpRequest.Credentials = new NetworkCredential(username, password);
                ftpRequest.UsePassive = true;
                ftpRequest.UseBinary = true;
                ftpRequest.KeepAlive = true;
                FtpWebResponse resp = (FtpWebResponse)ftpRequest.GetResponse();
                fileSize = resp.ContentLength;
                resp.Close();

                FtpWebRequest ftpRequest2 = WebRequest.Create(ftpURI) as FtpWebRequest;
                ftpRequest2.Method = "RETR";
                ftpRequest2.Credentials = new NetworkCredential(username, password);
                ftpRequest2.UsePassive = true;
                ftpRequest2.UseBinary = true;
                ftpRequest2.KeepAlive = true;
                response = ftpRequest2.GetResponse() as FtpWebResponse;

                Stream responseStream = response.GetResponseStream();
                BinaryReader reader = new BinaryReader(responseStream);

                // The file is deleted first because FileMode.CreateNew throws when the file
                // already exists.
                if (File.Exists(filetostore))
                {
                    File.Delete(filetostore);
                }

                fs = new FileStream(filetostore, FileMode.CreateNew);
                BinaryWriter writer = new BinaryWriter(fs);
                //loop to read & write to file
                int blocksize;
                int tot_percentageoffset;
                // Each read is about one percent of the file: 20000 bytes gives 200-byte blocks.
                // Files under 100 bytes are read one byte at a time.
                blocksize = (int)(fileSize / 100);
                if (blocksize == 0)
                {
                    blocksize = 1;
                }
                byte[] read = new byte[blocksize + 1];
                int percentageoffset;
                int bytesRead = 0;
                percentageoffset = 0;
                tot_offset = 0;
                do
                {
                    bytesRead = reader.Read(read, 0, blocksize);
                    percentageoffset += bytesRead;
                    tot_offset += bytesRead;    //outside the percentageoffset reset loop
                    writer.Write(read, 0, bytesRead);
                    // Progress is reported only after the bytes gathered since the last report
                    // exceed one block. The percentage itself comes from the running total divided
                    // by the size from SIZE.
                    if (percentageoffset > blocksize)
                    {
                        percentageoffset -= blocksize;
                        if (reportprogress)
                        {
                            tot_percentageoffset = (int)(((double)tot_offset / (double)fileSize) * 100);
                            bgw_ftpDownload.ReportProgress(tot_percentageoffset);
                        }
                    }
                }
                while (bytesRead > 0);
                writer.Flush();
                writer.Close();
                reader.Close();
                fs.Close();

                response.Close();
                responseStream.Close();
            }
            catch (Exception e)
            {
                if (fs != null) fs.Close();
                if (response != null) response.Close();
                if (ftp_msg)
                    MessageBox.Show(LangManager.GetLabel("Update_err1") + " Exception : " + e.Message, LangManager.GetLabel("Update_General"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Both paths are normalised, and the folder gets a trailing separator, so C:\Temp2\x does
        /// not count as inside C:\Temp. The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            string fullPath = Path.GetFullPath(path);
            string baseFolder = Path.GetFullPath(folder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFolder += Path.DirectorySeparatorChar;
            }
            return fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Runs on the worker thread using the ftp_* values set before RunWorkerAsync; the result
        /// is read in RunWorkerCompleted.
        /// </summary>
        private void bgw_ftpDownload_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = ftpdownload(true);
        }

        /// <summary>
        /// Runs on the UI thread. It hides the progress display, re-enables the buttons and acts
        /// according to which command finished.
        /// </summary>
        private void bgw_ftpDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
            ProgressLabel.Visible = false;
            StartStopUploadingInterface(false);
            switch (ftp_cmd)
            {
                // If the download succeeded and at least one release matched, the list tab is
                // shown; in every other case the no-update label is shown.
                case "version":
                    if ((bool)e.Result)
                    {
                        if (checkxmlversions())
                        {
                            m_tabcontrolAdvanced1.SelectedTab = m_tabcontrolAdvanced1.Tabs["ListFirmware"];
                            break;
                        }
                    }
                    ultraLabel2.Visible = true;
                    ultraLabel2.Text = LangManager.GetLabel("MessageUpdateSoftware_without");
                    break;
                case "release":
                    if ((bool)e.Result)
                    {                        
                        //load the release note in the textbox, and close the worker
                        String filetostore = System.IO.Path.GetTempPath();
                        filetostore += ftp_filetoget;
                        // Files ending in .rtf load as rich text, and any other name loads as
                        // plain text.
                        if (ftp_filetoget.EndsWith(".rtf"))
                        {
                            RTF_ReleaseNotes.LoadFile(filetostore, RichTextBoxStreamType.RichText);
                        }
                        else
                        {
                            RTF_ReleaseNotes.LoadFile(filetostore, RichTextBoxStreamType.PlainText);
                        }
                    }
                    else
                    {
                        // After the language-specific notes fail, the worker retries with the
                        // plain DETAILS name. With DETAILS "notes.rtf" and language FR, it tries
                        // "notes_FR.rtf" and then "notes.rtf". A failure on the second try shows
                        // an error.
                        if (ftp_pass == 2)
                        {
                            ftp_pass -= 1;
                            ftp_filetoget = Firmwares[ftp_firmwareidx].releasenotes;
                            progressBar1.Value = 0;
                            progressBar1.Maximum = 100;
                            progressBar1.Visible = true;
                            ProgressLabel.Text = "";
                            ProgressLabel.Visible = true;
                            if (!bgw_ftpDownload.IsBusy)
                            {
                                bgw_ftpDownload.RunWorkerAsync();
                            }
                        }
                        else
                        {
                            MessageBox.Show(LangManager.GetLabel("Update_err1"), LangManager.GetLabel("Update_General"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                case "exec":
                    if (!(bool)e.Result)
                    {
                        MessageBox.Show(LangManager.GetLabel("MessageBoxDetectionFailure_Download"),
                            LangManager.GetLabel("MessageBoxDetectionFailure_title"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Records the update date with Tools.SetDate, then hands the downloaded
                        // file to the bootloader and closes the dialog with OK.
                        Tools.SetDate(Application.StartupPath, DateTime.Now);
                        RTF_ReleaseNotes.Clear();
                        // Same temp path that ftpdownload wrote, since ftp_filetoget was set to
                        // this entry's filename.
                        LoadFirmware(System.IO.Path.GetTempPath() + Firmwares[ftp_firmwareidx].filename);

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    break;
            }
        }
        #endregion

        #region UI Events & Delegates
        /// <summary>
        /// Starts the "exec" download of the selected release. An incompatible release first asks
        /// Yes/No and shows its minimum application version, and No cancels. Nothing happens when
        /// no item is selected.
        /// </summary>
        private void m_buttDownload_Click(object sender, EventArgs e)
        {
            try
            {
                bool doit = true;
                if (SelectFirmware != -1)
                {
                    if (!Firmwares[SelectFirmware].compatable_current)
                    {
                        if (MessageBox.Show(LangManager.GetLabel("Update_Compatability1") + Firmwares[SelectFirmware].etm_minversion + LangManager.GetLabel("Update_Compatability2"),
                                LangManager.GetLabel("Update_General"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            doit = false;
                        }
                    }
                    // While another download runs, the click is ignored so the running job's
                    // fields are not overwritten.
                    if (doit && !bgw_ftpDownload.IsBusy)
                    {
                        ftp_firmwareidx = SelectFirmware;
                        ftp_filetoget = Firmwares[SelectFirmware].filename;
                        ftp_msg = true;
                        ftp_cmd = "exec";

                        progressBar1.Value = 0;
                        progressBar1.Maximum = 100;
                        progressBar1.Visible = true;
                        ProgressLabel.Text = "";
                        ProgressLabel.Visible = true;
                        // Repaints so the progress bar is visible before the worker starts.
                        this.Refresh();
                        if (!bgw_ftpDownload.IsBusy)
                        {
                            bgw_ftpDownload.RunWorkerAsync();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(LangManager.GetLabel("MessageBoxDetectionFailure_Download"),
                    LangManager.GetLabel("MessageBoxDetectionFailure_title"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void UpdateFirmwareOver()
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes the dialog with Cancel.
        /// </summary>
        private void Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Resets the notes view and enables download for the selected release, then starts a
        /// silent "release" download of its notes if it has any.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectFirmware = listFirmware.SelectedIndex;
            if (SelectFirmware != -1)
            {
                RTF_ReleaseNotes.Clear();
                m_buttDownload.Enabled = true;
                // A running download keeps its file and command until its completion.
                if (Firmwares[SelectFirmware].releasenotes.Length > 0 && !bgw_ftpDownload.IsBusy)
                {
                    string filetocheck;
                    // For any language other than EN, "_" plus the language code is inserted
                    // before the last four characters, which are taken as the extension.
                    if (Settings.Default.Application_Lang_Short != "EN")
                    {
                        filetocheck = Firmwares[SelectFirmware].releasenotes.Substring(0, Firmwares[SelectFirmware].releasenotes.Length - 4)
                            + "_" + Settings.Default.Application_Lang_Short + Firmwares[SelectFirmware].releasenotes.Substring(Firmwares[SelectFirmware].releasenotes.Length - 4, 4);
                        ftp_pass = 2;
                    }
                    else
                    {
                        filetocheck = Firmwares[SelectFirmware].releasenotes;
                        ftp_pass = 1;
                    }

                    ftp_firmwareidx = SelectFirmware;
                    ftp_filetoget = filetocheck;
                    // Failures stay silent here, because the completion handler decides between
                    // the fallback name and an error.
                    ftp_msg = false;
                    ftp_cmd = "release";

                    progressBar1.Value = 0;
                    progressBar1.Maximum = 100;
                    progressBar1.Visible = true;
                    ProgressLabel.Text = "";
                    ProgressLabel.Visible = true;
                    if (!bgw_ftpDownload.IsBusy)
                    {
                        bgw_ftpDownload.RunWorkerAsync();
                    }                    
                }
            }
        }

        /// <summary>
        /// Checks whether an update may start, then runs the version check. buttonpressed is 1 for
        /// an RS420 reader on USB. For a reader that did not answer, it is 2 when USB is attached
        /// and the user agrees, or 3 when the user agrees to recovery. Every positive value
        /// continues the same way.
        /// </summary>
        private void m_buttUpdate_Click(object sender, EventArgs e)
        {
            int buttonpressed = state;
            if (state == 1)
            {
                buttonpressed = 1;
                if (device.Link != GarlaFen.GarlaFen.LinkType.USB)
                {
                    if (!AutomaticUpdate)
                    {
                        MessageBox.Show(LangManager.GetLabel("Update_notUSB"), LangManager.GetLabel("Update_General"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    buttonpressed = 0;
                }
            }
            else if (state == 0)
            {
                // A reader that answers rPing but not the RS420 version query is refused with a
                // message.
                if (device.rPing())
                {
                    MessageBox.Show(LangManager.GetLabel("Update_not420"), LangManager.GetLabel("Update_General"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (device.IsUsbAttached)
                    {
                        if (MessageBox.Show(LangManager.GetLabel("Update_USBnorespond"), LangManager.GetLabel("Update_General"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            buttonpressed = 2;
                        }
                    }
                    else if (MessageBox.Show(LangManager.GetLabel("Update_Recovery"), LangManager.GetLabel("Update_General"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        buttonpressed = 3;
                    }
                }
            }
            if (buttonpressed > 0)
            {
                RTF_ReleaseNotes.Clear();
                // Disables the buttons while checking. In manual mode, RunWorkerCompleted enables
                // them again.
                StartStopUploadingInterface(true);
                GetUpdates();
                // The automatic form checks synchronously; no worker completion restores the buttons.
                if (AutomaticUpdate)
                    StartStopUploadingInterface(false);
            }
        }

        /// <summary>
        /// Toggles the wait cursor and the five action buttons together. DoEvents lets the cursor
        /// change take effect at once.
        /// </summary>
        private void StartStopUploadingInterface(bool isStarting)
        {
            if (isStarting)
            {
                Application.UseWaitCursor = true;
                Application.DoEvents();
            }
            else
            {
                Application.UseWaitCursor = false;
                Application.DoEvents();
            }
            m_buttUpdate.Enabled = !isStarting;
            DownLoad_Firmware.Enabled = !isStarting;
            m_buttFormat.Enabled = !isStarting;
            m_buttRestore.Enabled = !isStarting;
            Btn_Close.Enabled = !isStarting;
            this.Refresh();
        }

        /// <summary>
        /// Formats the reader's memory after a confirmation that defaults to No. A failed ping and
        /// a failed format show the same error.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(LangManager.GetLabel("ReaderDownload_ClearMem"),
                LangManager.GetLabel("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                if (device.xPing())
                {
                    if (!device.xFormatFlash())
                    {
                        MessageBox.Show(LangManager.GetLabel("ReaderDownload_ClearMem_Error"));
                    }
                }
                else
                {
                    MessageBox.Show(LangManager.GetLabel("ReaderDownload_ClearMem_Error"));
                }
            }
        }

        /// <summary>
        /// Restores reader defaults after a confirmation that defaults to No. After success it
        /// stores the configuration and raises OnConfigDefault; the buttons stay disabled while the
        /// reader works.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(LangManager.GetLabel("ReaderDownload_Restore"),
                LangManager.GetLabel("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                if (device.xPing())
                {
                    StartStopUploadingInterface(true);
                    if (device.xLoadDefaults())
                    {
                        device.xConfiguratorandStore();
                        OnConfigDefault();
                    }
                    else
                    {
                        MessageBox.Show(LangManager.GetLabel("ReaderDownload_ClearMem_Error"));
                    }
                    StartStopUploadingInterface(false);
                } 
                else
                {
                    MessageBox.Show(LangManager.GetLabel("ReaderDownload_ClearMem_Error"));
                }
            }
        }

        /// <summary>
        /// In automatic mode this button closes the dialog with Cancel; otherwise it returns to the
        /// AddRemove tab.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (AutomaticUpdate)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                m_tabcontrolAdvanced1.SelectedTab = m_tabcontrolAdvanced1.Tabs["AddRemove"]; 
            }
        }

        /// <summary>
        /// Flashes a local file chosen by the user. It applies the same reader checks as the update
        /// button but returns early instead of starting a check. After confirmation it runs
        /// LoadFirmware and closes with OK.
        /// </summary>
        private void DownLoad_Firmware_Click(object sender, EventArgs e)
        {
            if ((state == 1) && (device.Link != GarlaFen.GarlaFen.LinkType.USB))
            {
                MessageBox.Show(LangManager.GetLabel("Update_notUSB"), LangManager.GetLabel("Update_General"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if ((state == 0) && (device.rPing()))
            {
                MessageBox.Show(LangManager.GetLabel("Update_not420"), LangManager.GetLabel("Update_General"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if ((state == 0) && (device.IsUsbAttached))
            {
                if (MessageBox.Show(LangManager.GetLabel("Update_USBnorespond"), LangManager.GetLabel("Update_General"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    return;
                }
            }
            else if ((state == 0) && (MessageBox.Show(LangManager.GetLabel("Update_Recovery"), LangManager.GetLabel("Update_General"), MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No))
            {
                return;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DialogResult result = MessageBox.Show(openFileDialog1.FileName + LangManager.GetLabel("ReaderDownload_FirmWare"),
                    LangManager.GetLabel("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (result == DialogResult.Yes)
                {
                    RTF_ReleaseNotes.Clear();
                    LoadFirmware(openFileDialog1.FileName);

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }            
        }
        #endregion

        
        /// <summary>
        /// One release parsed from the version file: its NUMBER, display company, FILE name,
        /// DETAILS notes file, region shown, the ETMMIN compatibility flag and the ETMMIN value.
        /// </summary>
        private class Firmware
        {
            public string version;
            public string company;
            public string filename;
            public string releasenotes;
            public string localization;
            public bool compatable_current;
            public string etm_minversion;
        }

        /// <summary>
        /// Filled from the reader in the constructor. Empty values turn off version and hardware
        /// filtering in checkxmlversions.
        /// </summary>
        private string firmwareversion = String.Empty;
        private string hardwarepart = String.Empty;

        /// <summary>
        /// Opens frmFwUpdate modally. Only when it returns OK is the bootloader form shown with the
        /// USB identifiers and the file path. This form is disabled before that, and both callers
        /// close it afterwards.
        /// </summary>
        private void LoadFirmware(string path)
        {           
            //Show Identify form
            frmFwUpdate frmFwUpdate = new frmFwUpdate(device);
            if (frmFwUpdate.ShowDialog() == DialogResult.OK)
            {   // Identify
                HIDBootLoader.Form1 HIDBootLoader = new HIDBootLoader.Form1(VID, PID, true);

                HIDBootLoader.filename = path;
                HIDBootLoader.Owner = this;

                this.Enabled = false;

                HIDBootLoader.ShowDialog();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer components such as the tooltip manager so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the handlers. The tab keys "AddRemove" and "ListFirmware"
        /// are the ones the code selects by name. WorkerReportsProgress must stay true for
        /// ReportProgress calls to reach ProgressChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvanced));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.m_buttRestore = new System.Windows.Forms.Button();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.m_buttFormat = new System.Windows.Forms.Button();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.DownLoad_Firmware = new System.Windows.Forms.Button();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.m_lblFieldSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.m_lblFirmware = new Infragistics.Win.Misc.UltraLabel();
            this.m_buttUpdate = new System.Windows.Forms.Button();
            this.m_tabcontrolAdvanced = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.RTF_ReleaseNotes = new System.Windows.Forms.RichTextBox();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.m_buttDownload = new Infragistics.Win.Misc.UltraButton();
            this.listFirmware = new System.Windows.Forms.ListBox();
            this.m_tabcontrolAdvanced1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.m_groupDuplicates = new Infragistics.Win.Misc.UltraGroupBox();
            this.m_lblDuplicatesSearch = new Infragistics.Win.Misc.UltraLabel();
            this.m_comboDuplicatesSearch = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_groupReadFormat = new Infragistics.Win.Misc.UltraGroupBox();
            this.m_comboFieldSeparator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_comboTagSeparator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_lblTagSeparator = new Infragistics.Win.Misc.UltraLabel();
            this.m_lblDataFormat = new Infragistics.Win.Misc.UltraLabel();
            this.m_checkSendEarValue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_checkSendDataTimeValue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_checkSendReaderNickname = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.m_lblDataSendDetail = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.m_buttSaveDataFormat = new Infragistics.Win.Misc.UltraButton();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bgw_ftpDownload = new System.ComponentModel.BackgroundWorker();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.m_tabcontrolAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tabcontrolAdvanced1)).BeginInit();
            this.m_tabcontrolAdvanced1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupDuplicates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboDuplicatesSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupReadFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboFieldSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboTagSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendEarValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendDataTimeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendReaderNickname)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Controls.Add(this.Btn_Close);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // Btn_Close
            // 
            resources.ApplyResources(this.Btn_Close, "Btn_Close");
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // ultraGroupBox6
            // 
            resources.ApplyResources(this.ultraGroupBox6, "ultraGroupBox6");
            this.ultraGroupBox6.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox6.Controls.Add(this.m_buttRestore);
            this.ultraGroupBox6.Controls.Add(this.ultraGroupBox7);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel11
            // 
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel11.Appearance = appearance1;
            this.ultraLabel11.Name = "ultraLabel11";
            // 
            // m_buttRestore
            // 
            resources.ApplyResources(this.m_buttRestore, "m_buttRestore");
            this.m_buttRestore.Name = "m_buttRestore";
            this.m_buttRestore.UseVisualStyleBackColor = true;
            this.m_buttRestore.Click += new System.EventHandler(this.button4_Click);
            // 
            // ultraGroupBox7
            // 
            resources.ApplyResources(this.ultraGroupBox7, "ultraGroupBox7");
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGroupBox4
            // 
            resources.ApplyResources(this.ultraGroupBox4, "ultraGroupBox4");
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.m_buttFormat);
            this.ultraGroupBox4.Controls.Add(this.ultraGroupBox5);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel8.Appearance = appearance2;
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // m_buttFormat
            // 
            resources.ApplyResources(this.m_buttFormat, "m_buttFormat");
            this.m_buttFormat.Name = "m_buttFormat";
            this.m_buttFormat.UseVisualStyleBackColor = true;
            this.m_buttFormat.Click += new System.EventHandler(this.button3_Click);
            // 
            // ultraGroupBox5
            // 
            resources.ApplyResources(this.ultraGroupBox5, "ultraGroupBox5");
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Controls.Add(this.label2);
            this.ultraGroupBox2.Controls.Add(this.pictureBox1);
            this.ultraGroupBox2.Controls.Add(this.DownLoad_Firmware);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.m_lblFieldSeparator);
            this.ultraGroupBox2.Controls.Add(this.m_lblFirmware);
            this.ultraGroupBox2.Controls.Add(this.m_buttUpdate);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // DownLoad_Firmware
            // 
            resources.ApplyResources(this.DownLoad_Firmware, "DownLoad_Firmware");
            this.DownLoad_Firmware.Name = "DownLoad_Firmware";
            this.DownLoad_Firmware.UseVisualStyleBackColor = true;
            this.DownLoad_Firmware.Click += new System.EventHandler(this.DownLoad_Firmware_Click);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            appearance3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // m_lblFieldSeparator
            // 
            resources.ApplyResources(this.m_lblFieldSeparator, "m_lblFieldSeparator");
            appearance4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4, "appearance4");
            this.m_lblFieldSeparator.Appearance = appearance4;
            this.m_lblFieldSeparator.Name = "m_lblFieldSeparator";
            // 
            // m_lblFirmware
            // 
            resources.ApplyResources(this.m_lblFirmware, "m_lblFirmware");
            appearance5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance5, "appearance5");
            this.m_lblFirmware.Appearance = appearance5;
            this.m_lblFirmware.Name = "m_lblFirmware";
            // 
            // m_buttUpdate
            // 
            resources.ApplyResources(this.m_buttUpdate, "m_buttUpdate");
            this.m_buttUpdate.Name = "m_buttUpdate";
            this.m_buttUpdate.UseVisualStyleBackColor = true;
            this.m_buttUpdate.Click += new System.EventHandler(this.m_buttUpdate_Click);
            // 
            // m_tabcontrolAdvanced
            // 
            resources.ApplyResources(this.m_tabcontrolAdvanced, "m_tabcontrolAdvanced");
            this.m_tabcontrolAdvanced.Controls.Add(this.ultraGroupBox8);
            this.m_tabcontrolAdvanced.Name = "m_tabcontrolAdvanced";
            // 
            // ultraGroupBox8
            // 
            resources.ApplyResources(this.ultraGroupBox8, "ultraGroupBox8");
            this.ultraGroupBox8.Controls.Add(this.RTF_ReleaseNotes);
            this.ultraGroupBox8.Controls.Add(this.ProgressLabel);
            this.ultraGroupBox8.Controls.Add(this.progressBar1);
            this.ultraGroupBox8.Controls.Add(this.label1);
            this.ultraGroupBox8.Controls.Add(this.ultraButton1);
            this.ultraGroupBox8.Controls.Add(this.m_buttDownload);
            this.ultraGroupBox8.Controls.Add(this.listFirmware);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // RTF_ReleaseNotes
            // 
            resources.ApplyResources(this.RTF_ReleaseNotes, "RTF_ReleaseNotes");
            this.RTF_ReleaseNotes.BackColor = System.Drawing.Color.White;
            this.RTF_ReleaseNotes.Name = "RTF_ReleaseNotes";
            this.RTF_ReleaseNotes.ReadOnly = true;
            this.RTF_ReleaseNotes.TabStop = false;
            // 
            // ProgressLabel
            // 
            resources.ApplyResources(this.ProgressLabel, "ProgressLabel");
            this.ProgressLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProgressLabel.Name = "ProgressLabel";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // ultraButton1
            // 
            resources.ApplyResources(this.ultraButton1, "ultraButton1");
            appearance6.Image = "readerSave.png";
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraButton1.Appearance = appearance6;
            this.ultraButton1.ImageSize = new System.Drawing.Size(36, 36);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // m_buttDownload
            // 
            resources.ApplyResources(this.m_buttDownload, "m_buttDownload");
            appearance7.Image = "readerSave.png";
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            resources.ApplyResources(appearance7, "appearance7");
            this.m_buttDownload.Appearance = appearance7;
            this.m_buttDownload.ImageSize = new System.Drawing.Size(36, 36);
            this.m_buttDownload.Name = "m_buttDownload";
            this.m_buttDownload.Click += new System.EventHandler(this.m_buttDownload_Click);
            // 
            // listFirmware
            // 
            resources.ApplyResources(this.listFirmware, "listFirmware");
            this.listFirmware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listFirmware.FormattingEnabled = true;
            this.listFirmware.Name = "listFirmware";
            this.listFirmware.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // m_tabcontrolAdvanced1
            // 
            resources.ApplyResources(this.m_tabcontrolAdvanced1, "m_tabcontrolAdvanced1");
            this.m_tabcontrolAdvanced1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.m_tabcontrolAdvanced1.Controls.Add(this.ultraTabPageControl1);
            this.m_tabcontrolAdvanced1.Controls.Add(this.m_tabcontrolAdvanced);
            this.m_tabcontrolAdvanced1.Name = "m_tabcontrolAdvanced1";
            this.m_tabcontrolAdvanced1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.m_tabcontrolAdvanced1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            ultraTab6.Key = "AddRemove";
            ultraTab6.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            ultraTab11.Key = "ListFirmware";
            ultraTab11.TabPage = this.m_tabcontrolAdvanced;
            resources.ApplyResources(ultraTab11, "ultraTab11");
            ultraTab11.ForceApplyResources = "";
            this.m_tabcontrolAdvanced1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab6,
            ultraTab11});
            this.m_tabcontrolAdvanced1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // m_groupDuplicates
            // 
            resources.ApplyResources(this.m_groupDuplicates, "m_groupDuplicates");
            this.m_groupDuplicates.Name = "m_groupDuplicates";
            this.m_groupDuplicates.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // m_lblDuplicatesSearch
            // 
            resources.ApplyResources(this.m_lblDuplicatesSearch, "m_lblDuplicatesSearch");
            this.m_lblDuplicatesSearch.Name = "m_lblDuplicatesSearch";
            // 
            // m_comboDuplicatesSearch
            // 
            resources.ApplyResources(this.m_comboDuplicatesSearch, "m_comboDuplicatesSearch");
            this.m_comboDuplicatesSearch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboDuplicatesSearch.DropDownListAlignment = Infragistics.Win.DropDownListAlignment.Left;
            this.m_comboDuplicatesSearch.DropDownListWidth = -1;
            this.m_comboDuplicatesSearch.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.m_comboDuplicatesSearch.Name = "m_comboDuplicatesSearch";
            // 
            // m_groupReadFormat
            // 
            resources.ApplyResources(this.m_groupReadFormat, "m_groupReadFormat");
            this.m_groupReadFormat.Name = "m_groupReadFormat";
            this.m_groupReadFormat.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // m_comboFieldSeparator
            // 
            resources.ApplyResources(this.m_comboFieldSeparator, "m_comboFieldSeparator");
            this.m_comboFieldSeparator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboFieldSeparator.DropDownListAlignment = Infragistics.Win.DropDownListAlignment.Left;
            this.m_comboFieldSeparator.DropDownListWidth = -1;
            this.m_comboFieldSeparator.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.m_comboFieldSeparator.Name = "m_comboFieldSeparator";
            // 
            // m_comboTagSeparator
            // 
            resources.ApplyResources(this.m_comboTagSeparator, "m_comboTagSeparator");
            this.m_comboTagSeparator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboTagSeparator.DropDownListAlignment = Infragistics.Win.DropDownListAlignment.Left;
            this.m_comboTagSeparator.DropDownListWidth = -1;
            this.m_comboTagSeparator.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.m_comboTagSeparator.Name = "m_comboTagSeparator";
            // 
            // m_lblTagSeparator
            // 
            resources.ApplyResources(this.m_lblTagSeparator, "m_lblTagSeparator");
            this.m_lblTagSeparator.Name = "m_lblTagSeparator";
            // 
            // m_lblDataFormat
            // 
            resources.ApplyResources(this.m_lblDataFormat, "m_lblDataFormat");
            this.m_lblDataFormat.Name = "m_lblDataFormat";
            // 
            // m_checkSendEarValue
            // 
            resources.ApplyResources(this.m_checkSendEarValue, "m_checkSendEarValue");
            appearance8.BackColor = System.Drawing.Color.FromArgb(250, 137, 149);
            appearance8.BackColor2 = System.Drawing.Color.Red;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance8.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.m_checkSendEarValue.Appearance = appearance8;
            this.m_checkSendEarValue.BackColor = System.Drawing.Color.FromArgb(250, 137, 149);
            this.m_checkSendEarValue.BackColorInternal = System.Drawing.Color.FromArgb(250, 137, 149);
            this.m_checkSendEarValue.Checked = true;
            this.m_checkSendEarValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkSendEarValue.Name = "m_checkSendEarValue";
            // 
            // m_checkSendDataTimeValue
            // 
            resources.ApplyResources(this.m_checkSendDataTimeValue, "m_checkSendDataTimeValue");
            appearance9.BackColor = System.Drawing.Color.FromArgb(250, 137, 149);
            appearance9.BackColor2 = System.Drawing.Color.Red;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance9.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.m_checkSendDataTimeValue.Appearance = appearance9;
            this.m_checkSendDataTimeValue.BackColor = System.Drawing.Color.FromArgb(250, 137, 149);
            this.m_checkSendDataTimeValue.BackColorInternal = System.Drawing.Color.FromArgb(250, 137, 149);
            this.m_checkSendDataTimeValue.Checked = true;
            this.m_checkSendDataTimeValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkSendDataTimeValue.Name = "m_checkSendDataTimeValue";
            // 
            // m_checkSendReaderNickname
            // 
            resources.ApplyResources(this.m_checkSendReaderNickname, "m_checkSendReaderNickname");
            appearance10.BackColor = System.Drawing.Color.FromArgb(250, 137, 149);
            appearance10.BackColor2 = System.Drawing.Color.Red;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance10.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.m_checkSendReaderNickname.Appearance = appearance10;
            this.m_checkSendReaderNickname.BackColor = System.Drawing.Color.FromArgb(250, 137, 149);
            this.m_checkSendReaderNickname.BackColorInternal = System.Drawing.Color.FromArgb(250, 137, 149);
            this.m_checkSendReaderNickname.Checked = true;
            this.m_checkSendReaderNickname.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkSendReaderNickname.Name = "m_checkSendReaderNickname";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // m_lblDataSendDetail
            // 
            resources.ApplyResources(this.m_lblDataSendDetail, "m_lblDataSendDetail");
            this.m_lblDataSendDetail.Name = "m_lblDataSendDetail";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // m_buttSaveDataFormat
            // 
            resources.ApplyResources(this.m_buttSaveDataFormat, "m_buttSaveDataFormat");
            this.m_buttSaveDataFormat.ImageSize = new System.Drawing.Size(36, 36);
            this.m_buttSaveDataFormat.Name = "m_buttSaveDataFormat";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 10000;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "*.hex";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // bgw_ftpDownload
            // 
            this.bgw_ftpDownload.WorkerReportsProgress = true;
            this.bgw_ftpDownload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_ftpDownload_DoWork);
            this.bgw_ftpDownload.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ftpDownload_ProgressChanged);
            this.bgw_ftpDownload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_ftpDownload_RunWorkerCompleted);
            // 
            // frmAdvanced
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tabcontrolAdvanced1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdvanced";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.m_tabcontrolAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tabcontrolAdvanced1)).EndInit();
            this.m_tabcontrolAdvanced1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_groupDuplicates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboDuplicatesSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupReadFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboFieldSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboTagSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendEarValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendDataTimeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendReaderNickname)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Its Tabs are looked up by key when switching between the maintenance page and the
        /// firmware list.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl m_tabcontrolAdvanced1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl m_tabcontrolAdvanced;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Button m_buttRestore;
        private System.Windows.Forms.Button m_buttFormat;
        private System.Windows.Forms.Button m_buttUpdate;
        private Infragistics.Win.Misc.UltraLabel m_lblFirmware;
        private Infragistics.Win.Misc.UltraLabel m_lblFieldSeparator;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        /// <summary>
        /// Items mirror Firmwares in order, so SelectedIndex is used directly as an index into it.
        /// </summary>
        private System.Windows.Forms.ListBox listFirmware;
        private Infragistics.Win.Misc.UltraButton m_buttDownload;
        private Infragistics.Win.Misc.UltraGroupBox m_groupDuplicates;
        private Infragistics.Win.Misc.UltraLabel m_lblDuplicatesSearch;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboDuplicatesSearch;
        private Infragistics.Win.Misc.UltraGroupBox m_groupReadFormat;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboFieldSeparator;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboTagSeparator;
        private Infragistics.Win.Misc.UltraLabel m_lblTagSeparator;
        private Infragistics.Win.Misc.UltraLabel m_lblDataFormat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkSendEarValue;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkSendDataTimeValue;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkSendReaderNickname;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel m_lblDataSendDetail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton m_buttSaveDataFormat;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Label ProgressLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button DownLoad_Firmware;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Carries manual-mode FTP downloads; only one runs at a time, guarded by IsBusy checks.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw_ftpDownload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Read-only view that shows downloaded release notes as rich or plain text.
        /// </summary>
        private System.Windows.Forms.RichTextBox RTF_ReleaseNotes;

        #endregion
    }
}
