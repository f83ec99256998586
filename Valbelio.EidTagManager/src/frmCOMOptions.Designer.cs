namespace Valbelio.EidTagManager
{
    partial class frmCOMOptions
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
            this.m_comboBitRate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_comboDatabits = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.m_comboParity = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.m_comboStopBits = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m_comboFlowControl = new System.Windows.Forms.ComboBox();
            this.m_buttOK = new System.Windows.Forms.Button();
            this.m_buttCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 18);
            this.label1.Text = "Bit rate";
            // 
            // m_comboBitRate
            // 
            this.m_comboBitRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comboBitRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.m_comboBitRate.Location = new System.Drawing.Point(105, 12);
            this.m_comboBitRate.Name = "m_comboBitRate";
            this.m_comboBitRate.Size = new System.Drawing.Size(120, 21);
            this.m_comboBitRate.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 18);
            this.label2.Text = "Data bits";
            // 
            // m_comboDatabits
            // 
            this.m_comboDatabits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comboDatabits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.m_comboDatabits.Location = new System.Drawing.Point(105, 40);
            this.m_comboDatabits.Name = "m_comboDatabits";
            this.m_comboDatabits.Size = new System.Drawing.Size(120, 21);
            this.m_comboDatabits.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 18);
            this.label3.Text = "Parity";
            // 
            // m_comboParity
            // 
            this.m_comboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comboParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.m_comboParity.Location = new System.Drawing.Point(105, 68);
            this.m_comboParity.Name = "m_comboParity";
            this.m_comboParity.Size = new System.Drawing.Size(120, 21);
            this.m_comboParity.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 18);
            this.label4.Text = "Stop bits";
            // 
            // m_comboStopBits
            // 
            this.m_comboStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comboStopBits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.m_comboStopBits.Location = new System.Drawing.Point(105, 96);
            this.m_comboStopBits.Name = "m_comboStopBits";
            this.m_comboStopBits.Size = new System.Drawing.Size(120, 21);
            this.m_comboStopBits.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 18);
            this.label5.Text = "Flow control";
            // 
            // m_comboFlowControl
            // 
            this.m_comboFlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comboFlowControl.Items.AddRange(new object[] {
            "None",
            "Xon/Xoff"});
            this.m_comboFlowControl.Location = new System.Drawing.Point(105, 124);
            this.m_comboFlowControl.Name = "m_comboFlowControl";
            this.m_comboFlowControl.Size = new System.Drawing.Size(120, 21);
            this.m_comboFlowControl.TabIndex = 4;
            // 
            // m_buttOK
            // 
            this.m_buttOK.Location = new System.Drawing.Point(69, 157);
            this.m_buttOK.Name = "m_buttOK";
            this.m_buttOK.Size = new System.Drawing.Size(75, 25);
            this.m_buttOK.TabIndex = 5;
            this.m_buttOK.Text = "OK";
            this.m_buttOK.Click += new System.EventHandler(this.m_buttOK_Click);
            // 
            // m_buttCancel
            // 
            this.m_buttCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_buttCancel.Location = new System.Drawing.Point(150, 157);
            this.m_buttCancel.Name = "m_buttCancel";
            this.m_buttCancel.Size = new System.Drawing.Size(75, 25);
            this.m_buttCancel.TabIndex = 6;
            this.m_buttCancel.Text = "Cancel";
            // 
            // frmCOMOptions
            // 
            this.AcceptButton = this.m_buttOK;
            this.CancelButton = this.m_buttCancel;
            this.ClientSize = new System.Drawing.Size(237, 194);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_comboBitRate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.m_comboDatabits);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_comboParity);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.m_comboStopBits);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.m_comboFlowControl);
            this.Controls.Add(this.m_buttOK);
            this.Controls.Add(this.m_buttCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCOMOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Communication";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox m_comboBitRate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox m_comboDatabits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox m_comboParity;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox m_comboStopBits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox m_comboFlowControl;
        private System.Windows.Forms.Button m_buttOK;
        private System.Windows.Forms.Button m_buttCancel;
    }
}
