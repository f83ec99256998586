namespace Valbelio.EidTagManager
{
    partial class ctrlSortMode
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlSortMode));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Choose the session on the reader to be used in the sort.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinEditors.AutoRepeatEditorButton autoRepeatEditorButton1 = new Infragistics.Win.UltraWinEditors.AutoRepeatEditorButton();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Press the \"...\" to select the reference tag file.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Press sort to start the sorting, results will be displayed below.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save the results table to an external excel file.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_Textmemory = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.m_Textmodel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.m_lblComPort = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboSession = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_TextImportXLS = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.m_gridTags = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.m_lblImportXLS = new Infragistics.Win.Misc.UltraLabel();
            this.m_buttUploadStart = new Infragistics.Win.Misc.UltraButton();
            this.m_imageList_16 = new System.Windows.Forms.ImageList(this.components);
            this.m_lblNameSession = new Infragistics.Win.Misc.UltraLabel();
            this.m_buttImport = new Infragistics.Win.Misc.UltraButton();
            this.openFileXls = new System.Windows.Forms.OpenFileDialog();
            this.Bkw_Download = new System.ComponentModel.BackgroundWorker();
            this.m_oSaveResult = new System.Windows.Forms.SaveFileDialog();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSession)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextImportXLS)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridTags)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_Textmemory);
            this.panel1.Controls.Add(this.m_Textmodel);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.m_lblComPort);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // m_Textmemory
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            this.m_Textmemory.Appearance = appearance1;
            this.m_Textmemory.ImageTransparentColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_Textmemory, "m_Textmemory");
            this.m_Textmemory.Name = "m_Textmemory";
            this.m_Textmemory.TabStop = true;
            // 
            // m_Textmodel
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            this.m_Textmodel.Appearance = appearance2;
            this.m_Textmodel.ImageTransparentColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_Textmodel, "m_Textmodel");
            this.m_Textmodel.Name = "m_Textmodel";
            this.m_Textmodel.TabStop = true;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // m_lblComPort
            // 
            resources.ApplyResources(this.m_lblComPort, "m_lblComPort");
            this.m_lblComPort.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.m_lblComPort.Name = "m_lblComPort";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.comboSession);
            this.panel2.Controls.Add(this.m_TextImportXLS);
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Controls.Add(this.m_lblImportXLS);
            this.panel2.Controls.Add(this.m_buttUploadStart);
            this.panel2.Controls.Add(this.m_lblNameSession);
            this.panel2.Controls.Add(this.m_buttImport);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = Resource_Labels.Update_Region_Global;
            this.label1.Name = "label1";
            // 
            // comboSession
            // 
            this.comboSession.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comboSession.ImageTransparentColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.comboSession, "comboSession");
            this.comboSession.Name = "comboSession";
            resources.ApplyResources(ultraToolTipInfo1, "ultraToolTipInfo1");
            this.ultraToolTipManager1.SetUltraToolTip(this.comboSession, ultraToolTipInfo1);
            // 
            // m_TextImportXLS
            // 
            autoRepeatEditorButton1.Interval = 100;
            resources.ApplyResources(autoRepeatEditorButton1, "autoRepeatEditorButton1");
            this.m_TextImportXLS.ButtonsRight.Add(autoRepeatEditorButton1);
            this.m_TextImportXLS.ImageTransparentColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.m_TextImportXLS, "m_TextImportXLS");
            this.m_TextImportXLS.MaxLength = 25;
            this.m_TextImportXLS.Name = "m_TextImportXLS";
            resources.ApplyResources(ultraToolTipInfo2, "ultraToolTipInfo2");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_TextImportXLS, ultraToolTipInfo2);
            this.m_TextImportXLS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_TextImportXLS_MouseClick);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.m_gridTags, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // m_gridTags
            // 
            appearance3.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance3.BackColor2 = System.Drawing.Color.Azure;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            resources.ApplyResources(appearance3, "appearance3");
            this.m_gridTags.DisplayLayout.Appearance = appearance3;
            this.m_gridTags.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.m_gridTags.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance4.BackColor2 = System.Drawing.Color.SteelBlue;
            this.m_gridTags.DisplayLayout.CaptionAppearance = appearance4;
            this.m_gridTags.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.m_gridTags.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            appearance5.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance5.BackColor2 = System.Drawing.Color.CornflowerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            this.m_gridTags.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.m_gridTags.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.m_gridTags.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance6.BackColor = System.Drawing.Color.CornflowerBlue;
            this.m_gridTags.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.m_gridTags.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.m_gridTags.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.m_gridTags.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.m_gridTags.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.m_gridTags.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.m_gridTags, "m_gridTags");
            this.m_gridTags.Name = "m_gridTags";
            this.m_gridTags.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // m_lblImportXLS
            // 
            resources.ApplyResources(this.m_lblImportXLS, "m_lblImportXLS");
            this.m_lblImportXLS.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.m_lblImportXLS.Name = "m_lblImportXLS";
            // 
            // m_buttUploadStart
            // 
            appearance7.Image = "EditTableHS.png";
            this.m_buttUploadStart.Appearance = appearance7;
            this.m_buttUploadStart.ImageList = this.m_imageList_16;
            resources.ApplyResources(this.m_buttUploadStart, "m_buttUploadStart");
            this.m_buttUploadStart.Name = "m_buttUploadStart";
            resources.ApplyResources(ultraToolTipInfo3, "ultraToolTipInfo3");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_buttUploadStart, ultraToolTipInfo3);
            this.m_buttUploadStart.Click += new System.EventHandler(this.m_buttUploadStart_Click);
            // 
            // m_imageList_16
            // 
            this.m_imageList_16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList_16.ImageStream")));
            this.m_imageList_16.Tag = "4";
            this.m_imageList_16.TransparentColor = System.Drawing.Color.Transparent;
            this.m_imageList_16.Images.SetKeyName(0, "bluetoothFind.png");
            this.m_imageList_16.Images.SetKeyName(1, "ComPortConnect.png");
            this.m_imageList_16.Images.SetKeyName(2, "DownloadTagFromRead.png");
            this.m_imageList_16.Images.SetKeyName(3, "SaveTagFromRead.png");
            this.m_imageList_16.Images.SetKeyName(4, "SaveTagToFile.png");
            this.m_imageList_16.Images.SetKeyName(5, "SearchReader.png");
            this.m_imageList_16.Images.SetKeyName(6, "EditTableHS.png");
            this.m_imageList_16.Images.SetKeyName(7, "UploadingTagFromRead.png");
            // 
            // m_lblNameSession
            // 
            resources.ApplyResources(this.m_lblNameSession, "m_lblNameSession");
            this.m_lblNameSession.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.m_lblNameSession.Name = "m_lblNameSession";
            // 
            // m_buttImport
            // 
            resources.ApplyResources(this.m_buttImport, "m_buttImport");
            appearance8.Image = "SaveTagToFile.png";
            this.m_buttImport.Appearance = appearance8;
            this.m_buttImport.ImageList = this.m_imageList_16;
            this.m_buttImport.Name = "m_buttImport";
            resources.ApplyResources(ultraToolTipInfo4, "ultraToolTipInfo4");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_buttImport, ultraToolTipInfo4);
            this.m_buttImport.Click += new System.EventHandler(this.m_buttImport_Click);
            // 
            // openFileXls
            // 
            resources.ApplyResources(this.openFileXls, "openFileXls");
            this.openFileXls.Title = Resource_Labels.Update_Region_Global;
            // 
            // Bkw_Download
            // 
            this.Bkw_Download.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bkw_Download_DoWork);
            this.Bkw_Download.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bkw_Download_RunWorkerCompleted);
            // 
            // m_oSaveResult
            // 
            resources.ApplyResources(this.m_oSaveResult, "m_oSaveResult");
            this.m_oSaveResult.Title = Resource_Labels.Update_Region_Global;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ctrlSortMode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ctrlSortMode";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSession)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextImportXLS)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridTags)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton m_buttUploadStart;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor m_TextImportXLS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel m_lblImportXLS;
        private Infragistics.Win.Misc.UltraLabel m_lblNameSession;
        private Infragistics.Win.Misc.UltraButton m_buttImport;
        private System.Windows.Forms.OpenFileDialog openFileXls;
        private Infragistics.Win.UltraWinGrid.UltraGrid m_gridTags;
        private System.ComponentModel.BackgroundWorker Bkw_Download;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboSession;
        private System.Windows.Forms.SaveFileDialog m_oSaveResult;
        private System.Windows.Forms.ImageList m_imageList_16;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel m_Textmemory;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel m_Textmodel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel m_lblComPort;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
