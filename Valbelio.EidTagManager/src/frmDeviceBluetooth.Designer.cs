namespace Valbelio.EidTagManager
{
    partial class frmDeviceBluetooth
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceBluetooth));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.listBlutooth = new System.Windows.Forms.ListView();
            this.Devices = new System.Windows.Forms.ColumnHeader();
            this.Port = new System.Windows.Forms.ColumnHeader();
            this.Address = new System.Windows.Forms.ColumnHeader();
            this.m_imageList_Bluetooth = new System.Windows.Forms.ImageList(this.components);
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.m_groupEIDTag = new Infragistics.Win.Misc.UltraGroupBox();
            this.m_buttProtocol = new Infragistics.Win.Misc.UltraButton();
            this.m_buttDisconnect = new Infragistics.Win.Misc.UltraButton();
            this.m_buttPair = new Infragistics.Win.Misc.UltraButton();
            this.m_buttDiscovery = new Infragistics.Win.Misc.UltraButton();
            this.bg_Devices = new System.ComponentModel.BackgroundWorker();
            this.BGW_Connection = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupEIDTag)).BeginInit();
            this.m_groupEIDTag.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBlutooth
            // 
            resources.ApplyResources(this.listBlutooth, "listBlutooth");
            this.listBlutooth.BackColor = System.Drawing.SystemColors.Window;
            this.listBlutooth.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Devices,
            this.Port,
            this.Address});
            this.listBlutooth.FullRowSelect = true;
            this.listBlutooth.Name = "listBlutooth";
            this.listBlutooth.SmallImageList = this.m_imageList_Bluetooth;
            this.listBlutooth.UseCompatibleStateImageBehavior = false;
            this.listBlutooth.View = System.Windows.Forms.View.Details;
            this.listBlutooth.Click += new System.EventHandler(this.listBlutooth_Click);
            // 
            // Devices
            // 
            resources.ApplyResources(this.Devices, "Devices");
            // 
            // Port
            // 
            resources.ApplyResources(this.Port, "Port");
            // 
            // Address
            // 
            resources.ApplyResources(this.Address, "Address");
            // 
            // m_imageList_Bluetooth
            // 
            this.m_imageList_Bluetooth.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList_Bluetooth.ImageStream")));
            this.m_imageList_Bluetooth.Tag = "0";
            this.m_imageList_Bluetooth.TransparentColor = System.Drawing.Color.Transparent;
            this.m_imageList_Bluetooth.Images.SetKeyName(0, "DownloadTagFromRead.png");
            this.m_imageList_Bluetooth.Images.SetKeyName(1, "bluetoothFind.png");
            this.m_imageList_Bluetooth.Images.SetKeyName(2, "SaveTagFromRead.png");
            this.m_imageList_Bluetooth.Images.SetKeyName(3, "SaveTagToFile.png");
            this.m_imageList_Bluetooth.Images.SetKeyName(4, "SearchReader.png");
            this.m_imageList_Bluetooth.Images.SetKeyName(5, "EditTableHS.png");
            this.m_imageList_Bluetooth.Images.SetKeyName(6, "ComPortConnect.png");
            this.m_imageList_Bluetooth.Images.SetKeyName(7, "bluetooth.png");
            // 
            // ultraButton2
            // 
            resources.ApplyResources(this.ultraButton2, "ultraButton2");
            appearance1.Image = "SearchWedgeConf.png";
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraButton2.Appearance = appearance1;
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // m_groupEIDTag
            // 
            resources.ApplyResources(this.m_groupEIDTag, "m_groupEIDTag");
            this.m_groupEIDTag.Controls.Add(this.m_buttProtocol);
            this.m_groupEIDTag.Controls.Add(this.m_buttDisconnect);
            this.m_groupEIDTag.Controls.Add(this.m_buttPair);
            this.m_groupEIDTag.Controls.Add(this.m_buttDiscovery);
            this.m_groupEIDTag.Controls.Add(this.listBlutooth);
            this.m_groupEIDTag.Name = "m_groupEIDTag";
            // 
            // m_buttProtocol
            // 
            resources.ApplyResources(this.m_buttProtocol, "m_buttProtocol");
            appearance2.Image = "DownloadTagFromRead.png";
            resources.ApplyResources(appearance2, "appearance2");
            this.m_buttProtocol.Appearance = appearance2;
            this.m_buttProtocol.ImageList = this.m_imageList_Bluetooth;
            this.m_buttProtocol.Name = "m_buttProtocol";
            this.m_buttProtocol.Click += new System.EventHandler(this.m_buttProtocol_Click);
            // 
            // m_buttDisconnect
            // 
            resources.ApplyResources(this.m_buttDisconnect, "m_buttDisconnect");
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            resources.ApplyResources(appearance3, "appearance3");
            this.m_buttDisconnect.Appearance = appearance3;
            this.m_buttDisconnect.Name = "m_buttDisconnect";
            this.m_buttDisconnect.Click += new System.EventHandler(this.m_buttDisconnect_Click);
            // 
            // m_buttPair
            // 
            resources.ApplyResources(this.m_buttPair, "m_buttPair");
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.Image = global::Valbelio.EidTagManager.Properties.Resources.btpair;
            resources.ApplyResources(appearance4, "appearance4");
            this.m_buttPair.Appearance = appearance4;
            this.m_buttPair.ImageList = this.m_imageList_Bluetooth;
            this.m_buttPair.Name = "m_buttPair";
            this.m_buttPair.Click += new System.EventHandler(this.m_buttPair_Click);
            // 
            // m_buttDiscovery
            // 
            resources.ApplyResources(this.m_buttDiscovery, "m_buttDiscovery");
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.Image = "bluetoothFind.png";
            resources.ApplyResources(appearance5, "appearance5");
            this.m_buttDiscovery.Appearance = appearance5;
            this.m_buttDiscovery.ImageList = this.m_imageList_Bluetooth;
            this.m_buttDiscovery.Name = "m_buttDiscovery";
            this.m_buttDiscovery.Click += new System.EventHandler(this.m_buttDiscovery_Click);
            // 
            // BGW_Connection
            // 
            this.BGW_Connection.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGW_Connection_DoWork);
            this.BGW_Connection.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGW_Connection_RunWorkerCompleted);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_groupEIDTag);
            this.Controls.Add(this.ultraButton2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceBluetooth";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceBluetooth_FormClosed);
            this.Load += new System.EventHandler(this.m_LookInitialDiscovery_Click);
            ((System.ComponentModel.ISupportInitialize)(this.m_groupEIDTag)).EndInit();
            this.m_groupEIDTag.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listBlutooth;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private System.Windows.Forms.ColumnHeader Devices;
        private System.Windows.Forms.ColumnHeader Port;
        private System.Windows.Forms.ColumnHeader Address;
        private Infragistics.Win.Misc.UltraGroupBox m_groupEIDTag;
        private Infragistics.Win.Misc.UltraButton m_buttPair;
        private Infragistics.Win.Misc.UltraButton m_buttDiscovery;
        private System.Windows.Forms.ImageList m_imageList_Bluetooth;
        private System.ComponentModel.BackgroundWorker bg_Devices;
        private System.ComponentModel.BackgroundWorker BGW_Connection;
        private Infragistics.Win.Misc.UltraButton m_buttProtocol;
        private Infragistics.Win.Misc.UltraButton m_buttDisconnect;



    }
}
