namespace Valbelio.EidTagManager {
    partial class ctrlReader {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlReader));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo13 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Enable or not the Bluetooth device pairing", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Valbelio Reader - Time on", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Valbelio Reader - Time on", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo11 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Valbelio Reader - Time on", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo12 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Paired device Bluetooth address", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Valbelio Reader - Time on", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Informar se Leitor aceita leituras duplicadas", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Verifica quantos brincos aceita duplicados", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Modo de Operação do Bluetooth : Mestre ou Escravo", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("BModo de Operação do Bluetooth : Mestre ou Escravo", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Emparelhar Bluetooth:", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Liga ou desliga módulo bluetooth...", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save downloaded tags into an Excel file...", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.m_buttSaveConfig = new Infragistics.Win.Misc.UltraButton();
            this.m_imageList_16 = new System.Windows.Forms.ImageList(this.components);
            this.m_groupEIDTagFormat = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.m_comboFieldDelimiter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_comboTagTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_comboInitialCharacter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.m_buttApplyTagFormatPreset = new Infragistics.Win.Misc.UltraButton();
            this.m_pbEidTagConfig = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.m_groupReaderConfig = new Infragistics.Win.Misc.UltraGroupBox();
            this.m_comboTimeOn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_pbReaderConfig = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.m_lblDuplicatesRead = new Infragistics.Win.Misc.UltraLabel();
            this.m_lblDuplicatesSearch = new Infragistics.Win.Misc.UltraLabel();
            this.m_comboDuplicatesRead = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_comboDuplicatesSearch = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_lblTimeOn = new Infragistics.Win.Misc.UltraLabel();
            this.m_groupBluetooth = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.m_pbBluetooth = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.m_lblBluetoothPairedDevice = new Infragistics.Win.Misc.UltraLabel();
            this.m_lblBluetoothDevicePairing = new Infragistics.Win.Misc.UltraLabel();
            this.m_lblBluetoothMode = new Infragistics.Win.Misc.UltraLabel();
            this.m_tbBluetoothPairedDevice = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.m_comboBluetoothMasterSlave = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.m_checkBluetoothDevicePairing = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.m_checkBluetoothEnable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_config3x = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.m_lblComPort = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.m_oExportResultToExcel = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.m_oImage_48 = new System.Windows.Forms.ImageList(this.components);
            this.bgW_RS320 = new System.ComponentModel.BackgroundWorker();
            this.m_oReader = new Valbelio.GarlaFen.GarlaFen(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_groupEIDTagFormat)).BeginInit();
            this.m_groupEIDTagFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboFieldDelimiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboTagTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboInitialCharacter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupReaderConfig)).BeginInit();
            this.m_groupReaderConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboTimeOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboDuplicatesRead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboDuplicatesSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupBluetooth)).BeginInit();
            this.m_groupBluetooth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboBluetoothMasterSlave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkBluetoothDevicePairing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkBluetoothEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_config3x)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_buttSaveConfig
            // 
            resources.ApplyResources(this.m_buttSaveConfig, "m_buttSaveConfig");
            appearance1.Image = "SaveWedgeConf.png";
            resources.ApplyResources(appearance1, "appearance1");
            this.m_buttSaveConfig.Appearance = appearance1;
            this.m_buttSaveConfig.ImageList = this.m_imageList_16;
            this.m_buttSaveConfig.Name = "m_buttSaveConfig";
            resources.ApplyResources(ultraToolTipInfo13, "ultraToolTipInfo13");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_buttSaveConfig, ultraToolTipInfo13);
            this.m_buttSaveConfig.Click += new System.EventHandler(this.SaveConfig_Click);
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
            // m_groupEIDTagFormat
            // 
            resources.ApplyResources(this.m_groupEIDTagFormat, "m_groupEIDTagFormat");
            this.m_groupEIDTagFormat.Controls.Add(this.ultraLabel4);
            this.m_groupEIDTagFormat.Controls.Add(this.ultraLabel3);
            this.m_groupEIDTagFormat.Controls.Add(this.m_comboFieldDelimiter);
            this.m_groupEIDTagFormat.Controls.Add(this.m_comboTagTypeID);
            this.m_groupEIDTagFormat.Controls.Add(this.m_comboInitialCharacter);
            this.m_groupEIDTagFormat.Controls.Add(this.ultraLabel2);
            this.m_groupEIDTagFormat.Controls.Add(this.m_buttApplyTagFormatPreset);
            this.m_groupEIDTagFormat.Controls.Add(this.m_pbEidTagConfig);
            this.m_groupEIDTagFormat.Name = "m_groupEIDTagFormat";
            this.m_groupEIDTagFormat.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            appearance17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance17, "appearance17");
            this.ultraLabel4.Appearance = appearance17;
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            appearance18.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraLabel3.Appearance = appearance18;
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // m_comboFieldDelimiter
            // 
            resources.ApplyResources(this.m_comboFieldDelimiter, "m_comboFieldDelimiter");
            this.m_comboFieldDelimiter.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboFieldDelimiter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.m_comboFieldDelimiter.Name = "m_comboFieldDelimiter";
            resources.ApplyResources(ultraToolTipInfo9, "ultraToolTipInfo9");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_comboFieldDelimiter, ultraToolTipInfo9);
            this.m_comboFieldDelimiter.ValueChanged += new System.EventHandler(this.Value_hasChanged);
            // 
            // m_comboTagTypeID
            // 
            resources.ApplyResources(this.m_comboTagTypeID, "m_comboTagTypeID");
            this.m_comboTagTypeID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboTagTypeID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.m_comboTagTypeID.Name = "m_comboTagTypeID";
            resources.ApplyResources(ultraToolTipInfo10, "ultraToolTipInfo10");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_comboTagTypeID, ultraToolTipInfo10);
            this.m_comboTagTypeID.ValueChanged += new System.EventHandler(this.Value_hasChanged);
            // 
            // m_comboInitialCharacter
            // 
            resources.ApplyResources(this.m_comboInitialCharacter, "m_comboInitialCharacter");
            this.m_comboInitialCharacter.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboInitialCharacter.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.m_comboInitialCharacter.Name = "m_comboInitialCharacter";
            resources.ApplyResources(ultraToolTipInfo11, "ultraToolTipInfo11");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_comboInitialCharacter, ultraToolTipInfo11);
            this.m_comboInitialCharacter.ValueChanged += new System.EventHandler(this.Value_hasChanged);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            appearance19.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance19, "appearance19");
            this.ultraLabel2.Appearance = appearance19;
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // m_buttApplyTagFormatPreset
            // 
            resources.ApplyResources(this.m_buttApplyTagFormatPreset, "m_buttApplyTagFormatPreset");
            appearance20.Image = "SaveTagToFile.png";
            resources.ApplyResources(appearance20, "appearance20");
            this.m_buttApplyTagFormatPreset.Appearance = appearance20;
            this.m_buttApplyTagFormatPreset.ImageList = this.m_imageList_16;
            this.m_buttApplyTagFormatPreset.Name = "m_buttApplyTagFormatPreset";
            resources.ApplyResources(ultraToolTipInfo12, "ultraToolTipInfo12");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_buttApplyTagFormatPreset, ultraToolTipInfo12);
            this.m_buttApplyTagFormatPreset.Click += new System.EventHandler(this.ApplyTagFormatPreset_Click);
            // 
            // m_pbEidTagConfig
            // 
            resources.ApplyResources(this.m_pbEidTagConfig, "m_pbEidTagConfig");
            appearance21.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance21, "appearance21");
            this.m_pbEidTagConfig.Appearance = appearance21;
            this.m_pbEidTagConfig.BackColor = System.Drawing.Color.Transparent;
            this.m_pbEidTagConfig.BorderShadowColor = System.Drawing.Color.Empty;
            this.m_pbEidTagConfig.Image = ((object)(resources.GetObject("m_pbEidTagConfig.Image")));
            this.m_pbEidTagConfig.Name = "m_pbEidTagConfig";
            // 
            // m_groupReaderConfig
            // 
            resources.ApplyResources(this.m_groupReaderConfig, "m_groupReaderConfig");
            this.m_groupReaderConfig.Controls.Add(this.m_comboTimeOn);
            this.m_groupReaderConfig.Controls.Add(this.m_pbReaderConfig);
            this.m_groupReaderConfig.Controls.Add(this.m_lblDuplicatesRead);
            this.m_groupReaderConfig.Controls.Add(this.m_lblDuplicatesSearch);
            this.m_groupReaderConfig.Controls.Add(this.m_comboDuplicatesRead);
            this.m_groupReaderConfig.Controls.Add(this.m_comboDuplicatesSearch);
            this.m_groupReaderConfig.Controls.Add(this.m_lblTimeOn);
            this.m_groupReaderConfig.Name = "m_groupReaderConfig";
            this.m_groupReaderConfig.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // m_comboTimeOn
            // 
            resources.ApplyResources(this.m_comboTimeOn, "m_comboTimeOn");
            this.m_comboTimeOn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboTimeOn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.m_comboTimeOn.Name = "m_comboTimeOn";
            resources.ApplyResources(ultraToolTipInfo6, "ultraToolTipInfo6");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_comboTimeOn, ultraToolTipInfo6);
            this.m_comboTimeOn.ValueChanged += new System.EventHandler(this.Value_hasChanged);
            // 
            // m_pbReaderConfig
            // 
            resources.ApplyResources(this.m_pbReaderConfig, "m_pbReaderConfig");
            appearance13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance13, "appearance13");
            this.m_pbReaderConfig.Appearance = appearance13;
            this.m_pbReaderConfig.BackColor = System.Drawing.Color.Transparent;
            this.m_pbReaderConfig.BorderShadowColor = System.Drawing.Color.Empty;
            this.m_pbReaderConfig.Image = ((object)(resources.GetObject("m_pbReaderConfig.Image")));
            this.m_pbReaderConfig.Name = "m_pbReaderConfig";
            // 
            // m_lblDuplicatesRead
            // 
            resources.ApplyResources(this.m_lblDuplicatesRead, "m_lblDuplicatesRead");
            appearance14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance14, "appearance14");
            this.m_lblDuplicatesRead.Appearance = appearance14;
            this.m_lblDuplicatesRead.Name = "m_lblDuplicatesRead";
            // 
            // m_lblDuplicatesSearch
            // 
            resources.ApplyResources(this.m_lblDuplicatesSearch, "m_lblDuplicatesSearch");
            appearance15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance15, "appearance15");
            this.m_lblDuplicatesSearch.Appearance = appearance15;
            this.m_lblDuplicatesSearch.Name = "m_lblDuplicatesSearch";
            // 
            // m_comboDuplicatesRead
            // 
            resources.ApplyResources(this.m_comboDuplicatesRead, "m_comboDuplicatesRead");
            this.m_comboDuplicatesRead.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboDuplicatesRead.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.m_comboDuplicatesRead.Name = "m_comboDuplicatesRead";
            resources.ApplyResources(ultraToolTipInfo7, "ultraToolTipInfo7");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_comboDuplicatesRead, ultraToolTipInfo7);
            this.m_comboDuplicatesRead.ValueChanged += new System.EventHandler(this.Value_hasChanged);
            // 
            // m_comboDuplicatesSearch
            // 
            resources.ApplyResources(this.m_comboDuplicatesSearch, "m_comboDuplicatesSearch");
            this.m_comboDuplicatesSearch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboDuplicatesSearch.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.m_comboDuplicatesSearch.Name = "m_comboDuplicatesSearch";
            resources.ApplyResources(ultraToolTipInfo8, "ultraToolTipInfo8");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_comboDuplicatesSearch, ultraToolTipInfo8);
            this.m_comboDuplicatesSearch.ValueChanged += new System.EventHandler(this.Value_hasChanged);
            // 
            // m_lblTimeOn
            // 
            resources.ApplyResources(this.m_lblTimeOn, "m_lblTimeOn");
            appearance16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance16, "appearance16");
            this.m_lblTimeOn.Appearance = appearance16;
            this.m_lblTimeOn.Name = "m_lblTimeOn";
            // 
            // m_groupBluetooth
            // 
            resources.ApplyResources(this.m_groupBluetooth, "m_groupBluetooth");
            this.m_groupBluetooth.Controls.Add(this.ultraLabel1);
            this.m_groupBluetooth.Controls.Add(this.m_pbBluetooth);
            this.m_groupBluetooth.Controls.Add(this.m_lblBluetoothPairedDevice);
            this.m_groupBluetooth.Controls.Add(this.m_lblBluetoothDevicePairing);
            this.m_groupBluetooth.Controls.Add(this.m_lblBluetoothMode);
            this.m_groupBluetooth.Controls.Add(this.m_tbBluetoothPairedDevice);
            this.m_groupBluetooth.Controls.Add(this.m_comboBluetoothMasterSlave);
            this.m_groupBluetooth.Controls.Add(this.m_checkBluetoothDevicePairing);
            this.m_groupBluetooth.Controls.Add(this.m_checkBluetoothEnable);
            this.m_groupBluetooth.Name = "m_groupBluetooth";
            this.m_groupBluetooth.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            appearance4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // m_pbBluetooth
            // 
            resources.ApplyResources(this.m_pbBluetooth, "m_pbBluetooth");
            this.m_pbBluetooth.BackColor = System.Drawing.Color.Transparent;
            this.m_pbBluetooth.BorderShadowColor = System.Drawing.Color.Empty;
            this.m_pbBluetooth.Image = ((object)(resources.GetObject("m_pbBluetooth.Image")));
            this.m_pbBluetooth.Name = "m_pbBluetooth";
            // 
            // m_lblBluetoothPairedDevice
            // 
            resources.ApplyResources(this.m_lblBluetoothPairedDevice, "m_lblBluetoothPairedDevice");
            appearance5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance5, "appearance5");
            this.m_lblBluetoothPairedDevice.Appearance = appearance5;
            this.m_lblBluetoothPairedDevice.Name = "m_lblBluetoothPairedDevice";
            // 
            // m_lblBluetoothDevicePairing
            // 
            resources.ApplyResources(this.m_lblBluetoothDevicePairing, "m_lblBluetoothDevicePairing");
            appearance6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance6, "appearance6");
            this.m_lblBluetoothDevicePairing.Appearance = appearance6;
            this.m_lblBluetoothDevicePairing.Name = "m_lblBluetoothDevicePairing";
            // 
            // m_lblBluetoothMode
            // 
            resources.ApplyResources(this.m_lblBluetoothMode, "m_lblBluetoothMode");
            appearance7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance7, "appearance7");
            this.m_lblBluetoothMode.Appearance = appearance7;
            this.m_lblBluetoothMode.Name = "m_lblBluetoothMode";
            // 
            // m_tbBluetoothPairedDevice
            // 
            resources.ApplyResources(this.m_tbBluetoothPairedDevice, "m_tbBluetoothPairedDevice");
            resources.ApplyResources(editorButton1, "editorButton1");
            appearance8.Image = "bluetoothFind.png";
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            resources.ApplyResources(appearance8, "appearance8");
            editorButton1.Appearance = appearance8;
            this.m_tbBluetoothPairedDevice.ButtonsRight.Add(editorButton1);
            this.m_tbBluetoothPairedDevice.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.m_tbBluetoothPairedDevice.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_tbBluetoothPairedDevice.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.m_tbBluetoothPairedDevice.ImageList = this.m_imageList_16;
            this.m_tbBluetoothPairedDevice.InputMask = "aa:aa:aa:aa:aa:aa";
            this.m_tbBluetoothPairedDevice.Name = "m_tbBluetoothPairedDevice";
            resources.ApplyResources(ultraToolTipInfo2, "ultraToolTipInfo2");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_tbBluetoothPairedDevice, ultraToolTipInfo2);
            this.m_tbBluetoothPairedDevice.ValueChanged += new System.EventHandler(this.Value_hasChanged);
            this.m_tbBluetoothPairedDevice.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.BluetoothPairedDevice_Click);
            // 
            // m_comboBluetoothMasterSlave
            // 
            resources.ApplyResources(this.m_comboBluetoothMasterSlave, "m_comboBluetoothMasterSlave");
            this.m_comboBluetoothMasterSlave.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_comboBluetoothMasterSlave.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem5.DataValue = true;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "DataValue";
            valueListItem6.DataValue = false;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "DataValue";
            this.m_comboBluetoothMasterSlave.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.m_comboBluetoothMasterSlave.Name = "m_comboBluetoothMasterSlave";
            resources.ApplyResources(ultraToolTipInfo3, "ultraToolTipInfo3");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_comboBluetoothMasterSlave, ultraToolTipInfo3);
            this.m_comboBluetoothMasterSlave.ValueChanged += new System.EventHandler(this.Value_hasChanged);
            // 
            // m_checkBluetoothDevicePairing
            // 
            resources.ApplyResources(this.m_checkBluetoothDevicePairing, "m_checkBluetoothDevicePairing");
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            appearance9.BackColor2 = System.Drawing.Color.Red;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance9.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.m_checkBluetoothDevicePairing.Appearance = appearance9;
            this.m_checkBluetoothDevicePairing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.m_checkBluetoothDevicePairing.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.m_checkBluetoothDevicePairing.Checked = true;
            appearance10.BackColor = System.Drawing.Color.PaleGreen;
            appearance10.BackColor2 = System.Drawing.Color.Lime;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            resources.ApplyResources(appearance10, "appearance10");
            this.m_checkBluetoothDevicePairing.CheckedAppearance = appearance10;
            this.m_checkBluetoothDevicePairing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkBluetoothDevicePairing.Name = "m_checkBluetoothDevicePairing";
            this.m_checkBluetoothDevicePairing.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            resources.ApplyResources(ultraToolTipInfo4, "ultraToolTipInfo4");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_checkBluetoothDevicePairing, ultraToolTipInfo4);
            this.m_checkBluetoothDevicePairing.CheckedChanged += new System.EventHandler(this.BluetoothCheckBox_CheckStateChanged);
            // 
            // m_checkBluetoothEnable
            // 
            resources.ApplyResources(this.m_checkBluetoothEnable, "m_checkBluetoothEnable");
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            appearance11.BackColor2 = System.Drawing.Color.Red;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance11.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.m_checkBluetoothEnable.Appearance = appearance11;
            this.m_checkBluetoothEnable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.m_checkBluetoothEnable.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(137)))), ((int)(((byte)(149)))));
            this.m_checkBluetoothEnable.Checked = true;
            appearance12.BackColor = System.Drawing.Color.PaleGreen;
            appearance12.BackColor2 = System.Drawing.Color.Lime;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            resources.ApplyResources(appearance12, "appearance12");
            this.m_checkBluetoothEnable.CheckedAppearance = appearance12;
            this.m_checkBluetoothEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_checkBluetoothEnable.Name = "m_checkBluetoothEnable";
            this.m_checkBluetoothEnable.Style = Infragistics.Win.EditCheckStyle.CheckBox;
            resources.ApplyResources(ultraToolTipInfo5, "ultraToolTipInfo5");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_checkBluetoothEnable, ultraToolTipInfo5);
            this.m_checkBluetoothEnable.CheckedChanged += new System.EventHandler(this.BluetoothCheckBox_CheckStateChanged);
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
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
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
            this.panel1.Controls.Add(this.m_config3x);
            this.panel1.Controls.Add(this.m_lblComPort);
            this.panel1.Controls.Add(this.m_buttSaveConfig);
            this.panel1.Name = "panel1";
            // 
            // m_config3x
            // 
            resources.ApplyResources(this.m_config3x, "m_config3x");
            appearance2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance2, "appearance2");
            this.m_config3x.Appearance = appearance2;
            this.m_config3x.BackColor = System.Drawing.Color.Transparent;
            this.m_config3x.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.m_config3x.MaxLength = 25;
            this.m_config3x.Name = "m_config3x";
            resources.ApplyResources(ultraToolTipInfo1, "ultraToolTipInfo1");
            this.ultraToolTipManager1.SetUltraToolTip(this.m_config3x, ultraToolTipInfo1);
            // 
            // m_lblComPort
            // 
            resources.ApplyResources(this.m_lblComPort, "m_lblComPort");
            appearance3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3, "appearance3");
            this.m_lblComPort.Appearance = appearance3;
            this.m_lblComPort.Name = "m_lblComPort";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.m_groupBluetooth);
            this.panel2.Controls.Add(this.m_groupReaderConfig);
            this.panel2.Controls.Add(this.m_groupEIDTagFormat);
            this.panel2.Name = "panel2";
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
            // bgW_RS320
            // 
            this.bgW_RS320.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // m_oReader
            // 
            this.m_oReader.BluetoothAddress = null;
            this.m_oReader.BluetoothConnected = false;
            this.m_oReader.BluetoothName = null;
            this.m_oReader.BluetoothPaired = false;
            this.m_oReader.BluetoothPort = null;
            this.m_oReader.Link = Valbelio.GarlaFen.GarlaFen.LinkType.RS232;
            this.m_oReader.Nickname = "Valbelio Reader 1";
            // 
            // ctrlReader
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(518, 435);
            this.Name = "ctrlReader";
            this.Leave += new System.EventHandler(this.Leaving);
            this.ParentChanged += new System.EventHandler(this.ctrlReader_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.m_groupEIDTagFormat)).EndInit();
            this.m_groupEIDTagFormat.ResumeLayout(false);
            this.m_groupEIDTagFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboFieldDelimiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboTagTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboInitialCharacter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupReaderConfig)).EndInit();
            this.m_groupReaderConfig.ResumeLayout(false);
            this.m_groupReaderConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboTimeOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboDuplicatesRead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboDuplicatesSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupBluetooth)).EndInit();
            this.m_groupBluetooth.ResumeLayout(false);
            this.m_groupBluetooth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_comboBluetoothMasterSlave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkBluetoothDevicePairing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkBluetoothEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_config3x)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox m_groupBluetooth;
        private Infragistics.Win.Misc.UltraGroupBox m_groupEIDTagFormat;
        private Infragistics.Win.Misc.UltraGroupBox m_groupReaderConfig;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit m_tbBluetoothPairedDevice;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboBluetoothMasterSlave;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkBluetoothEnable;
        private Infragistics.Win.Misc.UltraLabel m_lblBluetoothPairedDevice;
        private Infragistics.Win.Misc.UltraLabel m_lblBluetoothMode;
        private Infragistics.Win.Misc.UltraLabel m_lblDuplicatesSearch;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboDuplicatesSearch;
        private Infragistics.Win.Misc.UltraLabel m_lblTimeOn;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox m_pbBluetooth;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox m_pbEidTagConfig;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox m_pbReaderConfig;
        private Valbelio.GarlaFen.GarlaFen m_oReader;
        private System.Windows.Forms.ImageList m_imageList_16;
        private System.Collections.Generic.List<string> ReaderConfig = new System.Collections.Generic.List<string>();
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter m_oExportResultToExcel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboTimeOn;
        private Infragistics.Win.Misc.UltraButton m_buttSaveConfig;
        private Infragistics.Win.Misc.UltraButton m_buttApplyTagFormatPreset;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.ImageList m_oImage_48;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel m_lblBluetoothDevicePairing;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor m_checkBluetoothDevicePairing;
        private Infragistics.Win.Misc.UltraLabel m_lblDuplicatesRead;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboDuplicatesRead;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.BackgroundWorker bgW_RS320;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboInitialCharacter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboFieldDelimiter;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor m_comboTagTypeID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor m_config3x;
        private Infragistics.Win.Misc.UltraLabel m_lblComPort;
    }
}
