namespace Valbelio.EidTagManager
{
    partial class ctrlConfigureReader
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label EID;
        private System.Windows.Forms.Label m_txtReceive;
        private System.Windows.Forms.GroupBox ultraGroupBox3;
        private System.Windows.Forms.Label m_Textmemory;
        private System.Windows.Forms.Label m_Textmodel;
        private System.Windows.Forms.Label ultraLabel6;
        private System.Windows.Forms.Label ultraLabel7;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl m_tabcontrol;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.GroupBox m_GroupSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.TabControl tabMainadvanced;
        private System.Windows.Forms.Button m_buttChange;
        private System.Windows.Forms.Button m_buttDateTime;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel label3;
        private System.Windows.Forms.GroupBox ultraGroupBox1;
        private System.Windows.Forms.Button m_saveconfig;
        private System.Windows.Forms.Button m_ButtProfile;
        private System.ComponentModel.BackgroundWorker bkw_ConfigRS420Basic;
        private System.Windows.Forms.Button m_buttApply;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button m_buttManageDataEntry;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripReaderClock;
        private System.Windows.Forms.ToolStripButton toolStripDataEntries;
        private System.Windows.Forms.ToolStripButton toolStripManageProfiles;
        private System.Windows.Forms.ToolStripButton toolStripExportConfig;
        private System.Windows.Forms.ImageList m_imageList_16;
        private System.ComponentModel.BackgroundWorker bkw_ConfigRS420Advanced;
        private System.ComponentModel.BackgroundWorker bkw_Configcheck;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.BackgroundWorker bkw_LoadConfigFromFile;
        private System.Windows.Forms.ToolStripButton toolStripLoadConfig;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripMaintenance;
        private System.Windows.Forms.ToolStripButton toolStripAbout;
        private System.Windows.Forms.ToolStripButton toolStripSessionNames;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlConfigureReader));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.m_GroupSettings = new System.Windows.Forms.GroupBox();
            this.ultraGroupBox3 = new System.Windows.Forms.GroupBox();
            this.m_buttManageDataEntry = new System.Windows.Forms.Button();
            this.m_ButtProfile = new System.Windows.Forms.Button();
            this.m_saveconfig = new System.Windows.Forms.Button();
            this.label3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.m_buttDateTime = new System.Windows.Forms.Button();
            this.m_Textmemory = new System.Windows.Forms.Label();
            this.m_Textmodel = new System.Windows.Forms.Label();
            this.ultraLabel6 = new System.Windows.Forms.Label();
            this.ultraLabel7 = new System.Windows.Forms.Label();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabMainadvanced = new System.Windows.Forms.TabControl();
            this.m_buttChange = new System.Windows.Forms.Button();
            this.m_imageList_16 = new System.Windows.Forms.ImageList(this.components);
            this.ultraGroupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripLoadConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripExportConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripReaderClock = new System.Windows.Forms.ToolStripButton();
            this.toolStripDataEntries = new System.Windows.Forms.ToolStripButton();
            this.toolStripSessionNames = new System.Windows.Forms.ToolStripButton();
            this.toolStripManageProfiles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMaintenance = new System.Windows.Forms.ToolStripButton();
            this.toolStripAbout = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.EID = new System.Windows.Forms.Label();
            this.m_txtReceive = new System.Windows.Forms.Label();
            this.m_tabcontrol = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_buttApply = new System.Windows.Forms.Button();
            this.bkw_ConfigRS420Basic = new System.ComponentModel.BackgroundWorker();
            this.bkw_ConfigRS420Advanced = new System.ComponentModel.BackgroundWorker();
            this.bkw_Configcheck = new System.ComponentModel.BackgroundWorker();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bkw_LoadConfigFromFile = new System.ComponentModel.BackgroundWorker();
            this.ultraTabPageControl1.SuspendLayout();
            this.m_GroupSettings.SuspendLayout();
            this.ultraGroupBox3.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tabcontrol)).BeginInit();
            this.m_tabcontrol.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Controls.Add(this.m_GroupSettings);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.UseWaitCursor = true;
            // 
            // m_GroupSettings
            // 
            resources.ApplyResources(this.m_GroupSettings, "m_GroupSettings");
            this.m_GroupSettings.Controls.Add(this.ultraGroupBox3);
            this.m_GroupSettings.Name = "m_GroupSettings";
            this.m_GroupSettings.TabStop = false;
            this.m_GroupSettings.UseWaitCursor = true;
            // 
            // ultraGroupBox3
            // 
            resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
            this.ultraGroupBox3.Controls.Add(this.m_buttManageDataEntry);
            this.ultraGroupBox3.Controls.Add(this.m_ButtProfile);
            this.ultraGroupBox3.Controls.Add(this.m_saveconfig);
            this.ultraGroupBox3.Controls.Add(this.label3);
            this.ultraGroupBox3.Controls.Add(this.m_buttDateTime);
            this.ultraGroupBox3.Controls.Add(this.m_Textmemory);
            this.ultraGroupBox3.Controls.Add(this.m_Textmodel);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.TabStop = false;
            this.ultraGroupBox3.UseWaitCursor = true;
            // 
            // m_buttManageDataEntry
            // 
            resources.ApplyResources(this.m_buttManageDataEntry, "m_buttManageDataEntry");
            this.m_buttManageDataEntry.Name = "m_buttManageDataEntry";
            this.m_buttManageDataEntry.UseWaitCursor = true;
            this.m_buttManageDataEntry.Click += new System.EventHandler(this.m_buttManageDataEntry_Click);
            // 
            // m_ButtProfile
            // 
            resources.ApplyResources(this.m_ButtProfile, "m_ButtProfile");
            this.m_ButtProfile.Name = "m_ButtProfile";
            this.m_ButtProfile.UseWaitCursor = true;
            this.m_ButtProfile.Click += new System.EventHandler(this.m_ButtProfile_Click);
            // 
            // m_saveconfig
            // 
            resources.ApplyResources(this.m_saveconfig, "m_saveconfig");
            this.m_saveconfig.Name = "m_saveconfig";
            this.m_saveconfig.UseWaitCursor = true;
            this.m_saveconfig.Click += new System.EventHandler(this.SaveConfigtoFile);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
            appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
            appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
            resources.ApplyResources(appearance2, "appearance2");
            this.label3.Appearance = appearance2;
            this.label3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.label3.Name = "label3";
            this.label3.TabStop = true;
            this.label3.UseWaitCursor = true;
            // 
            // m_buttDateTime
            // 
            resources.ApplyResources(this.m_buttDateTime, "m_buttDateTime");
            this.m_buttDateTime.Name = "m_buttDateTime";
            this.m_buttDateTime.UseWaitCursor = true;
            this.m_buttDateTime.Click += new System.EventHandler(this.m_buttDateTime_Click_1);
            // 
            // m_Textmemory
            // 
            resources.ApplyResources(this.m_Textmemory, "m_Textmemory");
            this.m_Textmemory.Name = "m_Textmemory";
            this.m_Textmemory.UseWaitCursor = true;
            // 
            // m_Textmodel
            // 
            resources.ApplyResources(this.m_Textmodel, "m_Textmodel");
            this.m_Textmodel.Name = "m_Textmodel";
            this.m_Textmodel.UseWaitCursor = true;
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.UseWaitCursor = true;
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.UseWaitCursor = true;
            // 
            // ultraTabPageControl2
            // 
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Controls.Add(this.tabMainadvanced);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.UseWaitCursor = true;
            // 
            // tabMainadvanced
            // 
            resources.ApplyResources(this.tabMainadvanced, "tabMainadvanced");
            this.tabMainadvanced.Name = "tabMainadvanced";
            this.tabMainadvanced.SelectedIndex = 0;
            this.tabMainadvanced.UseWaitCursor = true;
            // 
            // m_buttChange
            // 
            resources.ApplyResources(this.m_buttChange, "m_buttChange");
            this.m_buttChange.Name = "m_buttChange";
            this.m_buttChange.UseWaitCursor = true;
            this.m_buttChange.Click += new System.EventHandler(this.m_buttChange_Click);
            // 
            // m_imageList_16
            // 
            this.m_imageList_16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList_16.ImageStream")));
            this.m_imageList_16.TransparentColor = System.Drawing.Color.Transparent;
            this.m_imageList_16.Images.SetKeyName(0, "bluetoothFind.png");
            this.m_imageList_16.Images.SetKeyName(1, "ComPortConnect.png");
            this.m_imageList_16.Images.SetKeyName(2, "DownloadTagFromRead.png");
            this.m_imageList_16.Images.SetKeyName(3, "SaveTagToFile.png");
            this.m_imageList_16.Images.SetKeyName(4, "SearchWedgeConf.png");
            this.m_imageList_16.Images.SetKeyName(5, "SaveWedgeConf.png");
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.TabStop = false;
            this.ultraGroupBox1.UseWaitCursor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.Controls.Add(this.toolStrip, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.m_tabcontrol, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.UseWaitCursor = true;
            // 
            // toolStrip
            // 
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(72, 72);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLoadConfig,
            this.toolStripExportConfig,
            this.toolStripSeparator1,
            this.toolStripReaderClock,
            this.toolStripDataEntries,
            this.toolStripSessionNames,
            this.toolStripManageProfiles,
            this.toolStripSeparator2,
            this.toolStripMaintenance,
            this.toolStripAbout});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.UseWaitCursor = true;
            // 
            // toolStripLoadConfig
            // 
            resources.ApplyResources(this.toolStripLoadConfig, "toolStripLoadConfig");
            this.toolStripLoadConfig.Image = global::Valbelio.EidTagManager.Properties.Resources.document_importation_icone_9381_128;
            this.toolStripLoadConfig.Name = "toolStripLoadConfig";
            this.toolStripLoadConfig.Click += new System.EventHandler(this.toolStripLoadConfig_Click);
            // 
            // toolStripExportConfig
            // 
            resources.ApplyResources(this.toolStripExportConfig, "toolStripExportConfig");
            this.toolStripExportConfig.Image = global::Valbelio.EidTagManager.Properties.Resources.document_export;
            this.toolStripExportConfig.Name = "toolStripExportConfig";
            this.toolStripExportConfig.Click += new System.EventHandler(this.SaveConfigtoFile);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripReaderClock
            // 
            resources.ApplyResources(this.toolStripReaderClock, "toolStripReaderClock");
            this.toolStripReaderClock.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripReaderClock.Image = global::Valbelio.EidTagManager.Properties.Resources.preferences_system_time;
            this.toolStripReaderClock.Name = "toolStripReaderClock";
            this.toolStripReaderClock.Click += new System.EventHandler(this.m_buttDateTime_Click_1);
            // 
            // toolStripDataEntries
            // 
            resources.ApplyResources(this.toolStripDataEntries, "toolStripDataEntries");
            this.toolStripDataEntries.Image = global::Valbelio.EidTagManager.Properties.Resources.gtk_edit;
            this.toolStripDataEntries.Name = "toolStripDataEntries";
            this.toolStripDataEntries.Click += new System.EventHandler(this.m_buttManageDataEntry_Click);
            // 
            // toolStripSessionNames
            // 
            resources.ApplyResources(this.toolStripSessionNames, "toolStripSessionNames");
            this.toolStripSessionNames.Image = global::Valbelio.EidTagManager.Properties.Resources.application_x_font_type1;
            this.toolStripSessionNames.Name = "toolStripSessionNames";
            this.toolStripSessionNames.Click += new System.EventHandler(this.toolStripSessionNames_Click);
            // 
            // toolStripManageProfiles
            // 
            resources.ApplyResources(this.toolStripManageProfiles, "toolStripManageProfiles");
            this.toolStripManageProfiles.Image = global::Valbelio.EidTagManager.Properties.Resources.system_users;
            this.toolStripManageProfiles.Name = "toolStripManageProfiles";
            this.toolStripManageProfiles.Click += new System.EventHandler(this.m_ButtProfile_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripMaintenance
            // 
            resources.ApplyResources(this.toolStripMaintenance, "toolStripMaintenance");
            this.toolStripMaintenance.Image = global::Valbelio.EidTagManager.Properties.Resources.gkdebconf;
            this.toolStripMaintenance.Name = "toolStripMaintenance";
            this.toolStripMaintenance.Click += new System.EventHandler(this.toolStripMaintenance_Click);
            // 
            // toolStripAbout
            // 
            resources.ApplyResources(this.toolStripAbout, "toolStripAbout");
            this.toolStripAbout.Image = global::Valbelio.EidTagManager.Properties.Resources.document_properties;
            this.toolStripAbout.Name = "toolStripAbout";
            this.toolStripAbout.Click += new System.EventHandler(this.toolStripAbout_Click);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel5.Controls.Add(this.EID, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.m_txtReceive, 0, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.UseWaitCursor = true;
            // 
            // EID
            // 
            resources.ApplyResources(this.EID, "EID");
            this.EID.Name = "EID";
            this.EID.UseWaitCursor = true;
            // 
            // m_txtReceive
            // 
            resources.ApplyResources(this.m_txtReceive, "m_txtReceive");
            this.m_txtReceive.BackColor = System.Drawing.Color.White;
            this.m_txtReceive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_txtReceive.Name = "m_txtReceive";
            this.m_txtReceive.UseWaitCursor = true;
            // 
            // m_tabcontrol
            // 
            resources.ApplyResources(this.m_tabcontrol, "m_tabcontrol");
            this.m_tabcontrol.Controls.Add(this.ultraTabSharedControlsPage1);
            this.m_tabcontrol.Controls.Add(this.ultraTabPageControl1);
            this.m_tabcontrol.Controls.Add(this.ultraTabPageControl2);
            this.m_tabcontrol.Name = "m_tabcontrol";
            this.m_tabcontrol.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.m_tabcontrol.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            ultraTab3.Key = "Basic";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            ultraTab4.Key = "Advanced";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            this.m_tabcontrol.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            this.m_tabcontrol.UseWaitCursor = true;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.UseWaitCursor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.m_buttApply, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.m_buttChange, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.UseWaitCursor = true;
            // 
            // m_buttApply
            // 
            resources.ApplyResources(this.m_buttApply, "m_buttApply");
            this.m_buttApply.ImageList = this.m_imageList_16;
            this.m_buttApply.Name = "m_buttApply";
            this.m_buttApply.UseWaitCursor = true;
            this.m_buttApply.EnabledChanged += new System.EventHandler(this.m_buttApply_EnabledChanged);
            this.m_buttApply.Click += new System.EventHandler(this.m_buttApply_Click);
            // 
            // bkw_ConfigRS420Basic
            // 
            this.bkw_ConfigRS420Basic.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkw_ConfigRS420Basic_DoWork);
            this.bkw_ConfigRS420Basic.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkw_ConfigRS420Basic_RunWorkerCompleted);
            // 
            // bkw_ConfigRS420Advanced
            // 
            this.bkw_ConfigRS420Advanced.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkw_ConfigRS420Advanced_DoWork);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "*.xml";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.InitialDirectory = ".\\Config";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.xml";
            this.openFileDialog1.FileName = "*.xml";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.Title = Resource_Labels.Update_Region_Global;
            // 
            // bkw_LoadConfigFromFile
            // 
            this.bkw_LoadConfigFromFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkw_LoadConfigFromFile_DoWork);
            // 
            // ctrlConfigureReader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ctrlConfigureReader";
            this.UseWaitCursor = true;
            this.ultraTabPageControl1.ResumeLayout(false);
            this.m_GroupSettings.ResumeLayout(false);
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tabcontrol)).EndInit();
            this.m_tabcontrol.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
