namespace Valbelio.EidTagManager
{
    partial class frmProfiles
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button m_proSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ListView listProfiles;
        private System.Windows.Forms.ColumnHeader ProfileName;
        private Infragistics.Win.Misc.UltraGroupBox m_groupEIDTag;
        private System.Windows.Forms.Button m_proDelete;
        private System.Windows.Forms.Button m_proLoad;
        private System.Windows.Forms.Button m_proQuit;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfiles));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.listProfiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.ProfileName = new System.Windows.Forms.ColumnHeader();
            this.m_groupEIDTag = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.m_proQuit = new System.Windows.Forms.Button();
            this.m_proDelete = new System.Windows.Forms.Button();
            this.m_proLoad = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_proSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupEIDTag)).BeginInit();
            this.m_groupEIDTag.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listProfiles
            // 
            resources.ApplyResources(this.listProfiles, "listProfiles");
            this.listProfiles.BackColor = System.Drawing.SystemColors.Window;
            this.listProfiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.ID,
            this.ProfileName});
            this.listProfiles.FullRowSelect = true;
            this.listProfiles.Name = "listProfiles";
            this.listProfiles.UseCompatibleStateImageBehavior = false;
            this.listProfiles.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // ID
            // 
            resources.ApplyResources(this.ID, "ID");
            // 
            // ProfileName
            // 
            resources.ApplyResources(this.ProfileName, "ProfileName");
            // 
            // m_groupEIDTag
            // 
            resources.ApplyResources(this.m_groupEIDTag, "m_groupEIDTag");
            this.m_groupEIDTag.Controls.Add(this.ultraFormattedLinkLabel1);
            this.m_groupEIDTag.Controls.Add(this.m_proQuit);
            this.m_groupEIDTag.Controls.Add(this.m_proDelete);
            this.m_groupEIDTag.Controls.Add(this.m_proLoad);
            this.m_groupEIDTag.Controls.Add(this.listProfiles);
            this.m_groupEIDTag.Controls.Add(this.groupBox1);
            this.m_groupEIDTag.Name = "m_groupEIDTag";
            // 
            // ultraFormattedLinkLabel1
            // 
            resources.ApplyResources(this.ultraFormattedLinkLabel1, "ultraFormattedLinkLabel1");
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance1.FontData.Name = resources.GetString("resource.Name");
            appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
            appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraFormattedLinkLabel1.Appearance = appearance1;
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.TabStop = true;
            // 
            // m_proQuit
            // 
            resources.ApplyResources(this.m_proQuit, "m_proQuit");
            this.m_proQuit.Name = "m_proQuit";
            this.m_proQuit.UseVisualStyleBackColor = true;
            this.m_proQuit.Click += new System.EventHandler(this.m_proQuit_Click);
            // 
            // m_proDelete
            // 
            resources.ApplyResources(this.m_proDelete, "m_proDelete");
            this.m_proDelete.Name = "m_proDelete";
            this.m_proDelete.UseVisualStyleBackColor = true;
            this.m_proDelete.Click += new System.EventHandler(this.m_proDelete_Click);
            // 
            // m_proLoad
            // 
            resources.ApplyResources(this.m_proLoad, "m_proLoad");
            this.m_proLoad.Name = "m_proLoad";
            this.m_proLoad.UseVisualStyleBackColor = true;
            this.m_proLoad.Click += new System.EventHandler(this.m_proLoad_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_proSave);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // m_proSave
            // 
            resources.ApplyResources(this.m_proSave, "m_proSave");
            this.m_proSave.Name = "m_proSave";
            this.m_proSave.UseVisualStyleBackColor = true;
            this.m_proSave.Click += new System.EventHandler(this.m_proSave_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_groupEIDTag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ctrlProfiles";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.m_groupEIDTag)).EndInit();
            this.m_groupEIDTag.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
