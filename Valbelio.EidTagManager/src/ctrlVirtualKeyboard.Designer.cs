namespace Valbelio.EidTagManager
{
    partial class ctrlVirtualKeyboard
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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.m_lblReader = new Infragistics.Win.Misc.UltraLabel();
            this.m_buttStart = new Infragistics.Win.Misc.UltraButton();
            this.m_listReaders = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.m_lblReader);
            this.ultraGroupBox1.Controls.Add(this.m_buttStart);
            this.ultraGroupBox1.Controls.Add(this.m_listReaders);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(800, 560);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Virtual keyboard";
            // 
            // m_lblReader
            // 
            this.m_lblReader.AutoSize = true;
            this.m_lblReader.Location = new System.Drawing.Point(10, 28);
            this.m_lblReader.Name = "m_lblReader";
            this.m_lblReader.Size = new System.Drawing.Size(0, 14);
            this.m_lblReader.TabIndex = 0;
            // 
            // m_buttStart
            // 
            this.m_buttStart.Location = new System.Drawing.Point(10, 54);
            this.m_buttStart.Name = "m_buttStart";
            this.m_buttStart.Size = new System.Drawing.Size(140, 26);
            this.m_buttStart.TabIndex = 1;
            this.m_buttStart.Click += new System.EventHandler(this.m_buttStart_Click);
            // 
            // m_listReaders
            // 
            this.m_listReaders.Location = new System.Drawing.Point(10, 90);
            this.m_listReaders.Name = "m_listReaders";
            this.m_listReaders.Size = new System.Drawing.Size(400, 80);
            this.m_listReaders.TabIndex = 2;
            // 
            // ctrlVirtualKeyboard
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ctrlVirtualKeyboard";
            this.Size = new System.Drawing.Size(800, 560);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel m_lblReader;
        private Infragistics.Win.Misc.UltraButton m_buttStart;
        private System.Windows.Forms.ListBox m_listReaders;
    }
}
