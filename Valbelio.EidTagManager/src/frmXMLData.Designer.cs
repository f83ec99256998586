namespace Valbelio.EidTagManager
{
    partial class frmXMLData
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.m_txtTitle = new System.Windows.Forms.TextBox();
            this.m_txtDesc = new System.Windows.Forms.TextBox();
            this.m_txtExample = new System.Windows.Forms.TextBox();
            this.m_buttOK = new System.Windows.Forms.Button();
            this.m_buttCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "Title";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "Description";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "Example";
            // 
            // m_txtTitle
            // 
            this.m_txtTitle.Location = new System.Drawing.Point(105, 12);
            this.m_txtTitle.Name = "m_txtTitle";
            this.m_txtTitle.Size = new System.Drawing.Size(300, 20);
            this.m_txtTitle.TabIndex = 0;
            // 
            // m_txtDesc
            // 
            this.m_txtDesc.Location = new System.Drawing.Point(105, 42);
            this.m_txtDesc.Multiline = true;
            this.m_txtDesc.Name = "m_txtDesc";
            this.m_txtDesc.Size = new System.Drawing.Size(300, 70);
            this.m_txtDesc.TabIndex = 1;
            // 
            // m_txtExample
            // 
            this.m_txtExample.Location = new System.Drawing.Point(105, 122);
            this.m_txtExample.Multiline = true;
            this.m_txtExample.Name = "m_txtExample";
            this.m_txtExample.Size = new System.Drawing.Size(300, 70);
            this.m_txtExample.TabIndex = 2;
            // 
            // m_buttOK
            // 
            this.m_buttOK.Location = new System.Drawing.Point(249, 205);
            this.m_buttOK.Name = "m_buttOK";
            this.m_buttOK.Size = new System.Drawing.Size(75, 25);
            this.m_buttOK.TabIndex = 3;
            this.m_buttOK.Text = "OK";
            this.m_buttOK.Click += new System.EventHandler(this.m_buttOK_Click);
            // 
            // m_buttCancel
            // 
            this.m_buttCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_buttCancel.Location = new System.Drawing.Point(330, 205);
            this.m_buttCancel.Name = "m_buttCancel";
            this.m_buttCancel.Size = new System.Drawing.Size(75, 25);
            this.m_buttCancel.TabIndex = 4;
            this.m_buttCancel.Text = "Cancel";
            // 
            // frmXMLData
            // 
            this.AcceptButton = this.m_buttOK;
            this.CancelButton = this.m_buttCancel;
            this.ClientSize = new System.Drawing.Size(420, 242);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_txtTitle);
            this.Controls.Add(this.m_txtDesc);
            this.Controls.Add(this.m_txtExample);
            this.Controls.Add(this.m_buttOK);
            this.Controls.Add(this.m_buttCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmXMLData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration file";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox m_txtTitle;
        private System.Windows.Forms.TextBox m_txtDesc;
        private System.Windows.Forms.TextBox m_txtExample;
        private System.Windows.Forms.Button m_buttOK;
        private System.Windows.Forms.Button m_buttCancel;
    }
}
