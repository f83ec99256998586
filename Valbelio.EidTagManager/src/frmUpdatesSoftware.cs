/*
 * Checks an FTP server for a newer build of the application, shows the outcome, and on request
 * downloads the installer into the temp folder and launches it. The constructor loads the FTP root
 * and credentials, then runs the check either synchronously (automatic mode) or on a
 * BackgroundWorker (manual mode). FindVersion parses a Versions.xml manifest and stores the chosen
 * file, details name and version number in fields; ShowResults, ReadDetails and the download job
 * read those fields later. The shared bgw_cmd field tells DoWork and RunWorkerCompleted which job
 * ("find" or "download") is running, so it must be set before each RunWorkerAsync call. A complete
 * download starts the installer and exits the application.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using Valbelio.EidTagManager.Properties;
using Infragistics.Win.UltraWinToolTip;
using System.ComponentModel;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Dialog that is both the update result view and the download driver; callers read
    /// UpdatesExist and Results once the check has run.
    /// </summary>
    public class frmUpdatesSoftware : System.Windows.Forms.Form
    {
        /// <summary>
        /// True when the chosen update came from an entry matching the user's region rather than a
        /// global one; ShowResults uses it to decide whether to show the region label.
        /// </summary>
        private bool Islocalversion;
        /// <summary>
        /// Running product version, compared against each manifest NUMBER through Tools.NewVersion.
        /// </summary>
        private string currentversion = String.Empty;
        /// <summary>
        /// Installer path relative to the RS420/TagManager folder, set by FindVersion and used by
        /// the download job.
        /// </summary>
        private string filedownload = String.Empty;
        /// <summary>
        /// Release notes file name from the manifest; ReadDetails treats its last four characters
        /// as the extension.
        /// </summary>
        private string versiondetails = String.Empty;
        private string version = String.Empty;

        /// <summary>
        /// Set once a newer version has been found; public so the caller can decide what to do
        /// after the dialog.
        /// </summary>
        public bool UpdatesExist;
        /// <summary>
        /// Becomes true after ShowResults has laid out the outcome.
        /// </summary>
        public bool Results;
        /// <summary>
        /// Company name from the assembly; only manifest entries whose COMPANY is a prefix of this
        /// string are considered.
        /// </summary>
        private string Company;
        /// <summary>
        /// In automatic mode the check blocks the constructor, FindVersion shows no error box, and
        /// the flag is passed on to Tools.TimeForUpdate.
        /// </summary>
        public bool AutomaticUpdate;
        /// <summary>
        /// Job selector read by both DoWork and RunWorkerCompleted.
        /// </summary>
        private string bgw_cmd;
        /// <summary>
        /// Total size from the FTP GetFileSize request; with offset (bytes written so far) it
        /// drives the progress bar and KB label.
        /// </summary>
        private long fileSize;
        private long offset;
        /// <summary>
        /// Full local path of the downloaded installer, set in DoWork and launched in
        /// RunWorkerCompleted.
        /// </summary>
        private string tempPath;

        /// <summary>
        /// FTP root prefix and credentials, filled only when Tools.GetFtpValues returns exactly
        /// three entries.
        /// </summary>
        string FTPRoot;
        string username;
        string password;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button mU_buttInstall;
        private System.Windows.Forms.Label mU_lbLastVersion;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraGroupBox GroupBoxVersionCurrent;
        private System.Windows.Forms.Label mU_lbversion;
        private System.Windows.Forms.Label label1;
        private PictureBox pictureBox1;
        private Button okButton;
        private UltraToolTipManager ultraToolTipManager1;
        private Label label2;
        private Label ProgressLabel;
        private BackgroundWorker BGW_CheckUpdate;
        private RichTextBox release_notes;


        /// <summary>
        /// Sets up the dialog and starts the update check, synchronously or on the worker depending
        /// on the automatic argument.
        /// </summary>
        public frmUpdatesSoftware(bool automatic)
        {
            InitializeComponent();

            this.UpdatesExist = false;
            this.Results = false;
            this.AutomaticUpdate = automatic;
            // The assembly must carry an AssemblyCompanyAttribute; otherwise indexing element 0
            // throws.
            object[] _custattrs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            this.Company = ((AssemblyCompanyAttribute)_custattrs[0]).Company;

            currentversion = System.Windows.Forms.Application.ProductVersion;
            mU_lbversion.Text = currentversion;
            // Result controls stay hidden or disabled until ShowResults runs, so the user cannot
            // install or close before the check ends.
            mU_buttInstall.Enabled = false;
            mU_lbLastVersion.Visible = false;
            label3.Visible = false;
            okButton.Enabled = false;
            label2.Visible = false;

            // The wait cursor is cleared again in ShowResults.
            this.UseWaitCursor = true;
            System.Windows.Forms.Application.UseWaitCursor = true;

            FTPRoot = "";
            username = "";
            password = "";
            List<string> FtpValues = Tools.GetFtpValues(Application.StartupPath);
            // With any other count the three values keep their initial values.
            if (FtpValues.Count == 3)
            {
                FTPRoot = FtpValues[0];
                username = FtpValues[1];
                password = FtpValues[2];
            }

            // Manual mode informs the user first, then runs the check on the worker so the form
            // stays responsive.
            if (!AutomaticUpdate)
            {
                MessageBox.Show(LangManager.GetLabel("Update_FTPwait"),
                LangManager.GetLabel("Update_General"), MessageBoxButtons.OK,
                MessageBoxIcon.Information);

                // RunWorkerAsync throws if the worker is already running, hence the IsBusy guard.
                if (!this.BGW_CheckUpdate.IsBusy)
                {
                    this.bgw_cmd = "find";
                    this.BGW_CheckUpdate.RunWorkerAsync();
                }
            }
            else
            {
                // Automatic mode: ShowResults runs whether the time check failed, no update was
                // found, or one was found.
                if (Tools.TimeForUpdate(Application.StartupPath, AutomaticUpdate))
                {
                    if (FindVersion())
                        this.UpdatesExist = true;
                }
                ShowResults();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread; every path leaves a bool in e.Result, which
        /// RunWorkerCompleted casts back.
        /// </summary>
        private void BGW_CheckUpdate_DoWork(object sender,
            System.ComponentModel.DoWorkEventArgs e)
        {
            switch (bgw_cmd)
            {
                case "find":
                    // Defaults to false so a skipped time check or a failed lookup reads as no
                    // update.
                    e.Result = false;
                    try
                    {
                        if (Tools.TimeForUpdate(Application.StartupPath, AutomaticUpdate))
                        {
                            if (FindVersion())
                                e.Result = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(LangManager.GetLabel("Update_err1") + " Exception : " + ex.Message,
                        LangManager.GetLabel("Update_General"), MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    }

                    break;
                case "download":
                    // Starts true and is cleared by a short transfer or an exception.
                    e.Result = true;
                    FtpWebResponse resp = null;
                    FileStream fs = null;
                    try
                    {
                        // FTPRoot is joined by plain concatenation, so it has to end with a path
                        // separator for this URL to be well formed.
                        string downloadURL = FTPRoot + "RS420/TagManager/" + filedownload;

                        // The installer goes into the temp folder under its own file name,
                        // replacing any earlier copy.
                        tempPath = System.IO.Path.GetTempPath();
                        tempPath += Path.GetFileName(filedownload);

                        // A separate GetFileSize request supplies the total length used for the
                        // buffer size and the progress percentage.
                        FtpWebRequest frSize = WebRequest.Create(downloadURL) as FtpWebRequest;
                        frSize.Method = WebRequestMethods.Ftp.GetFileSize;
                        frSize.Credentials = new NetworkCredential(username, password);
                        frSize.UsePassive = true;
                        frSize.UseBinary = true;
                        frSize.KeepAlive = true;
                        FtpWebResponse respSize = (FtpWebResponse)frSize.GetResponse();
                        this.fileSize = respSize.ContentLength;
                        respSize.Close();

                        FtpWebRequest fr = WebRequest.Create(downloadURL) as FtpWebRequest;
                        fr.Method = WebRequestMethods.Ftp.DownloadFile;
                        fr.Credentials = new NetworkCredential(username, password);
                        fr.UsePassive = true;
                        fr.UseBinary = true;
                        fr.KeepAlive = true;
                        resp = fr.GetResponse() as FtpWebResponse;
                        Stream stream = resp.GetResponseStream();
                        BinaryReader br = new BinaryReader(stream);
                        if (File.Exists(tempPath))
                            File.Delete(tempPath);
                        fs = new FileStream(tempPath, FileMode.CreateNew);
                        BinaryWriter bw = new BinaryWriter(fs);

                        // Each read is about one percent of the file, so progress updates roughly
                        // once per percent; e.g. 2,500,000 bytes gives 25,000-byte reads. Files
                        // under 100 bytes give 0, raised to 1.
                        int fileReadBuffer = (int)(fileSize / 100);
                        if (fileReadBuffer == 0)
                            fileReadBuffer = 1;

                        byte[] content = new byte[fileReadBuffer + 1];
                        int bytesSinceReport = 0;

                        int bytesRead = 0;
                        this.offset = 0;
                        int count_err = 0;
                        // Ends when a read returns 0 (end of stream) or after three failed reads;
                        // a failed read leaves bytesRead at its previous value.
                        do
                        {
                            try
                            {
                                bytesRead = br.Read(content, 0, fileReadBuffer);
                                bytesSinceReport += bytesRead;
                                bw.Write(content, 0, bytesRead);
                                this.offset += bytesRead;
                            }
                            catch
                            {
                                count_err++;
                            }

                            // Reports once the bytes since the last report exceed one buffer;
                            // subtracting keeps the remainder. E.g. with 25,000-byte reads, after
                            // 50,000 of 2,500,000 bytes the bar shows 2.
                            if (bytesSinceReport > fileReadBuffer)
                            {
                                bytesSinceReport -= fileReadBuffer;
                                double avance = ((double)offset) / ((double)fileSize) * 100.0;
                                BGW_CheckUpdate.ReportProgress((int)avance);
                            }
                        }
                        while (bytesRead > 0 && count_err < 3);
                        // Fewer bytes than the announced size mark the download as failed, so
                        // RunWorkerCompleted will not launch the file.
                        if (offset < fileSize)
                        {
                            e.Result = false;
                        }
                        bw.Flush();
                        bw.Close();
                        br.Close();
                        fs.Close();
                        stream.Close();
                        resp.Close();

                        // Runs after every transfer that raised no exception, including one that
                        // came up short.
                        Tools.SetDate(Application.StartupPath, DateTime.Now);
                    }
                    catch (Exception ex)
                    {
                        // Any exception marks failure; the file and response opened so far are
                        // closed before the message.
                        e.Result = false;
                        if (fs != null) fs.Close();
                        if (resp != null) resp.Close();
                        MessageBox.Show(LangManager.GetLabel("Update_err1") + " Exception : " + ex.Message,
                        LangManager.GetLabel("Update_General"), MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    }

                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread. Integer division by 1000 gives the label, e.g. 1,234,567 of
        /// 2,500,000 bytes shows "1234/2500 KB".
        /// </summary>
        private void BGW_CheckUpdate_ProgressChanged(object sender,
        System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            ProgressLabel.Text = ((offset / 1000).ToString() + "/" + (fileSize / 1000).ToString() + " KB");
        }

        /// <summary>
        /// Runs on the UI thread after DoWork; bgw_cmd still names the job that just finished.
        /// </summary>
        private void BGW_CheckUpdate_RunWorkerCompleted(object sender,
        System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            switch (bgw_cmd)
            {
                case "find":
                    if ((bool)e.Result == true)
                        this.UpdatesExist = true;

                    ShowResults();
                    this.Results = true;
                    break;
                case "download":
                    // Buttons come back for both outcomes so the user can retry or close after a
                    // failed download.
                    okButton.Enabled = true;
                    mU_buttInstall.Enabled = true;
                    if ((bool)e.Result == true)
                    {
                        // Process.Start opens the installer through the shell, then this
                        // application exits.
                        System.Diagnostics.Process.Start(tempPath);
                        Application.Exit();
                    }
                    break;
            }
        }

        /// <summary>
        /// Shared final step of both modes: re-enables the buttons, clears the wait cursor and
        /// fills the labels according to UpdatesExist.
        /// </summary>
        private void ShowResults()
        {
            mU_buttInstall.Enabled = true;
            label3.Visible = true;
            okButton.Enabled = true;
            mU_lbLastVersion.Visible = true;
            label2.Visible = true;

            this.UseWaitCursor = false;
            System.Windows.Forms.Application.UseWaitCursor = false;

            if (this.UpdatesExist == true)
            {
                this.UpdatesExist = true;

                // Release notes are fetched only when the chosen manifest entry carried DETAILS
                // text.
                if (this.versiondetails.Length > 0)
                {
                    ReadDetails();
                }

                label4.Visible = true;

                mU_buttInstall.Visible = true;
                label3.Text = LangManager.GetLabel("MessageUpdateSoftware_new");

                // The region label appears only for a version chosen from a region-specific entry.
                if (Islocalversion == true)
                {
                    mU_lbLastVersion.Text = this.version;
                    label2.Visible = true;
                    label2.Text = LangManager.GetRegion();
                }
                else
                {
                    mU_lbLastVersion.Text = this.version;
                    label2.Visible = false;
                }
            }
            else
            {
                // No update: hide everything tied to a new version and show the "without" message.
                mU_lbLastVersion.Visible = false;
                label4.Visible = false;
                label2.Visible = false;
                mU_buttInstall.Visible = false;
                label3.Text = LangManager.GetLabel("MessageUpdateSoftware_without");
            }

            Refresh();
            this.Results = true;
        }

        /// <summary>
        /// Downloads the release notes named by versiondetails into the temp folder and loads them
        /// into the read-only rich text box.
        /// </summary>
        private void ReadDetails()
        {
            string downloadurl;
            FtpWebResponse resp;
            int attempts;
            // Non-English UIs first try a localized name with "_" plus the language code before
            // the last four characters, e.g. "notes.rtf" with "FR" gives "notes_FR.rtf"; English
            // gets a single attempt.
            if (Settings.Default.Application_Lang_Short != "EN")
            {
                downloadurl = FTPRoot + "RS420/TagManager/" + 
                    this.versiondetails.Substring(0, this.versiondetails.Length - 4) + "_" + Settings.Default.Application_Lang_Short + 
                    this.versiondetails.Substring(this.versiondetails.Length -4, 4);
                attempts = 2;
            }
            else
            {
                downloadurl = FTPRoot + "RS420/TagManager/" + this.versiondetails;
                attempts = 1;
            }
            resp = null;
            bool success;
            // attempts counts remaining tries; a failed localized request swaps in the base name,
            // and a failed last attempt shows an error and returns without touching release_notes.
            do
            {
                success = true;
                try
                {
                    FtpWebRequest fr = WebRequest.Create(downloadurl) as FtpWebRequest;
                    fr.Method = WebRequestMethods.Ftp.DownloadFile;
                    fr.Credentials = new NetworkCredential(username, password);
                    fr.UsePassive = true;
                    fr.UseBinary = true;
                    fr.KeepAlive = true;
                    resp = fr.GetResponse() as FtpWebResponse;
                }
                catch
                {
                    success = false;
                    if (attempts == 1)
                    {
                        MessageBox.Show(LangManager.GetLabel("Update_err1"),
                            LangManager.GetLabel("Update_General"), MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                    downloadurl = FTPRoot + "RS420/TagManager/" + this.versiondetails;
                }
                attempts--;
            }
            while (!success && attempts != 0);

            FileStream fs = null;
            try
            {

                // The local copy keeps the base name even when the localized file was downloaded,
                // so the extension check below applies to either.
                string notesPath = Path.GetTempPath() + Path.GetFileName(this.versiondetails);
                Stream stream = resp.GetResponseStream();
                if (File.Exists(notesPath))
                    File.Delete(notesPath);
                fs = new FileStream(notesPath, FileMode.CreateNew);
                BinaryWriter bw = new BinaryWriter(fs);
                BinaryReader br = new BinaryReader(stream);


                byte[] content;
                // Fixed 1024-byte chunks; no progress is reported for the notes.
                int fileReadBuffer = 1024;
                content = new byte[fileReadBuffer + 1];

                int bytesRead;

                do
                {
                    bytesRead = br.Read(content, 0, fileReadBuffer);
                    bw.Write(content, 0, bytesRead);
                }
                while (bytesRead > 0);
                bw.Flush();
                bw.Close();
                br.Close();
                fs.Close();
                stream.Close();
                resp.Close();

                // A ".rtf" name (case-sensitive) loads as rich text; any other extension loads as
                // plain text.
                if (this.versiondetails.EndsWith(".rtf"))
                {
                    release_notes.LoadFile(notesPath, RichTextBoxStreamType.RichText);
                }
                else
                {
                    release_notes.LoadFile(notesPath, RichTextBoxStreamType.PlainText);
                }
            }
            catch (Exception ex)
            {
                if (fs != null) fs.Close();
                resp.Close();
                MessageBox.Show("Error processing release notes. Exception : " + ex.Message, LangManager.GetLabel("Update_General"), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
       }

        /// <summary>
        /// Reads the Versions.xml manifest and returns true after storing the best newer version
        /// for this company in filedownload, versiondetails and version. ReadToFollowing only moves
        /// forward, so inside a VERSION the elements must come in the order COMPANY, REGIONS,
        /// NUMBER, FILE, DETAILS.
        /// </summary>
        private bool FindVersion()
        {
            int type;
            string ld_verActif = String.Empty, ld_detailsActif = String.Empty, ld_fileActif = String.Empty;
            string ld_verWorld = String.Empty, ld_detailsWorld = String.Empty, ld_fileWorld = String.Empty;

            string company, number, file;
            bool valbelioRegion = false;
            string downloadurl;
            FtpWebResponse respversion = null;
            XmlTextReader reader;
            try
            {
                downloadurl = FTPRoot + "RS420/TagManager/Versions.xml";
                FtpWebRequest fr = WebRequest.Create(downloadurl) as FtpWebRequest;
                fr.Method = WebRequestMethods.Ftp.DownloadFile;
                fr.Credentials = new NetworkCredential(username, password);
                fr.UsePassive = true;
                fr.UseBinary = true;
                fr.KeepAlive = true;
                respversion = fr.GetResponse() as FtpWebResponse;
                reader = new XmlTextReader(respversion.GetResponseStream());
                // With a null resolver the reader does not fetch external DTDs or entities.
                reader.XmlResolver = null;
            }
            catch (Exception ex)
            {
                // A 550 reply means the manifest is absent; this returns false quietly, even in
                // manual mode.
                if (respversion != null && respversion.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                    return false;
                else if (ex.Message.Contains("(550) File unavailable (e.g., file not found, no access)"))
                    return false;

                if (!AutomaticUpdate)
                {
                    MessageBox.Show(LangManager.GetLabel("Update_err1"),
                    LangManager.GetLabel("Update_General"), MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                }
                return false;
            }

            // Set once any matching entry lists the user's region before listing the global
            // region; it later blocks the global candidate.
            valbelioRegion = false;
            
            while (reader.Read())
            {
                reader.ReadToFollowing("VERSION");
                // NodeType None means no further VERSION element exists.
                if (reader.NodeType != XmlNodeType.None)
                {
                    reader.ReadToFollowing("COMPANY");
                    company = reader.ReadElementContentAsString();
                    if (Company.StartsWith(company))
                    {
                        type = 0;  // 0 => Pas de région trouvé, 1 => word, 2 => régionalisé.	
                        reader.ReadToFollowing("REGIONS");
                        // ReadSubtree limits the REGION search to this REGIONS element, so it
                        // cannot run into the next VERSION.
                        XmlReader RegionNodes = reader.ReadSubtree();
                        RegionNodes.ReadToFollowing("REGION");
                        do
                        {
                            string region = RegionNodes.ReadElementContentAsString();
                            // A global REGION makes the entry global (1), overriding an earlier
                            // regional match; a region matching LangManager.GetRegion makes it
                            // regional (2) only while it is not already global.
                            if (region.Equals(LangManager.GetDefaultLabel("Update_Region_Global")))
                            {
                                type = 1;
                            }
                            else if (type != 1 && region.Equals(LangManager.GetRegion()))
                            {
                                type = 2;
                                valbelioRegion = true;
                            }
                            RegionNodes.ReadToFollowing("REGION");
                        } while (RegionNodes.NodeType != XmlNodeType.None);

                        if (type > 0)
                        {
                            reader.ReadToFollowing("NUMBER");
                            number = reader.ReadElementContentAsString();
                            // Only versions newer than the running one are candidates; older ones
                            // leave the reader before FILE.
                            if (Tools.NewVersion(currentversion, number, false))
                            {
                                reader.ReadToFollowing("FILE");
                                file = reader.ReadElementContentAsString();

                                reader.ReadToFollowing("DETAILS");

                                if (type == 1)
                                {
                                    // Within each category the newest candidate wins; the first
                                    // one found is taken directly.
                                    if (ld_verWorld.Length > 0)
                                    {
                                        if (Tools.NewVersion(ld_verWorld, number, false))
                                        {
                                            ld_verWorld = number;
                                            ld_detailsWorld = reader.ReadElementContentAsString();
                                            ld_fileWorld = file;
                                        }
                                    }
                                    else
                                    {
                                        ld_verWorld = number;
                                        ld_detailsWorld = reader.ReadElementContentAsString();
                                        ld_fileWorld = file;
                                    }
                                }
                                else
                                {
                                    if (ld_verActif.Length > 0)
                                    {
                                        if (Tools.NewVersion(ld_verActif, number, false))
                                        {
                                            ld_verActif = number;
                                            ld_detailsActif = reader.ReadElementContentAsString();
                                            ld_fileActif = file;
                                        }
                                    }
                                    else
                                    {
                                        ld_verActif = number;
                                        ld_detailsActif = reader.ReadElementContentAsString();
                                        ld_fileActif = file;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            reader.Close();

            respversion.Close();

            // A regional candidate always beats a global one.
            if (ld_verActif.Length > 0)
            {
                this.filedownload = ld_fileActif;
                this.versiondetails = ld_detailsActif;
                this.version = ld_verActif;
                Islocalversion = true;
                return true;
            }

            // The global candidate is used only if no entry matched the user's region. E.g.
            // running 2.0 with a regional 2.0 entry and a global 2.1 entry returns false.
            if (!valbelioRegion && ld_verWorld.Length > 0)
            {
                this.filedownload = ld_fileWorld;
                this.versiondetails = ld_detailsWorld;
                this.version = ld_verWorld;
                Islocalversion = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Locks the buttons, resets the progress display and starts the download job.
        /// </summary>
        private void mU_buttInstall_Click(object sender, EventArgs e)
        {
            okButton.Enabled = false;
            mU_buttInstall.Enabled = false;
            progressBar1.Value = 0;
            progressBar1.Maximum = 100;
            progressBar1.Visible = true;
            ProgressLabel.Text = "";
            ProgressLabel.Visible = true;

            // Guards against starting a second job while the worker is running.
            if (!this.BGW_CheckUpdate.IsBusy){
                bgw_cmd = "download";
                BGW_CheckUpdate.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Closes the dialog; the designer also gives this button a Cancel DialogResult.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container, which includes the tool tip manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdatesSoftware));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.release_notes = new System.Windows.Forms.RichTextBox();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.mU_buttInstall = new System.Windows.Forms.Button();
            this.mU_lbLastVersion = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.GroupBoxVersionCurrent = new Infragistics.Win.Misc.UltraGroupBox();
            this.mU_lbversion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.BGW_CheckUpdate = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxVersionCurrent)).BeginInit();
            this.GroupBoxVersionCurrent.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.release_notes);
            this.ultraGroupBox1.Controls.Add(this.ProgressLabel);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.pictureBox1);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.progressBar1);
            this.ultraGroupBox1.Controls.Add(this.mU_buttInstall);
            this.ultraGroupBox1.Controls.Add(this.mU_lbLastVersion);
            this.ultraGroupBox1.Controls.Add(this.label3);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // release_notes
            // 
            this.release_notes.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.release_notes, "release_notes");
            this.release_notes.Name = "release_notes";
            this.release_notes.ReadOnly = true;
            this.release_notes.TabStop = false;
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ProgressLabel, "ProgressLabel");
            this.ProgressLabel.Name = "ProgressLabel";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DeepSkyBlue;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Valbelio.EidTagManager.Properties.Resources._112;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.DeepSkyBlue;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // mU_buttInstall
            // 
            this.mU_buttInstall.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mU_buttInstall, "mU_buttInstall");
            this.mU_buttInstall.Name = "mU_buttInstall";
            this.mU_buttInstall.UseVisualStyleBackColor = false;
            this.mU_buttInstall.Click += new System.EventHandler(this.mU_buttInstall_Click);
            // 
            // mU_lbLastVersion
            // 
            this.mU_lbLastVersion.BackColor = System.Drawing.Color.Transparent;
            this.mU_lbLastVersion.ForeColor = System.Drawing.Color.DeepSkyBlue;
            resources.ApplyResources(this.mU_lbLastVersion, "mU_lbLastVersion");
            this.mU_lbLastVersion.Name = "mU_lbLastVersion";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // GroupBoxVersionCurrent
            // 
            this.GroupBoxVersionCurrent.Controls.Add(this.mU_lbversion);
            this.GroupBoxVersionCurrent.Controls.Add(this.label1);
            resources.ApplyResources(this.GroupBoxVersionCurrent, "GroupBoxVersionCurrent");
            this.GroupBoxVersionCurrent.Name = "GroupBoxVersionCurrent";
            this.GroupBoxVersionCurrent.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // mU_lbversion
            // 
            resources.ApplyResources(this.mU_lbversion, "mU_lbversion");
            this.mU_lbversion.BackColor = System.Drawing.Color.Transparent;
            this.mU_lbversion.Name = "mU_lbversion";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Name = "okButton";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 10000;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // BGW_CheckUpdate
            // 
            this.BGW_CheckUpdate.WorkerReportsProgress = true;
            this.BGW_CheckUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGW_CheckUpdate_DoWork);
            this.BGW_CheckUpdate.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BGW_CheckUpdate_ProgressChanged);
            this.BGW_CheckUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGW_CheckUpdate_RunWorkerCompleted);
            // 
            // frmUpdatesSoftware
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.GroupBoxVersionCurrent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdatesSoftware";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxVersionCurrent)).EndInit();
            this.GroupBoxVersionCurrent.ResumeLayout(false);
            this.GroupBoxVersionCurrent.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
