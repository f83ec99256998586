namespace Valbelio.EidTagManager
{
    partial class frmCustomSessionNames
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
            this.m_listNames = new System.Windows.Forms.ListBox();
            this.m_txtName = new System.Windows.Forms.TextBox();
            this.m_buttAdd = new System.Windows.Forms.Button();
            this.m_buttClear = new System.Windows.Forms.Button();
            this.m_buttClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_listNames
            // 
            this.m_listNames.Location = new System.Drawing.Point(12, 12);
            this.m_listNames.Name = "m_listNames";
            this.m_listNames.Size = new System.Drawing.Size(240, 160);
            this.m_listNames.TabIndex = 0;
            // 
            // m_txtName
            // 
            this.m_txtName.Location = new System.Drawing.Point(12, 182);
            this.m_txtName.Name = "m_txtName";
            this.m_txtName.Size = new System.Drawing.Size(160, 20);
            this.m_txtName.TabIndex = 1;
            // 
            // m_buttAdd
            // 
            this.m_buttAdd.Location = new System.Drawing.Point(177, 180);
            this.m_buttAdd.Name = "m_buttAdd";
            this.m_buttAdd.Size = new System.Drawing.Size(75, 25);
            this.m_buttAdd.TabIndex = 2;
            this.m_buttAdd.Text = "Add";
            this.m_buttAdd.Click += new System.EventHandler(this.m_buttAdd_Click);
            // 
            // m_buttClear
            // 
            this.m_buttClear.Location = new System.Drawing.Point(12, 215);
            this.m_buttClear.Name = "m_buttClear";
            this.m_buttClear.Size = new System.Drawing.Size(75, 25);
            this.m_buttClear.TabIndex = 3;
            this.m_buttClear.Text = "Clear";
            this.m_buttClear.Click += new System.EventHandler(this.m_buttClear_Click);
            // 
            // m_buttClose
            // 
            this.m_buttClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_buttClose.Location = new System.Drawing.Point(177, 215);
            this.m_buttClose.Name = "m_buttClose";
            this.m_buttClose.Size = new System.Drawing.Size(75, 25);
            this.m_buttClose.TabIndex = 4;
            this.m_buttClose.Text = "Close";
            // 
            // frmCustomSessionNames
            // 
            this.AcceptButton = this.m_buttAdd;
            this.CancelButton = this.m_buttClose;
            this.ClientSize = new System.Drawing.Size(264, 252);
            this.Controls.Add(this.m_listNames);
            this.Controls.Add(this.m_txtName);
            this.Controls.Add(this.m_buttAdd);
            this.Controls.Add(this.m_buttClear);
            this.Controls.Add(this.m_buttClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomSessionNames";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Custom session names";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox m_listNames;
        private System.Windows.Forms.TextBox m_txtName;
        private System.Windows.Forms.Button m_buttAdd;
        private System.Windows.Forms.Button m_buttClear;
        private System.Windows.Forms.Button m_buttClose;
    }
}
