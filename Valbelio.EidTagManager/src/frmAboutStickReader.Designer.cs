namespace Valbelio.EidTagManager
{
    partial class frmAboutStickReader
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
            this.m_txtModel = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_txtSerial = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_txtFirmware = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_txtHardware = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m_txtMemory = new System.Windows.Forms.TextBox();
            this.m_buttClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 18);
            this.label1.Text = "Model";
            // 
            // m_txtModel
            // 
            this.m_txtModel.Location = new System.Drawing.Point(115, 12);
            this.m_txtModel.Name = "m_txtModel";
            this.m_txtModel.ReadOnly = true;
            this.m_txtModel.Size = new System.Drawing.Size(220, 20);
            this.m_txtModel.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 18);
            this.label2.Text = "Serial number";
            // 
            // m_txtSerial
            // 
            this.m_txtSerial.Location = new System.Drawing.Point(115, 40);
            this.m_txtSerial.Name = "m_txtSerial";
            this.m_txtSerial.ReadOnly = true;
            this.m_txtSerial.Size = new System.Drawing.Size(220, 20);
            this.m_txtSerial.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 18);
            this.label3.Text = "Firmware";
            // 
            // m_txtFirmware
            // 
            this.m_txtFirmware.Location = new System.Drawing.Point(115, 68);
            this.m_txtFirmware.Name = "m_txtFirmware";
            this.m_txtFirmware.ReadOnly = true;
            this.m_txtFirmware.Size = new System.Drawing.Size(220, 20);
            this.m_txtFirmware.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 18);
            this.label4.Text = "Hardware";
            // 
            // m_txtHardware
            // 
            this.m_txtHardware.Location = new System.Drawing.Point(115, 96);
            this.m_txtHardware.Name = "m_txtHardware";
            this.m_txtHardware.ReadOnly = true;
            this.m_txtHardware.Size = new System.Drawing.Size(220, 20);
            this.m_txtHardware.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 18);
            this.label5.Text = "Memory";
            // 
            // m_txtMemory
            // 
            this.m_txtMemory.Location = new System.Drawing.Point(115, 124);
            this.m_txtMemory.Name = "m_txtMemory";
            this.m_txtMemory.ReadOnly = true;
            this.m_txtMemory.Size = new System.Drawing.Size(220, 20);
            this.m_txtMemory.TabStop = false;
            // 
            // m_buttClose
            // 
            this.m_buttClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_buttClose.Location = new System.Drawing.Point(260, 157);
            this.m_buttClose.Name = "m_buttClose";
            this.m_buttClose.Size = new System.Drawing.Size(75, 25);
            this.m_buttClose.TabIndex = 0;
            this.m_buttClose.Text = "Close";
            this.m_buttClose.Click += new System.EventHandler(this.m_buttClose_Click);
            // 
            // frmAboutStickReader
            // 
            this.CancelButton = this.m_buttClose;
            this.ClientSize = new System.Drawing.Size(347, 194);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_txtModel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_txtSerial);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_txtFirmware);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_txtHardware);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.m_txtMemory);
            this.Controls.Add(this.m_buttClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutStickReader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About the reader";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox m_txtModel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox m_txtSerial;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox m_txtFirmware;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox m_txtHardware;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox m_txtMemory;
        private System.Windows.Forms.Button m_buttClose;
    }
}
