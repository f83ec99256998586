namespace Valbelio.EidTagManager
{
    partial class CommsConnect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_lblMessage = new System.Windows.Forms.Label();
            this.m_progress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // m_lblMessage
            // 
            this.m_lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblMessage.Location = new System.Drawing.Point(0, 0);
            this.m_lblMessage.Name = "m_lblMessage";
            this.m_lblMessage.Size = new System.Drawing.Size(340, 60);
            this.m_lblMessage.TabIndex = 0;
            this.m_lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_progress
            // 
            this.m_progress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_progress.Location = new System.Drawing.Point(0, 60);
            this.m_progress.Name = "m_progress";
            this.m_progress.Size = new System.Drawing.Size(340, 16);
            this.m_progress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.m_progress.TabIndex = 1;
            // 
            // CommsConnect
            // 
            this.ClientSize = new System.Drawing.Size(340, 76);
            this.ControlBox = false;
            this.Controls.Add(this.m_lblMessage);
            this.Controls.Add(this.m_progress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CommsConnect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EID Tag Manager";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_lblMessage;
        private System.Windows.Forms.ProgressBar m_progress;
    }
}
