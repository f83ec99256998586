namespace Valbelio.EidTagManager
{
    partial class frmFwUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label m_lblStatus;
        private System.Windows.Forms.ProgressBar m_progress;
        private System.Windows.Forms.Button m_buttCancel;
        private System.Windows.Forms.Timer m_timerDetect;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_lblStatus = new System.Windows.Forms.Label();
            this.m_progress = new System.Windows.Forms.ProgressBar();
            this.m_buttCancel = new System.Windows.Forms.Button();
            this.m_timerDetect = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.Location = new System.Drawing.Point(12, 12);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(376, 48);
            // 
            // m_progress
            // 
            this.m_progress.Location = new System.Drawing.Point(12, 66);
            this.m_progress.Name = "m_progress";
            this.m_progress.Size = new System.Drawing.Size(376, 18);
            this.m_progress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // m_buttCancel
            // 
            this.m_buttCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_buttCancel.Location = new System.Drawing.Point(313, 94);
            this.m_buttCancel.Name = "m_buttCancel";
            this.m_buttCancel.Size = new System.Drawing.Size(75, 23);
            this.m_buttCancel.Text = "Cancel";
            // 
            // m_timerDetect
            // 
            this.m_timerDetect.Interval = 30000;
            this.m_timerDetect.Tick += new System.EventHandler(this.m_timerDetect_Tick);
            // 
            // frmFwUpdate
            // 
            this.CancelButton = this.m_buttCancel;
            this.ClientSize = new System.Drawing.Size(400, 129);
            this.Controls.Add(this.m_lblStatus);
            this.Controls.Add(this.m_progress);
            this.Controls.Add(this.m_buttCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFwUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware update";
            this.Shown += new System.EventHandler(this.frmFwUpdate_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFwUpdate_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
