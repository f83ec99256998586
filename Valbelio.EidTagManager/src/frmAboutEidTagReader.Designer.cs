namespace Valbelio.EidTagManager
{
    partial class frmAboutEidTagReader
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
            this.label1 = new System.Windows.Forms.Label();
            this.m_txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_txtCompany = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_txtVersion = new System.Windows.Forms.TextBox();
            this.m_buttClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 18);
            this.label1.Text = "Program";
            // 
            // m_txtName
            // 
            this.m_txtName.Location = new System.Drawing.Point(115, 12);
            this.m_txtName.Name = "m_txtName";
            this.m_txtName.ReadOnly = true;
            this.m_txtName.Size = new System.Drawing.Size(220, 20);
            this.m_txtName.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 18);
            this.label2.Text = "Company";
            // 
            // m_txtCompany
            // 
            this.m_txtCompany.Location = new System.Drawing.Point(115, 40);
            this.m_txtCompany.Name = "m_txtCompany";
            this.m_txtCompany.ReadOnly = true;
            this.m_txtCompany.Size = new System.Drawing.Size(220, 20);
            this.m_txtCompany.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 18);
            this.label3.Text = "Version";
            // 
            // m_txtVersion
            // 
            this.m_txtVersion.Location = new System.Drawing.Point(115, 68);
            this.m_txtVersion.Name = "m_txtVersion";
            this.m_txtVersion.ReadOnly = true;
            this.m_txtVersion.Size = new System.Drawing.Size(220, 20);
            this.m_txtVersion.TabStop = false;
            // 
            // m_buttClose
            // 
            this.m_buttClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_buttClose.Location = new System.Drawing.Point(260, 101);
            this.m_buttClose.Name = "m_buttClose";
            this.m_buttClose.Size = new System.Drawing.Size(75, 25);
            this.m_buttClose.TabIndex = 0;
            this.m_buttClose.Text = "Close";
            this.m_buttClose.Click += new System.EventHandler(this.m_buttClose_Click);
            // 
            // frmAboutEidTagReader
            // 
            this.CancelButton = this.m_buttClose;
            this.ClientSize = new System.Drawing.Size(347, 138);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_txtCompany);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_txtVersion);
            this.Controls.Add(this.m_buttClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutEidTagReader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox m_txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox m_txtCompany;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox m_txtVersion;
        private System.Windows.Forms.Button m_buttClose;
    }
}
