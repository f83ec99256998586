/*
 * Main window of the reader tool. The constructor builds one panel per task inside a shared host,
 * and the explorer bar switches among them; `state` records which panel is showing, so
 * HideExisting can hide it before the next one is shown. All reader traffic goes through the
 * single `device` field, which StartDevice creates. Connecting runs on BGW_Connection, a two-pass
 * scan of every port runs on BGW_PortsBlutoothSerial, and a background FTP probe sets FTP_State,
 * which CheckForUpdates reads after a connection. ConnectionUpdate and DisconnectionUpdate are the
 * only methods that change b_connected, and they reset menus, status bar and explorer bar through
 * Invoke, so worker threads and device events can call them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Net;
using System.IO;


using System.Reflection;
using System.Management;


namespace Valbelio.EidTagManager
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Delegate types for re-running a method on the UI thread; EndStartup wraps itself in
        /// DisplayControlsDelegate when it is called from another thread.
        /// </summary>
        private delegate void InitControlsDelegate();
        private delegate void DisplayControlsDelegate();

        /// <summary>
        /// The one reader connection shared by every panel. Panels receive it through SendDevice
        /// when they are shown. Each StartDevice call replaces it with a new instance and re-wires
        /// the form's event handlers.
        /// </summary>
        public Valbelio.GarlaFen.GarlaFen device;
        public static string TagLine;

        /// <summary>
        /// Set true only by ConnectionUpdate and false only by DisconnectionUpdate;
        /// DisplayConnectionMenu and the port-scan worker skip their work while it is true.
        /// </summary>
        private bool b_connected = false;

        /// <summary>
        /// Page opened inside the help file by HelpforItem_Click; every panel switch sets it to the
        /// page for the panel being shown.
        /// </summary>
        private string help_topic;
        /// <summary>
        /// One bag instance shared by reference with the tag bag, virtual keyboard and download
        /// panels; the constructor loads it from TagBagBkup.xml and OnClosing saves it back to the
        /// same file.
        /// </summary>
        private Valbelio.GarlaFen.Collections.EIDTagBag m_oTagBag;

        private ctrlTagBag m_oTagBagManagement;
        private ctrlReader m_oReaderManagement;
        private ctrlDownloadReader m_oDownloadReader;
        private ctrlVirtualKeyboard m_oVirtualKeyboardManagement;
        /// <summary>
        /// Shown instead of m_oReaderManagement when the device reports protocol "RS420";
        /// ReaderConfiguration_Clear and DisconnectionUpdate both clear its configuration.
        /// </summary>
        public ctrlConfigureReader m_oReaderManagementRS420;
        private ctrlUpload m_oUploadReader;
        private ctrlSortMode m_oSortMode;
        private ctrlPred m_oParameters;
        private ctrlDefinedConfigs m_oPredefineConfigs;

        /// <summary>
        /// Startup splash, shown in the constructor and closed at the start of Form1_Load.
        /// </summary>
        private Form m_oSplash;

        /// <summary>
        /// Progress window that each connection or scan worker run creates anew; it is created and
        /// disposed on the UI thread through Invoke, and DeviceInitialization may dispose it early
        /// before it shows a prompt or an error.
        /// </summary>
        private CommsConnect m_CommsSplash;

        private Panel m_oPanelHost;
 
        /// <summary>
        /// Menu items built by DisplayConnectionMenu; each list is cleared and refilled together
        /// with its matching drop-down on every call.
        /// </summary>
        private List<ToolStripMenuItem> usbListPortItems = new List<ToolStripMenuItem>();
        private List<ToolStripMenuItem> btListPortItems = new List<ToolStripMenuItem>();
        private List<ToolStripMenuItem> othersListPortsItems = new List<ToolStripMenuItem>();
        private List<ToolStripMenuItem> SerialListPortItems = new List<ToolStripMenuItem>();

        /// <summary>
        /// Holds an ApplicationState value naming the panel now shown. HideExisting uses it to know
        /// what to hide, and each ItemClick case compares against it so the panel already showing
        /// is not shown again.
        /// </summary>
        private int state;

        /// <summary>
        /// 0 until BGW_FtpState reports that the update server answered, then 1; CheckForUpdates
        /// offers online updates only when it is 1, unless the reader is in bootloader mode.
        /// </summary>
        private int FTP_State;

        /// <summary>
        /// True means no port search is running; false means
        /// BGW_PortsBlutoothSerial is scanning. The scan loop reads this flag after each port to
        /// learn that the user asked it to stop.
        /// </summary>
        private bool PortSearchStopped = true;

        private string PathAppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// Order: language, then InitializeComponent, then setup that does not need the reader. The
        /// device itself is created later, when Form1_Load calls StartDevice, so nothing here may
        /// touch `device`.
        /// </summary>
        public frmMain()
        {
            // Language setup runs before InitializeComponent, so any culture it selects is already
            // in effect when the designer code applies the form's localized resources.
            LangManager.IsNewInstall(Application.StartupPath);

            // A non-empty New_Application_Lang means a language change is pending; it takes
            // priority over the stored short language code.
            if (Valbelio.EidTagManager.Properties.Settings.Default.New_Application_Lang != "")
                LangManager.SetNewLang();
            else
                LangManager.SetLang(Valbelio.EidTagManager.Properties.Settings.Default.Application_Lang_Short);


            InitializeComponent();

            // The FTP probe starts only when updates are not set to Never; otherwise FTP_State
            // stays 0 for the whole session.
            FTP_State = 0;
            if (Valbelio.EidTagManager.Properties.Settings.Default.Application_Update != Valbelio.GarlaFen.Update_freq.Update_Never)
                if (!BGW_FtpState.IsBusy)
                    BGW_FtpState.RunWorkerAsync();


           
            // The form stays hidden behind the splash until Form1_Load sets Visible back to true.
            this.Visible = false;

            Application.UseWaitCursor = true;

            m_oSplash = new frmSplashScreen();
            m_oSplash.Show();

            // Lets the splash paint before the rest of the constructor keeps the UI thread busy.
            Application.DoEvents();

            object[] attribute = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);

            this.Text = ((AssemblyCompanyAttribute)attribute[0]).Company + " - EID Tag Manager V" + Application.ProductVersion;
            
            //Show COM ports on the menu
            usbListPortItems = new List<ToolStripMenuItem>();
            btListPortItems = new List<ToolStripMenuItem>();
            SerialListPortItems = new List<ToolStripMenuItem>();
            othersListPortsItems = new List<ToolStripMenuItem>();
            saveSofwareVersion(Assembly.GetExecutingAssembly().GetName().Version.ToString());


            // The download panel is the starting screen, which matches the item activated at the
            // end of the constructor.
            state = (int)ApplicationState.DOWNLOADTAG;

            if (m_oTagBag == null)
            {
                // OnClosing writes this backup; if the file does not exist, the bag starts empty.
                string strXmlFile = string.Empty;
                strXmlFile = string.Format("{0}\\TagBagBkup.xml", Application.StartupPath);

                m_oTagBag = new Valbelio.GarlaFen.Collections.EIDTagBag();
                if (System.IO.File.Exists(strXmlFile))
                {
                    m_oTagBag.FromFile(strXmlFile);
                }
            }

            // Mono's TableLayoutPanel gives hidden controls cells of their own, so the panels
            // share one host in cell (1, 0), where only the visible one shows.
            m_oPanelHost = new Panel();
            m_oPanelHost.Dock = DockStyle.Fill;
            tableLayoutPanel1.Controls.Add(m_oPanelHost, 1, 0);

            #region Init Control Tag Bag Management
            // Every panel is docked at (0, 0) in the host, starts hidden, and becomes visible only
            // through the switching code.
            m_oTagBagManagement = new ctrlTagBag();

            m_oTagBagManagement.Location = new System.Drawing.Point(0, 0);
            m_oTagBagManagement.Dock = DockStyle.Fill;
            // Same bag instance as the virtual keyboard and download panels, so a change made in
            // one is seen by the others.
            m_oTagBagManagement.TagBag = m_oTagBag;
            m_oTagBagManagement.Visible = false;
            m_oPanelHost.Controls.Add(this.m_oTagBagManagement);
            #endregion

            #region Init Control upload input
            // The upload panel reports start/stop to the shared handler, which locks navigation
            // while it runs, and asks for the RS420 configuration to be cleared through
            // OnConfigClear.
            m_oUploadReader = new ctrlUpload();

            m_oUploadReader.Location = new System.Drawing.Point(0, 0);
            m_oUploadReader.Dock = DockStyle.Fill;
            m_oUploadReader.Visible = false;
            m_oUploadReader.OnStartStop += new OnStartStopDelegate(VirtualKeyboardManagement_OnStartStop);
            m_oUploadReader.OnConfigClear += new OnReaderConfigClear(ReaderConfiguration_Clear);
            m_oPanelHost.Controls.Add(this.m_oUploadReader);
            #endregion

            #region Init Control Sort Mode
            // The sort panel reports only start/stop.
            m_oSortMode = new ctrlSortMode();

            m_oSortMode.Location = new System.Drawing.Point(0, 0);
            m_oSortMode.Dock = DockStyle.Fill;
            m_oSortMode.Visible = false;
            m_oSortMode.OnStartStop += new OnStartStopDelegate(VirtualKeyboardManagement_OnStartStop);
            m_oPanelHost.Controls.Add(this.m_oSortMode);
            #endregion

            #region Init Control Virtual Keyboard
            // RS420 reader setup panel; it also locks navigation while one of its operations runs.
            m_oReaderManagementRS420 = new ctrlConfigureReader();

            m_oReaderManagementRS420.Location = new System.Drawing.Point(0, 0);
            m_oReaderManagementRS420.Dock = DockStyle.Fill;
            m_oReaderManagementRS420.OnStartStop += new OnStartStopDelegate(VirtualKeyboardManagement_OnStartStop);
            m_oReaderManagementRS420.Visible = false;
            m_oPanelHost.Controls.Add(this.m_oReaderManagementRS420);
            #endregion

            #region Init Control Reader Management
            // Reader setup panel for devices whose protocol is not "RS420"; no events are wired
            // for it here.
            m_oReaderManagement = new ctrlReader();


            m_oReaderManagement.Location = new System.Drawing.Point(0, 0);
            m_oReaderManagement.Dock = DockStyle.Fill;
            m_oReaderManagement.Visible = false;
            m_oPanelHost.Controls.Add(this.m_oReaderManagement);
            #endregion

            #region Init Control Virtual Keyboard
            // Keyboard-wedge panel; it takes its reader count and up to four COM port/name pairs
            // from the saved settings.
            m_oVirtualKeyboardManagement = new ctrlVirtualKeyboard();

            m_oVirtualKeyboardManagement.Location = new System.Drawing.Point(0, 0);
            m_oVirtualKeyboardManagement.Dock = DockStyle.Fill;
            m_oVirtualKeyboardManagement.TagBag = m_oTagBag;
            m_oVirtualKeyboardManagement.OnStartStop += new OnStartStopDelegate(VirtualKeyboardManagement_OnStartStop);

            m_oVirtualKeyboardManagement.NbReaders = Valbelio.EidTagManager.Properties.Settings.Default.COM_Wedge_Count;
            m_oVirtualKeyboardManagement.Reader1_COM = Valbelio.EidTagManager.Properties.Settings.Default.COM_Wedge_1;
            m_oVirtualKeyboardManagement.Reader1_Name = Valbelio.EidTagManager.Properties.Settings.Default.NAME_Wedge_1;
            m_oVirtualKeyboardManagement.Reader2_COM = Valbelio.EidTagManager.Properties.Settings.Default.COM_Wedge_2;
            m_oVirtualKeyboardManagement.Reader2_Name = Valbelio.EidTagManager.Properties.Settings.Default.NAME_Wedge_2;
            m_oVirtualKeyboardManagement.Reader3_COM = Valbelio.EidTagManager.Properties.Settings.Default.COM_Wedge_3;
            m_oVirtualKeyboardManagement.Reader3_Name = Valbelio.EidTagManager.Properties.Settings.Default.NAME_Wedge_3;
            m_oVirtualKeyboardManagement.Reader4_COM = Valbelio.EidTagManager.Properties.Settings.Default.COM_Wedge_4;
            m_oVirtualKeyboardManagement.Reader4_Name = Valbelio.EidTagManager.Properties.Settings.Default.NAME_Wedge_4;

            // Duplicate handling, separators and output format are passed from the settings
            // unchanged.
            m_oVirtualKeyboardManagement.AllowDuplicates = Valbelio.EidTagManager.Properties.Settings.Default.WEDGE_AllowDuplicates;
            m_oVirtualKeyboardManagement.FieldSeparator = Valbelio.EidTagManager.Properties.Settings.Default.WEDGE_FieldSeparator;
            m_oVirtualKeyboardManagement.TagSeparator = Valbelio.EidTagManager.Properties.Settings.Default.WEDGE_TagSeparator;
            m_oVirtualKeyboardManagement.OutPutFormat = Valbelio.EidTagManager.Properties.Settings.Default.WEDG_DataFormat;

            m_oVirtualKeyboardManagement.Visible = false;
            m_oPanelHost.Controls.Add(this.m_oVirtualKeyboardManagement);
            #endregion

            #region Init Control ReaderStatus
            // Parameters panel, used by both the Parameters item and the Configuration group;
            // HideExisting saves its changes whenever it is left.
            m_oParameters = new ctrlPred();

            m_oParameters.Location = new System.Drawing.Point(0, 0);
            m_oParameters.Dock = DockStyle.Fill;
            m_oParameters.Visible = false;
            m_oPanelHost.Controls.Add(this.m_oParameters);
            #endregion

            #region Init Control Predefined

            // Predefined configuration panel; its OnConfigClear drops the RS420 panel's cached
            // configuration.
            m_oPredefineConfigs = new ctrlDefinedConfigs();
            m_oPredefineConfigs.Location = new System.Drawing.Point(0, 0);
            m_oPredefineConfigs.Dock = DockStyle.Fill;
            m_oPredefineConfigs.Visible = false;
            m_oPredefineConfigs.OnConfigClear += new OnReaderConfigClear(ReaderConfiguration_Clear);
            m_oPanelHost.Controls.Add(m_oPredefineConfigs);
            #endregion

            #region Init Control Virtual Keyboard
            // Download panel, the default screen; Form1_Load and ActiveDownloadScreen make it
            // visible.
            m_oDownloadReader = new ctrlDownloadReader();

            m_oDownloadReader.Location = new System.Drawing.Point(0, 0);
            m_oDownloadReader.Dock = DockStyle.Fill;
            m_oDownloadReader.TagBag = m_oTagBag;
            m_oDownloadReader.OnStartStop += new OnStartStopDelegate(VirtualKeyboardManagement_OnStartStop);
            m_oDownloadReader.Visible = false;
            m_oPanelHost.Controls.Add(this.m_oDownloadReader);
            #endregion
            help_topic = "download.htm";

            // Activating the item may raise ActiveItemChanged; m_ExplorerBar_ItemChanged then
            // finds state already DOWNLOADTAG and does nothing.
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem expItem = m_ExplorerBar.GetItemByKey("DownloadTags");
            expItem.Active = true;
        }

        /// <summary>
        /// Startup order matters here: StartDevice must run before DisconnectionUpdate, which calls
        /// device.ClosePort, and before the port selection below reads `device`.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            
            m_oSplash.Visible = false;
            m_oSplash.Close();
           
            // Clears the wait cursor that the constructor set.
            EndStartup();
        
            StartDevice("Start");

            // Puts menus, status bar and explorer bar into the disconnected state before the first
            // connection attempt.
            DisconnectionUpdate();

            //connection automatique sur le port COM de configuration

            if (device.IsUsbAttached)
                device.PortName = device.UsbPortname;
            else if (Valbelio.EidTagManager.Properties.Settings.Default.COM_Configure != "")
               device.PortName = Valbelio.EidTagManager.Properties.Settings.Default.COM_Configure;

            // The port is now the USB reader's if one is attached, else the saved COM_Configure
            // value when it is non-empty, else the new device's own default; the status bar shows
            // it.
            toolStripStatusLabel3.Text = device.PortName;

            // The port list is collected before SetTypeafterSearch runs; the list itself is not
            // kept.
            List<string> Listports = new List<string>();
            device.GetAllPortList(Listports);
            device.SetTypeafterSearch();

            try
            {
                // RunWorkerAsync throws on a busy worker, hence the IsBusy guard; any other
                // exception is written to the console and startup continues.
                if (!BGW_Connection.IsBusy)
                    BGW_Connection.RunWorkerAsync(device);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            // Shown right away, while the connection attempt is still running in the background,
            // whatever its outcome.
            m_oDownloadReader.Visible = true;
            this.Visible = true;
        }

        private void saveSofwareVersion(String SelectVersion)
        {
            // Create a file to write to.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\SoftwareVersion.txt");
            sw.WriteLine(SelectVersion.Substring(0, 7));

            sw.Close();
        }

        /// <summary>
        /// Builds a new device from the saved serial settings and subscribes the form to its USB
        /// attach/detach, id-received and disconnection events. COM_BitRate and COM_Databits must
        /// parse as integers, or Int32.Parse throws before any device is created. Callers that
        /// already hold a device dispose it first.
        /// </summary>
        private void StartDevice(String parameter)
        {
            int bitrate = Int32.Parse(Valbelio.EidTagManager.Properties.Settings.Default.COM_BitRate);
            int databit = Int32.Parse(Valbelio.EidTagManager.Properties.Settings.Default.COM_Databits);
            string parity = Valbelio.EidTagManager.Properties.Settings.Default.COM_Paraty;
            string stopbit = Valbelio.EidTagManager.Properties.Settings.Default.COM_StopBits;
            string handshake = Valbelio.EidTagManager.Properties.Settings.Default.COM_FlowControl;

            device = new Valbelio.GarlaFen.GarlaFen(bitrate, parity, databit, stopbit, handshake);
            device.OnUsbDetached += device_OnUsbDetached;
            device.OnUsbAttached += device_OnUsbAttached;
            device.IdReveived += new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived);
            device.OnDeviceDisconnection += new Valbelio.GarlaFen.OnDeviceDisconnectionEventHandler(device_OnDisconnection);
        }
  
       
        #region Call Back Events
        /// <summary>
        /// Attached and detached as panels change; the body is empty, so the subscription does
        /// nothing here.
        /// </summary>
        public void device_IdReveived(object sender, Valbelio.GarlaFen.IdReveivedEventArgs e)
        {
        }

        /// <summary>
        /// Starts the connection worker on the form's `device` field unless the worker is already
        /// busy; exceptions are only logged.
        /// </summary>
        public void device_connectBluetoothDevices(Valbelio.GarlaFen.GarlaFen device1)
        {
            try
            {
                if (!BGW_Connection.IsBusy)
                    BGW_Connection.RunWorkerAsync(device);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Both branches reset the UI the same way; in 3x mode a warning box follows the reset.
        /// </summary>
        public void device_OnDisconnection(object sender, EventArgs e)
        {
            if (device.mode3x == true)
            {

                DisconnectionUpdate();
                MessageBox.Show(LangManager.GetLabel("Msg_3xmode"), LangManager.GetLabel("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                DisconnectionUpdate(); 
        }

        // Reader Bluetooth has been connected
        public void device_OnbluetoothConnection(object sender, EventArgs e)
        {
            ConnectionUpdate();
        }

        // Reader USB has been deconnected
        public void device_OnUsbDetached(object sender,EventArgs e)
        {
            // Only a USB connection is torn down; unplugging a USB reader while linked over
            // Bluetooth or RS232 changes nothing.
            if (device.Link == Valbelio.GarlaFen.GarlaFen.LinkType.USB)
            {
                if (device.mode3x == false)
                    DisconnectionUpdate();               
                else
                {
                    DisconnectionUpdate();
                    MessageBox.Show(LangManager.GetLabel("Msg_3xmode"), LangManager.GetLabel("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Error);   
                }
            }
        }

        // Reader USB has been connected
        public void device_OnUsbAttached(object sender, EventArgs e)
        {
            // Connects automatically only when no port is open: it switches the link to USB, shows
            // the USB icon and port, and starts the connection worker. Every exception is
            // swallowed, including the one RunWorkerAsync throws when the worker is busy.
            if (!device.IsOpen)
            {
                try
                {
                    device.Link = Valbelio.GarlaFen.GarlaFen.LinkType.USB;

                    connectiontoolstripButton.Image = USBLinktoolStripMenuItem.Image;
                    toolStripStatusLabel3.Text = device.UsbPortname;
                    device.PortName = device.UsbPortname;
                    BGW_Connection.RunWorkerAsync(device);
                }
                catch { }
            }
        }
        #endregion 

         /// <summary>
         /// Closes the port and puts every control in the disconnected state. The panel showing is
         /// hidden, the download panel is shown and cleared, and the RS420 configuration is
         /// dropped. Link, port search and disconnect items are disabled while Connection and
         /// communication options are enabled, and the explorer bar stays disabled until
         /// ConnectionUpdate enables it again. Each UI block goes through Invoke, so any thread may
         /// call this.
         /// </summary>
         private void DisconnectionUpdate()
        {
           device.ClosePort();
            b_connected = false;

           this.Invoke(new MethodInvoker(delegate
           {
               // HideExisting works from `state`, so leaving READERSTATUS saves the parameters
               // here; ActiveDownloadScreen then resets state to DOWNLOADTAG.
               HideExisting();
               m_oDownloadReader.DoOnStartcontrol(true);
               ActiveDownloadScreen();
               m_oDownloadReader.ClearData();
           
               m_oReaderManagementRS420.ClearConfig();
           }));

           statusStrip1.Invoke(new MethodInvoker(delegate
           {
               toolStripStatusLabelConnection.Text = LangManager.GetLabel("toolStripStatusLabel1_notConnected");
               PortSearchtoolStripMenuItem.Text = LangManager.GetLabel("MenuItemPortSearch_conneting");
               toolStripStatusLabelConnection.Text = LangManager.GetLabel("toolStripStatusLabel1_notConnected");
               toolStripStatusLabelConnection.Image = Properties.Resources.off;
               // The port label is reset to "COM" and greyed out until the next ConnectionUpdate
               // enables it.
               toolStripStatusLabel3.Text = "COM";
               toolStripStatusLabel3.Enabled = false;
           }));


           toolStrip1.Invoke(new MethodInvoker(delegate
           {
               connectiontoolstripButton.Image = Properties.Resources.Connect;
               DisconnectiontoolStripMenuItem.Enabled = false;
               BluetoothlinktoolStripMenuItem.Enabled = false;
               USBLinktoolStripMenuItem.Enabled = false;
               PortSearchtoolStripMenuItem.Enabled = false;
               RS232LinkStripMenuItem.Enabled = false;
               otherPortsToolStripMenuItem.Enabled = false;
               // Communication options are enabled here and disabled by ConnectionUpdate, so they
               // can be changed only while disconnected; changing them rebuilds the device.
               ConmunicationtoolStripMenuItem.Enabled = true;
               aboutStickReaderToolStripMenuItem.Enabled = false;
               ConnectionMenuItem.Visible = true;

           })); 

             
            m_ExplorerBar.Invoke(new MethodInvoker(delegate
            {
                m_ExplorerBar.Enabled = false;
               
            }));

        }

        /// <summary>
        /// Re-runs itself on the UI thread when needed, then clears the application-wide wait
        /// cursor the constructor set.
        /// </summary>
        private void EndStartup()
        {
            if (this.InvokeRequired)
            {
                DisplayControlsDelegate dc = new
                DisplayControlsDelegate(EndStartup);
                this.Invoke(dc);
            }
            else
            {
                Application.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Saves the parameters panel, then the settings, then the tag bag. If an earlier step
        /// throws, the later ones are skipped. A save failure is shown, but never stops the window
        /// from closing.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // Covers the case where the parameters panel is still showing at close, since
                // HideExisting saves it only when it is left.
                m_oParameters.SaveChanges();

                Valbelio.EidTagManager.Properties.Settings.Default.Save();


                // Same path the constructor loads from, so the tag bag survives restarts.
                string strXmlFile = string.Empty;
                strXmlFile = string.Format("{0}\\TagBagBkup.xml", Application.StartupPath);

                m_oTagBag.Save(strXmlFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LangManager.GetLabel("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Shared by the five panels wired to OnStartStop. isStarting true disables the connection
        /// button, the help button, the menu manager and the explorer bar, so neither the link nor
        /// the panel can change during an operation; false enables them again. A call from another
        /// thread is re-posted to the UI thread with Invoke and then returns.
        /// </summary>
        private void VirtualKeyboardManagement_OnStartStop(bool isStarting)
        {

            if (this.InvokeRequired)
            {
                this.Invoke(new OnStartStopDelegate(VirtualKeyboardManagement_OnStartStop), new object[] { isStarting });
                return;
            }

            this.connectiontoolstripButton.Enabled = !isStarting;
            this.toolStripDropDownButton2.Enabled = !isStarting;
            this.m_oMenuManager.Enabled = !isStarting;
            this.m_ExplorerBar.Enabled = !isStarting;

            // The form's wait cursor is cleared both when an operation starts and when it stops.
            this.UseWaitCursor = false; ;
        }

        public void ActiveDownloadScreen()
        {
            // All panels share the host, so only the visible one is hidden. The
            // download panel is then shown whatever was there.
            Control control = m_oPanelHost.Controls.Cast<Control>().FirstOrDefault(c => c.Visible);
            if (control != null)
                control.Visible = false;

            m_oDownloadReader.Visible = true;       
            // Resetting the topic and state lets later HideExisting calls hide the download panel.
            help_topic = "download.htm";
            state = (int)ApplicationState.DOWNLOADTAG;
        }

        /// <summary>
        /// Hides only the panel that `state` names, so callers must set `state` to the new panel
        /// straight afterwards, or the next call hides the wrong one. An unknown state value hides
        /// nothing.
        /// </summary>
        private void HideExisting()
        {
           

            switch (state)
            {
                case (int)ApplicationState.DOWNLOADTAG:
                    m_oDownloadReader.Visible = false;
                    break;

                case (int)ApplicationState.UPLOADREADER:
                    m_oUploadReader.Visible = false;
                    break;

                case (int)ApplicationState.SORTMODE:
                    m_oSortMode.Visible = false;
                    break;
                case (int)ApplicationState.VIRTUALKEYBOARD:
                    m_oVirtualKeyboardManagement.Visible = false;
                    break;
                // Either reader panel may be the one showing, depending on the protocol, so both
                // are hidden.
                case (int)ApplicationState.READERMANAGEMENT:
                    m_oReaderManagement.Visible = false;
                    m_oReaderManagementRS420.Visible = false;
                    break;
                case (int)ApplicationState.TAGBAGMANAGEMENT:
                    m_oTagBagManagement.Visible = false;
                    break;

                case (int)ApplicationState.READERSTATUS:
                    // The parameters panel keeps its changes and is told it is leaving before it is hidden.
                    m_oParameters.SaveChanges();
                    m_oParameters.GoingAway();
                    m_oParameters.Visible = false;
                    break;

                case (int)ApplicationState.PREDEFINEDCONFIGCONTROL:
                    m_oPredefineConfigs.Visible = false;
                    break;

            }

        }

        /// <summary>
        /// Clicking a group jumps to its first task: Tag Management shows the download panel, and
        /// Configuration shows the parameters panel with state READERSTATUS. Any other group key
        /// changes nothing.
        /// </summary>
        private void m_ExplorerBar_GroupClick(object sender, Infragistics.Win.UltraWinExplorerBar.GroupEventArgs e)
        {
            // Default item
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem expItem = null;

            // Switch on the key of the item
            switch (e.Group.Key)
            {
                // TagManagement Selected?
                case "Tag Management":
                    expItem = m_ExplorerBar.GetItemByKey("DownloadTags");
                    HideExisting();
                    state = (int)ApplicationState.DOWNLOADTAG;
                    help_topic = "download.htm";
                    // Each time the download panel is shown it receives the current device, which
                    // may have been rebuilt since it was last shown.
                    m_oDownloadReader.SendDevice(device);
                    m_oDownloadReader.Visible = true;

                    device.IdReveived += new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived);

                    break;

                // Configuration Selected?
                case "Configuration":
                    // This group activates the ReaderManagement item while the parameters panel is
                    // shown. If activation raises ActiveItemChanged, ItemClick sees READERSTATUS
                    // rather than READERMANAGEMENT and switches on to the reader panel.
                    expItem = m_ExplorerBar.GetItemByKey("ReaderManagement");
                    HideExisting();
                    state = (int)ApplicationState.READERSTATUS;
                    help_topic = "options.htm";
                    m_oParameters.SendDevice(device);
                    m_oParameters.Visible = true;

                    break;
            }

            // Activate the item?
            if (null != expItem)
                expItem.Active = true;
        }

        /// <summary>
        /// Wired to both ActiveItemChanged and ItemCheckStateChanged, so one click can reach
        /// ItemClick more than once; the state checks there turn the repeats into no-ops.
        /// </summary>
        private void m_ExplorerBar_ItemChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            m_ExplorerBar_ItemClick(sender, e);
        }

        /// <summary>
        /// Maps each item key to a panel. Each case runs only when its panel is not already
        /// showing: it hides the old panel, records the new state and help topic, hands the panel
        /// the current device and shows it.
        /// </summary>
        private void m_ExplorerBar_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            switch (e.Item.Key)
            {
                case "DownloadTags":
                    if (state != (int)ApplicationState.DOWNLOADTAG)
                    {
                        HideExisting();
                        state = (int)ApplicationState.DOWNLOADTAG;
                        help_topic = "download.htm";
                        m_oDownloadReader.SendDevice(device);
                        m_oDownloadReader.Visible = true;
                        device.IdReveived += new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived);

                        // The first visit opens the help page once; the cleared flag is persisted
                        // by the next Settings.Save in ConnectionUpdate or OnClosing.
                        if (Valbelio.EidTagManager.Properties.Settings.Default.First_Download == true)
                        {
                            this.HelpforItem_Click(sender, e);
                            Valbelio.EidTagManager.Properties.Settings.Default.First_Download = false;
                        }
                    }
                    break;

                case "UploadReader":
                    if (state != (int)ApplicationState.UPLOADREADER)
                    {
                        HideExisting();
                        state = (int)ApplicationState.UPLOADREADER;
                        help_topic = "upload.htm";
                        m_oUploadReader.SendDevice(device);
                        m_oUploadReader.Visible = true;
                        device.IdReveived += new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived);

                        if (Valbelio.EidTagManager.Properties.Settings.Default.First_Upload == true)
                        {
                            this.HelpforItem_Click(sender, e);
                            Valbelio.EidTagManager.Properties.Settings.Default.First_Upload = false;
                        }
                    }
                    break;

                case "SortMode":
                    if (state != (int)ApplicationState.SORTMODE)
                    {
                        HideExisting();
                        state = (int)ApplicationState.SORTMODE;
                        help_topic = "sort.htm";
                        m_oSortMode.SendDevice(device);
                        m_oSortMode.Visible = true;

                        
                        if (Valbelio.EidTagManager.Properties.Settings.Default.First_Sort == true)
                        {
                            this.HelpforItem_Click(sender, e);
                            Valbelio.EidTagManager.Properties.Settings.Default.First_Sort = false;
                        }
                    }
                    break;

                case "VirtualKeyboardManagement":
                    if (state != (int)ApplicationState.VIRTUALKEYBOARD)
                    {
                        HideExisting();
                        state = (int)ApplicationState.VIRTUALKEYBOARD;
                        help_topic = "virtual.htm";
                        // The wedge panel gets the device before the id handler is detached and
                        // the panel is shown.
                        m_oVirtualKeyboardManagement.SendDevice(device);
                        //in wedge there is no need of event
                        device.IdReveived -= new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived);

                        m_oVirtualKeyboardManagement.Visible = true;

                        if (Valbelio.EidTagManager.Properties.Settings.Default.First_Virtual == true)
                        {
                            this.HelpforItem_Click(sender, e);
                            Valbelio.EidTagManager.Properties.Settings.Default.First_Virtual = false;
                        }


                    }
                    break;

                case "ReaderManagement":
                    if (state != (int)ApplicationState.READERMANAGEMENT)
                    {
                        HideExisting();
                        state = (int)ApplicationState.READERMANAGEMENT;
                        help_topic = "setup.htm";

                        // The protocol decides which reader panel is shown; for "RS420" the
                        // id-received handler is detached, as it is for the wedge panel.
                        if (device.Protocol_RS420 != "RS420")
                        {
                            m_oReaderManagement.SendDevice(device);
                            m_oReaderManagement.Visible = true;
                        }
                        else
                        {
                            m_oReaderManagementRS420.SendDevice(device);
                            m_oReaderManagementRS420.Visible = true;

                            device.IdReveived -= new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived); 
                        }
                    }
                    break;

                case "TagBagManagement":
                    if (state != (int)ApplicationState.TAGBAGMANAGEMENT)
                    {
                        HideExisting();
                        state = (int)ApplicationState.TAGBAGMANAGEMENT;
                        help_topic = "tagbag.htm";
                        m_oTagBagManagement.SendDevice(device);
                        m_oTagBagManagement.Visible = true;
                        device.IdReveived += new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived);

                        if (Valbelio.EidTagManager.Properties.Settings.Default.First_Tagbag == true)
                        {
                            this.HelpforItem_Click(sender, e);
                            Valbelio.EidTagManager.Properties.Settings.Default.First_Tagbag = false;
                        }
                    }
                    break;

                // Parameters and Predefined open no help on the first visit.
                case "Parameters":
                    if (state != (int)ApplicationState.READERSTATUS)
                    {
                        HideExisting();
                        state = (int)ApplicationState.READERSTATUS;
                        help_topic = "options.htm";
                        m_oParameters.SendDevice(device);
                        m_oParameters.Visible = true;
                    }
                    break;

                case "Predefined":
                    if (state != (int)ApplicationState.PREDEFINEDCONFIGCONTROL)
                    {
                        HideExisting();
                        state = (int)ApplicationState.PREDEFINEDCONFIGCONTROL;
                        help_topic = "predefined.htm";
                        m_oPredefineConfigs.SendDevice(device);
                        m_oPredefineConfigs.Visible = true;
                    }
                    break;

                default:
                    m_oVirtualKeyboardManagement.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Runs off the UI thread and uses the `device` field. Steps: show the progress window,
        /// open the port with Connect, check it with gPing, read the configuration, whose result
        /// becomes e.Result, store the RS420 configuration when that protocol is reported, then run
        /// DeviceInitialization. Each failure path leaves e.Result false after a two-second
        /// message.
        /// </summary>
        private void BGW_Connection_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Default result, so every early exit reports failure to RunWorkerCompleted.
                e.Result = false;

                this.Invoke(new MethodInvoker(delegate
                {
                    this.Cursor = Cursors.WaitCursor;
                    m_CommsSplash = new CommsConnect();
                    m_CommsSplash.Visible = true;
                    // The message names the port being tried, read from device.PortName as set by
                    // the caller.
                    m_CommsSplash.CommsMsg(LangManager.GetLabel("toolStripStatusLabel1_connectings") + " " + device.PortName);
                }));

                toolStrip1.Invoke(new MethodInvoker(delegate
                {
                    toolStripStatusLabelConnection.Text = LangManager.GetLabel("toolStripStatusLabel1_connectings");
                }));

                if (device.Connect())
                {
                    if (!device.gPing())
                    {
                        this.Invoke(new MethodInvoker(delegate
                        {
                            m_CommsSplash.CommsMsg(device.PortName + " " + LangManager.GetLabel("MessageBoxVersionFailure_text"));
                        }));

                        // Keeps the failure message on screen for two seconds before the window is
                        // disposed.
                        System.Threading.Thread.Sleep(2000);

                        this.Invoke(new MethodInvoker(delegate
                        {
                            m_CommsSplash.Dispose();
                        }));

                        e.Result = false;
                        return;
                    }

                    this.Invoke(new MethodInvoker(delegate
                    {
                        m_CommsSplash.CommsMsg(LangManager.GetLabel("toolStripStatusLabel1_Reading") + " " + device.PortName);
                    }));

                    // From here on, success depends only on this configuration read;
                    // DeviceInitialization failures show an error but leave e.Result as it is.
                    e.Result = device.gGetConfig(true);

                    if (device.Protocol_RS420 == "RS420")
                        device.xConfiguratorandStore();

                    this.Invoke(new MethodInvoker(delegate
                    {
                        m_CommsSplash.CommsMsg(LangManager.GetLabel("toolStripStatusLabel1_Init") + " " + device.PortName);
                    }));

                    // Runs on this worker thread and handles the progress window itself when it
                    // needs to prompt.
                    DeviceInitialization();

                    this.Invoke(new MethodInvoker(delegate
                    {
                        m_CommsSplash.Dispose();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        m_CommsSplash.CommsMsg(device.PortName + " " + LangManager.GetLabel("MessageBoxVersionFailure_text"));
                    }));

                    System.Threading.Thread.Sleep(2000);

                    e.Result = false;

                    this.Invoke(new MethodInvoker(delegate
                    {
                        m_CommsSplash.Dispose();
                    }));
                }
            }
            catch
            {
                // An exception in any step above ends like a failed connect: a message, two
                // seconds, then false.
                this.Invoke(new MethodInvoker(delegate
                {
                    m_CommsSplash.CommsMsg(device.PortName + " Exception during connection");
                }));

                System.Threading.Thread.Sleep(2000);

                this.Invoke(new MethodInvoker(delegate
                {
                    m_CommsSplash.Dispose();
                }));

                e.Result = false;
            }
        }

        /// <summary>
        /// Confirms a reported success with a second ping chosen by protocol: "RS420" uses xPing,
        /// any other protocol rPing. Only when that ping answers is the UI switched to connected,
        /// the download panel shown and updates checked. Otherwise the port is closed and the UI
        /// reset.
        /// </summary>
        private void BGW_Connection_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bool blnConnected = false;

            this.Invoke(new MethodInvoker(delegate
            {
                this.Cursor = Cursors.Default;
            }));

            if ((bool)e.Result)
            {
                if (device.Protocol_RS420 != "RS420")
                {
                    if (device.rPing())
                        blnConnected = true;
                }
                else if (device.xPing())
                    blnConnected = true;
            }

            if (blnConnected)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    m_oDownloadReader.SendDevice(device);
                    ConnectionUpdate();
                    ActiveDownloadScreen();
                    CheckForUpdates();
                }));
                return;
            }

            device.ClosePort();
            DisconnectionUpdate();

            // A reader left in bootloader mode can still be updated: if the user accepts,
            // CheckForUpdates runs, and its bootloader test bypasses the FTP and settings
            // conditions.
            if (device.ReaderInBootloaderMode() && MessageBox.Show(LangManager.GetLabel("MessageBoxFwUpdate_RecoveryDetected"), "Bootloader", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                CheckForUpdates();
        }

        /// <summary>
        /// Marks the link connected, enables Disconnect and the reader's about item, disables link
        /// selection, port search and communication options, hides Connection, and enables the
        /// explorer bar that DisconnectionUpdate disabled.
        /// </summary>
        public void ConnectionUpdate()
        {
            b_connected = true;

            statusStrip1.Invoke(new MethodInvoker(delegate
            {
                toolStripStatusLabelConnection.Text = LangManager.GetLabel("toolStripStatusLabel1_connected2");
                toolStripStatusLabelConnection.Image = Properties.Resources.on;
                toolStripStatusLabel3.Enabled = true;
            }));

            toolStrip1.Invoke(new MethodInvoker(delegate
            {
                DisconnectiontoolStripMenuItem.Enabled = true;
                BluetoothlinktoolStripMenuItem.Enabled = false;
                USBLinktoolStripMenuItem.Enabled = false;
                PortSearchtoolStripMenuItem.Enabled = false;
                RS232LinkStripMenuItem.Enabled = false;
                otherPortsToolStripMenuItem.Enabled = false;
                ConmunicationtoolStripMenuItem.Enabled = false;
                aboutStickReaderToolStripMenuItem.Enabled = true;
                ConnectionMenuItem.Visible = false;
            }));

            m_ExplorerBar.Invoke(new MethodInvoker(delegate
            {
                Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem uploadItem = m_ExplorerBar.GetItemByKey("UploadReader");
                Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem sortItem = m_ExplorerBar.GetItemByKey("SortMode");
                Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem predefinedItem = m_ExplorerBar.GetItemByKey("Predefined");
                Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem tagBagItem = m_ExplorerBar.GetItemByKey("TagBagManagement");

                // RS3x readers get no upload, sort or predefined screens; any other protocol
                // enables all three.
                if (device.Protocol_RS420 == "RS3x")
                {
                    uploadItem.Settings.Enabled = Infragistics.Win.DefaultableBoolean.False;
                    sortItem.Settings.Enabled = Infragistics.Win.DefaultableBoolean.False;
                    predefinedItem.Settings.Enabled = Infragistics.Win.DefaultableBoolean.False;
                }
                else
                {
                    uploadItem.Settings.Enabled = Infragistics.Win.DefaultableBoolean.True;
                    sortItem.Settings.Enabled = Infragistics.Win.DefaultableBoolean.True;
                    predefinedItem.Settings.Enabled = Infragistics.Win.DefaultableBoolean.True;
                }

                // The tag bag item is shown only when LangManager.IsAmerica is true; otherwise it
                // stays hidden, as the designer created it.
                if (LangManager.IsAmerica())
                    tagBagItem.Visible = true;
                else
                    tagBagItem.Visible = false;

                m_ExplorerBar.Enabled = true;
                m_ExplorerBar.Groups[0].EnsureGroupInView();
                // Item 0 of group 0 is DownloadTags, so a new connection always lands on the
                // download task.
                m_ExplorerBar.Groups[0].Items[0].Active = true;
            }));

            // USB ports are found again through UsbPortname at startup, so only non-USB links are
            // saved as the reconnect port. This Save also persists any First_* help flags cleared
            // so far.
            if (device.Link != Valbelio.GarlaFen.GarlaFen.LinkType.USB)
                Valbelio.EidTagManager.Properties.Settings.Default.COM_Configure = device.PortName;

            Valbelio.EidTagManager.Properties.Settings.Default.Save();
        }

        private void DisconnectiontoolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisconnectionUpdate();
        }

        /// <summary>
        /// Rebuilds the four port sub-menus each time the connection button is pressed, but only
        /// while disconnected. Every port starts in OtherListports and is removed from it once it
        /// is claimed as USB, Bluetooth or serial, so Other shows the rest. A port found in two
        /// categories, such as Bluetooth and serial, appears under both.
        /// </summary>
        public void DisplayConnectionMenu()
        {
            if (b_connected == false)
            {
                List<string> USBListports = new List<string>();
                List<string> BluetoothListports = new List<string>();
                List<string> SerialStandardListports = new List<string>();
                List<string> OtherListports = new List<string>();
                

                this.Cursor = Cursors.WaitCursor;

                // An exception from any port query is swallowed, leaving the lists with whatever
                // was filled before it.
                try
                {
                    //Search all ports exisit in computer 
                    device.GetAllPortList(OtherListports);

                    // get ports composed by Bluetooth and Serial ports"
                    device.GetPortList(BluetoothListports, "Bth");

                    // Both "Ser" and "Pro" matches go into the one serial list.
                    device.GetPortList(SerialStandardListports, "Ser");


                    device.GetPortList(SerialStandardListports, "Pro");
                    
                    if (device.IsUsbAttached)
                        USBListports.Add(device.UsbPortname);
                }
                catch { }
                //Clear list : Bluetooth, Serial and other;
                USBLinktoolStripMenuItem.DropDownItems.Clear();
                // Menus and item lists are emptied even when detection failed, so stale ports
                // never remain.
                usbListPortItems.Clear();

                BluetoothlinktoolStripMenuItem.DropDownItems.Clear();
                btListPortItems.Clear();

                
                RS232LinkStripMenuItem.DropDownItems.Clear();
                SerialListPortItems.Clear();

                otherPortsToolStripMenuItem.DropDownItems.Clear();
                othersListPortsItems.Clear();
               
                // The total counts ports still in OtherListports before any are removed; for
                // example, 1 USB, 2 Bluetooth, 1 serial and 5 found in the full list give 9. Only
                // zero shows the nothing-found message.
                int total_lists = USBListports.Count + BluetoothListports.Count + OtherListports.Count + SerialStandardListports.Count;
                // Nothing detected
                if (total_lists < 1)
                {
                    MessageBox.Show(LangManager.GetLabel("MessageBoxDetectionFailure_text"), LangManager.GetLabel("MessageBoxDetectionFailure_title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;

                    return;
                }
                else if (total_lists >= 1) //something detected
                {
                    
                    //USB No modification

                    if (USBListports.Count != 0)
                    {
                        foreach (string item in USBListports)
                        {
                            if (OtherListports.Contains(item))
                                OtherListports.Remove(item);

                            usbListPortItems.Add(new ToolStripMenuItem(item));
                            USBLinktoolStripMenuItem.DropDownItems.Add(usbListPortItems[usbListPortItems.Count - 1]);
                        }
                        USBLinktoolStripMenuItem.Enabled = true;
                    }

                    //Bluetooth process ports
                    if (BluetoothListports.Count != 0)
                    {

                        // Refreshes the Bluetooth device data before friendly names are looked up
                        // per port.
                        device.GetBluetoothdevices(true);

                        string Friendly_Bluetooth_name;
                        //Bluetooth : modify the item ports name
                        foreach (string item in BluetoothListports)
                        {
                            if (OtherListports.Contains(item))
                                OtherListports.Remove(item);

                            Friendly_Bluetooth_name = device.GetFriendlyBluetoothName(item);

                            if (Friendly_Bluetooth_name.Length == 0)
                            {
                                btListPortItems.Add(new ToolStripMenuItem(item));
                                BluetoothlinktoolStripMenuItem.DropDownItems.Add(btListPortItems[btListPortItems.Count - 1]);
                            }
                            else
                            {
                                btListPortItems.Add(new ToolStripMenuItem(item));
                                // With a friendly name the shown text becomes "COM7 (Name)";
                                // connexion_DropDownItemClicked strips the suffix back to the port
                                // name.
                                BluetoothlinktoolStripMenuItem.DropDownItems.Add(btListPortItems[btListPortItems.Count - 1] + " (" + Friendly_Bluetooth_name + ")");
                            }

                        }
                        BluetoothlinktoolStripMenuItem.Enabled = true;
                    }

                    // Port search is offered whenever anything at all was detected.
                    PortSearchtoolStripMenuItem.Enabled = true;

                    //Serial Process ports
                    if (SerialStandardListports.Count != 0)
                    {
                        foreach (string item in SerialStandardListports)
                        {
                            if (OtherListports.Contains(item))
                                OtherListports.Remove(item);

                            SerialListPortItems.Add(new ToolStripMenuItem(item));
                            // SerialListPortItems.Count - 1 equals the loop position, so this adds
                            // the current port name as the menu text.
                            RS232LinkStripMenuItem.DropDownItems.Add(SerialStandardListports[SerialListPortItems.Count - 1]);

                        }
                        RS232LinkStripMenuItem.Enabled = true;
                    }

                    //Other Ports
                    if (OtherListports.Count != 0)
                    {
                        foreach (string _item in OtherListports)
                        {
                            othersListPortsItems.Add(new ToolStripMenuItem(_item));
                            otherPortsToolStripMenuItem.DropDownItems.Add(othersListPortsItems[othersListPortsItems.Count - 1]);
                        }

                        otherPortsToolStripMenuItem.Enabled = true;
                    }

                    
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void connectiontoolstripButton_MouseDown(object sender, MouseEventArgs e)
        {
            DisplayConnectionMenu();
        }
        /// <summary>
        /// Each link handler first disconnects, then records the link type and button icon, then
        /// calls connexion_DropDownItemClicked. The link must be set first because that method
        /// reads it to parse the item text.
        /// </summary>
        private void USBLinktoolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DisconnectionUpdate();
            device.Link = Valbelio.GarlaFen.GarlaFen.LinkType.USB;
            connectiontoolstripButton.Image = USBLinktoolStripMenuItem.Image;
            connexion_DropDownItemClicked(sender, e);
        }
        /// <summary>
        /// Sets the port from the clicked text and starts the connection worker. For Bluetooth,
        /// "COM7 (Reader)" has '(' at index 5, so Substring(0, 4) gives "COM7", dropping the space
        /// as well; other links use the text as it is.
        /// </summary>
        private void connexion_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripItem item = e.ClickedItem;

            if (device.Link == Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth)
            {

                if (item.Text.Contains("("))
                    device.PortName = item.Text.Substring(0, item.Text.IndexOf('(') - 1);
                else
                    device.PortName = item.Text;
            }
            else
                device.PortName = item.Text;


            // The status label shows the full item text, friendly name included.
            toolStripStatusLabel3.Text = item.Text; ;

            try
            {
                if (!BGW_Connection.IsBusy)
                    BGW_Connection.RunWorkerAsync(device);//device
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.ToString());
            }

        }

        private void BluetoothlinktoolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DisconnectionUpdate();
            device.Link = Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth;
            connectiontoolstripButton.Image = BluetoothlinktoolStripMenuItem.Image;
              connexion_DropDownItemClicked(sender, e);
        }

        /// <summary>
        /// Other ports keep whatever link type the device already has.
        /// </summary>
        private void OtherlinktoolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DisconnectionUpdate();
            connexion_DropDownItemClicked(sender, e);
        }

        /// <summary>
        /// Toggles the two-pass port scan. Starting clears PortSearchStopped, disconnects, sets a
        /// Bluetooth link and relabels the item as the stop command. Stopping sets
        /// PortSearchStopped back, which the scan loop checks after each port, and restores the
        /// labels.
        /// </summary>
        private void PortSearchtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.PortSearchStopped == true)
            {
                this.PortSearchStopped = false;
                DisconnectionUpdate();
                device.Link = Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth;
                connectiontoolstripButton.Image = BluetoothlinktoolStripMenuItem.Image;
                PortSearchtoolStripMenuItem.Text = LangManager.GetLabel("MenuItemPortSearch_Desconnect");
                
                try
                {
                    if (!BGW_PortsBlutoothSerial.IsBusy)
                        BGW_PortsBlutoothSerial.RunWorkerAsync();
                }
                catch (Exception ex)
                {

                    Console.WriteLine(ex.ToString());
                }
            }
            else
            {
                
                try
                {
                    if (BGW_PortsBlutoothSerial.IsBusy)
                        BGW_PortsBlutoothSerial.CancelAsync();
                }
                catch (Exception ex)
                {

                    Console.WriteLine(ex.ToString());
                }
                // Shown on the scan's progress window while the current port attempt finishes.
                m_CommsSplash.CommsMsg(LangManager.GetLabel("toolStripStatusLabel1_Stopping"));
                this.PortSearchStopped = true;
                PortSearchtoolStripMenuItem.Text = LangManager.GetLabel("MenuItemPortSearch_conneting");
                toolStripStatusLabelConnection.Text = LangManager.GetLabel("toolStripStatusLabel1_notConnected");
                toolStripStatusLabelConnection.Image = Properties.Resources.off;
                
            }
        }

        /// <summary>
        /// Tries every port twice. Only a port that answers gPing while the link is Bluetooth goes
        /// on to the config read and DeviceInitialization, and `connected` is that read's result.
        /// After each port the stop flag is checked first, then success. Between passes the device
        /// is disposed and rebuilt, the progress bar restarted and a new progress window opened.
        /// With three ports that is at most six attempts; if none succeeds, e.Result is false.
        /// </summary>
        private void BGW_PortsBlutoothSerial_DoWork(object sender, DoWorkEventArgs e)
        {
            bool connected = false;

            int iteration_Order=0;
           

            if (!b_connected)
            {
           

                List<string> Listports = new List<string>();
                device.GetAllPortList(Listports);

                // No ports at all ends the scan at once with failure and resets the flag.
                if (Listports.Count==0)
                {
                    MessageBox.Show(LangManager.GetLabel("toolStripStatusLabel_Nocomms"), LangManager.GetLabel("AppConfig_General"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    e.Result = false;
                    PortSearchStopped = true;

                    return;
                }

                
                    this.Invoke(new MethodInvoker(delegate
                    {


                        // Maximum is the port count and Value counts attempts within the current
                        // pass.
                        toolStripProgressBarConection.Value = 0;
                        toolStripProgressBarConection.Visible = true;
                        toolStripProgressBarConection.Maximum = Listports.Count;

                        m_CommsSplash = new CommsConnect();
                        m_CommsSplash.Visible = true;
                    }));


                    // iteration_Order counts passes, 0 and then 1.
                    while (iteration_Order < 2)
                    {
                        foreach (string item in Listports)
                        {
                            String portname = item;

                            device.PortName = item;

                            this.Invoke(new MethodInvoker(delegate
                            {
                                toolStripStatusLabel3.Text = portname;
                                this.Cursor = Cursors.WaitCursor;

                                toolStripProgressBarConection.Value += 1;

                                m_CommsSplash.CommsMsg(LangManager.GetLabel("toolStripStatusLabel1_connectings") + " " + portname);
                            }));

                            toolStrip1.Invoke(new MethodInvoker(delegate
                            {
                                toolStripStatusLabelConnection.Text = LangManager.GetLabel("toolStripStatusLabel1_connectings");
                            }));

                            if ((device.gPing() == true) && (device.Link == Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth))
                            {

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    m_CommsSplash.CommsMsg(LangManager.GetLabel("toolStripStatusLabel1_Reading") + " " + portname);
                                }));

                                // The RS420 configuration is stored after every successful ping
                                // here, whatever the protocol.
                                connected = device.gGetConfig(true);
                                device.xConfiguratorandStore();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    m_CommsSplash.CommsMsg(LangManager.GetLabel("toolStripStatusLabel1_Init") + " " + device.PortName);
                                }));

                                DeviceInitialization();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    m_CommsSplash.CommsMsg(LangManager.GetLabel("toolStripStatusLabel1_connected2") + " " + portname);
                                }));
                            }

                            this.Invoke(new MethodInvoker(delegate
                            {
                                this.Cursor = Cursors.Default;
                            }));

                            // A stop request wins over a success on the same port.
                            if (PortSearchStopped == true)
                            {
                                DisconnectionUpdate();

                                this.Invoke(new MethodInvoker(delegate
                                {

                                    toolStripProgressBarConection.Visible = false;

                                    m_CommsSplash.Close();
                                    m_CommsSplash.Dispose();
                                    PortSearchStopped = true;
                                }));

                                e.Result = false;
                                return;
                            }
                            else if (connected == true)
                            {
                                ConnectionUpdate();

                                this.Invoke(new MethodInvoker(delegate
                                {
                                    toolStripProgressBarConection.Value = Listports.Count;
                                    toolStripProgressBarConection.Visible = false;

                                    // The link type is derived again after the search, and the
                                    // connection button icon is chosen from it.
                                    device.SetTypeafterSearch();
                                    if (device.Link == Valbelio.GarlaFen.GarlaFen.LinkType.USB)
                                        connectiontoolstripButton.Image = USBLinktoolStripMenuItem.Image;
                                    else if (device.Link== Valbelio.GarlaFen.GarlaFen.LinkType.RS232)
                                        connectiontoolstripButton.Image = RS232LinkStripMenuItem.Image;
                                    else
                                        connectiontoolstripButton.Image = BluetoothlinktoolStripMenuItem.Image;
                                  


                                    m_CommsSplash.Close();
                                    m_CommsSplash.Dispose();
                                    PortSearchStopped = true;
                                }));

                                e.Result = true;

                                return;

                            }

                        }//foreach

                        // Recreating the device re-wires its event handlers; the next pass, and
                        // whatever follows the scan, uses this new instance.
                        device.Dispose();
                        StartDevice("");

                        this.Invoke(new MethodInvoker(delegate
                        {
                            
                            toolStripProgressBarConection.Value = 0;
                            toolStripProgressBarConection.Visible = true;
                            toolStripProgressBarConection.Maximum = Listports.Count;

                            m_CommsSplash = new CommsConnect();
                            m_CommsSplash.Visible = true;
                            m_CommsSplash.CommsMsg("STARTING");
                        }));

                        iteration_Order++;

                    }//While


                    // Reached after both passes fail; it closes the progress window opened after
                    // the last pass.
                    this.Invoke(new MethodInvoker(delegate
                    {

                        toolStripProgressBarConection.Visible = false;

                        m_CommsSplash.Close();
                        m_CommsSplash.Dispose();
                        PortSearchStopped = true;
                    }));

                    e.Result = false;
                }
        
        }

        /// <summary>
        /// Raises Maximum first when needed, since Value must not exceed it.
        /// </summary>
        private void BGW_PortsBlutoothSerial_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            if (toolStripProgressBarConection.Maximum < e.ProgressPercentage)
                toolStripProgressBarConection.Maximum = e.ProgressPercentage;

            toolStripProgressBarConection.Value = e.ProgressPercentage;
            
        }
        /// <summary>
        /// Opens the Bluetooth device dialog if SeeDeviceExists reports a device, passing the
        /// current port when a Bluetooth link is already open. A port name other than "COM" on the
        /// dialog's device is taken as the user's choice, set as a Bluetooth link and connected.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (device.SeeDeviceExists() == true)
            {
                string sConnect = "";

                if (device.IsOpen && (device.Link == Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth))
                {
                    sConnect = device.PortName;
                }

                frmDeviceBluetooth frmblutooth = new frmDeviceBluetooth(this, sConnect);

                frmblutooth.ShowDialog();
                if (frmblutooth.device.PortName != "COM")
                {
                    device.PortName = frmblutooth.device.PortName;
                    device.Link = Valbelio.GarlaFen.GarlaFen.LinkType.Bluetooth;
                    toolStripStatusLabel3.Text = frmblutooth.device.PortName;
                    try
                    {
                        if (!BGW_Connection.IsBusy)
                            BGW_Connection.RunWorkerAsync(device); //Executes the ConnectionWorker
                    }
                    catch (Exception ex)
                    {

                        Console.WriteLine(ex.ToString());
                    }
                }

            }
            else
                MessageBox.Show(LangManager.GetLabel("MessageBoxDetectionlackBluetooth_text"), LangManager.GetLabel("MessageBoxDetectionFailure_title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// RS232 selection: disconnect, set the RS232 link and icon, then connect through the
        /// shared handler.
        /// </summary>
        private void RS232LinkStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DisconnectionUpdate();
            device.Link = Valbelio.GarlaFen.GarlaFen.LinkType.RS232;
            connectiontoolstripButton.Image = RS232LinkStripMenuItem.Image;
            connexion_DropDownItemClicked(sender, e);
        }

        /// <summary>
        /// After the communication options dialog, the device is disposed and rebuilt so that
        /// StartDevice reads the newly saved serial settings.
        /// </summary>
        private void ConmunicationtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCOMOptions frm = new frmCOMOptions();
            
            frm.ShowDialog();
             
             device.Dispose();
             StartDevice("Start");
            
         
        }

        private void abouttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAboutEidTagReader frmabout = new frmAboutEidTagReader();

            frmabout.Show();
        }

        private void aboutStickReaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAboutStickReader frm = new frmAboutStickReader(device);

            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the advanced dialog; its factory-defaults event clears the cached RS420
        /// configuration. After OK the UI thread waits five seconds.
        /// </summary>
        public void ShowAdvancedFrm()
        {

            frmAdvanced frm = new frmAdvanced(device,false);
            frm.OnConfigDefault += new OnFactoryDefaults(ReaderConfiguration_Clear);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                System.Threading.Thread.Sleep(5000);
            }
        }

        private void advancedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAdvancedFrm();
        }

        private void checkUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmUpdatesSoftware frm = new frmUpdatesSoftware(false);
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs after each confirmed connection. Updates are offered when they are enabled and the
        /// FTP probe succeeded, or whenever the reader is in bootloader mode. Firmware is offered
        /// first through frmAdvanced; if it is accepted, five seconds pass and the software check
        /// is skipped, otherwise frmUpdatesSoftware is shown only when it reports updates. If the
        /// probe has not finished yet, FTP_State is still 0 and only bootloader mode triggers
        /// anything.
        /// </summary>
        private void CheckForUpdates()
        {

            if ((Valbelio.EidTagManager.Properties.Settings.Default.Application_Update != Valbelio.GarlaFen.Update_freq.Update_Never && FTP_State == 1) || device.ReaderInBootloaderMode())
            {
                bool blnUpdated = false;



                // Constructed only to ask UpdatesExist; it is shown only when that is true.
                frmAdvanced frm = new frmAdvanced(device,true);                
                
  
                if (frm.UpdatesExist == true)
                {
                    if( frm.ShowDialog(this) == DialogResult.OK )
                   {
                       System.Threading.Thread.Sleep(5000);
                       blnUpdated = true;
                   }                 
                }
                

                if (blnUpdated == false)
                {
                    frmUpdatesSoftware frm_soft = new frmUpdatesSoftware(true);
                    if (frm_soft.UpdatesExist == true)
                        frm_soft.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Checks that the update server answers: the first three values from Tools.GetFtpValues
        /// serve as URL, user name and password for an active-mode NLST listing. Any exception,
        /// including one from a list with fewer than three entries, leaves e.Result false and is
        /// only logged.
        /// </summary>
        private void BGW_FtpState_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = false;

            try
            {


                List<string> ftp = Tools.GetFtpValues(Application.StartupPath);
                string url = ftp[0];
                string userName = ftp[1];
                string passWord = ftp[2];
                FtpWebRequest webRequest = WebRequest.Create(url) as FtpWebRequest;

              
                webRequest.Method = "NLST";

                webRequest.Credentials = new NetworkCredential(userName, passWord);
                webRequest.KeepAlive = true;
                webRequest.UsePassive = false;

                // Only the fact that a response arrives matters; it is closed unread.
                webRequest.GetResponse().Close();

                e.Result = true;

                
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception : " + ex.Message);

            }
            return;
        }

        /// <summary>
        /// FTP_State only ever moves from 0 to 1; a failed probe leaves it at 0.
        /// </summary>
        private void BGW_FtpState_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result)
                FTP_State = 1;

        }

       
        /// <summary>
        /// A failed or stopped scan resets the UI to disconnected. A success shows the download
        /// panel with the device; ConnectionUpdate already ran inside the worker.
        /// </summary>
        private void BGW_PortsBlutoothSerial_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((bool)e.Result == false)
            {
                DisconnectionUpdate();

            }
            else
            {
                m_oDownloadReader.SendDevice(device);
                ActiveDownloadScreen();
                PortSearchtoolStripMenuItem.Text = LangManager.GetLabel("MenuItemPortSearch_conneting");
               
            }
        }

        /// <summary>
        /// Runs after OnClosing has saved everything, and closes the port.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {

            DisconnectionUpdate();
        }

        /// <summary>
        /// Reconnects to the saved COM_Configure port. An empty setting leaves the device's port
        /// unchanged, but the label is still set to that empty value.
        /// </summary>
        private void ConnectionMenuItem_Click(object sender, EventArgs e)
        {
            if (Valbelio.EidTagManager.Properties.Settings.Default.COM_Configure != "")
                device.PortName = Valbelio.EidTagManager.Properties.Settings.Default.COM_Configure;

            toolStripStatusLabel3.Text = Valbelio.EidTagManager.Properties.Settings.Default.COM_Configure;
            try
            {
                if (!BGW_Connection.IsBusy)
                    BGW_Connection.RunWorkerAsync(device);
            }
            catch (Exception ex)
            {

                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Sends a tag bag table to the upload screen. State is set before item 1 of group 0
        /// (UploadReader) is activated, so any ItemClick raised by that activation finds the upload
        /// panel already current and skips it.
        /// </summary>
        public void TransferBagTagforUpdate(DataTable bagtag)
        {
            HideExisting();
            state = (int)ApplicationState.UPLOADREADER;
            help_topic = "upload.htm";

            m_ExplorerBar.Groups[0].Items[1].Active = true;
            // Columns are reset before the new data source is set.
            m_oUploadReader.ReconfigureColumns();

            m_oUploadReader.SetDataSource(bagtag, LangManager.GetLabel("up_fromtagbag"));
            m_oUploadReader.SendDevice(device);
            m_oUploadReader.Visible = true;
            device.IdReveived += new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived);
        }

        /// <summary>
        /// Public entry point that lets other forms force a disconnection.
        /// </summary>
        public void BTPassDisconnect()
        {
            DisconnectionUpdate();
        }

        /// <summary>
        /// Opens EidTagManager.chm from the startup folder at the page for the current panel.
        /// </summary>
        private void HelpforItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Application.StartupPath + "\\EidTagManager.chm", help_topic);

        }

        private void HelpAll_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Application.StartupPath + "\\EidTagManager.chm");
        }

        /// <summary>
        /// Called when a panel or dialog clears the reader configuration; the RS420 panel is
        /// refreshed from the device only while the reader management screen is showing.
        /// </summary>
        private void ReaderConfiguration_Clear()
        {
            m_oReaderManagementRS420.ClearConfig();
            if (state == (int)ApplicationState.READERMANAGEMENT)
                m_oReaderManagementRS420.SendDevice(device);
        }
        /// <summary>
        /// Runs on a worker thread after the configuration read. For "RS420" with APP_sync_clock 1
        /// it writes the PC clock to the reader. It then preloads session headers if APP_headers is
        /// 1, or asks the user first if APP_headprompt is 1. Any failed step disposes the progress
        /// window and shows one error; the caller's result is unchanged.
        /// </summary>
        private void DeviceInitialization()
        {
           

            bool blnStepFailed = false;
            

            

            if (device.Protocol_RS420 == "RS420")
                {
                if (Valbelio.EidTagManager.Properties.Settings.Default.APP_sync_clock == 1)
                {
                    System.DateTime dateA = System.DateTime.Now;
                    // "yyMMdd" gives six digits and "HHmm" gives four; for example, 14:05 becomes
                    // "1405".
                    string datebd = dateA.ToString("yyMMdd");
                    string timebd = dateA.ToString("HHmm");

                    if (device.xSaveDateTimeRS420(datebd, timebd) == false)
                        blnStepFailed = true;
                }
                
            }



            //PreLoad Session headers

            if (Valbelio.EidTagManager.Properties.Settings.Default.APP_headers == 1)
            {
                 if (device.gPreLoadSessionheader() == false)
                     blnStepFailed = true;
            }
            else if (Valbelio.EidTagManager.Properties.Settings.Default.APP_headprompt == 1)
            {
                    // The progress window is disposed before the yes/no question is asked.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        m_CommsSplash.Dispose();
                    })); 

                   if (MessageBox.Show(LangManager.GetLabel("AppConfig_Headers"), LangManager.GetLabel("AppConfig_General"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                   {
                      if (device.gPreLoadSessionheader() == false)
                           blnStepFailed = true;

                  }
            }            


            // Failures from the clock and header steps are reported together, in a single message.
            if (blnStepFailed)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    m_CommsSplash.Dispose();
                })); 

                MessageBox.Show(LangManager.GetLabel("ReaderConfig_FailedAbnormal"), LangManager.GetLabel("ReaderConfig_UpdateError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }


        }
    }
}
