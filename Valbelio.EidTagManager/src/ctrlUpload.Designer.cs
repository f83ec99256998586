namespace Valbelio.EidTagManager
{
    partial class ctrlUpload
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.m_gridTags = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_lblSessionName = new Infragistics.Win.Misc.UltraLabel();
            this.m_txtSessionName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.m_buttLoadFile = new Infragistics.Win.Misc.UltraButton();
            this.m_buttUploadStart = new Infragistics.Win.Misc.UltraButton();
            this.m_lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.Bgw_Upload = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridTags)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSessionName)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.m_gridTags);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(800, 560);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Upload tags to the reader";
            // 
            // m_gridTags
            // 
            this.m_gridTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_gridTags.Location = new System.Drawing.Point(3, 86);
            this.m_gridTags.Name = "m_gridTags";
            this.m_gridTags.Size = new System.Drawing.Size(794, 471);
            this.m_gridTags.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_lblSessionName);
            this.panel1.Controls.Add(this.m_txtSessionName);
            this.panel1.Controls.Add(this.m_buttLoadFile);
            this.panel1.Controls.Add(this.m_buttUploadStart);
            this.panel1.Controls.Add(this.m_lblStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 70);
            this.panel1.TabIndex = 0;
            // 
            // m_lblSessionName
            // 
            this.m_lblSessionName.AutoSize = true;
            this.m_lblSessionName.Location = new System.Drawing.Point(6, 10);
            this.m_lblSessionName.Name = "m_lblSessionName";
            this.m_lblSessionName.Size = new System.Drawing.Size(80, 14);
            this.m_lblSessionName.TabIndex = 0;
            this.m_lblSessionName.Text = "Session name:";
            // 
            // m_txtSessionName
            // 
            this.m_txtSessionName.Location = new System.Drawing.Point(100, 6);
            this.m_txtSessionName.Name = "m_txtSessionName";
            this.m_txtSessionName.Size = new System.Drawing.Size(200, 21);
            this.m_txtSessionName.TabIndex = 1;
            // 
            // m_buttLoadFile
            // 
            this.m_buttLoadFile.Location = new System.Drawing.Point(320, 4);
            this.m_buttLoadFile.Name = "m_buttLoadFile";
            this.m_buttLoadFile.Size = new System.Drawing.Size(140, 26);
            this.m_buttLoadFile.TabIndex = 2;
            this.m_buttLoadFile.Text = "Load file...";
            this.m_buttLoadFile.Click += new System.EventHandler(this.m_buttLoadFile_Click);
            // 
            // m_buttUploadStart
            // 
            this.m_buttUploadStart.Location = new System.Drawing.Point(470, 4);
            this.m_buttUploadStart.Name = "m_buttUploadStart";
            this.m_buttUploadStart.Size = new System.Drawing.Size(140, 26);
            this.m_buttUploadStart.TabIndex = 3;
            this.m_buttUploadStart.Text = "Upload to reader";
            this.m_buttUploadStart.Click += new System.EventHandler(this.m_buttUploadStart_Click);
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.AutoSize = true;
            this.m_lblStatus.Location = new System.Drawing.Point(6, 42);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(0, 14);
            this.m_lblStatus.TabIndex = 4;
            // 
            // m_openFileDialog
            // 
            this.m_openFileDialog.Filter = "CSV file (*.csv)|*.csv";
            // 
            // Bgw_Upload
            // 
            this.Bgw_Upload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_Upload_DoWork);
            this.Bgw_Upload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_Upload_RunWorkerCompleted);
            // 
            // ctrlUpload
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ctrlUpload";
            this.Size = new System.Drawing.Size(800, 560);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridTags)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSessionName)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid m_gridTags;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel m_lblSessionName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor m_txtSessionName;
        private Infragistics.Win.Misc.UltraButton m_buttLoadFile;
        private Infragistics.Win.Misc.UltraButton m_buttUploadStart;
        private Infragistics.Win.Misc.UltraLabel m_lblStatus;
        private System.Windows.Forms.OpenFileDialog m_openFileDialog;
        private System.ComponentModel.BackgroundWorker Bgw_Upload;
    }
}
