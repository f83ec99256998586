namespace Valbelio.EidTagManager
{
    partial class ctrlPred
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlPred));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Enviar o no el EID", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Enviar o no la caravan visual 1", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Enviar o no el archivo ID", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Enviar o no el valor Fecha / Hora", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Enviar o no la caravan visual 2", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.m_imageList_16 = new System.Windows.Forms.ImageList(this.components);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_configModel = new System.Windows.Forms.Label();
            this.m_lblComPort = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.Combo_Update = new System.Windows.Forms.ComboBox();
            this.Combo_Region = new System.Windows.Forms.ComboBox();
            this.Lang_GUI = new System.Windows.Forms.ComboBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_checkSendDataTimeValue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_checkSendEarValue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_lblDataFormat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cb_headprompt = new System.Windows.Forms.CheckBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cb_header = new System.Windows.Forms.CheckBox();
            this.cb_sync = new System.Windows.Forms.CheckBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.m_oExportResultToExcel = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.m_oImage_48 = new System.Windows.Forms.ImageList(this.components);
            this.bgW_RS320 = new System.ComponentModel.BackgroundWorker();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.m_oReader = new Valbelio.GarlaFen.GarlaFen(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendDataTimeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendEarValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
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
            // ultraTabPageControl2
            // 
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.m_configModel);
            this.panel1.Controls.Add(this.m_lblComPort);
            this.panel1.Name = "panel1";
            // 
            // m_configModel
            // 
            resources.ApplyResources(this.m_configModel, "m_configModel");
            this.m_configModel.Name = "m_configModel";
            // 
            // m_lblComPort
            // 
            resources.ApplyResources(this.m_lblComPort, "m_lblComPort");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.m_lblComPort.Appearance = appearance1;
            this.m_lblComPort.Name = "m_lblComPort";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.ultraGroupBox5);
            this.panel2.Controls.Add(this.ultraGroupBox4);
            this.panel2.Controls.Add(this.ultraGroupBox3);
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Name = "panel2";
            // 
            // ultraGroupBox5
            // 
            resources.ApplyResources(this.ultraGroupBox5, "ultraGroupBox5");
            appearance2.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraGroupBox5.Appearance = appearance2;
            this.ultraGroupBox5.Controls.Add(this.Combo_Update);
            this.ultraGroupBox5.Controls.Add(this.Combo_Region);
            this.ultraGroupBox5.Controls.Add(this.Lang_GUI);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraPictureBox4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            // 
            // Combo_Update
            // 
            resources.ApplyResources(this.Combo_Update, "Combo_Update");
            this.Combo_Update.FormattingEnabled = true;
            this.Combo_Update.Name = "Combo_Update";
            this.Combo_Update.SelectedIndexChanged += new System.EventHandler(this.Update_SelectedIndexChanged);
            // 
            // Combo_Region
            // 
            resources.ApplyResources(this.Combo_Region, "Combo_Region");
            this.Combo_Region.FormattingEnabled = true;
            this.Combo_Region.Name = "Combo_Region";
            this.Combo_Region.SelectedIndexChanged += new System.EventHandler(this.Region_SelectedIndexChanged);
            // 
            // Lang_GUI
            // 
            resources.ApplyResources(this.Lang_GUI, "Lang_GUI");
            this.Lang_GUI.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Valbelio.EidTagManager.Properties.Settings.Default, "Application_Lang", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Lang_GUI.FormattingEnabled = true;
            this.Lang_GUI.Items.AddRange(new object[] {
            resources.GetString("Lang_GUI.Items"),
            resources.GetString("Lang_GUI.Items1"),
            resources.GetString("Lang_GUI.Items2"),
            resources.GetString("Lang_GUI.Items3")});
            this.Lang_GUI.Name = "Lang_GUI";
            this.Lang_GUI.Text = global::Valbelio.EidTagManager.Properties.Settings.Default.Application_Lang;
            this.Lang_GUI.SelectedIndexChanged += new System.EventHandler(this.English_SelectedIndexChanged);
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraPictureBox4
            // 
            resources.ApplyResources(this.ultraPictureBox4, "ultraPictureBox4");
            appearance4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraPictureBox4.Appearance = appearance4;
            this.ultraPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.Image = ((object)(resources.GetObject("ultraPictureBox4.Image")));
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel8.Appearance = appearance5;
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabel9.Appearance = appearance6;
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // ultraGroupBox4
            // 
            resources.ApplyResources(this.ultraGroupBox4, "ultraGroupBox4");
            appearance7.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance7, "appearance7");
            this.ultraGroupBox4.Appearance = appearance7;
            this.ultraGroupBox4.Controls.Add(this.panel5);
            this.ultraGroupBox4.Controls.Add(this.panel4);
            this.ultraGroupBox4.Controls.Add(this.panel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.ultraPictureBox3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Name = "panel5";
            this.panel5.Click += new System.EventHandler(this.panel5_Click);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Name = "panel4";
            this.panel4.Click += new System.EventHandler(this.panel4_Click);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Name = "panel3";
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance8, "appearance8");
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraPictureBox3
            // 
            resources.ApplyResources(this.ultraPictureBox3, "ultraPictureBox3");
            appearance9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance9, "appearance9");
            this.ultraPictureBox3.Appearance = appearance9;
            this.ultraPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance11, "appearance11");
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraGroupBox3
            // 
            resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
            appearance12.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance12, "appearance12");
            this.ultraGroupBox3.Appearance = appearance12;
            this.ultraGroupBox3.Controls.Add(this.ultraCheckEditor3);
            this.ultraGroupBox3.Controls.Add(this.ultraCheckEditor2);
            this.ultraGroupBox3.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox3.Controls.Add(this.m_checkSendDataTimeValue);
            this.ultraGroupBox3.Controls.Add(this.m_checkSendEarValue);
            this.ultraGroupBox3.Controls.Add(this.m_lblDataFormat);
            this.ultraGroupBox3.Controls.Add(this.ultraPictureBox2);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            // 
            // ultraCheckEditor3
            // 
            resources.ApplyResources(this.ultraCheckEditor3, "ultraCheckEditor3");
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            appearance13.BackColor2 = System.Drawing.Color.Red;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance13.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraCheckEditor3.Appearance = appearance13;
            this.ultraCheckEditor3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ultraCheckEditor3.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ultraCheckEditor3.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.VK_Send_EID;
            appearance14.BackColor = System.Drawing.Color.PaleGreen;
            appearance14.BackColor2 = System.Drawing.Color.Lime;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance14.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraCheckEditor3.CheckedAppearance = appearance14;
            this.ultraCheckEditor3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "VK_Send_EID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor3.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Style = Infragistics.Win.EditCheckStyle.Button;
            resources.ApplyResources(ultraToolTipInfo1, "ultraToolTipInfo1");
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraCheckEditor3, ultraToolTipInfo1);
            // 
            // ultraCheckEditor2
            // 
            resources.ApplyResources(this.ultraCheckEditor2, "ultraCheckEditor2");
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            appearance15.BackColor2 = System.Drawing.Color.Red;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance15.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraCheckEditor2.Appearance = appearance15;
            this.ultraCheckEditor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ultraCheckEditor2.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ultraCheckEditor2.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.VK_Send_VID1;
            appearance16.BackColor = System.Drawing.Color.PaleGreen;
            appearance16.BackColor2 = System.Drawing.Color.Lime;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance16.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance16, "appearance16");
            this.ultraCheckEditor2.CheckedAppearance = appearance16;
            this.ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "VK_Send_VID1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor2.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Style = Infragistics.Win.EditCheckStyle.Button;
            resources.ApplyResources(ultraToolTipInfo2, "ultraToolTipInfo2");
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraCheckEditor2, ultraToolTipInfo2);
            // 
            // ultraCheckEditor1
            // 
            resources.ApplyResources(this.ultraCheckEditor1, "ultraCheckEditor1");
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            appearance17.BackColor2 = System.Drawing.Color.Red;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance17.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraCheckEditor1.Appearance = appearance17;
            this.ultraCheckEditor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ultraCheckEditor1.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.ultraCheckEditor1.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.VK_Send_TagBag;
            appearance18.BackColor = System.Drawing.Color.PaleGreen;
            appearance18.BackColor2 = System.Drawing.Color.Lime;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance18.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraCheckEditor1.CheckedAppearance = appearance18;
            this.ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "VK_Send_TagBag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor1.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Style = Infragistics.Win.EditCheckStyle.Button;
            resources.ApplyResources(ultraToolTipInfo3, "ultraToolTipInfo3");
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraCheckEditor1, ultraToolTipInfo3);
            // 
            // m_checkSendDataTimeValue
            // 
            resources.ApplyResources(this.m_checkSendDataTimeValue, "m_checkSendDataTimeValue");
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            appearance19.BackColor2 = System.Drawing.Color.Red;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance19.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.m_checkSendDataTimeValue.Appearance = appearance19;
            this.m_checkSendDataTimeValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.m_checkSendDataTimeValue.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.m_checkSendDataTimeValue.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.VK_Send_Date;
            appearance20.BackColor = System.Drawing.Color.PaleGreen;
            appearance20.BackColor2 = System.Drawing.Color.Lime;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance20.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance20, "appearance20");
            this.m_checkSendDataTimeValue.CheckedAppearance = appearance20;
            this.m_checkSendDataTimeValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkSendDataTimeValue.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "VK_Send_Date", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_checkSendDataTimeValue.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.m_checkSendDataTimeValue.Name = "m_checkSendDataTimeValue";
            this.m_checkSendDataTimeValue.Style = Infragistics.Win.EditCheckStyle.Button;
            resources.ApplyResources(ultraToolTipInfo4, "ultraToolTipInfo4");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_checkSendDataTimeValue, ultraToolTipInfo4);
            // 
            // m_checkSendEarValue
            // 
            resources.ApplyResources(this.m_checkSendEarValue, "m_checkSendEarValue");
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            appearance21.BackColor2 = System.Drawing.Color.Red;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance21.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.m_checkSendEarValue.Appearance = appearance21;
            this.m_checkSendEarValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.m_checkSendEarValue.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.m_checkSendEarValue.Checked = global::Valbelio.EidTagManager.Properties.Settings.Default.VK_Send_VID2;
            appearance22.BackColor = System.Drawing.Color.PaleGreen;
            appearance22.BackColor2 = System.Drawing.Color.Lime;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance22.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance22, "appearance22");
            this.m_checkSendEarValue.CheckedAppearance = appearance22;
            this.m_checkSendEarValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkSendEarValue.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Valbelio.EidTagManager.Properties.Settings.Default, "VK_Send_VID2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_checkSendEarValue.ImageTransparentColor = System.Drawing.SystemColors.Control;
            this.m_checkSendEarValue.Name = "m_checkSendEarValue";
            this.m_checkSendEarValue.Style = Infragistics.Win.EditCheckStyle.Button;
            resources.ApplyResources(ultraToolTipInfo5, "ultraToolTipInfo5");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_checkSendEarValue, ultraToolTipInfo5);
            // 
            // m_lblDataFormat
            // 
            resources.ApplyResources(this.m_lblDataFormat, "m_lblDataFormat");
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance23, "appearance23");
            this.m_lblDataFormat.Appearance = appearance23;
            this.m_lblDataFormat.Name = "m_lblDataFormat";
            // 
            // ultraPictureBox2
            // 
            resources.ApplyResources(this.ultraPictureBox2, "ultraPictureBox2");
            appearance24.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance24, "appearance24");
            this.ultraPictureBox2.Appearance = appearance24;
            this.ultraPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            // 
            // ultraGroupBox2
            // 
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            appearance25.ForeColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance25, "appearance25");
            this.ultraGroupBox2.Appearance = appearance25;
            this.ultraGroupBox2.Controls.Add(this.cb_headprompt);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.cb_header);
            this.ultraGroupBox2.Controls.Add(this.cb_sync);
            this.ultraGroupBox2.Controls.Add(this.ultraPictureBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            // 
            // cb_headprompt
            // 
            resources.ApplyResources(this.cb_headprompt, "cb_headprompt");
            this.cb_headprompt.Name = "cb_headprompt";
            this.cb_headprompt.UseVisualStyleBackColor = true;
            this.cb_headprompt.CheckedChanged += new System.EventHandler(this.cb_headprompt_CheckedChanged);
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance26, "appearance26");
            this.ultraLabel7.Appearance = appearance26;
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // cb_header
            // 
            resources.ApplyResources(this.cb_header, "cb_header");
            this.cb_header.Name = "cb_header";
            this.cb_header.UseVisualStyleBackColor = true;
            this.cb_header.CheckedChanged += new System.EventHandler(this.cb_header_CheckedChanged);
            // 
            // cb_sync
            // 
            resources.ApplyResources(this.cb_sync, "cb_sync");
            this.cb_sync.Name = "cb_sync";
            this.cb_sync.UseVisualStyleBackColor = true;
            this.cb_sync.CheckedChanged += new System.EventHandler(this.cb_sync_CheckedChanged);
            // 
            // ultraPictureBox1
            // 
            resources.ApplyResources(this.ultraPictureBox1, "ultraPictureBox1");
            appearance27.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance27, "appearance27");
            this.ultraPictureBox1.Appearance = appearance27;
            this.ultraPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            appearance28.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance28, "appearance28");
            this.ultraLabel5.Appearance = appearance28;
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(appearance29, "appearance29");
            this.ultraLabel6.Appearance = appearance29;
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 10000;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // m_oImage_48
            // 
            this.m_oImage_48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_oImage_48.ImageStream")));
            this.m_oImage_48.TransparentColor = System.Drawing.Color.Transparent;
            this.m_oImage_48.Images.SetKeyName(0, "bluetooth.png");
            this.m_oImage_48.Images.SetKeyName(1, "ComPort.png");
            this.m_oImage_48.Images.SetKeyName(2, "EID.png");
            this.m_oImage_48.Images.SetKeyName(3, "readerConf.png");
            // 
            // m_oReader
            // 
            this.m_oReader.BluetoothAddress = null;
            this.m_oReader.BluetoothConnected = false;
            this.m_oReader.BluetoothName = null;
            this.m_oReader.BluetoothPaired = false;
            this.m_oReader.BluetoothPort = null;
            this.m_oReader.Link = Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth;
            this.m_oReader.Nickname = "Valbelio Reader 1";
            // 
            // ctrlPred
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(518, 435);
            this.Name = "ctrlPred";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendDataTimeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkSendEarValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel panel1;
        private Valbelio.GarlaFen.GarlaFen m_oReader;
        private System.Windows.Forms.ImageList m_imageList_16;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter m_oExportResultToExcel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.ImageList m_oImage_48;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.BackgroundWorker bgW_RS320;
        private Infragistics.Win.Misc.UltraLabel m_lblComPort;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.CheckBox cb_header;
        private System.Windows.Forms.CheckBox cb_sync;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.CheckBox cb_headprompt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkSendDataTimeValue;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkSendEarValue;
        private Infragistics.Win.Misc.UltraLabel m_lblDataFormat;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private System.Windows.Forms.Label m_configModel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.ComboBox Combo_Update;
        private System.Windows.Forms.ComboBox Combo_Region;
        private System.Windows.Forms.ComboBox Lang_GUI;
    }
}
