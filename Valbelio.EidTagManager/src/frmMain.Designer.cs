namespace Valbelio.EidTagManager
{
    partial class frmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LanguageConfiguration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitFileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IndexHelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutHelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitFileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IndexHelpMenu");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutHelpMenu");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LanguageConfiguration");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LangEnglish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LangSpanish");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LangFrench");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LangEnglish");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LangSpanish");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LangFrench");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.Form1_Fill_Panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.connectiontoolstripButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.DisconnectiontoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConnectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PortSearchtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RS232LinkStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.USBLinktoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BluetoothlinktoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherPortsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.DispositivetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConmunicationtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.HelpforItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.abouttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutStickReaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.checkUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m_ExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.m_imageList_48 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBarConection = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_oMenuManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.m_imageList_16 = new System.Windows.Forms.ImageList(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.BGW_Connection = new System.ComponentModel.BackgroundWorker();
            this.BGW_PortsBlutoothSerial = new System.ComponentModel.BackgroundWorker();
            this.BGW_FtpState = new System.ComponentModel.BackgroundWorker();
            this.Form1_Fill_Panel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ExplorerBar)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oMenuManager)).BeginInit();
            this.SuspendLayout();
            // 
            // Form1_Fill_Panel
            // 
            this.Form1_Fill_Panel.Controls.Add(this.tableLayoutPanel2);
            this.Form1_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Form1_Fill_Panel, "Form1_Fill_Panel");
            this.Form1_Fill_Panel.Name = "Form1_Fill_Panel";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.statusStrip1, 0, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectiontoolstripButton,
            this.toolStripDropDownButton2});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // connectiontoolstripButton
            // 
            this.connectiontoolstripButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DisconnectiontoolStripMenuItem,
            this.ConnectionMenuItem,
            this.toolStripSeparator1,
            this.PortSearchtoolStripMenuItem,
            this.RS232LinkStripMenuItem,
            this.USBLinktoolStripMenuItem,
            this.BluetoothlinktoolStripMenuItem,
            this.otherPortsToolStripMenuItem,
            this.toolStripSeparator3,
            this.DispositivetoolStripMenuItem,
            this.ConmunicationtoolStripMenuItem});
            this.connectiontoolstripButton.Image = global::Valbelio.EidTagManager.Properties.Resources.Connect;
            resources.ApplyResources(this.connectiontoolstripButton, "connectiontoolstripButton");
            this.connectiontoolstripButton.Name = "connectiontoolstripButton";
            this.connectiontoolstripButton.ShowDropDownArrow = false;
            this.connectiontoolstripButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.connectiontoolstripButton_MouseDown);
            // 
            // DisconnectiontoolStripMenuItem
            // 
            resources.ApplyResources(this.DisconnectiontoolStripMenuItem, "DisconnectiontoolStripMenuItem");
            this.DisconnectiontoolStripMenuItem.Image = global::Valbelio.EidTagManager.Properties.Resources.Disconnect;
            this.DisconnectiontoolStripMenuItem.Name = "DisconnectiontoolStripMenuItem";
            this.DisconnectiontoolStripMenuItem.Click += new System.EventHandler(this.DisconnectiontoolStripMenuItem_Click);
            // 
            // ConnectionMenuItem
            // 
            resources.ApplyResources(this.ConnectionMenuItem, "ConnectionMenuItem");
            this.ConnectionMenuItem.Name = "ConnectionMenuItem";
            this.ConnectionMenuItem.Click += new System.EventHandler(this.ConnectionMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // PortSearchtoolStripMenuItem
            // 
            this.PortSearchtoolStripMenuItem.Image = global::Valbelio.EidTagManager.Properties.Resources.ComPortConnect;
            this.PortSearchtoolStripMenuItem.Name = "PortSearchtoolStripMenuItem";
            resources.ApplyResources(this.PortSearchtoolStripMenuItem, "PortSearchtoolStripMenuItem");
            this.PortSearchtoolStripMenuItem.Click += new System.EventHandler(this.PortSearchtoolStripMenuItem_Click);
            // 
            // RS232LinkStripMenuItem
            // 
            this.RS232LinkStripMenuItem.Image = global::Valbelio.EidTagManager.Properties.Resources.ComPort;
            this.RS232LinkStripMenuItem.Name = "RS232LinkStripMenuItem";
            resources.ApplyResources(this.RS232LinkStripMenuItem, "RS232LinkStripMenuItem");
            this.RS232LinkStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.RS232LinkStripMenuItem_DropDownItemClicked);
            // 
            // USBLinktoolStripMenuItem
            // 
            this.USBLinktoolStripMenuItem.Image = global::Valbelio.EidTagManager.Properties.Resources.USB_16x16;
            this.USBLinktoolStripMenuItem.Name = "USBLinktoolStripMenuItem";
            resources.ApplyResources(this.USBLinktoolStripMenuItem, "USBLinktoolStripMenuItem");
            this.USBLinktoolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.USBLinktoolStripMenuItem_DropDownItemClicked);
            // 
            // BluetoothlinktoolStripMenuItem
            // 
            this.BluetoothlinktoolStripMenuItem.Image = global::Valbelio.EidTagManager.Properties.Resources.bluetooth;
            this.BluetoothlinktoolStripMenuItem.Name = "BluetoothlinktoolStripMenuItem";
            resources.ApplyResources(this.BluetoothlinktoolStripMenuItem, "BluetoothlinktoolStripMenuItem");
            this.BluetoothlinktoolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.BluetoothlinktoolStripMenuItem_DropDownItemClicked);
            // 
            // otherPortsToolStripMenuItem
            // 
            this.otherPortsToolStripMenuItem.Name = "otherPortsToolStripMenuItem";
            resources.ApplyResources(this.otherPortsToolStripMenuItem, "otherPortsToolStripMenuItem");
            this.otherPortsToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OtherlinktoolStripMenuItem_DropDownItemClicked);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // DispositivetoolStripMenuItem
            // 
            this.DispositivetoolStripMenuItem.Image = global::Valbelio.EidTagManager.Properties.Resources._001_32;
            this.DispositivetoolStripMenuItem.Name = "DispositivetoolStripMenuItem";
            resources.ApplyResources(this.DispositivetoolStripMenuItem, "DispositivetoolStripMenuItem");
            this.DispositivetoolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // ConmunicationtoolStripMenuItem
            // 
            this.ConmunicationtoolStripMenuItem.Image = global::Valbelio.EidTagManager.Properties.Resources.gnome_networktool_24x24;
            this.ConmunicationtoolStripMenuItem.Name = "ConmunicationtoolStripMenuItem";
            resources.ApplyResources(this.ConmunicationtoolStripMenuItem, "ConmunicationtoolStripMenuItem");
            this.ConmunicationtoolStripMenuItem.Click += new System.EventHandler(this.ConmunicationtoolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpforItem,
            this.HelpAll,
            this.toolStripSeparator5,
            this.abouttoolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutStickReaderToolStripMenuItem,
            this.advancedToolStripMenuItem,
            this.toolStripSeparator4,
            this.checkUpdatesToolStripMenuItem});
            this.toolStripDropDownButton2.Image = global::Valbelio.EidTagManager.Properties.Resources.Unknown;
            resources.ApplyResources(this.toolStripDropDownButton2, "toolStripDropDownButton2");
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.ShowDropDownArrow = false;
            // 
            // HelpforItem
            // 
            this.HelpforItem.Name = "HelpforItem";
            resources.ApplyResources(this.HelpforItem, "HelpforItem");
            this.HelpforItem.Click += new System.EventHandler(this.HelpforItem_Click);
            // 
            // HelpAll
            // 
            this.HelpAll.Name = "HelpAll";
            resources.ApplyResources(this.HelpAll, "HelpAll");
            this.HelpAll.Click += new System.EventHandler(this.HelpAll_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // abouttoolStripMenuItem
            // 
            this.abouttoolStripMenuItem.Name = "abouttoolStripMenuItem";
            resources.ApplyResources(this.abouttoolStripMenuItem, "abouttoolStripMenuItem");
            this.abouttoolStripMenuItem.Click += new System.EventHandler(this.abouttoolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // aboutStickReaderToolStripMenuItem
            // 
            this.aboutStickReaderToolStripMenuItem.Name = "aboutStickReaderToolStripMenuItem";
            resources.ApplyResources(this.aboutStickReaderToolStripMenuItem, "aboutStickReaderToolStripMenuItem");
            this.aboutStickReaderToolStripMenuItem.Click += new System.EventHandler(this.aboutStickReaderToolStripMenuItem_Click);
            // 
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            resources.ApplyResources(this.advancedToolStripMenuItem, "advancedToolStripMenuItem");
            this.advancedToolStripMenuItem.Click += new System.EventHandler(this.advancedToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // checkUpdatesToolStripMenuItem
            // 
            this.checkUpdatesToolStripMenuItem.Name = "checkUpdatesToolStripMenuItem";
            resources.ApplyResources(this.checkUpdatesToolStripMenuItem, "checkUpdatesToolStripMenuItem");
            this.checkUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkUpdatesToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.m_ExplorerBar, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // m_ExplorerBar
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.m_ExplorerBar.Appearance = appearance1;
            resources.ApplyResources(this.m_ExplorerBar, "m_ExplorerBar");
            ultraExplorerBarItem1.Checked = true;
            ultraExplorerBarItem1.Key = "DownloadTags";
            appearance2.BackColor = System.Drawing.Color.Orange;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Client;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            ultraExplorerBarItem1.Settings.AppearancesLarge.ActiveAppearance = appearance2;
            appearance3.Image = "StickToPC.png";
            ultraExplorerBarItem1.Settings.AppearancesLarge.Appearance = appearance3;
            resources.ApplyResources(ultraExplorerBarItem1, "ultraExplorerBarItem1");
            ultraExplorerBarItem1.ForceApplyResources = "";
            ultraExplorerBarItem2.Key = "UploadReader";
            appearance4.BackColor = System.Drawing.Color.Orange;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Client;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            appearance4.ForeColor = System.Drawing.Color.Black;
            ultraExplorerBarItem2.Settings.AppearancesLarge.ActiveAppearance = appearance4;
            appearance5.Image = "PCToStick.png";
            ultraExplorerBarItem2.Settings.AppearancesLarge.Appearance = appearance5;
            resources.ApplyResources(ultraExplorerBarItem2, "ultraExplorerBarItem2");
            ultraExplorerBarItem2.ForceApplyResources = "";
            ultraExplorerBarItem3.Key = "SortMode";
            appearance6.BackColor = System.Drawing.Color.Orange;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Client;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
            ultraExplorerBarItem3.Settings.AppearancesLarge.ActiveAppearance = appearance6;
            appearance7.Image = "93.png";
            ultraExplorerBarItem3.Settings.AppearancesLarge.Appearance = appearance7;
            resources.ApplyResources(ultraExplorerBarItem3, "ultraExplorerBarItem3");
            ultraExplorerBarItem3.ForceApplyResources = "";
            ultraExplorerBarItem4.Key = "VirtualKeyboardManagement";
            appearance8.BackColor = System.Drawing.Color.Orange;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
            ultraExplorerBarItem4.Settings.AppearancesLarge.ActiveAppearance = appearance8;
            appearance9.Image = "virtualKeyboard.png";
            ultraExplorerBarItem4.Settings.AppearancesLarge.Appearance = appearance9;
            resources.ApplyResources(ultraExplorerBarItem4, "ultraExplorerBarItem4");
            ultraExplorerBarItem4.ForceApplyResources = "";
            ultraExplorerBarItem6.Key = "TagBagManagement";
            appearance10.BackColor = System.Drawing.Color.Orange;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Client;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.FontData.BoldAsString = resources.GetString("resource.BoldAsString4");
            ultraExplorerBarItem6.Settings.AppearancesLarge.ActiveAppearance = appearance10;
            appearance11.Image = "tagbag.png";
            ultraExplorerBarItem6.Settings.AppearancesLarge.Appearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.Red;
            ultraExplorerBarItem6.Settings.AppearancesLarge.CheckedAppearance = appearance12;
            resources.ApplyResources(ultraExplorerBarItem6, "ultraExplorerBarItem6");
            ultraExplorerBarItem6.Visible = false;
            ultraExplorerBarItem6.ForceApplyResources = "";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem6});
            ultraExplorerBarGroup1.Key = "Tag Management";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarItem7.Key = "ReaderManagement";
            appearance13.BackColor = System.Drawing.Color.Orange;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.FontData.BoldAsString = resources.GetString("resource.BoldAsString5");
            ultraExplorerBarItem7.Settings.AppearancesLarge.ActiveAppearance = appearance13;
            appearance14.Image = "readerConf.png";
            ultraExplorerBarItem7.Settings.AppearancesLarge.Appearance = appearance14;
            resources.ApplyResources(ultraExplorerBarItem7, "ultraExplorerBarItem7");
            ultraExplorerBarItem7.ForceApplyResources = "";
            ultraExplorerBarItem9.Key = "Predefined";
            appearance15.BackColor = System.Drawing.Color.Orange;
            appearance15.BackColor2 = System.Drawing.Color.White;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.FontData.BoldAsString = resources.GetString("resource.BoldAsString6");
            ultraExplorerBarItem9.Settings.AppearancesLarge.ActiveAppearance = appearance15;
            appearance16.Image = resources.GetObject("appearance16.Image");
            ultraExplorerBarItem9.Settings.AppearancesLarge.Appearance = appearance16;
            resources.ApplyResources(ultraExplorerBarItem9, "ultraExplorerBarItem9");
            ultraExplorerBarItem9.ForceApplyResources = "";
            ultraExplorerBarItem8.Key = "Parameters";
            appearance17.BackColor = System.Drawing.Color.Orange;
            appearance17.BackColor2 = System.Drawing.Color.White;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.FontData.BoldAsString = resources.GetString("resource.BoldAsString7");
            ultraExplorerBarItem8.Settings.AppearancesLarge.ActiveAppearance = appearance17;
            appearance18.Image = global::Valbelio.EidTagManager.Properties.Resources.options;
            ultraExplorerBarItem8.Settings.AppearancesLarge.Appearance = appearance18;
            resources.ApplyResources(ultraExplorerBarItem8, "ultraExplorerBarItem8");
            ultraExplorerBarItem8.ForceApplyResources = "";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem7,
            ultraExplorerBarItem9,
            ultraExplorerBarItem8});
            ultraExplorerBarGroup2.Key = "Configuration";
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            this.m_ExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
            this.m_ExplorerBar.ImageListLarge = this.m_imageList_48;
            this.m_ExplorerBar.ImageListSmall = this.m_imageList_48;
            this.m_ExplorerBar.ImageSizeLarge = new System.Drawing.Size(48, 48);
            this.m_ExplorerBar.ItemSettings.AllowDragCopy = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.None;
            this.m_ExplorerBar.ItemSettings.AllowDragMove = Infragistics.Win.UltraWinExplorerBar.ItemDragStyle.None;
            this.m_ExplorerBar.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.m_ExplorerBar.Name = "m_ExplorerBar";
            appearance19.BackColor = System.Drawing.Color.White;
            this.m_ExplorerBar.NavigationSplitterAppearance = appearance19;
            this.m_ExplorerBar.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            this.m_ExplorerBar.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.m_ExplorerBar.ActiveItemChanged += new Infragistics.Win.UltraWinExplorerBar.ActiveItemChangedEventHandler(this.m_ExplorerBar_ItemChanged);
            this.m_ExplorerBar.GroupClick += new Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler(this.m_ExplorerBar_GroupClick);
            this.m_ExplorerBar.ItemCheckStateChanged += new Infragistics.Win.UltraWinExplorerBar.ItemCheckStateChangedEventHandler(this.m_ExplorerBar_ItemChanged);
            this.m_ExplorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.m_ExplorerBar_ItemClick);
            // 
            // m_imageList_48
            // 
            this.m_imageList_48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList_48.ImageStream")));
            this.m_imageList_48.TransparentColor = System.Drawing.Color.Transparent;
            this.m_imageList_48.Images.SetKeyName(0, "StickToPC.png");
            this.m_imageList_48.Images.SetKeyName(1, "virtualKeyboard.png");
            this.m_imageList_48.Images.SetKeyName(2, "readerConf.png");
            this.m_imageList_48.Images.SetKeyName(3, "tagbag.png");
            this.m_imageList_48.Images.SetKeyName(4, "93.png");
            this.m_imageList_48.Images.SetKeyName(5, "PCToStick.png");
            this.m_imageList_48.Images.SetKeyName(6, "parameters.png");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBarConection,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabelConnection,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            // 
            // toolStripProgressBarConection
            // 
            this.toolStripProgressBarConection.Name = "toolStripProgressBarConection";
            resources.ApplyResources(this.toolStripProgressBarConection, "toolStripProgressBarConection");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabelConnection
            // 
            this.toolStripStatusLabelConnection.Name = "toolStripStatusLabelConnection";
            resources.ApplyResources(this.toolStripStatusLabelConnection, "toolStripStatusLabelConnection");
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
            // 
            // m_oMenuManager
            // 
            this.m_oMenuManager.DesignerFlags = 1;
            this.m_oMenuManager.DockWithinContainer = this.tableLayoutPanel2;
            this.m_oMenuManager.ImageListLarge = this.m_imageList_48;
            this.m_oMenuManager.ImageListSmall = this.m_imageList_16;
            this.m_oMenuManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.m_oMenuManager.ShowFullMenusDelay = 500;
            this.m_oMenuManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            resources.ApplyResources(popupMenuTool1.SharedPropsInternal, "popupMenuTool1.SharedPropsInternal");
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool5,
            buttonTool1});
            popupMenuTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool2.SharedPropsInternal, "popupMenuTool2.SharedPropsInternal");
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool7});
            popupMenuTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool2.SharedPropsInternal, "buttonTool2.SharedPropsInternal");
            buttonTool2.ForceApplyResources = "SharedPropsInternal";
            appearance20.Image = 3;
            buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            resources.ApplyResources(buttonTool6.SharedPropsInternal, "buttonTool6.SharedPropsInternal");
            buttonTool6.ForceApplyResources = "SharedPropsInternal";
            appearance21.Image = 4;
            buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            resources.ApplyResources(buttonTool8.SharedPropsInternal, "buttonTool8.SharedPropsInternal");
            buttonTool8.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool6.SharedPropsInternal, "popupMenuTool6.SharedPropsInternal");
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool9,
            buttonTool10});
            popupMenuTool6.ForceApplyResources = "SharedPropsInternal";
            appearance22.Image = 0;
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            resources.ApplyResources(buttonTool4.SharedPropsInternal, "buttonTool4.SharedPropsInternal");
            buttonTool4.ForceApplyResources = "SharedPropsInternal";
            appearance23.Image = 1;
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            resources.ApplyResources(buttonTool11.SharedPropsInternal, "buttonTool11.SharedPropsInternal");
            buttonTool11.ForceApplyResources = "SharedPropsInternal";
            appearance24.Image = 2;
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            resources.ApplyResources(buttonTool12.SharedPropsInternal, "buttonTool12.SharedPropsInternal");
            buttonTool12.ForceApplyResources = "SharedPropsInternal";
            this.m_oMenuManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool2,
            buttonTool6,
            buttonTool8,
            popupMenuTool6,
            buttonTool4,
            buttonTool11,
            buttonTool12});
            // 
            // m_imageList_16
            // 
            this.m_imageList_16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList_16.ImageStream")));
            this.m_imageList_16.TransparentColor = System.Drawing.Color.Transparent;
            this.m_imageList_16.Images.SetKeyName(0, "en.png");
            this.m_imageList_16.Images.SetKeyName(1, "es.png");
            this.m_imageList_16.Images.SetKeyName(2, "fr.png");
            this.m_imageList_16.Images.SetKeyName(3, "Help.png");
            this.m_imageList_16.Images.SetKeyName(4, "about.png");
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // BGW_Connection
            // 
            this.BGW_Connection.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGW_Connection_DoWork);
            this.BGW_Connection.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGW_Connection_RunWorkerCompleted);
            // 
            // BGW_PortsBlutoothSerial
            // 
            this.BGW_PortsBlutoothSerial.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGW_PortsBlutoothSerial_DoWork);
            this.BGW_PortsBlutoothSerial.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BGW_PortsBlutoothSerial_ProgressChanged);
            this.BGW_PortsBlutoothSerial.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGW_PortsBlutoothSerial_RunWorkerCompleted);
            // 
            // BGW_FtpState
            // 
            this.BGW_FtpState.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGW_FtpState_DoWork);
            this.BGW_FtpState.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGW_FtpState_RunWorkerCompleted);
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Form1_Fill_Panel);
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Form1_Fill_Panel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ExplorerBar)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oMenuManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager m_oMenuManager;
        private System.Windows.Forms.Panel Form1_Fill_Panel;
        private System.Windows.Forms.ImageList m_imageList_48;
        private System.Windows.Forms.ImageList m_imageList_16;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton connectiontoolstripButton;
        private System.Windows.Forms.ToolStripMenuItem DisconnectiontoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem PortSearchtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem USBLinktoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BluetoothlinktoolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem abouttoolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarConection;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelConnection;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.ComponentModel.BackgroundWorker BGW_Connection;
        private System.ComponentModel.BackgroundWorker BGW_PortsBlutoothSerial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem DispositivetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RS232LinkStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConmunicationtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutStickReaderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem ConnectionMenuItem;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar m_ExplorerBar;
        private System.Windows.Forms.ToolStripMenuItem HelpforItem;
        private System.Windows.Forms.ToolStripMenuItem HelpAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.ComponentModel.BackgroundWorker BGW_FtpState;
        private System.Windows.Forms.ToolStripMenuItem otherPortsToolStripMenuItem;
    }
}
