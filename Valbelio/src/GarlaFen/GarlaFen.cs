using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data;
using System.Management;
using Microsoft.Win32;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using Stopwatch = System.Diagnostics.Stopwatch;
namespace Valbelio.GarlaFen
{
  /// <summary>
  /// Deriving from Component lets a designer container own the instance, and PropertyChanged is
  /// raised through OnPropertyChanged for PortName, Nickname and the version strings decoded from
  /// system messages.
  /// </summary>
  public sealed class GarlaFen : Component, INotifyPropertyChanged
  {
      #region Properties


        public event EventHandler ReadDataTimeout;
        /// <summary>
        /// Raised by OnContinuousReadingEnding once the ReadData loop exits, either because the
        /// port closed or because m_bContinuousRead was cleared.
        /// </summary>
        public event EventHandler ContinuousReadingEnding;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised through OnDataReceived from ReadTag and ReadData with the tag text and the
        /// current Nickname.
        /// </summary>
        public event DataReceivedEventHandler DataReceived;
        /// <summary>
        /// Raised by ReadData for a line that held any character outside the tag alphabet, carrying
        /// the raw trimmed line.
        /// </summary>
        public event SystemMessageReceivedEventHandler SystemMessageReceived;
        /// <summary>
        /// Carries the name of the SerialError value reported by the port's ErrorReceived event.
        /// </summary>
        public event DataReceivedEventHandler ErrorReceived;
        public event SerialPinChangedEventHandler PinChanged;
        /// <summary>
        /// Raised straight from the port's DataReceived handler without a null check; the handler's
        /// catch absorbs the exception when nobody subscribed.
        /// </summary>
        public event IdReveivedEventHandler IdReveived;

        /// <summary>
        /// Both USB events are raised by usbCheckTimer_Elapsed only when its poll result differs
        /// from _isUsbAttached.
        /// </summary>
        public event OnUsbAttachedEventHandler OnUsbDetached;
        public event OnUsbAttachedEventHandler OnUsbAttached;
        /// <summary>
        /// Raised by the keep-alive handler after a failed ping has already closed the port; it is
        /// invoked without a null check, so with no subscriber the exception ends in that handler's
        /// catch and Last_Error.
        /// </summary>
        public event OnDeviceDisconnectionEventHandler OnDeviceDisconnection;

        /// <summary>
        /// Raised by usbCheckFirmaware_Elapsed on a change of the HID search result, after
        /// UsbBootfirmwareTimer has started that timer.
        /// </summary>
        public event OnUsbAttachedFirmawareEventHandler OnfirmawareAttached;
        public event OnUsbDetachedFirmawareEventHandler OnfirmawareDetached;
    
         //********************************************
        public  enum eReadBinaryState
        {
           /// <summary>
           /// Parser states of WriteReadSession: a record-length byte, then a field type byte, then
           /// that field's payload bytes, after which it returns to the type or the length state.
           /// </summary>
           eRecord_Length,
           eData_Type,
           eData
        };

      public enum IDCodeFormat
      {
        ISOWithtimeStamp = 0,
        ISOWithOutTimeStamp = 1
      } ;


      /// <summary>
      /// Tag Types that can be read.
      /// </summary>
      public enum eTagType
      {
        eTagType_Unknown = 0x00,
        eTagType_HDX = 0x01,
        eTagType_FDXB = 0x03
      } ;

      /// <summary>
      /// Field type codes of the binary session stream; WriteReadSession gives Index 2 payload
      /// bytes, EID 8, TagType 1 and TimeStamp 6, while the four data entries run until a zero
      /// byte.
      /// </summary>
      public enum eDataType
      {
        eDataType_Undefined = 0x00,
        eDataType_Index = 0x01,
        eDataType_EID = 0x02,
        eDataType_DataEntry1 = 0x05,
        eDataType_DataEntry2 = 0x06,
        eDataType_DataEntry3 = 0x07,
        eDataType_DataEntry4 = 0x08,
        eDataType_TagType = 0x09,
        eDataType_TimeStamp = 0x0B
      } ;

      /// <summary>
      /// GetAllPortList assigns this per port from the registry device name prefix, and
      /// SetTypeafterSearch copies it into _link.
      /// </summary>
      public enum LinkType
        {
            USB,
            Bluetooth,
            RS232
        }

      /// <summary>
      /// Lets StartContinuousReading run ReadData on a thread-pool thread through BeginInvoke,
      /// passing the shared m_oMutex.
      /// </summary>
      private delegate void ReadDataDelegate(System.Threading.Mutex mutex);

      /// <summary>
      /// One entry per registry serial port found by GetAllPortList; SetTypeafterSearch looks
      /// entries up by PortName.
      /// </summary>
      private class Port
      {
          public LinkType link;
          public string PortName;
          public string RegName;
          public string RegPortName;
      }

      /// <summary>
      /// Set by gGetConfig when a reader answering the RS3x protocol proves to be an RS420, and by
      /// writes of configuration id 305 (true unless the value starts with "1"); ClosePort sends
      /// the "--" command first while it is set.
      /// </summary>
      public bool mode3x = false;
      /// <summary>
      /// Filled by xConfiguratorandStore; xSaveConfigSettingsRS420, xSaveConfigIfRequiredRS420 and
      /// xGetConfigAlertsfromStore search it, so it must be loaded before they run.
      /// </summary>
      public List<ReaderConfigVar> var_tree;
      /// <summary>
      /// Set to true by gPreLoadSessionheader whether or not the preload succeeded.
      /// </summary>
      public bool datapreloaded;
      /// <summary>
      /// Both session numbers stay -1 until get_current and get_compare replies, or
      /// xSendOpenCompare, give real values.
      /// </summary>
      public int current_session = -1;
      public int compare_session = -1;
      /// <summary>
      /// Holds the text of the last exception or failed reply; most commands reset it to empty
      /// before running.
      /// </summary>
      public string Last_Error;
      /// <summary>
      /// Reply lines of the most recent command that stores into it; every such command replaces or
      /// clears the list, so callers must copy what they need before the next exchange.
      /// </summary>
      public List<string> reader_data;
      /// <summary>
      /// Session header lines from read_headers_date or, for the RS3x protocol, the "G" reply;
      /// gGetSessionheader returns this same list.
      /// </summary>
      public List<string> reader_header;
      /// <summary>
      /// True when the reader echoes each command; WriteReadData4x then verifies the echoed line,
      /// WriteReadLineData skips it and WriteReadSession checks it before the binary data.
      /// </summary>
      private bool Echo;

        /// <summary>
        /// Created by Initialize; both constructors call Initialize, so StartContinuousReading can
        /// always invoke it.
        /// </summary>
        private ReadDataDelegate l_oRead;
        /// <summary>
        /// Loop condition of ReadData; Close and StopContinuousReading clear it to end the
        /// background reader.
        /// </summary>
        private bool m_bContinuousRead;
        /// <summary>
        /// True while ReadData runs, so StartContinuousReading never starts a second reader.
        /// </summary>
        private bool m_bContinuousReadModeIsActive;
        /// <summary>
        /// Set whenever reply bytes arrive; the keep-alive tick clears it instead of pinging, so a
        /// link that has just talked is not pinged.
        /// </summary>
        private bool _byteReceived;
        /// <summary>
        /// Count of reply lines or session records of the current exchange, reset at its start and
        /// read through ProgressBar.
        /// </summary>
        private int ProgressCout;
        /// <summary>
        /// 500 ms USB presence poll, stopped by ExcludeStd and restarted by ResetStd and Connect.
        /// </summary>
        private System.Timers.Timer usbCheckTimer;
        private USBClassLibrary.USBClass USBPort;
        private USBClassLibrary.USBClass.DeviceProperties USBDeviceProperties;
        private System.Timers.Timer usbCheckFirmaware;
        private BlueToothClass BluethDevices;
        /// <summary>
        /// Volatile because the keep-alive timer thread reads it while a command exchange on
        /// another thread sets and clears it.
        /// </summary>
        private volatile bool _serialPortBusy;
        private LinkType _link;
        private bool _isUsbAttached;
        private bool _isfirmwareattached;
        private List<Port> PortList;
        private System.Timers.Timer keepReaderAliveTimer;
        /// <summary>
        /// True while the keep-alive ping runs; ExcludeStd spins on it when a command must not
        /// overlap that ping.
        /// </summary>
        private volatile bool _keepingAlive;
        /// <summary>
        /// Byte threshold in the DataReceived handler: lines are read only while more than this
        /// many bytes are buffered; it starts at 0.
        /// </summary>
        public int stickLine;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The port every method talks through; the parameterised constructor replaces the one
        /// InitializeComponent created.
        /// </summary>
        private SerialPort m_oSerialPort;

        public bool IsUsbAttached
        {
            get
            {
                return _isUsbAttached;
            }
        }
        public string BluetoothName { get; set; }
        public string BluetoothPort { get; set; }
        public string BluetoothAddress { get; set; }
        public bool BluetoothConnected { get; set; }
        public bool BluetoothPaired { get; set; }

        [Browsable(false)]
        public bool IsOpen
        {
            get
            {
                return m_oSerialPort.IsOpen;
            }
        }

        /// <summary>
        /// COM port recorded by the latest GetUSBDevice lookup, whether from the constructor, the
        /// USB poll or ReaderInBootloaderMode.
        /// </summary>
        public string UsbPortname
        {
            get
            {
                return USBDeviceProperties.COMPort;
            }
        }

        [Browsable(false)]
        public string SoftwareVersion
        {
            get
            {
                return m_sSoftwareVersion;
            }
        }

        public string MemoryLevel
        {
            get
            {
                return m_sMemoryLevel;
            }
        }

        public string Memorytotal
        {
            get
            {
                return m_sMemorytotal;
            }
        }

        [Browsable(false)]
        public string HardwareVersion
        {
            get
            {
                return m_sHardwareVersion;
            }
        }

        [Browsable(false)]
        public string ProtocolRevision
        {
            get
            {
                return m_sProtocolRevision;
            }
        }

        /// <summary>
        /// Set by callers or by SetTypeafterSearch from the registry classification.
        /// </summary>
        public LinkType Link
        {
            get
            {
                return _link;
            }
            set
            {
                _link = value;
            }
        }

        /// <summary>
        /// Changing the name closes an open port first; the comparison ignores case and the stored
        /// name is upper-cased, so "com3" and "COM3" count as the same port and raise no
        /// PropertyChanged.
        /// </summary>
        [ReadOnly(false)]
        [MergableProperty(false)]
        [PropertyTab("Properties")]
        [Category("Communication")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("COM1")]
        [Description("Serial port on which the GarlaFen is connected")]
        [DisplayName("COM Port")]
        [Localizable(false)]
        public string PortName
        {
            get
            {
                return m_oSerialPort.PortName;
            }
            set
            {
                if (!m_oSerialPort.PortName.Equals(value.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (IsOpen)
                    {
                        Close();
                    }
                    m_oSerialPort.PortName = value.ToUpper();
                    OnPropertyChanged("PortName");
                }
            }
        }

        /// <summary>
        /// Starts as "NoName" and is attached to every DataReceived event, so several readers can
        /// be told apart.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [MergableProperty(false)]
        [Category("Design")]
        [DefaultValue("")]
        [Description("Nickname use to identify the GarlaFen.")]
        [ReadOnly(false)]
        [Localizable(false)]
        [DisplayName("Nickname")]
        [PropertyTab("Properties")]
        public string Nickname
        {
            get
            {
                return m_sNickName;
            }
            set
            {
                if (!m_sNickName.Equals(value.ToString(), StringComparison.CurrentCultureIgnoreCase))
                {
                    m_sNickName = value;
                    OnPropertyChanged("Nickname");
                }
            }
        }

        private const int STEP_USB = 40;
        private const int STEP_BT = 80;
        private const int VID = 9701; // Vendor ID in decimal
        private const int PID = 136;  // Product ID in decimal
        /// <summary>
        /// Default read and write timeout restored by ResetStd, and the pause after profile loads,
        /// flash format and default loading.
        /// </summary>
        private const int WAITPING = 500;
        /// <summary>
        /// Time allowed for the first reply byte in most exchanges.
        /// </summary>
        private const int WAITNORM = 2000;
        /// <summary>
        /// Reply wait used only when clearing all sessions.
        /// </summary>
        private const int WAITBIG = 60000;

        /// <summary>
        /// These reader identity strings are filled by xGetStickVersion from its "ri" reply.
        /// </summary>
        public string x_serialNumber = String.Empty;
        public string x_hardwareVersion = String.Empty;
        public string x_firmwareVersion = String.Empty;
        public string x_firmwareDesc = String.Empty;
        public string x_hardwareDesc = String.Empty;
        /// <summary>
        /// Model name from xGetStickVersion, or the second "P" reply line in gGetConfig; ClosePort
        /// clears it.
        /// </summary>
        public string stickName = String.Empty;


        /// <summary>
        /// "" while unknown, "RS3x" or "RS420" once gPing or gGetConfig has decided; the keep-alive
        /// uses xPing only when it equals "RS420", and ClosePort clears it.
        /// </summary>
        public string Protocol_RS420 = String.Empty;
        /// <summary>
        /// Mirror of the reader settings; DecodeSystemMessage fills it and rSaveSettings sends only
        /// the members whose HasChanged flag is set.
        /// </summary>
        public ReaderSettings Settings = new ReaderSettings();
        /// <summary>
        /// Taken by ReadData around each character read; Close and StopContinuousReading release it
        /// in a try because the releasing thread may not own it.
        /// </summary>
        private System.Threading.Mutex m_oMutex = new System.Threading.Mutex();

        private Regex m_oDecodeSystemMessage = new Regex(@"^\x2A(?<parameter>[BSIYMWQONALF])-(?<value>[0-9A-F]+)(\r)?(\n)?$");
        /// <summary>
        /// Matches '*', an optional ESC plus capital letters, a space or '-', then word characters,
        /// spaces, colons or dots; for example "*HW 1.2" gives parameter "HW" and value "1.2".
        /// </summary>
        private Regex m_oDecodeEscapedSystemMessage = new Regex(@"^\x2A(?<parameter>[\e]?[A-Z]+)[ -](?<value>[\w :.]+)(\r)?(\n)?$");
        private string m_sSoftwareVersion = String.Empty;
        [Browsable(false)]
        private string m_sMemoryLevel = String.Empty;
        private string m_sMemorytotal = String.Empty;
        private string m_sHardwareVersion = String.Empty;
        private string m_sProtocolRevision = String.Empty;
        /// <summary>
        /// Initial value used by the Nickname comparison, which calls Equals on this field.
        /// </summary>
        private string m_sNickName = "NoName";


        #endregion



        #region Constructor

        /// <summary>
        /// Parity, stop-bit and flow-control strings are matched exactly; any other text leaves the
        /// SerialPort default for that setting.
        /// </summary>
        public GarlaFen(Int32 baud, String paraty, int databits, String stopbits, String flowcontrol)
        {
            InitializeComponent();
            Initialize();
            // Replaces the port InitializeComponent created; only this port gets the DataReceived
            // handler, and its PinChanged and ErrorReceived handlers are attached again below.
            m_oSerialPort = new SerialPort();
            // The ReadLine calls in ReadTag, ReadAll, the DataReceived handler, WriteTags and
            // WriteReadSession end a line at this two-character sequence.
            m_oSerialPort.NewLine = "\r\n";
            m_oSerialPort.BaudRate = baud;

            m_oSerialPort.DataBits = databits;
            switch (paraty)
            {
                case "Even":
                    m_oSerialPort.Parity = Parity.Even;
                    break;
                case "Odd":
                    m_oSerialPort.Parity = Parity.Odd;
                    break;
                case "None":
                    m_oSerialPort.Parity = Parity.None;
                    break;
            }

            switch (stopbits)
            {
                case "1":
                    m_oSerialPort.StopBits = StopBits.One;
                    break;
                case "1.5":
                    m_oSerialPort.StopBits = StopBits.OnePointFive;
                    break;
                case "2":
                    m_oSerialPort.StopBits = StopBits.Two;
                    break;
            }

            switch (flowcontrol)
            {
                case "None":
                    m_oSerialPort.Handshake = Handshake.None;
                    break;
                case "Xon/Xoff":
                    m_oSerialPort.Handshake = Handshake.XOnXOff;
                    break;
            }

            m_oSerialPort.DataReceived += new SerialDataReceivedEventHandler(m_oSerialPort_DataReceived);
            m_oSerialPort.PinChanged += new SerialPinChangedEventHandler(m_oSerialPort_PinChanged);
            m_oSerialPort.ErrorReceived += new SerialErrorReceivedEventHandler(m_oSerialPort_ErrorReceived);
            // Short timeouts are the idle state; exchanges raise them while working and ResetStd
            // sets them back.
            m_oSerialPort.ReadTimeout = WAITPING;
            m_oSerialPort.WriteTimeout = WAITPING;
            m_oSerialPort.ReadBufferSize = 16384; //16k byte port buffer
            // Characters read through ReadChar and ReadLine are decoded with the system's default
            // ANSI code page.
            m_oSerialPort.Encoding = System.Text.Encoding.Default;

            // Keep-alive period of 10 s; it stays stopped until gGetConfig or ResetStd starts it.
            keepReaderAliveTimer = new System.Timers.Timer(10000);
            keepReaderAliveTimer.Stop();
            keepReaderAliveTimer.Elapsed += new System.Timers.ElapsedEventHandler(keepReaderAliveTier_Elapsed);


            //*************************************
            usbCheckTimer = new System.Timers.Timer(500);
            // The USB poll is wired here but first started by Connect or ResetStd.
            usbCheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(usbCheckTimer_Elapsed);
            USBPort = new USBClassLibrary.USBClass();
            USBDeviceProperties = new USBClassLibrary.USBClass.DeviceProperties();

            // The reader counts as attached only if the VID/PID lookup succeeds and a COM port was
            // reported.
            _isUsbAttached = USBClassLibrary.USBClass.GetUSBDevice(VID, PID, ref USBDeviceProperties, true, "Ports") && (USBDeviceProperties.COMPort != null);
            //***************************
            BluethDevices = new BlueToothClass();
            _keepingAlive = false;
            current_session = -1;
            compare_session = -1;
            datapreloaded = false;
            Echo = false;

            // Only this constructor creates these lists; the container constructor leaves them
            // null.
            reader_data = new List<string>();
            reader_header = new List<string>();
        }


        /// <summary>
        /// Runs on a timer thread every 10 s. If bytes arrived since the last tick it only clears
        /// _byteReceived; otherwise it pings, unless a command exchange or another ping is running.
        /// A failed ping closes the port and raises OnDeviceDisconnection.
        /// </summary>
        void keepReaderAliveTier_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!_byteReceived)
            {
                if (!_keepingAlive && !_serialPortBusy)
                {
                    try
                    {
                        // Tells ExcludeStd that a ping is on the wire, so a command caller with
                        // notkeep true waits for it to finish.
                        _keepingAlive = true;
                        if (Protocol_RS420 != "RS420")
                        {
                            // rPing and xPing pass notkeep false, so ExcludeStd inside them does
                            // not spin on the _keepingAlive flag that this same ping has just set.
                            if (!rPing())
                            {
                                ClosePort();
                                OnDeviceDisconnection(this, new EventArgs());
                            }
                        }
                        else //RS420
                        {
                            if (!xPing())
                            {
                                ClosePort();
                                OnDeviceDisconnection(this, new EventArgs());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This also catches the exception thrown when OnDeviceDisconnection has no
                        // subscriber.
                        Last_Error = ("KA : Exception : " + ex.Message);
                    }
                    // Cleared after both success and failure, so a thrown ping cannot block later
                    // ticks.
                    _keepingAlive = false;
                }
            }
            else
            {
                // Skipping one ping here means the reader is pinged only after a full 10 s period
                // with no bytes received.
                _byteReceived = false;
            }
        }

        //***************************************
        public void GetPortList(List<String> listPort, string typeDevice)
        {
            // Lists ports from HKLM\HARDWARE\DEVICEMAP\SERIALCOMM whose device name, the third
            // backslash-separated part of the value name, starts with typeDevice, leaving out the
            // port the USB reader uses; for example "\Device\Serial0" splits into "", "Device" and
            // "Serial0", which matches "Ser".
            string valueName = string.Empty;
            string[] regName = new string[2];
            RegistryKey mykey = Registry.LocalMachine;
            mykey = mykey.OpenSubKey("HARDWARE");
            mykey = mykey.OpenSubKey("DEVICEMAP");
            mykey = mykey.OpenSubKey("SERIALCOMM");

            String[] keys = mykey.GetValueNames();
            foreach (string key in keys)
            {
                regName = key.Split('\\');

                // Each registry value's data is the COM name, so comparing it with the USB
                // device's COM port keeps that port out of the list.
                if (((string)mykey.GetValue(key)) != USBDeviceProperties.COMPort)
                {

                    // Names of 9 characters or fewer are skipped before regName[2] is indexed.
                    if ((key.Length > 9) && (regName[2].Substring(0, 3) == typeDevice))
                    {

                        mykey.OpenSubKey((string)mykey.GetValue(key));
                        mykey.Flush();
                        valueName = (string)mykey.GetValue(key);
                        // Keeps only the digits after the first three characters and prefixes
                        // "COM" again, so "COM12" stays "COM12" and stray non-digit characters are
                        // dropped.
                        char[] chars = valueName.Substring(3).ToCharArray();
                        valueName = "COM";
                        foreach (Char c in chars)
                            if (Char.IsDigit(c))
                                valueName += c.ToString();
                        listPort.Add(valueName);

                    }
                }
            }
        }

        /// <summary>
        /// Reads PortList, which only GetAllPortList builds, so that must have run first; when no
        /// entry matches the current PortName, _link keeps its value.
        /// </summary>
        public void SetTypeafterSearch()
        {
            Port _port = PortList.Find(delegate(Port Port)
            {
                return Port.PortName == this.PortName;
            });
            if (_port != null)
                _link = _port.link;
        }
        /// <summary>
        /// Rebuilds PortList and fills listPort with every COM port whose device name has at least
        /// two backslashes, classifying each by name prefix; for example "\Device\BthModem0"
        /// becomes Bluetooth and "\Device\Serial1" becomes RS232.
        /// </summary>
        public void GetAllPortList(List<String> listPort)
        {
            Port _port;
            string valueName = string.Empty;
            try
            {
                // Any exception ends the scan silently, leaving listPort and PortList with the
                // ports found before it.
                PortList = new List<Port>();
                RegistryKey mykey = Registry.LocalMachine;
                mykey = mykey.OpenSubKey("HARDWARE");
                mykey = mykey.OpenSubKey("DEVICEMAP");
                mykey = mykey.OpenSubKey("SERIALCOMM");

                String[] keys = mykey.GetValueNames();
                string devicePath;
                int pos;
                foreach (string key in keys)
                {
                    _port = new Port();

                    mykey.OpenSubKey((string)mykey.GetValue(key));
                    mykey.Flush();
                    valueName = (string)mykey.GetValue(key);
                    // The first backslash is the leading one of a device path; the remainder must
                    // contain another, so "\Device\Serial0" passes while a name without a second
                    // backslash is skipped.
                    pos = key.IndexOf("\\");
                    if (pos != -1)
                    {
                        devicePath =  key.Substring(pos + 1);
                        if (devicePath.Contains("\\"))
                        {
                            _port.RegName = key.Split('\\')[2];
                            _port.RegPortName = valueName;
                            // The prefixes are tested in order, and any name not starting with
                            // "Bth", "Ser", "Pro" or "OXMF" counts as the USB link.
                            if (_port.RegName.StartsWith("Bth"))
                            {
                                _port.link = LinkType.Bluetooth;
                            }
                            else if (_port.RegName.StartsWith("Ser"))
                            {
                                _port.link = LinkType.RS232;
                            }
                            else if (_port.RegName.StartsWith("Pro"))  //Prolific USB to Serial (PL2303)
                            {
                                _port.link = LinkType.RS232;
                            }
                            else if (_port.RegName.StartsWith("OXMF")) //MosChip USB to Serial
                            {
                                _port.link = LinkType.RS232;
                            }
                            else 
                            {
                                _port.link = LinkType.USB;
                            }
                           
                            // Only data starting with "COM" is added, so a port with any other
                            // name is in neither list.
                            if (valueName.StartsWith("COM"))
                            {
                                char[] chars = valueName.Substring(3).ToCharArray();
                                valueName = "COM";
                                foreach (Char c in chars)
                                    if (Char.IsDigit(c))
                                        valueName += c.ToString();

                                _port.PortName = valueName;
                                PortList.Add(_port);
                                listPort.Add(valueName);
                            }
                        }
                    }
                }
                // Sorting uses the default string comparer, so "COM10" comes before "COM2".
                listPort.Sort();
            }
            catch
            {
            }
        }
        //**********************************
        private void usbCheckFirmaware_Elapsed(Object sender, EventArgs e)
        {
            // Polls for the HID device every 600 ms and raises an event only when the result
            // differs from _isfirmwareattached; exceptions from the handlers, including those
            // thrown when nobody subscribed, are ignored.
            bool firmwareFound = USBClassLibrary.USBClass.TryToFindHIDDeviceFromVIDPID();
            if (firmwareFound != _isfirmwareattached)
            {
                if (!_isfirmwareattached)
                {
                    _isfirmwareattached = true;
                    try
                    {
                        OnfirmawareAttached(this, new EventArgs());
                    }
                    catch
                    {
                    }

                }
                else
                {
                    _isfirmwareattached = false;
                    try
                    {
                        OnfirmawareDetached(this, new EventArgs());
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Polls every 500 ms for the reader's VID/PID among Ports-class devices and raises attach
        /// or detach only when the result differs from _isUsbAttached.
        /// </summary>
        void usbCheckTimer_Elapsed(Object sender, EventArgs e)
        {
            Boolean deviceFound = USBClassLibrary.USBClass.GetUSBDevice(VID, PID, ref USBDeviceProperties, true, "Ports");
            if (deviceFound != _isUsbAttached)
            {
                if (!_isUsbAttached)
                {
                    // A found device counts as attached only once a COM port is known; until then
                    // _isUsbAttached stays false and the next tick retries.
                    if (USBDeviceProperties.COMPort != null)
                    {
                        _isUsbAttached = true;
                        try
                        {
                            OnUsbAttached(this, new EventArgs());
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    _isUsbAttached = false;
                    try
                    {
                        OnUsbDetached(this, new EventArgs());
                    }
                    catch
                    {
                    }
                }
            }
            else //dual mode
                if (deviceFound && USBDeviceProperties.DeviceClass == "HIDClass" && _isUsbAttached)
                {
                    // The lookup still reports the device, but its class is now HIDClass, so a
                    // port that was attached is reported as detached.
                    _isUsbAttached = false;
                    try
                    {
                        OnUsbDetached(this, new EventArgs());
                    }
                    catch
                    {
                    }
                }
        }

        /// <summary>
        /// Designer path: keeps the port built by InitializeComponent with its default settings and
        /// without a DataReceived handler, and leaves the USB objects, the Bluetooth helper,
        /// reader_data and reader_header unset.
        /// </summary>
        public GarlaFen(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            Initialize();
            keepReaderAliveTimer = new System.Timers.Timer(10000);
            keepReaderAliveTimer.Elapsed += new System.Timers.ElapsedEventHandler(keepReaderAliveTier_Elapsed);
            usbCheckTimer = new System.Timers.Timer(500);
            usbCheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(usbCheckTimer_Elapsed);
        }

        #endregion


        #region Component

        /// <summary>
        /// The components container disposes the SerialPort that InitializeComponent made; the rest
        /// is disposed explicitly below.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The parameterised constructor's port and the timers are not in components.
                keepReaderAliveTimer.Dispose();
                usbCheckTimer.Dispose();
                if (usbCheckFirmaware != null)
                    usbCheckFirmaware.Dispose();
                m_oSerialPort.Dispose();
            }
            // Exceptions from the base Component disposal are ignored, so Dispose does not throw.
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates the components container and a SerialPort owned by it, with an 8 KB read buffer
        /// and WAITPING timeouts; the parameterised constructor then replaces this port with its
        /// own.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            m_oSerialPort = new SerialPort(components);
            m_oSerialPort.ReadBufferSize = 8192;
            m_oSerialPort.ReadTimeout = WAITPING;
            m_oSerialPort.WriteTimeout = WAITPING;
            m_oSerialPort.PinChanged += new SerialPinChangedEventHandler(m_oSerialPort_PinChanged);
            m_oSerialPort.ErrorReceived += new SerialErrorReceivedEventHandler(m_oSerialPort_ErrorReceived);
        }

        #endregion


        #region Open methods

        /// <summary>
        /// Locks the port object so that Open, Open(name) and Close never run at the same time; an
        /// open failure is passed to the caller.
        /// </summary>
        public void Open()
        {
            lock (m_oSerialPort)
            {
                m_oSerialPort.Open();
            }
        }

        /// <summary>
        /// Renaming closes an open port first; an open failure is swallowed, so callers must check
        /// IsOpen afterwards.
        /// </summary>
        public void Open(String comPortName)
        {
            lock (m_oSerialPort)
            {
                if (!m_oSerialPort.PortName.Equals(comPortName, StringComparison.CurrentCultureIgnoreCase))
                {
                    if (m_oSerialPort.IsOpen)
                        m_oSerialPort.Close();
                    m_oSerialPort.PortName = comPortName.ToUpper();
                }
                if (!m_oSerialPort.IsOpen)
                {
                    try
                    {
                        m_oSerialPort.Open();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Closes any open port and then makes two open attempts one second apart; either way it
        /// starts the USB poll before returning the result.
        /// </summary>
        public bool Connect()
        {
            try
            {
                if (m_oSerialPort.IsOpen)
                {
                    m_oSerialPort.Close();
                }
            }
            catch
            {
            }
            Stopwatch timer = new Stopwatch();
            for (int li_iTry = 0; li_iTry < 2; li_iTry++)
            {
                try
                {
                    m_oSerialPort.Open();
                }
                catch (Exception)
                {
                }
                if (m_oSerialPort.IsOpen)
                {
                    usbCheckTimer.Start();
                    return true;
                }
                timer.Start();
                // The one-second pause is a busy-wait on a Stopwatch, so the calling thread spins
                // instead of sleeping.
                do { } while (timer.ElapsedMilliseconds < 1000);
                timer.Reset();
            }
            usbCheckTimer.Start();
            return false;
        }

        #endregion


        #region Close methods

        /// <summary>
        /// Clearing m_bContinuousRead ends ReadData's loop even if its mutex wait keeps timing out.
        /// </summary>
        public void Close()
        {
            lock (m_oSerialPort)
            {
                m_bContinuousRead = false;
                try
                {
                    m_oMutex.ReleaseMutex();
                }
                catch
                {
                    // we really really want to release this mutex, but it may have been abandoned and cause an exception
                }

                m_oSerialPort.Close();
            }
        }

        /// <summary>
        /// Stops the keep-alive before any traffic so the final exchange cannot race a ping, then
        /// forgets the protocol so the next connection has to detect it again.
        /// </summary>
        public void ClosePort()
        {
            keepReaderAliveTimer.Stop();
            if (mode3x)
            {
                xLastCommandRS420();
                // The exchange's ResetStd restarted the keep-alive.
                keepReaderAliveTimer.Stop();
            }
            // Resetting these makes Protocol_RS420 unknown, so the keep-alive would choose rPing
            // until gPing decides again.
            stickName = "";
            Protocol_RS420 = "";
            mode3x = false;
            try
            {
                if (m_oSerialPort.IsOpen)
                {
                    m_oSerialPort.Close();
                }
            }
            catch
            {
            }
        }

        #endregion


        #region SendMessage methods

        /// <summary>
        /// Writes without reading a reply and does nothing while the port is closed; each
        /// "&lt;ESC&gt;" becomes the single escape character 0x1B, so "&lt;ESC&gt;n" goes out as
        /// ESC followed by "n".
        /// </summary>
        public void SendMessage(String message)
        {
            if (m_oSerialPort.IsOpen)
            {
                String msg = message.Replace("<ESC>",
                    String.Format("{0}", (char)0x1B));
                m_oSerialPort.Write(msg);
            }
        }

        #endregion


        #region Decoding methods

        /// <summary>
        /// Converts one packed BCD byte: 0x25 gives tens 2 and units 5, so 25; the session
        /// timestamps are sent in this form.
        /// </summary>
        private byte BCD2Bin(int bcd)
        {
            int tens = bcd >> 4;
            int units = bcd & 0x0F;
            return (byte)(tens * 10 + units);
        }

        /// <summary>
        /// Builds the 10-bit country code from all of tag[5] and the top two bits of tag[4]; for
        /// example tag[5] 0x3A and tag[4] 0xC0 give (0x3A00 + 0xC0) &gt;&gt; 6 = 235.
        /// </summary>
        private int GetCountryCode(byte[] tag)
        {
            int country = (tag[5] << 8) + (tag[4] & 0xC0);
            country = country >> 6;
            return country;
        }

        /// <summary>
        /// Builds the 38-bit animal number from tag[0..3] and the low six bits of tag[4], least
        /// significant byte first; bytes {1,0,0,0,0x41} give 1 + (1 &lt;&lt; 32) = 4294967297.
        /// </summary>
        private UInt64 GetAnimalId(byte[] tag)
        {
            byte saved;
            UInt64 animalId = 0;
            saved = tag[4];
            // tag[4] is masked only for the sum and restored afterwards, because GetCountryCode
            // reads the same buffer's top bits next.
            tag[4] = (byte)(tag[4] & 0x3F);
            for (int i = 0; i < 5; i++)
            {
                animalId += (UInt64)tag[i] << (8 * i);
            }
            tag[4] = saved;
            return animalId;
        }

        /// <summary>
        /// Returns the count from the running or last exchange, so another thread can show progress
        /// while a long read is in progress.
        /// </summary>
        public int ProgressBar()
        {
            return ProgressCout;
        }

        /// <summary>
        /// Adds the character codes of the command after every "write_tag " is removed and prints
        /// at least four hex digits; for "1,AB," the sum is 49+44+65+66+44 = 268, giving "010C".
        /// </summary>
        private string CheckSum(string Command)
        {
            int sum;
            string data = Command.Replace("write_tag ", "");
            sum = 0;
            for (int i = 0; i < data.Length; i++)
            {
                sum += data[i];
            }
            return String.Format("{0:X4}", sum);
        }

        /// <summary>
        /// Expects at least 15 decimal digits, 3 of country then 12 of animal number; shorter input
        /// makes Substring throw. Country "000" clears the top bit, any other sets it, so
        /// "250000000012345" gives "80003E8000003039".
        /// </summary>
        private string ConvertDec_Hex(string Number)
        {
            UInt64 value = 0;
            if (Number.Substring(0, 3) == "000")
            {
                value = GetHexValue("0", "0", "0", "0", "0", Number.Substring(0, 3), Number.Substring(3, 12));
            }
            else
            {
                value = GetHexValue("1", "0", "0", "0", "0", Number.Substring(0, 3), Number.Substring(3, 12));
            }
            return String.Format("{0:X16}", value);
        }

        /// <summary>
        /// Packs the fields by shift: animal bit 63, retag 60, user code 55, reserved 49, data
        /// block 48, country 38 and animal number in bits 0 to 37. A field that fails to parse
        /// contributes 0, because TryParse leaves part at 0.
        /// </summary>
        private UInt64 GetHexValue(string animalBit, string retag, string usercode, string reserved, string datablock, string countrycode, string animalid)
        {
            UInt64 part = 0;
            UInt64 result = 0;
            System.Globalization.NumberStyles style = System.Globalization.NumberStyles.Number;
            IFormatProvider culture = System.Globalization.CultureInfo.CurrentCulture;

            UInt64.TryParse(animalBit, style, culture, out part);
            result += part << 63;
            UInt64.TryParse(retag, style, culture, out part);
            result += part << 60;
            UInt64.TryParse(usercode, style, culture, out part);
            result += part << 55;
            UInt64.TryParse(reserved, style, culture, out part);
            result += part << 49;
            UInt64.TryParse(datablock, style, culture, out part);
            result += part << 48;
            UInt64.TryParse(countrycode, style, culture, out part);
            result += part << 38;
            UInt64.TryParse(animalid, style, culture, out part);
            result += part;
            return result;
        }

        /// <summary>
        /// Only the escaped pattern is tried; a message that does not match changes nothing.
        /// Hex-coded parameters (B, I, M, O) update Settings only when they parse, while the
        /// decimal F and L also set their display strings.
        /// </summary>
        public void DecodeSystemMessage(String message)
        {
            Match lo_Match = m_oDecodeEscapedSystemMessage.Match(message);
            if (lo_Match != null && lo_Match.Success)
            {
                string ls_Parameter = lo_Match.Result("${parameter}");
                string ls_Value = lo_Match.Result("${value}");
                int li_Value = 0;

                switch (ls_Parameter)
                {
                    case "HW":
                        m_sHardwareVersion = ls_Value;
                        OnPropertyChanged("HardwareVersion");
                        break;
                    case "SW":
                        m_sSoftwareVersion = ls_Value;
                        OnPropertyChanged("SoftwareVersion");
                        break;
                    case "PR":
                        m_sProtocolRevision = ls_Value;
                        OnPropertyChanged("ProtocolRevision");
                        break;
                    case "B":
                        if (int.TryParse(ls_Value, System.Globalization.NumberStyles.HexNumber, null, out li_Value))
                            Settings.IdCodeFormat = li_Value;
                        break;
                    // When the value does not parse, li_Value becomes 0, so the display string is
                    // "0" while the setting is left alone.
                    case "F":
                        if (int.TryParse(ls_Value, out li_Value))
                            Settings.Set_IdBufferFreeLevel(li_Value);
                        m_sMemorytotal = li_Value.ToString();
                        break;
                    case "I":
                        if (int.TryParse(ls_Value, System.Globalization.NumberStyles.HexNumber, null, out li_Value))
                            Settings.VariousSettings = li_Value;
                        break;
                    // For example "*L-0250" sets the fill level and m_sMemoryLevel to "250".
                    case "L":
                        if (int.TryParse(ls_Value, out li_Value))
                            Settings.Set_IdMemoryFillLevel(li_Value);
                        m_sMemoryLevel = Convert.ToString(li_Value);
                        break;
                    case "M":
                        if (int.TryParse(ls_Value, System.Globalization.NumberStyles.HexNumber, null, out li_Value))
                            Settings.IdCodeMemorySetings = li_Value;
                        break;
                    case "O":
                        if (int.TryParse(ls_Value, System.Globalization.NumberStyles.HexNumber, null, out li_Value))
                            Settings.Set_TimeOn(li_Value);
                        break;
                    // Parameters that start with the escape character carry Bluetooth data and are
                    // stored as received text.
                    case "\u001BP":
                        Settings.Set_BluetoothPairingID(ls_Value);
                        break;
                    case "\u001BN":
                        Settings.Set_BluetoothReaderName(ls_Value);
                        break;
                }
            }
        }

        #endregion



        #region StartContinuousReading methods

        /// <summary>
        /// ValidatePort opens the port if needed and discards pending bytes before the background
        /// reader starts.
        /// </summary>
        public void StartContinuousReading()
        {
            ValidatePort();

            if (m_oSerialPort.IsOpen && (m_bContinuousReadModeIsActive == false))
            {
                m_bContinuousRead = true;
                // ReadData runs on a thread-pool thread until the port closes or m_bContinuousRead
                // is cleared; the loop's exit raises ContinuousReadingEnding.
                l_oRead.BeginInvoke(m_oMutex, null, l_oRead);
            }
        }

        /// <summary>
        /// Closing the port also ends ReadData's loop, whose condition checks IsOpen.
        /// </summary>
        public void StopContinuousReading()
        {
            m_bContinuousRead = false;
            try
            {
                m_oMutex.ReleaseMutex();
            }
            catch
            {
            }
            if (IsOpen)
            {
                Close();
            }

        }

        /// <summary>
        /// Both constructors call this, so l_oRead is set before StartContinuousReading can use it.
        /// </summary>
        private void Initialize()
        {
            l_oRead = new ReadDataDelegate(ReadData);
        }


        public Boolean HaveDataToRead()
        {
            Boolean bHaveData = false;

            if (m_oSerialPort.BytesToRead > 0)
            {
                bHaveData = true;
            }

            return bHaveData;
        }

        /// <summary>
        /// Reads one line within the port's ReadTimeout and returns the Tag group when the pattern
        /// matches: an optional one of #, L, X or G, an optional one of F, H or A, then at least
        /// three digits, capitals, tabs, semicolons, commas or spaces before '\r'. Otherwise, or on
        /// timeout, it returns an empty string.
        /// </summary>
        public String ReadTag()
        {
            Regex lo_DecodeTag = new Regex(@"^(?<Tag>[#LXG]?[FHA]?[0-9A-Z\t;, ]{3,})\r$");
            string TagReceived = String.Empty;

            try
            {
                TagReceived = m_oSerialPort.ReadLine();
                if (lo_DecodeTag.IsMatch(TagReceived))
                {
                    Match _findTag = lo_DecodeTag.Match(TagReceived);
                    TagReceived = _findTag.Result("${Tag}");
                    OnDataReceived(TagReceived);
                }
                else TagReceived = String.Empty;
            }
            catch
            {
            }

            return TagReceived;
        }

        /// <summary>
        /// True when, after the optional prefix letters, the text holds only zeros, tabs,
        /// semicolons, commas and spaces; for example "0;0" is a delimiter and "0;1" is not.
        /// </summary>
        public static Boolean IsFieldDelimiter(String value)
        {
            Boolean bIsFieldDelimiter = false;

            Regex lo_IsFieldDelimiter = new Regex(@"^(?<Tag>[#LXG]?[FHA]?[0\t;, ]+)(\r)?$");
            bIsFieldDelimiter = lo_IsFieldDelimiter.IsMatch(value);
            return bIsFieldDelimiter;
        }


        /// <summary>
        /// Waits up to 20 × 30 ms for the first byte, then appends lines until the port closes or
        /// five consecutive 30 ms polls find nothing; lines are joined without separators because
        /// ReadLine drops the "\r\n".
        /// </summary>
        private String ReadAll()
        {
            String li_sData = String.Empty;
            Int16 li_iRetryCounter = 0;

            while ((m_oSerialPort.BytesToRead <= 0) && (li_iRetryCounter < 20))
            {
                System.Threading.Thread.Sleep(30);
                li_iRetryCounter++;
            }

            li_iRetryCounter = 0;

            do
            {
                try
                {
                    if (m_oSerialPort.BytesToRead > 0)
                    {
                        li_sData += m_oSerialPort.ReadLine();
                        li_iRetryCounter = 0;
                    }
                    else
                    {
                        li_iRetryCounter++;
                        System.Threading.Thread.Sleep(30);
                    }
                }
                catch
                {
                    // A ReadLine timeout means a partial line; whatever is buffered is appended as
                    // it is and the idle count starts again.
                    li_sData += m_oSerialPort.ReadExisting();
                    li_iRetryCounter = 0;
                }
            } while ((m_oSerialPort.IsOpen) && ((m_oSerialPort.BytesToRead > 0) || (li_iRetryCounter < 5)));
            return li_sData;
        }

        #endregion



        #region SerialPort events

        /// <summary>
        /// Spins until a byte is present, waits 100 ms for the rest of the message, then reads
        /// lines while more than stickLine bytes remain and raises IdReveived with them joined;
        /// when nothing exceeds the threshold the event carries an empty string.
        /// </summary>
        private void m_oSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                do
                {
                } while (m_oSerialPort.BytesToRead <= 0);
                System.Threading.Thread.Sleep(100);
                string ls_Received = "";
                while (m_oSerialPort.BytesToRead > stickLine)
                {
                    _byteReceived = true;
                    // Each line read is preceded by a 50 ms pause so that slower bytes can arrive
                    // before ReadLine runs.
                    System.Threading.Thread.Sleep(50);
                    try
                    {
                        ls_Received += m_oSerialPort.ReadLine();
                    }
                    catch
                    {
                        // A failed line read drops the whole input buffer and returns without
                        // raising IdReveived.
                        m_oSerialPort.DiscardInBuffer();
                        return;
                    }
                }
                IdReveived(this, new IdReveivedEventArgs(ls_Received));
            }
            catch
            {
            }
        }

        private void m_oSerialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            OnErrorReceived(e.EventType.ToString());
        }

        private void m_oSerialPort_PinChanged(object sender, SerialPinChangedEventArgs e)
        {
            OnPinChanged(e);
        }

        #endregion



        #region Thread methods

        /// <summary>
        /// Reads one character per mutex-guarded pass and sorts lines: digits, A–H, X, L,
        /// separators and '#' build a tag line, while any other character except '\r' and '+' marks
        /// a system message. "0250000012345\r\n" raises DataReceived, and "*L-0250\r\n" raises
        /// SystemMessageReceived with "*L-0250".
        /// </summary>
        private void ReadData(System.Threading.Mutex mutex)
        {
            m_bContinuousReadModeIsActive = true;

            string lo_CharacterRead = String.Empty;
            string lo_LineReceived = String.Empty;
            bool b_SystemMessage = false;

            while (m_oSerialPort.IsOpen && (m_bContinuousRead == true))
            {
                try
                {
                    // A 100 ms wait keeps the loop checking m_bContinuousRead and IsOpen; an
                    // exception from the wait, such as an abandoned mutex, just starts another
                    // pass.
                    if (!mutex.WaitOne(100, true))
                        continue;
                }
                catch
                {
                    continue;
                }
                try
                {
                    if ((m_bContinuousRead == true) && m_oSerialPort.IsOpen && (m_oSerialPort.BytesToRead > 0))
                    {
                        char li_Char = (char)m_oSerialPort.ReadChar();

                        lo_CharacterRead += li_Char;

                        switch (li_Char)
                        {
                            case '\r':
                            case '+':
                                break;
                            // At the line end a tag line goes out only if it is longer than five
                            // characters after trimming; a system message goes out as every raw
                            // character since the previous line end.
                            case '\n':
                                if (!b_SystemMessage)
                                {
                                    string lo_TagToSend = lo_LineReceived.Trim(new char[] { '\r', '\n', ' ' });

                                    if (!String.IsNullOrEmpty(lo_TagToSend) && lo_TagToSend.Length > 5)
                                        OnDataReceived(lo_TagToSend);
                                }
                                else
                                {
                                    lo_CharacterRead = lo_CharacterRead.Trim(new char[] { '\r', '\n', ' ' });
                                    OnSystemMessageReceived(lo_CharacterRead);
                                }
                                lo_CharacterRead = String.Empty;
                                lo_LineReceived = String.Empty;
                                b_SystemMessage = false;
                                break;
                            case ' ':
                            case '\t':
                            case ',':
                            case ';':
                            case '#':
                            case 'A':
                            case 'B':
                            case 'C':
                            case 'D':
                            case 'E':
                            case 'F':
                            case 'G':
                            case 'H':
                            case 'X':
                            case 'L':
                            case '0':
                            case '1':
                            case '2':
                            case '3':
                            case '4':
                            case '5':
                            case '6':
                            case '7':
                            case '8':
                            case '9':
                                lo_LineReceived += li_Char;
                                break;
                            // 'p' counts for both: it is kept in the tag buffer but also forces
                            // the line to be sent as a system message.
                            case 'p': // System Message Start
                                lo_LineReceived += li_Char;
                                b_SystemMessage = true;
                                break;
                            default:
                                b_SystemMessage = true;
                                break;
                        }

                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The mutex is released after every pass in which it was acquired, including a
                    // pass whose read threw.
                    mutex.ReleaseMutex();
                }
            }
            m_bContinuousReadModeIsActive = false;
            OnContinuousReadingEnding();
        }

        /// <summary>
        /// Opens a closed port with a 1.5 s read timeout, which stays until the next ResetStd, and
        /// waits at least 200 ms; an open port is then given 100 ms before both buffers are
        /// discarded, so any unread reply is lost.
        /// </summary>
        private void ValidatePort()
        {
            if (!m_oSerialPort.IsOpen)
            {
                try
                {
                    m_oSerialPort.ReadTimeout = 1500;
                    m_oSerialPort.Open();
                    Int32 li_iRetryCounter = 0;

                    do
                    {
                        ++li_iRetryCounter;
                        System.Threading.Thread.Sleep(200);
                    } while (!m_oSerialPort.IsOpen && (li_iRetryCounter < 5));
                }
                catch
                {
                }
            }

            if (m_oSerialPort.IsOpen)
            {
                System.Threading.Thread.Sleep(100);
                m_oSerialPort.DiscardOutBuffer();
                m_oSerialPort.DiscardInBuffer();
            }
        }
        #endregion

        #region Bluetooth

        /// <summary>
        /// Remembered devices are matched against the registry COM ports from GetAllPortList; any
        /// exception returns null instead of a list.
        /// </summary>
        public List<String> GetBluetoothdevices(Boolean Remembered)
        {

            List<String> listPort = null;
            try
            {
                if (Remembered)
                {
                    List<String> physicalPorts = new List<string>();
                    GetAllPortList(physicalPorts);

                    listPort = BlueToothClass.GetRememberedDevicesBluetooth(physicalPorts);
                }
                else //found
                {
                    listPort = BlueToothClass.GetDevicesBluetooth();
                }
            }
            catch (Exception e)
            {
            }
            return listPort;
        }

        public string GetLocalBluetoothAddress()
        {
            return BlueToothClass.GetLocalBluetoothAddr();
        }

        public String GetFriendlyBluetoothName(String a_port)
        {
            return BlueToothClass.BtNameLookup(a_port);
         }

        /// <summary>
        /// Walks the registry tree depth-first and, at each "Device Parameters" key, collects the
        /// port, the unique ID and the name. A name is added whenever an ID is present, so names
        /// and adress always stay the same length while Ports can differ. A SecurityException ends
        /// only the call that catches it, keeping what was gathered before.
        /// </summary>
        private static void addFoundBluetoothToList(RegistryKey regkey, ref List<String> Ports, ref List<String> adress, ref List<string> names)
        {
            try
            {
                string[] subkeyNames = regkey.GetSubKeyNames();
                if (subkeyNames != null)
                    foreach (string subkeyName in subkeyNames)
                    {
                        addFoundBluetoothToList(regkey.OpenSubKey(subkeyName), ref Ports, ref adress, ref names);
                    }
                if (regkey.Name.EndsWith("Device Parameters"))
                {
                    String port = Convert.ToString(regkey.GetValue("PortName"));
                    String adr = Convert.ToString(regkey.GetValue("Bluetooth_UniqueID"));
                    String name = Convert.ToString(regkey.GetValue("Name"));


                    if (!string.IsNullOrEmpty(port))
                    {
                        Ports.Add(port);
                    }
                    if (!string.IsNullOrEmpty(adr))
                    {
                        adress.Add(adr);
                    }
                    if (!string.IsNullOrEmpty(adr))
                    {
                        names.Add(name);
                    }

                }
            }
            catch (System.Security.SecurityException)
            {
                // eg "Requested registry access is not allowed"
                return;
            }
        }


        public bool PairBluetoothDevice(String Address, String cod)
        {

            try
            {
                if (BlueToothClass.Pairbluetooth(Address, cod))
                {
                    return true;
                }

            }
            catch (Exception e)
            {
            }
            return false;
        }

        public Boolean RemoveDevice(String Address)
        {
            try
            {
                if (BlueToothClass.RemoveDevice(Address))
                {
                    return true;
                }

            }
            catch (Exception e)
            {
            }
            return false;
        }

        /// <summary>
        /// On success PortName is set through its setter, which closes any open port whose name
        /// differs.
        /// </summary>
        public Boolean BlueToothConnect(String Address)
        {
            try
            {
                if (BlueToothClass.Connect(Address))
                {

                    PortName = BlueToothClass.GetBluetoothSerialPort(Address);
                    return true;
                }
            }
            catch (Exception e)
            {
                
            }
            
            return false;
        }

        public String GetBlueToothFiendlyName(String comms)
        {
            return BlueToothClass.GetBluetoothName(comms);
        }
        public bool SeeDeviceExists()
        {
            return BlueToothClass.SeeDeviceExists();
        }
        #endregion

        #region "Usb"


        /// <summary>
        /// Starts a 600 ms poll whose handler raises the firmware attach and detach events.
        /// </summary>
        public void UsbBootfirmwareTimer()
        {
            usbCheckFirmaware = new System.Timers.Timer(600);
            usbCheckFirmaware.Elapsed += new System.Timers.ElapsedEventHandler(usbCheckFirmaware_Elapsed);
            usbCheckFirmaware.Start();
        }
        /// <summary>
        /// Registers the form for device notifications, then reports whether the HID device is
        /// present now.
        /// </summary>
        public bool UsbBootLoader(System.Windows.Forms.Form f)
        {
            USBPort.RegisterFornDeviceUM(f);
            return USBClassLibrary.USBClass.TryToFindHIDDeviceFromVIDPID();
         }

        /// <summary>
        /// Searches the HIDClass device class and writes into the shared USBDeviceProperties, so
        /// UsbPortname afterwards reflects this lookup.
        /// </summary>
        public bool ReaderInBootloaderMode()
        {
            return USBClassLibrary.USBClass.GetUSBDevice(VID, 0x01, ref USBDeviceProperties, false, "HIDClass");
        }
        #endregion


        #region Ordinary Reader

        //*******************************************
        public List<string> rRetrieveReaderMemory()
        {
            // Sends "G" with no terminator and waits up to WAITNORM for a reply; the lines are
            // also left in reader_data.
            List<string> bufferreader = new List<string>(); ;
            bufferreader = WriteReadData3x("G", WAITNORM, true);
            reader_data = bufferreader;
            return bufferreader;
        }
        public bool rClearReaderMemory()
        {
            List<string> ldata = new List<string>();
            // The pattern has no anchors and an optional '\r', so any reply line containing a
            // capital C counts as success.
            System.Text.RegularExpressions.Regex lo_SuccessMessageRE = new System.Text.RegularExpressions.Regex(@"C(\r)?");
            ldata = WriteReadData3x("C\r", WAITNORM, true);
            foreach (string sline in ldata)
            {
                if (lo_SuccessMessageRE.IsMatch(sline))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Any reply line counts as alive. notkeep false lets the keep-alive handler call this
        /// without ExcludeStd waiting on its own ping.
        /// </summary>
        public bool rPing()
        {
            List<string> lsRez = new List<string>();
            lsRez = WriteReadData3x("P", WAITNORM, false);
            if (lsRez.Count > 0)
                return true;
            else return false;
        }

        /// <summary>
        /// Succeeds only when the reply contains "*F-"; each '\r'-separated chunk is then passed to
        /// DecodeSystemMessage.
        /// </summary>
        public bool rGetConfig()
        {
            bool lb_Success = false;
            ValidatePort();
            if (m_oSerialPort.IsOpen)
            {
                string ls_BufferReader = String.Empty;
                try
                {
                    SendMessage("P");
                    ls_BufferReader = ReadAll();
                }
                catch
                {
                }
                if (ls_BufferReader.Contains("*F-"))
                {
                    foreach (string ls_EachSystemMessageData in ls_BufferReader.Split(new Char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        DecodeSystemMessage(ls_EachSystemMessageData);
                    }
                    lb_Success = true;
                }
            }
            return lb_Success;
        }

        public bool rGetBluetoothPairedId()
        {
            // Expects '*', ESC, "P-" and then twelve hex digits or '?' characters; that group
            // becomes the stored pairing ID.
            Regex lo_SuccessMessageRE = new Regex(@"\x2A\x1BP-(?<BTName>[0-9A-Fa-f?]{12})");
            bool lb_Success = false;
            ValidatePort();
            if (m_oSerialPort.IsOpen)
            {
                string ls_BufferReader = String.Empty;
                List<string> Readbuffer = new List<string>();
                try
                {
                    Readbuffer = WriteReadData3x((char)0x1B + "p", WAITNORM,true);
                    // The first two reply lines are joined; a reply with fewer lines throws here,
                    // the catch leaves the buffer empty and the method returns false.
                    ls_BufferReader = Readbuffer[0] + Readbuffer[1];
                }
                catch
                {
                }

                if (lo_SuccessMessageRE.IsMatch(ls_BufferReader))
                {
                    Match lo_Match = lo_SuccessMessageRE.Match(ls_BufferReader);
                    Settings.Set_BluetoothPairingID(lo_Match.Result(@"${BTName}"));
                    lb_Success = true;
                }
            }
            return lb_Success;
        }

        /// <summary>
        /// receivedData gets the raw reply only when the port is open; success means it contains
        /// '*', ESC and "N-".
        /// </summary>
        public bool rGetBluetoothName(ref string receivedData)
        {
            bool lb_Success = false;
            ValidatePort();
            if (m_oSerialPort.IsOpen)
            {
                string ls_BufferReader = String.Empty;
                try
                {
                    SendMessage("<ESC>n");
                    ls_BufferReader += ReadAll();
                }
                catch
                {
                }
                if (ls_BufferReader.Contains("*" + (char)0x1B + "N-"))
                {
                    lb_Success = true;
                }
                receivedData = ls_BufferReader;
            }
            return lb_Success;
        }

        /// <summary>
        /// Sends "G" without reading; the reply is left to the port's DataReceived handler, which
        /// raises IdReveived.
        /// </summary>
        public bool rGetMemory()
        {
            bool lb_Success = false;
            Last_Error = "";
            if (m_oSerialPort.IsOpen)
            {
                try
                {
                    SendMessage("G");
                    lb_Success = true;
                }
                catch
                {
                }
            }
            return lb_Success;
        }




        public int rGetMemory3xFilleLevel()
        {

            List<string> ldata = new List<string>();
            ldata = WriteReadData3x("l", WAITNORM, true);
            // Remove drops only the first matching line, so the first line that remains must be
            // the level report.
            ldata.Remove("C");
            ldata.Remove("l");
            // For example a reply of "l" then "*L-0250" parses to 250; an empty reply makes the
            // indexer throw to the caller.
            ldata[0] = ldata[0].Replace("*L-", "");
          return Int32.Parse(ldata[0]);

        }



        public int rGetMemoryFillLevel()
        {
            // Needs "*L-" followed by exactly four digits, for example "*L-0250" giving 250;
            // without a match the result stays -1.
            Regex lo_SuccessMessageRE = new Regex(@"\x2AL-(?<nbTags>[0-9]{4})");
            int li_FillLevel = -1;
            ValidatePort();
            if (m_oSerialPort.IsOpen)
            {
                string ls_BufferReader = String.Empty;
                try
                {
                    SendMessage("l");
                    ls_BufferReader = ReadAll();
                }
                catch
                {
                }
                if (lo_SuccessMessageRE.IsMatch(ls_BufferReader))
                {
                    Match lo_Match = lo_SuccessMessageRE.Match(ls_BufferReader);
                    string lo_sValue = lo_Match.Result(@"${nbTags}");
                    if (int.TryParse(lo_sValue, out li_FillLevel))
                    {
                        Settings.Set_IdMemoryFillLevel(li_FillLevel);
                    }
                    
                }
            }
            return li_FillLevel;
        }
        /// <summary>
        /// Sends only the settings whose HasChanged flag is set, each as a letter and fixed-width
        /// hex, for example an IdCodeFormat of 255 as "B0000FF\r"; replies are not read, so success
        /// means only that the ping answered.
        /// </summary>
        public bool rSaveSettings()
        {
            bool lb_Success = false;
            string command = String.Empty;

            if (rPing())
            {
                lb_Success = true;

                if (Settings.BluetoothPairingID_HasChanged)
                {
                    command = String.Format("<ESC>P{0}\r", Settings.BluetoothPairingID);
                    SendMessage(command);
                }

                if (Settings.BluetoothReaderName_HasChanged)
                {
                    command = String.Format("<ESC>N{0}\r", Settings.BluetoothReaderName);
                    SendMessage(command);
                }

                if (Settings.IdCodeFormat_HasChanged)
                {
                    command = String.Format("B{0}\r",
                        Settings.IdCodeFormat.ToString("X6"));
                    SendMessage(command);
                }

                if (Settings.IdCodeMemorySetings_HasChanged)
                {
                    command = String.Format("M{0}\r",
                        Settings.IdCodeMemorySetings.ToString("X2"));
                    SendMessage(command);
                }

                if (Settings.TimeOn_HasChanged)
                {
                    command = String.Format("O{0}\r",
                        Settings.TimeOn.ToString("X2"));
                    SendMessage(command);
                }

                if (Settings.VariousSettings_HasChanged)
                {
                    command = String.Format("I{0}\r",
                        Settings.VariousSettings.ToString("X4"));
                    SendMessage(command);
                }
            }
            return lb_Success;
        }

        /// <summary>
        /// Sends two fixed commands after a successful ping without reading their replies.
        /// </summary>
        public bool rResetToDefaultSettings()
        {
            bool lb_Success = false;

            if (rPing())
            {
                lb_Success = true;
                SendMessage("Y20\r");
                SendMessage("B8203C4\r");
            }
            return lb_Success;
        }


        //**************************************

        public void xGetStickMemory()
        {
            // Keeps only the text after the first colon of the "Used memory" line; any parse error
            // is ignored.
            List<string> ldata = new List<string>();
            Last_Error = "";

            ldata = WriteReadData4x("ri" + char.ConvertFromUtf32(13), WAITNORM);

            if (ldata.Count > 0)
            {
                try
                {
                    string[] splitedLine;
                    for (int i = 0; i < ldata.Count; i++)
                    {
                        splitedLine = ldata[i].Split(':');
                        switch (splitedLine[0])
                        {
                            case "Used memory":
                                m_sMemoryLevel = splitedLine[1].Trim();
                                break;
                            
                        }
                    }
                }
                catch
                {
                }
            }
        }
   
        /// <summary>
        /// Returns false at once while another exchange holds the port. Otherwise it counts the
        /// recognised "key: value" lines of the "ri" reply and succeeds when at least five of the
        /// six keys appear.
        /// </summary>
        public bool xGetStickVersion(bool echo_prehaps)
        {
            Last_Error = "";

            if (_serialPortBusy)
            {
                return false;
            }
            else
            {
                reader_data = WriteReadData4x("ri" + char.ConvertFromUtf32(13), WAITNORM);
                // With echo expected, the echoed "ri" line is removed first so it is not read as
                // data.
                if ((echo_prehaps) && (reader_data.Count > 0) && (reader_data[0] == "ri"))
                {
                    reader_data.Remove("ri");
                }


                if (reader_data.Count == 0)
                    return false;

                else
                {
                    string[] splitedLine;
                    int iOK = 0;
                    for (int i = 0; i < reader_data.Count; i++)
                    {
                        splitedLine = reader_data[i].Split(':');
                        switch (splitedLine[0])
                        {
                            case "Model":
                                stickName = splitedLine[1].Trim();
                                iOK++;
                                break;
                            case "Serial":
                                x_serialNumber = splitedLine[1].Trim();
                                iOK++;
                                break;
                            case "FW version":
                                x_firmwareDesc = splitedLine[1].Trim();
                                x_firmwareVersion = x_firmwareDesc.Split(',')[0];
                                iOK++;
                                break;
                            case "P/N":
                                x_hardwareDesc = splitedLine[1].Trim();
                                // A part number ending in "xxx" leaves x_hardwareVersion empty
                                // while still counting the key.
                                if (x_hardwareDesc.EndsWith("xxx"))
                                {
                                    x_hardwareVersion = "";
                                }
                                else
                                {
                                    x_hardwareVersion = x_hardwareDesc;
                                }
                                iOK++;
                                break;
                            case "Used memory":
                                m_sMemoryLevel = splitedLine[1].Trim();
                                iOK++;
                                break;
                            case "HW1 version":
                                x_hardwareDesc = splitedLine[1].Trim();
                                x_hardwareVersion = "";
                                iOK++;
                                break;

                        }
                    }
                    // For example Model, Serial, FW version, P/N and Used memory give five keys
                    // and success; a key repeated in the reply counts each time.
                    if (iOK > 4)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds write_header 0,"name","f1","f2" and, on an "OK" reply, stores the text between
        /// the first '(' and ')' in reader_data, so "OK(3)" stores "3"; otherwise the reply becomes
        /// Last_Error.
        /// </summary>
        public Boolean xCreateHeader(String SessionName, List<String> Fields)
        {
            reader_data.Clear();
            Last_Error = "";
            string fieldstr = string.Empty;
            foreach (String st in Fields)
            {
                fieldstr = fieldstr + ",";
                fieldstr = fieldstr + "\"" + st + "\"";
            }
            string rez = WriteReadLineData("write_header 0,\"" + SessionName + "\"" + fieldstr + "\r", true);
            if (rez.Contains("OK"))
            {
                rez = rez.Substring(rez.IndexOf('(') + 1, rez.IndexOf(')') - (rez.IndexOf('(') + 1));
                reader_data.Add(rez);
                return true;
            }
            else
            {
                Last_Error = rez;
                return false;
            }
        }

        /// <summary>
        /// Sends write_tag Id,HEX16,yyMMddHHmmss,"f1",...,checksum through WriteTags. The checksum
        /// covers everything after "write_tag ", including the trailing comma, so it must be
        /// computed on the finished text.
        /// </summary>
        public Boolean xCreateTags(int Id, String Number, DateTime dt, List<String> Fields)
        {
            String li_sMessage = String.Empty;
            String oMessage = "write_tag " + Id;
            String hexCode = ConvertDec_Hex(Number);
            string fieldstr = string.Empty;
            Last_Error = "";
            oMessage = oMessage + "," + hexCode + ",";
            oMessage += dt.ToString("yyMMddHHmmss");
            foreach (String st in Fields)
            {
                fieldstr = fieldstr + ",";
                fieldstr = fieldstr + "\"" + st + "\"";
            }
            oMessage = oMessage + fieldstr + ",";

            oMessage += CheckSum(oMessage);

            li_sMessage = this.WriteTags(oMessage + "\r\n");

            if (li_sMessage.Contains("OK"))
            {
                return true;
            }
            else
            {
                Last_Error = li_sMessage;
                return false;
            }
        }

        /// <summary>
        /// Reads the first six characters of the date reply as year-in-century, month and day, and
        /// the first four of the time reply as hours and minutes, with seconds 0; a short or empty
        /// reply throws to the caller.
        /// </summary>
        public DateTime xGetDateTime()
        {
            Last_Error = "";
            string date = WriteReadLineData("get_date\r", true);
            string time = WriteReadLineData("get_time\r", true);
            DateTime dt = new DateTime(Int32.Parse("20" + date.Substring(0, 2)), Int32.Parse(date.Substring(2, 2)), Int32.Parse(date.Substring(4, 2)), Int32.Parse(time.Substring(0, 2)), Int32.Parse(time.Substring(2, 2)), 0);
            return dt;
        }
        /// <summary>
        /// Runs three commands in sequence; the result is false if any lacks "OK", yet each command
        /// that did succeed still updates its field.
        /// </summary>
        public bool xRetrieveReaderMemoryHeaders()
        {
            Last_Error = "";
            string respond;
            bool retresult = false;
            reader_header = WriteReadData4x("read_headers_date" + (char)0x0D, WAITNORM);
            if (reader_header.Contains("OK"))
            {
                reader_header.Remove("OK");
                retresult = true;
            }
            respond = this.WriteReadLineData("get_current" + (char)0x0D, true);
            if (respond.Contains("OK"))
            {
                respond = respond.Substring(respond.IndexOf('(') + 1, respond.IndexOf(')') - (respond.IndexOf('(') + 1));
                current_session = Int32.Parse(respond);
            }
            else retresult = false;
            respond = this.WriteReadLineData("get_compare" + (char)0x0D, true);
            if (respond.Contains("OK"))
            {
                respond = respond.Substring(respond.IndexOf('(') + 1, respond.IndexOf(')') - (respond.IndexOf('(') + 1));
                compare_session = Int32.Parse(respond);
            }
            else retresult = false;


            return retresult;
        }
        /// <summary>
        /// Parses each "vt" reply line as tab-separated id, location, type, min, max, name and
        /// value. A line that fails to parse is still added, holding the fields set before the
        /// failure; id 9 updates Echo.
        /// </summary>
        public void xConfiguratorandStore()
        {
            ReaderConfigVar linevarretrieved = null;
            Last_Error = "";
            reader_data = WriteReadData4x("vt" + (char)0x0D, WAITNORM);
            var_tree = new List<ReaderConfigVar>();
            String[] splitlineconfig;
            foreach (string line in reader_data)
            {
                if (!line.StartsWith("vt") && !line.StartsWith("OK"))
                {
                    splitlineconfig = line.Split('\t');

                    try
                    {
                        linevarretrieved = new ReaderConfigVar();
                        linevarretrieved._id = Int32.Parse(splitlineconfig[0]);
                        linevarretrieved._location = splitlineconfig[1];
                        linevarretrieved._type = Int32.Parse(splitlineconfig[2]);
                        linevarretrieved._min = Int64.Parse(splitlineconfig[3]);
                        linevarretrieved._max = Int64.Parse(splitlineconfig[4]);
                        linevarretrieved._name = splitlineconfig[5];
                        linevarretrieved._value = splitlineconfig[6];

                        if (linevarretrieved._id == 9)  //ECHO
                        {
                            if (linevarretrieved._value == "1")
                            {
                                Echo = true;
                            }
                            else Echo = false;
                        }
                    }
                    catch
                    {
                    }
                    var_tree.Add(linevarretrieved);
                }

            }

        }

        /// <summary>
        /// On success reader_data holds the profile lines without the "OK" line; otherwise it is
        /// cleared.
        /// </summary>
        public Boolean xRetrieveProfiles()
        {
            Last_Error = "";
            reader_data = WriteReadData4x("read_profiles" + (char)0x0D, WAITNORM);
            if (reader_data.Contains("OK"))
            {
                reader_data.Remove("OK");
                return true;
            }
            else
            {
                reader_data.Clear();
                return false;
            }
        }
        /// <summary>
        /// The reply is read, then the method pauses WAITPING before testing it.
        /// </summary>
        public bool  xLoadProfile(string idx)
        {
            Last_Error = "";
            string respond = WriteReadLineData("open_profile " + idx + (char)0x0D, true);
            System.Threading.Thread.Sleep(WAITPING);
            if (respond.Contains("OK"))
            {
                return true;
            }
            else return false;

        }
        /// <summary>
        /// An empty name sends the command with no argument.
        /// </summary>
        public bool  xSaveProfile(string p_name)
        {
            Last_Error = "";
             string respond;
            if (p_name.Length > 0)
                respond = WriteReadLineData("save_profile \"" + p_name + "\"" + (char)0x0D, true);
            else
                respond = WriteReadLineData("save_profile" + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }
        public bool xDelProfile(string idx)
        {
            Last_Error = "";
            string respond = WriteReadLineData("clear_profile " + idx + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Each line is index,"name","short",flag. For example 2,"Breeds","BRD",1 becomes
        /// DataEntryList(2, "Breeds", "BRD", true); an empty name or short name returns null for
        /// the whole call.
        /// </summary>
        public List<DataEntryList> xRetrieveDataEntryListHeaders()
        {
            List<DataEntryList> _rez = new List<DataEntryList>();
            Last_Error = "";
            reader_data = WriteReadData4x("read_de_headers" + (char)0x0D, WAITNORM);
            if (reader_data.Contains("OK"))
            {
                reader_data.Remove("OK");
            }
            else
            {
                reader_data.Clear();
                return null;
            }
            string name;
            string shortname;
            foreach (string line in reader_data)
            {
                name = line.Split(',')[1];
                if (name.Length > 0)
                {
                    name = name.Trim(new Char[] { '"' });
                }
                else
                {
                    return null;
                }

                shortname = line.Split(',')[2];
                if (shortname.Length > 0)
                {
                    shortname = shortname.Trim(new Char[] { '"' });
                }
                else
                {
                    return null;
                }

                _rez.Add(new DataEntryList(Int32.Parse(line.Split(',')[0]), name, shortname, line.Split(',')[3].Equals("1")));
            }
            return _rez;
        }


        public bool xCreateDataEntryList(string name, string short_name)
        {
            Last_Error = "";
            string respond = WriteReadLineData("create_de_list \"" + name + "\" \"" + short_name + "\"" + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Items are added to list.Index whatever the create reply was; the result reflects only
        /// the create command.
        /// </summary>
        public bool xCreateDataEntryList(DataEntryList list)
        {
            Last_Error = "";
            string respond = WriteReadLineData("create_de_list \"" + list.Name + "\" \"" + list.ShortName + "\"" + (char)0x0D, true);
            foreach (String entry in list.DataEntries)
            {
                xAddDataEntryItem(list.Index, entry);
            }
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Returns null when the reply has no "OK", an empty list when only "OK" came, and
        /// otherwise the first line split on commas with the quotes stripped, so "Red","Blue" gives
        /// Red and Blue.
        /// </summary>
        public List<String> xReadDataEntryList(Int32 liste_index)
        {
            List<string> _rez = new List<string>();
            Last_Error = "";
            reader_data = WriteReadData4x("read_de_list " + liste_index.ToString() + (char)0x0D, WAITNORM);
            if (reader_data.Contains("OK"))
            {
                reader_data.Remove("OK");
            }
            else
            {
                reader_data.Clear();
                return null;
            }
           
            if (reader_data.Count > 0)
            {
                _rez.AddRange(reader_data[0].Split(','));
            }

            for (int i = 0; i < _rez.Count; i++)
            {
                _rez[i] = _rez[i].Trim(new Char[] { '"' });
            }
                return _rez;
        }

        public bool xAddDataEntryItem(Int32 liste_index, String item)
        {
            Last_Error = "";
            string respond = WriteReadLineData("add_de " + liste_index.ToString() + " \"" + item + "\"" + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }
        public bool xClearDataEntryLists()
        {
            Last_Error = "";
            string respond = WriteReadLineData("clear_de_lists" + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// The ids go out space-separated, so {1, 3} sends "set_de_list 1 3".
        /// </summary>
        public Boolean xSetActiveDataEntryLists(Int32[] active_list)
        {
            Last_Error = "";
            string command = "set_de_list";
            for (int i = 0; i < active_list.Length;i++ )
            {
                command = command + " " + active_list[i].ToString();
            }
            string respond = WriteReadLineData(command + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Parsed like xReadDataEntryList: null without "OK", otherwise the comma-split first line
        /// with the quotes removed.
        /// </summary>
        public List<String> xReadCustomSessionNames()
        {
            List<string> _rez = new List<string>();
            Last_Error = "";
            reader_data = WriteReadData4x("get_session_names" + (char)0x0D, WAITNORM);
            if (reader_data.Contains("OK"))
            {
                reader_data.Remove("OK");
            }
            else
            {
                reader_data.Clear();
                return null;
            }

            if (reader_data.Count > 0)
            {
                _rez.AddRange(reader_data[0].Split(','));
            }

            for (int i = 0; i < _rez.Count; i++)
            {
                _rez[i] = _rez[i].Trim(new Char[] { '"' });
            }
            return _rez;
        }
        public bool xAddCustomSessionName(String item)
        {
            Last_Error = "";
            string respond = WriteReadLineData("add_session_name \"" + item + "\"" + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }
        public bool xClearCustomSessionNames()
        {
            Last_Error = "";
            string respond = WriteReadLineData("clear_session_names" + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Pauses WAITPING after the reply before testing it.
        /// </summary>
        public bool xFormatFlash()
        {
            Last_Error = "";
            string respond = WriteReadLineData("fsh_format" + (char)0x0D, true);
            System.Threading.Thread.Sleep(WAITPING);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }

        public bool xLoadDefaults()
        {
            Last_Error = "";
            string respond = WriteReadLineData("load_defaults" + (char)0x0D, true);
            System.Threading.Thread.Sleep(WAITPING);
            if (respond.IndexOf("OK") != -1)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Reads the session through the binary protocol of WriteReadSession; an empty list, which
        /// is what any parse failure leaves, means failure.
        /// </summary>
        public bool xRetrieveReaderMemoryTags(Int32 idsession)
        {
            Last_Error = "";
            reader_data = WriteReadSession("read_session " + idsession + (char)0x0D);

            if (reader_data.Count > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Allows two tries, each waiting up to WAITNORM for a line; notkeep false lets the
        /// keep-alive use it.
        /// </summary>
        public bool xPing()
        {
            Last_Error = "";
            string resultat = String.Empty;
            resultat = WriteReadLineData("v" + (char)0x0D, false);
            if (resultat.Length == 0)
            {
                resultat = WriteReadLineData("v" + (char)0x0D, false);
                if (resultat.Length == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The reply is not tested; a fixed 300 ms pause follows.
        /// </summary>
        public void xClearSessionRS420(int session)
        {
            Last_Error = "";
            WriteReadLineData("clear_session " + session + (char)0x0D, true);
            System.Threading.Thread.Sleep(300);
        }

        /// <summary>
        /// Clearing everything can take long, so the first reply byte is awaited for up to WAITBIG;
        /// the reply is not tested.
        /// </summary>
        public void xClearAllSessionRS420()
        {
            Last_Error = "";
            WriteReadData4x("clear_session all" + (char)0x0D, WAITBIG);
            System.Threading.Thread.Sleep(300);
        }

        /// <summary>
        /// "++" is sent by gGetConfig when a reader answering the RS3x protocol turns out to be an
        /// RS420; ClosePort sends the matching "--" through xLastCommandRS420.
        /// </summary>
        public Boolean xFirstCommandRS420()
        {
            List<string> respond = new List<string>();
            Last_Error = "";
            respond = WriteReadData4x("++" + (char)0x0D, WAITNORM);
            if (respond.Contains("OK"))
            {
                return true;
            }
            else return false;
        }

        public Boolean xSaveDateTimeRS420(string date, string time)
        {
            Boolean ReturnValue = false;
            List<string> respond = new List<string>();
            Last_Error = "";
            if (xPing())
            {
                ReturnValue = true;
                respond = WriteReadData4x("set_date " + date + (char)0x0D, WAITNORM);
                if (!respond.Contains("OK"))
                {
                    ReturnValue = false;
                }

                respond = WriteReadData4x("set_time " + time + "00" + (char)0x0D, WAITNORM);
                if (!respond.Contains("OK"))
                {
                    ReturnValue = false;
                }
            }
            return ReturnValue;
        }


        public Boolean xLastCommandRS420()
        {
            List<string> respond = new List<string>();
            Last_Error = "";
            respond = WriteReadData4x("--" + (char)0x0D, WAITNORM);
            if (respond.Contains("OK"))
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Writes directly, without ExcludeStd, so any reply is handled by the port's DataReceived
        /// handler.
        /// </summary>
        public Boolean xCommandRS420Loader()  //just write the command and continue
        {
            Last_Error = "";
            try
            {
                m_oSerialPort.Write("boot" + (char)0x0D);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Success needs the first reply line to start with "OK"; only then is compare_session
        /// updated.
        /// </summary>
        public Boolean xSendOpenCompare(int Id)
        {
            List<string> respond = new List<string>();
            Last_Error = "";
            respond = WriteReadData4x("open_compare " + Id + (char)0x0D, WAITNORM);
            if (respond.Count > 0 && respond[0].StartsWith("OK"))
            {
                compare_session = Id;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Writes one configuration value and, on "OK", updates Echo for id 9 and mode3x for id
        /// 305; var_tree is left unchanged.
        /// </summary>
        public Boolean xWriteSettingsRS420(Int32 id, String value)
        {
            Last_Error = "";
            String respond = WriteReadLineData("vw " + (id).ToString() + " " + value.Trim() + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                if (id == 9)  //ECHO
                {
                    if (value == "1")
                    {
                        Echo = true;
                    }
                    else Echo = false;
                }

                if (id == 305)
                {
                    if (value.StartsWith("1"))
                        mode3x = false;
                    else mode3x = true;
                }

                return true;
            }
            return false;

        }

        /// <summary>
        /// Values may carry a description in parentheses; the text before the '(' minus one
        /// character is sent, so "1 (On)" sends "1", while the full text is stored in var_tree.
        /// </summary>
        public Boolean xSaveConfigSettingsRS420(Int32 id, String value)
        {
            string respond;
            int idx;
            string sval;
            Last_Error = "";

            idx = value.IndexOf('(');
            if (idx > 0)
            {
                sval = value.Substring(0, idx - 1);
            }
            else sval = value;



            respond = WriteReadLineData("vw " + (id).ToString() + " " + sval + (char)0x0D, true);
            if (respond.IndexOf("OK") != -1)
            {
                
                // The matching var_tree entry, if any, is updated only after the reader accepts
                // the value, and the Echo and mode3x side effects follow from the stored value.
                ReaderConfigVar var = var_tree.Find
                             (delegate(ReaderConfigVar item)
                               {
                                   return item._id == id;
                               });
                if (var != null)
                {
                    var._value = value;
                    if (var._id == 9)  //ECHO
                    {
                        if (var._value == "1")
                        {
                            Echo = true;
                        }
                        else Echo = false;
                    }
                    if (var._id == 305)
                    {
                        if (var._value.StartsWith("1"))
                            mode3x = false;
                        else mode3x = true;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes only when id exists in var_tree and its stored value differs, which avoids
        /// needless traffic; a value with a parenthesised description is trimmed as in
        /// xSaveConfigSettingsRS420.
        /// </summary>
        public Int32 xSaveConfigIfRequiredRS420(Int32 id, String value)
        {
            Last_Error = "";
            string respond;
            string sval;
            int idx;

            ReaderConfigVar var = var_tree.Find
                (delegate(ReaderConfigVar item)
                {
                    return item._id == id;
                });
            if (var == null)
            {
                return 1;  //id not found
            }
            if (var._value == value)
            {
                return 2;   //no update needed
            }

            idx = value.IndexOf('(');
            if (idx > 0)
            {
                sval = value.Substring(0, idx - 1);
            }
            else sval = value;


            respond = WriteReadLineData("vw " + (id).ToString() + " " + sval + (char)0x0D, true);
            if (respond.Contains("OK"))
            {
                if (var._id == 9)  //ECHO
                {
                    if (value == "1")
                    {
                        Echo = true;
                    }
                    else Echo = false;
                }
                if (var._id == 305)
                {
                    if (value.StartsWith("1"))
                        mode3x = false;
                    else mode3x = true;
                }

                var._value = value;
                return 0;    //write ok
            }
            return 3;   //write error

        }

        public Boolean xGetConfigAlerts()
        {
            Last_Error = "";
            reader_data = WriteReadData4x("vi 312" + (char)0x0D, WAITNORM);
            if (reader_data.Contains("OK"))
            {
                reader_data.Remove("OK");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Rebuilds reader_data from var_tree without any traffic: the first character of entry
        /// 312's value, then a numbered line for each following type-8 entry. For example values
        /// "3..", "Low", "High" become "3", "1 (Low)" and "2 (High)".
        /// </summary>
        public Boolean xGetConfigAlertsfromStore()
        {
            Last_Error = "";
            int j, i;
            reader_data.Clear();
            ReaderConfigVar alertvar = var_tree.Find
               (delegate(ReaderConfigVar var)
               {
                   return var._id == 312;
               });
            if (alertvar == null)
            {
                Last_Error = "The Alerts are not stored in the variable tree.";
                return false;  //id not found
            }
            reader_data.Add(alertvar._value.Substring(0, 1));
            i = var_tree.IndexOf(alertvar);
            alertvar = var_tree[++i];
            j = 1;
            // The walk stops at the first entry of another type or at the end of var_tree.
            while (alertvar._type == 8)
            {
                reader_data.Add(j + " (" + alertvar._name + ")");
                if (i < var_tree.Count - 1)
                    alertvar = var_tree[++i];
                else break;
                j++;
            }

            return true;
        }

        public Boolean xRead()
        {
            Last_Error = "";
            reader_data = WriteReadData4x("read" + (char)0x0D, WAITNORM);
            if (reader_data.Contains("OK"))
            {
                reader_data.Remove("OK");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends '\r' to any caller text; on success reader_data holds the reply without the "OK"
        /// line.
        /// </summary>
        public Boolean xWritemsg(String msg)
        {
            Last_Error = "";
            reader_data = WriteReadData4x(msg + (char)0x0D, WAITNORM);
            if (reader_data.Contains("OK"))
            {
                reader_data.Remove("OK");
                return true;
            }
            return false;
        }
        public void xReset()
        {
            Last_Error = "";
            WriteReadLineData("reset" + (char)0x0D, true);
        }

        /// <summary>
        /// Each command must reply with exactly one "OK(...)" line, whose inner text is kept by
        /// cutting the three leading characters and the last one, so "OK(1A2B)" gives "1A2B".
        /// </summary>
        public Boolean xGetCardVersions()
        {
            Last_Error = "";
            reader_data = WriteReadData4x(">read_pgm 30" + (char)0x0D, WAITNORM);   //Read PIC USB address block
            string usbversion;
            if (reader_data.Count == 1 && reader_data[0].StartsWith("OK("))
            {
                usbversion = reader_data[0].Substring(3, reader_data[0].Length - 4);
            }
            else return false;

            reader_data = WriteReadData4x(">read_pgm 20" + (char)0x0D, WAITNORM);   //Read PIC Start Calibration Instructions
            if (reader_data.Count == 1 && reader_data[0].StartsWith("OK("))
            {
                reader_data[0] = reader_data[0].Substring(3, reader_data[0].Length - 4);
                // reader_data ends with the second reply's text first and the first reply's text
                // second.
                reader_data.Add(usbversion);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Reads variable 9 and sets Echo from it, "OK(0)" meaning off. A two-line reply, with the
        /// echoed command first, is also accepted, so the flag can be recovered whatever Echo was
        /// before.
        /// </summary>
        public Boolean xSetEcho()
        {
            Last_Error = "";
            reader_data = WriteReadData4x("vr 9" + (char)0x0D, WAITNORM);
            string echo;
            if (reader_data.Count == 1 && reader_data[0].StartsWith("OK("))
            {
                echo = reader_data[0].Substring(3, reader_data[0].Length - 4);
                if (echo.Equals("0"))
                {
                    Echo = false;
                }
                else Echo = true;
                return true;
            }
            if (reader_data.Count == 2 && reader_data[1].StartsWith("OK("))
            {
                echo = reader_data[1].Substring(3, reader_data[1].Length - 4);
                if (echo.Equals("0"))
                {
                    Echo = false;
                }
                else Echo = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Success means exactly one reply line, which stays in reader_data.
        /// </summary>
        public Boolean xGetBTAddr()
        {
            Last_Error = "";
            reader_data = WriteReadData4x("bt_addr" + (char)0x0D, WAITNORM);
            if (reader_data.Count == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets Echo and mode3x, then either reads version and memory through the RS3x "P"
        /// command or, for any other Protocol_RS420, through xGetStickVersion. Exceptions make it
        /// return false.
        /// </summary>
        public bool gGetConfig(bool KeepAlive)
        {
            List<string> rez = new List<string>();
            bool ret = false;

            try
            {
                Last_Error = "";
                Echo = false;
                mode3x = false;

                if (Protocol_RS420 == "RS3x")
                {
                    rez = WriteReadData3x("P", WAITNORM, true);   //get version and mem info
                    // The reply must contain a line that is exactly "P"; the second line is taken
                    // as the model name and every line is decoded as a system message.
                    if (rez.Contains("P"))
                    {
                        stickName = rez[1];  //version name
                        foreach (string result in rez)
                        {
                            DecodeSystemMessage(result);
                        }
                        string memLevel = "";
                        // The display combines fill level and free count, for example level 250
                        // and free 750 give "250 / 750 (25.00 %)"; the decimal separator follows
                        // the current culture.
                        if (m_sMemoryLevel.Length > 0 && m_sMemorytotal.Length > 0)
                        {
                            try
                            {
                                // total is a double, so the division below is floating point;
                                // integer division would turn 250 / 1000 into 0.
                                double total = Int32.Parse(m_sMemoryLevel) + Int32.Parse(m_sMemorytotal);
                                double memper = Int32.Parse(m_sMemoryLevel) / total;
                                memper = memper * 100;
                                memLevel = String.Format("{0:0.00} %", memper);
                            }
                            catch
                            {
                                memLevel = "";
                            }
                        }
                        m_sMemoryLevel = m_sMemoryLevel + " / " + m_sMemorytotal;
                        if (memLevel.Length > 0)
                            m_sMemoryLevel = m_sMemoryLevel + " (" + memLevel + ")";

                        // In this branch the keep-alive starts whatever KeepAlive says.
                        keepReaderAliveTimer.Start();
                        ret = true;
                        //do we have an RS420?
                        if (stickName == "*Valbelio RS420")
                        {
                            // An RS420 that answered in RS3x mode is switched over with "++" and
                            // then identified; only when that succeeds does the protocol become
                            // RS420 with mode3x set.
                            xFirstCommandRS420();
                            if (xPing() && xGetStickVersion(true))  //get version info
                            {
                                Protocol_RS420 = "RS420";
                                if (KeepAlive)
                                {
                                    keepReaderAliveTimer.Start();
                                }
                                mode3x = true;
                                ret = true;
                            }
                        }
                    }
                }

                else //RS420 try
                {
                    if (xGetStickVersion(true))  //get version info
                    {
                        if (KeepAlive)
                        {
                            keepReaderAliveTimer.Start();
                        }
                        ret = true;
                    }
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// Sends "v" with Echo off and decides the protocol from the line count: one line means
        /// RS420; with two lines, a second line of "*E01" or "*US" means RS3x once "P" gets a
        /// reply, and any other second line means RS420. No reply, or three or more lines, gives
        /// false.
        /// </summary>
        public bool gPing()
        {
            Echo = false;
            reader_data = WriteReadData4x("v" + (char)0x0D, WAITNORM);
            if (reader_data.Count > 0)
            {
                if (reader_data.Count == 1)  //Must be a 420
                {
                    Protocol_RS420 = "RS420";
                    return true;
                }
                if (reader_data.Count == 2)
                {
                    if ((reader_data[1].Equals("*E01")) || (reader_data[1].Equals("*US")))
                    {
                        reader_data = WriteReadData3x("P", WAITNORM, true);
                        if (reader_data.Count > 0)
                        {
                            Protocol_RS420 = "RS3x";
                            return true;
                        }
                    }
                    else
                    {
                        Protocol_RS420 = "RS420";
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// For RS3x the "G" reply is the header list; otherwise the current session, the compare
        /// session and the headers are read in turn. datapreloaded is set even when a step fails.
        /// </summary>
        public bool gPreLoadSessionheader()
        {
            bool _rez = true;

            if (Protocol_RS420 == "RS3x")
            {
                reader_header = WriteReadData3x("G", WAITNORM, true);

            }
            else
            {
                string respond = this.WriteReadLineData("get_current" + (char)0x0D, true);
                if (respond.Contains("OK"))
                {
                    respond = respond.Substring(respond.IndexOf('(') + 1, respond.IndexOf(')') - (respond.IndexOf('(') + 1));
                    current_session = Int32.Parse(respond);
                }
                else _rez = false;
                respond = this.WriteReadLineData("get_compare" + (char)0x0D, true);
                if (respond.Contains("OK"))
                {
                    respond = respond.Substring(respond.IndexOf('(') + 1, respond.IndexOf(')') - (respond.IndexOf('(') + 1));
                    compare_session = Int32.Parse(respond);
                }
                else _rez = false;

                reader_header = WriteReadData4x("read_headers_date" + (char)0x0D, WAITNORM);
                if (reader_header.Contains("OK"))
                {
                    reader_header.Remove("OK");
                }
                else
                {
                    reader_header.Clear();
                    _rez = false;
                }
            }

            datapreloaded = true;
            return _rez;
        }

        /// <summary>
        /// Returns the live list, so a later preload or header read changes what the caller holds.
        /// </summary>
        public List<string> gGetSessionheader()
        {

            return reader_header;
        }

        #endregion

        #region Raise methods

        /// <summary>
        /// Each raise method fires only when CanRaiseEvents allows it and a subscriber exists, and
        /// ignores any exception thrown by the handlers.
        /// </summary>
        void OnReadDataTimeout()
        {
            if (CanRaiseEvents && ReadDataTimeout != null)
            {
                try
                {
                    ReadDataTimeout(this, new EventArgs());
                }
                catch (Exception)
                {
                    // Ignore
                }
            }
        }

        void OnContinuousReadingEnding()
        {
            if (CanRaiseEvents && ContinuousReadingEnding != null)
            {
                try
                {
                    ContinuousReadingEnding(this, new EventArgs());
                }
                catch (Exception)
                {
                    // Ignore
                }
            }
        }

        void OnPropertyChanged(string propertyName)
        {
            if (CanRaiseEvents && PropertyChanged != null)
            {
                try
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception)
                {
                    // Ignore
                }
            }
        }

        /// <summary>
        /// The Nickname goes with each message so subscribers can tell readers apart.
        /// </summary>
        void OnDataReceived(String message)
        {
            if (CanRaiseEvents && DataReceived != null)
            {
                try
                {
                    DataReceived(this,
                        new DataReceivedEventArgs(message, Nickname));
                }
                catch (Exception)
                {
                    // Ignore
                }
            }
        }

        void OnErrorReceived(String errorMessage)
        {
            if (CanRaiseEvents && ErrorReceived != null)
            {
                try
                {
                    ErrorReceived(this,
                        new DataReceivedEventArgs(errorMessage));
                }
                catch (Exception)
                {
                    // Ignore
                }
            }
        }

        void OnSystemMessageReceived(String message)
        {
            if (CanRaiseEvents && SystemMessageReceived != null)
            {
                try
                {
                    SystemMessageReceived(this, message);
                }
                catch (Exception)
                {
                    // Ignore
                }
            }
        }

        void OnPinChanged(SerialPinChangedEventArgs e)
        {
            if (CanRaiseEvents && PinChanged != null)
            {
                try
                {
                    PinChanged(this, e);
                }
                catch (Exception)
                {
                    // Ignore
                }
            }
        }

        #endregion

        #region Read serial port functions

        // take the port out of normal event-driven operation while a command is exchanged
        private void ExcludeStd(bool notkeep)
        {
            // Removing a freshly created delegate works because delegate equality compares target
            // and method; it pairs with the += in ResetStd, so every exchange must reach ResetStd
            // exactly once or handlers are dropped or duplicated.
            _serialPortBusy = true;
            m_oSerialPort.DataReceived -= new SerialDataReceivedEventHandler(m_oSerialPort_DataReceived);
            keepReaderAliveTimer.Elapsed -= new System.Timers.ElapsedEventHandler(keepReaderAliveTier_Elapsed);
            keepReaderAliveTimer.Stop();
            usbCheckTimer.Stop();
            // Only callers with notkeep true wait, spinning up to 2 × 500 ms for a running ping to
            // end; if it is still running the exchange goes ahead and a console line records the
            // overlap.
            if ((notkeep) && (_keepingAlive))
            {
                System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
                timer.Start();
                do
                {
                } while (_keepingAlive && (timer.ElapsedMilliseconds < 500));
                timer.Stop();
                if (_keepingAlive)
                {
                    timer.Start();
                    do
                    {
                    } while (_keepingAlive && (timer.ElapsedMilliseconds < 500));
                    timer.Stop();
                    if (_keepingAlive)
                    {
                        Console.WriteLine("Possible COLLISION with COMMs and KEEP ALIVE");
                    }
                }

            }
        }

        // return the port state to normal
        private void ResetStd()
        {
       
            // Restores the WAITPING timeouts raised during the exchange, reattaches both handlers
            // and restarts both timers, even ones that were stopped before the exchange.
            try
            {
                m_oSerialPort.ReadTimeout = WAITPING;
                m_oSerialPort.WriteTimeout = WAITPING;
                m_oSerialPort.DataReceived += new SerialDataReceivedEventHandler(m_oSerialPort_DataReceived);
                keepReaderAliveTimer.Elapsed += new System.Timers.ElapsedEventHandler(keepReaderAliveTier_Elapsed);
                keepReaderAliveTimer.Start();
                usbCheckTimer.Start();
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
            }
            // Cleared last, so the keep-alive cannot see an idle port before the handlers are
            // back.
            _serialPortBusy = false;
        }

        /// <summary>
        /// Writes msg with no terminator added and waits up to initialdelay for the first byte. It
        /// splits the reply at '\r' into non-empty lines, dropping '\n' and NUL, and stops once the
        /// buffer stays empty after a 250 ms wait; for example "P\r*HW 1.0\r" gives "P" and "*HW
        /// 1.0". Trailing text without '\r' is dropped.
        /// </summary>
        private List<string> WriteReadData3x(string msg, int initialdelay, Boolean notkeep)
        {
            List<string> results = new List<string>();

            ExcludeStd(notkeep);

            ProgressCout = 0;
            string ret;
            char char_Read;
            bool datareceived;
            Stopwatch timer = new Stopwatch();

            m_oSerialPort.WriteTimeout = WAITNORM;

            //deal with bytes still in buffers - is there anything?
            try
            {
                if (!m_oSerialPort.IsOpen)
                {
                    m_oSerialPort.Open();
                }
                // Discarding leftovers from earlier traffic keeps them out of this reply.
                m_oSerialPort.DiscardInBuffer();  //this can cause an exception
                m_oSerialPort.DiscardOutBuffer();
            }
            catch (Exception ee)
            {

                Last_Error = "EXCEPTION : WriteReadData @ clear buffers : " + ee.Message;

            }

            ret = "";
            datareceived = false;
            try
            {

                m_oSerialPort.Write(msg);



                timer.Reset(); timer.Start();
                do { } while ((m_oSerialPort.BytesToRead <= 0) && (timer.ElapsedMilliseconds < initialdelay));
                timer.Stop();
                // Reaching the full delay with no byte counts as no data; the thrown exception is
                // caught below, so the result is an empty list.
                if (timer.ElapsedMilliseconds > initialdelay - 1)
                {
                    Console.WriteLine("EXCEPTION : WriteReadData : NODATA *** ***");
                    Last_Error = "EXCEPTION : WriteReadData : NODATA *** ***";
                    throw (new Exception());
                }

                do
                {
                    if (m_oSerialPort.BytesToRead > 0)
                    {
                        _byteReceived = true;
                        datareceived = true;
                        while (m_oSerialPort.BytesToRead > 0)
                        {
                            char_Read = (Char)m_oSerialPort.ReadChar();
                            if (char_Read == '\r')
                            {
                                if (ret != "")
                                {
                                    results.Add(ret);
                                    ProgressCout++;
                                }
                                ret = "";
                            }
                            else
                            {
                                if (char_Read != '\n' && char_Read != 0) { ret = ret + char_Read; }
                            }
                            // When fewer than five bytes remain, the loop waits up to 250 ms so a
                            // reply sent in bursts is not cut short.
                            if (m_oSerialPort.BytesToRead < 5)
                            {
                                timer.Reset(); timer.Start();
                                do { } while ((m_oSerialPort.BytesToRead <= 0)
                                    && timer.ElapsedMilliseconds < 250);
                                timer.Stop();
                            }
                        }
                    }
                    else
                    {
                        if (datareceived)
                        {
                            timer.Reset(); timer.Start();
                            do { } while ((m_oSerialPort.BytesToRead <= 0)
                                && timer.ElapsedMilliseconds < 250);
                            timer.Stop();
                        }
                    datareceived = false;
                    }
                }
                while (m_oSerialPort.IsOpen && m_oSerialPort.BytesToRead > 0);

            }

                catch (Exception ee)
                {

                    Last_Error = "EXCEPTION : WriteReadData @ MAIN COMMS LOOP §§§ §§§ : " + ee.Message + " : " + ret;
                }



            // Reached after both success and failure, which keeps the ExcludeStd and ResetStd
            // pairing intact.
            ResetStd();
            return results;
        }


        //********************
        private List<string> WriteReadData4x(string msg, int initialdelay)
        {
            // Same line reading as WriteReadData3x, but when Echo is set it first checks that the
            // reader repeated the command exactly; a missing or different echo sets Last_Error and
            // returns an empty list.
            List<string> results = new List<string>();

            // Always waits out a running keep-alive ping, since echo checking would fail on mixed
            // traffic.
            ExcludeStd(true);
            string ret;
            char char_Read;
            bool datareceived;
            Stopwatch timer = new Stopwatch();
            ProgressCout = 0;
            //deal with bytes still in buffers
            try
            {
                if (!m_oSerialPort.IsOpen)
                {
                    m_oSerialPort.Open();
                }
                m_oSerialPort.WriteTimeout = WAITNORM;
                m_oSerialPort.DiscardInBuffer();
                m_oSerialPort.DiscardOutBuffer();
            }
            catch (Exception ee)
            {
                Last_Error = "EXCEPTION : WriteReadData4x @ clear buffers : " + ee.Message;

            }
            try
            {
                m_oSerialPort.Write(msg);
                if (Echo)
                {
                    Boolean ffind = false;
                    Boolean timeout = false;
                    timer.Reset(); timer.Start();
                    do { } while ((m_oSerialPort.BytesToRead <= 0) && (timer.ElapsedMilliseconds < 100));
                    timer.Stop();
                    ret = "";
                    do
                    {
                        char_Read = (Char)m_oSerialPort.ReadChar();
                        // In the echo, '\n' becomes '\r' and '\r' is dropped, so the echo "vt\r\n"
                        // becomes "vt\r" and equals the msg "vt\r".
                        if (char_Read == '\n')
                        {
                            ffind = true;
                            ret = ret + '\r';
                        }
                        else if (char_Read != '\r')
                        {
                            ret = ret + char_Read;
                        }
                        // If no line end has been seen and the buffer is empty, one more 100 ms
                        // wait is allowed; after it the timeout flag stops further waiting.
                        if ((!ffind) && (m_oSerialPort.BytesToRead == 0) && (!timeout))
                        {
                            timer.Reset(); timer.Start();
                            do { } while ((m_oSerialPort.BytesToRead <= 0) && (timer.ElapsedMilliseconds < 100));
                            timer.Stop();
                            if (m_oSerialPort.BytesToRead == 0)
                                timeout = true;
                        }

                    }
                    while (m_oSerialPort.BytesToRead > 0 && (!ffind));

                    if (!ffind)
                    {
                        Console.WriteLine("Exception WriteReadData4x : TimeOUT on ECHO not ECHO.\r\n");
                        Last_Error = "Exception WriteReadData4x : TimeOUT on ECHO not ECHO.";
                        throw (new Exception());
                    }
                    if (!ret.Equals(msg))
                    {
                        Last_Error = "Exception WriteReadData4x : ECHO not ECHO. : " + msg + " (" + ret + ")";
                        Console.WriteLine("Exception WriteReadData4x : ECHO not ECHO.\r\n" + msg + " (" + ret + ")");
                        throw (new Exception());
                    }
                }

                // The reply proper gets the full initialdelay for its first byte after any echo
                // was consumed.
                timer.Reset(); timer.Start();
                do { } while ((m_oSerialPort.BytesToRead <= 0) && (timer.ElapsedMilliseconds < initialdelay));
                timer.Stop();
                if (timer.ElapsedMilliseconds > initialdelay - 1)
                {
                    Console.WriteLine("EXCEPTION : WriteReadData4x : NODATA *** ***");
                    Last_Error = "EXCEPTION : WriteReadData4x : NODATA *** ***";
                    throw (new Exception());
                }


                ret = "";
                datareceived = false;
                do
                {
                    if (m_oSerialPort.BytesToRead > 0)
                    {
                        _byteReceived = true;
                        datareceived = true;
                        while (m_oSerialPort.BytesToRead > 0)
                        {
                            char_Read = (Char)m_oSerialPort.ReadChar();
                            if (char_Read == '\r')
                            {
                                if (ret != "")
                                {
                                    results.Add(ret);
                                    ProgressCout++;
                                }
                                ret = "";
                            }
                            else
                            {
                                if (char_Read != '\n' && char_Read != 0) { ret = ret + char_Read; }
                            }
                            if (m_oSerialPort.BytesToRead < 5)
                            {
                                timer.Reset(); timer.Start();
                                do { } while ((m_oSerialPort.BytesToRead <= 0)
                                    && timer.ElapsedMilliseconds < 250);
                                timer.Stop();
                            }
                        }
                    }
                    else
                    {
                        if (datareceived)
                        {
                            timer.Reset(); timer.Start();
                            do { } while ((m_oSerialPort.BytesToRead <= 0)
                                && timer.ElapsedMilliseconds < 250);
                            timer.Stop();
                        }
                        datareceived = false;
                    }
                }
                while (m_oSerialPort.IsOpen && m_oSerialPort.BytesToRead > 0);

            }
            catch (Exception ee)
            {

                Last_Error = "EXCEPTION : WriteReadData4x @ MAIN COMMS LOOP §§§ §§§ : " + ee.Message;
            }


            ResetStd();
            return results;
        }
        //********************

        private List<string> WriteReadSession(string msg)
        {
            // Reads a session as a binary stream: it writes msg plus '\n', checks any echo,
            // requires a header line starting "START BINARY", and copies bytes until a 500 ms gap.
            // It then parses records of a length byte followed by fields of a type byte and
            // payload, ending at a zero length byte. Each record becomes
            // "CCCNNNNNNNNNNNN|date|de1|de2|de3|de4"; any exception clears every result.
            List<string> results = new List<string>();

            ExcludeStd(true);
            string ret;
            eReadBinaryState state;
            Stopwatch timer = new Stopwatch();
            bool fend = false;
            MemoryStream msSerial = new MemoryStream();

            int payload_read = 0;
            int data_type = (int)eDataType.eDataType_Undefined;
            int ret_length = 0;
            int byte_counter = 0;
            int l_bytes = 0;
            int session_counter = 0;
            int payload_size = 0;
            
            // EID bytes arrive most significant first and are stored from index 7 down, giving the
            // little-endian layout GetAnimalId and GetCountryCode expect.
            byte[] EID_bufferArray = new byte[8];
            byte[] DTS_bufferArray = new byte[6];
            string[] DEP_bufferArray = new string[4];
            DEP_bufferArray.Initialize();


            try
            {
                // Discard for the second test
                m_oSerialPort.ReadExisting();

                // Raised so that the ReadLine and ReadByte calls below may block up to WAITNORM.
                m_oSerialPort.ReadTimeout = WAITNORM;

                //start binary data
                m_oSerialPort.Write(msg + "\n");
                state = eReadBinaryState.eRecord_Length;

                // With echo on, the reader first repeats the command line. That line must contain
                // msg without its '\r', which ReadLine may strip, otherwise the read is abandoned.
                if (Echo)
                {
                    ret = m_oSerialPort.ReadLine();
                    if (!ret.Contains(msg.TrimEnd('\r')))
                    {
                        ResetStd();
                        return results;
                    }
                }

                ProgressCout = 0;

                var snHeader = "";
                var bRead = 0;

                timer.Reset(); timer.Start();

                // Collects header bytes up to the first '\n' (byte 10), but ReadByte can still
                // block for the read timeout, so the 2 s limit is checked only between bytes.
                while ((bRead != 10) && timer.ElapsedMilliseconds < 2000)
                {
                    bRead = m_oSerialPort.ReadByte();
                    snHeader = snHeader + (char)bRead;
                }
                timer.Stop();


                if (!(snHeader.StartsWith("START BINARY")))
                {
                    Console.WriteLine("START BINARY not present : " + snHeader);
                    Last_Error = "START BINARY not present : " + snHeader;
                    throw (new Exception());
                }

                payload_size = 0;

                timer.Reset(); timer.Start();
                do { } while ((m_oSerialPort.BytesToRead < 1) && timer.ElapsedMilliseconds < 250);
                timer.Stop();

                if (timer.ElapsedMilliseconds > 249)
                {
                    Console.WriteLine("Exception : Wait after 'START BINARY' timed out " );
                    Last_Error = "Exception : Wait after 'START BINARY' timed out ";
                    throw (new Exception());
                }

                // Copies the whole session into memory before parsing, so parsing never waits on
                // the port; the copy ends when 500 ms pass without a new byte.
                while (m_oSerialPort.BytesToRead > 0)
                {
                    msSerial.WriteByte((Byte)m_oSerialPort.ReadByte());
                    if (m_oSerialPort.BytesToRead < 1)
                    {
                        timer.Reset(); timer.Start();
                        do { } while ((m_oSerialPort.BytesToRead < 1) && timer.ElapsedMilliseconds < 500);
                        timer.Stop();
                    }
                    // Walks the record-length bytes already buffered, only to count records for
                    // ProgressBar(). payload_size holds the offset of the next length byte: a
                    // record with length byte L at offset p puts the next one at p + L + 1.
                    // Example: lengths 12 at offset 0 and 9 at offset 13 give offsets 0, 13 and
                    // 23. The walk needs the byte at the offset plus at least one more. The
                    // variable is reused as a field size during parsing below.
                    if (payload_size + 1 < msSerial.Length)
                    {
                        while (payload_size + 1 < msSerial.Length)
                        {
                            ProgressCout++;
                            msSerial.Seek(payload_size, SeekOrigin.Begin);
                            payload_size = payload_size + msSerial.ReadByte() + 1;
                        }
                        msSerial.Seek(0, SeekOrigin.End);
                    }
                }

                // Parsing starts again from the first byte; byte_counter guards against running
                // past the end when no zero length byte terminates the data.
                msSerial.Position = 0;
                while (!fend)        //serial population
                {
                    byte_counter++;
                    if (byte_counter > msSerial.Length)
                    {
                        Console.WriteLine("byte_counter > msSerial.Length ");
                        throw (new Exception());
                    }
                    l_bytes = msSerial.ReadByte();
                    switch (state)
                    {

                        case eReadBinaryState.eRecord_Length:

                            // A length of zero ends the session; otherwise the length counts every
                            // type byte and payload byte of the record, for example 16 for an EID
                            // field (1 + 8) and a timestamp (1 + 6).
                            if (l_bytes == 0)
                                fend = true;
                            else
                            {
                                ret_length = l_bytes;
                                state = eReadBinaryState.eData_Type;
                            }
                            break;

                        case eReadBinaryState.eData_Type:

                            data_type = l_bytes;
                            // Sets the expected payload size: EID 8 bytes, timestamp 6, tag type
                            // 1. Data-entry fields start at 0, which payload_read never equals
                            // after its first increment. They therefore run until their
                            // terminating zero byte sets the real size.
                            switch ((eDataType)data_type)
                            {
                                case eDataType.eDataType_Index:
                                    payload_read = 0;
                                    payload_size = 2;
                                    break;

                                case eDataType.eDataType_EID:

                                    EID_bufferArray.Initialize();
                                    payload_size = 8;
                                    break;

                                case eDataType.eDataType_TagType:

                                    payload_size = 1;
                                    break;

                                case eDataType.eDataType_TimeStamp:

                                    DTS_bufferArray.Initialize();
                                    payload_size = 6;
                                    break;

                                case eDataType.eDataType_DataEntry1:

                                    DEP_bufferArray[0] = "";
                                    payload_size = 0;
                                    break;
                                case eDataType.eDataType_DataEntry2:

                                    DEP_bufferArray[1] = "";
                                    payload_size = 0;
                                    break;
                                case eDataType.eDataType_DataEntry3:

                                    DEP_bufferArray[2] = "";
                                    payload_size = 0;
                                    break;
                                case eDataType.eDataType_DataEntry4:

                                    DEP_bufferArray[3] = "";
                                    payload_size = 0;
                                    break;
                            }
                            // The type byte itself is subtracted from the record length, and
                            // payload_read restarts for the new field.
                            ret_length--;
                            payload_read = 0;
                            state = eReadBinaryState.eData;

                            break;

                        case eReadBinaryState.eData:

                            switch ((eDataType)data_type)
                            {
                                case eDataType.eDataType_Index:
                                    break;

                                case eDataType.eDataType_EID:

                                    // The first EID byte goes into index 7 and the eighth into
                                    // index 0.
                                    EID_bufferArray[7 - payload_read] = (Byte)l_bytes;
                                    break;

                                case eDataType.eDataType_TimeStamp:

                                    // Timestamp bytes are BCD: year within the century, month,
                                    // day, hour, minute and second in that order.
                                    DTS_bufferArray[payload_read] = BCD2Bin(l_bytes);
                                    break;

                                // Text is collected until a zero byte, which fixes the size at
                                // payload_read + 1, so the increment below completes the field;
                                // "AB" followed by zero completes after three bytes.
                                case eDataType.eDataType_DataEntry1:

                                    if (l_bytes != 0)
                                        DEP_bufferArray[0] = DEP_bufferArray[0] + (char)l_bytes;
                                    else
                                        payload_size = payload_read + 1;
                                    break;

                                case eDataType.eDataType_DataEntry2:

                                    if (l_bytes != 0)
                                        DEP_bufferArray[1] = DEP_bufferArray[1] + (char)l_bytes;
                                    else
                                        payload_size = payload_read + 1;
                                    break;

                                case eDataType.eDataType_DataEntry3:

                                    if (l_bytes != 0)
                                        DEP_bufferArray[2] = DEP_bufferArray[2] + (char)l_bytes;
                                    else
                                        payload_size = payload_read + 1;
                                    break;

                                case eDataType.eDataType_DataEntry4:

                                    if (l_bytes != 0)
                                        DEP_bufferArray[3] = DEP_bufferArray[3] + (char)l_bytes;
                                    else
                                        payload_size = payload_read + 1;
                                    break;
                            }
                            payload_read++;
                            if (payload_read == payload_size)
                            {
                                // A completed field is subtracted from the record length; at zero
                                // the record is emitted and the next byte is read as a new length.
                                ret_length -= payload_read;
                                if (ret_length == 0)
                                {
                                    state = eReadBinaryState.eRecord_Length;

                                    // GetAnimalId runs first and restores the byte it masks, so
                                    // GetCountryCode sees the original top bits.
                                    UInt64 animalU64ID = GetAnimalId(EID_bufferArray);
                                    int animalCountryCode = GetCountryCode(EID_bufferArray);
                                    // An invalid timestamp such as month 0 throws here, and the
                                    // catch then discards every record read so far.
                                    DateTime dt = new DateTime(2000 + DTS_bufferArray[0], DTS_bufferArray[1], DTS_bufferArray[2], DTS_bufferArray[3], DTS_bufferArray[4], DTS_bufferArray[5]);
                                    // Country is padded to three digits and the number to twelve,
                                    // so country 250 and number 12345 give "250000000012345"; the
                                    // date uses the current culture's short date and time.
                                    ret = animalCountryCode.ToString("000") + animalU64ID.ToString("000000000000") + "|" + dt.ToString("g") + "|" + DEP_bufferArray[0] + "|" + DEP_bufferArray[1] + "|" + DEP_bufferArray[2] + "|" + DEP_bufferArray[3];

                                    results.Add(ret);
                                    // A record without a data-entry field has no text for it.
                                    Array.Clear(DEP_bufferArray, 0, DEP_bufferArray.Length);
                                    ProgressCout++;
                                    session_counter++;
                                }
                                else
                                    state = eReadBinaryState.eData_Type;
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // A partial session is never returned: any failure gives an empty list.
                results.Clear();
            }
            ResetStd();
            return results;
        }


        /// <summary>
        /// Sends one command and returns one reply line without '\r', '\n' or NUL, or an empty
        /// string; with Echo set, the first '\n' ends and discards the echoed line and the second
        /// ends the reply.
        /// </summary>
        private string WriteReadLineData(string msg, bool notkeep)
        {
            ExcludeStd(notkeep);
            string ret = "";
            Stopwatch timer = new Stopwatch();
            //solve data buffered after an echo exception
            try
            {
                // An unopened port is opened here so that the write below can go ahead.
                if (!m_oSerialPort.IsOpen)
                {
                    Console.WriteLine("!!! PORT IS NOT OPEN !!!");
                    m_oSerialPort.Open();
                }
                m_oSerialPort.DiscardInBuffer();
                m_oSerialPort.DiscardOutBuffer();
                m_oSerialPort.Write(msg);
                Console.WriteLine(msg);
            }
            catch (Exception ee)
            {
                Last_Error = "1 Exception : " + ee.Message + " Current stream : " + ret;
            }

            try
            {
                // If nothing arrives within WAITNORM, the stopped timer already reads 2000 ms, so
                // the read loop makes one pass and returns an empty string.
                timer.Reset(); timer.Start();
                do
                {
                } while ((m_oSerialPort.BytesToRead <= 0) && (timer.ElapsedMilliseconds < WAITNORM));
                timer.Stop();
            }

            catch (Exception ee)
            {
                Last_Error = "2 Exception : " + ee.Message + " Current stream : " + ret;
            }

            try
            {
                char char_Read;
                bool fcrcr;
                if (Echo)
                {
                    fcrcr = false;
                }
                else
                {
                    fcrcr = true;
                }
                // flong marks an idle gap: the timer runs only while no bytes arrive and is reset
                // when bytes return, so the loop ends after about 2 s of silence.
                bool ffind = false;
                bool flong = false;
                string line = "";
                do
                {
                    if (m_oSerialPort.BytesToRead > 0)
                    {
                        if (flong)
                        {
                            timer.Stop();
                            timer.Reset();
                            flong = false;
                        }
                        char_Read = (Char)m_oSerialPort.ReadChar();
                        // For example, with Echo set, "get_current\r\nOK(3)\r\n" clears
                        // "get_current" at the first '\n' and returns "OK(3)" at the second.
                        if (char_Read == '\n')
                        {
                            if (fcrcr)
                            {
                                ffind = true;
                            }
                            else
                            {
                                fcrcr = true;
                                line = "";
                            }
                        }
                        else if (char_Read != '\r' && char_Read != 0)
                        {
                            line = line + char_Read;
                        }
                    }
                    else
                    {

                        // The first empty poll sleeps 25 ms and starts the idle timer; later empty
                        // polls spin until bytes arrive or the timer passes 2 s.
                        if (!flong)
                        {
                            System.Threading.Thread.Sleep(25);
                            timer.Start();
                            flong = true;
                        }
                    }
                }
                while (!ffind && m_oSerialPort.IsOpen && timer.ElapsedMilliseconds < 2000);
                timer.Stop();
                // A line cut off by the idle timeout is still returned, because the method does
                // not require a final '\n' before returning text.
                if (line.Length > 0)
                {
                    _byteReceived = true;
                    Console.WriteLine(ret);
                    ret = line;
                }
            }
            catch (Exception ee)
            {
                Last_Error = "3 Exception : " + ee.Message + " Current stream : " + ret;
            }
            ResetStd();
            return ret;
        }

        /// <summary>
        /// Writes a complete write_tag line and returns the last line read: one containing "OK",
        /// one starting "ERR", the 31st line when neither came, or an empty string when a read
        /// timed out.
        /// </summary>
        private String WriteTags(string message)
        {

            string szReceived = string.Empty;
            try
            {
                ExcludeStd(true);

                //deal with bytes still in buffers
                m_oSerialPort.DiscardInBuffer();
                m_oSerialPort.DiscardOutBuffer();

                m_oSerialPort.Write(message);
                // The long timeout lets the reader take up to 5 s per reply line while it stores
                // the tag.
                m_oSerialPort.ReadTimeout = 5000;

                Int32 li_TryAgainCount;

                // wait to allow the device to send back a response before reading the serial port
                Stopwatch timer = new Stopwatch();
                // Waits up to 250 ms for the first byte before the blocking reads start.
                timer.Start();
                do { } while ((m_oSerialPort.BytesToRead < 1) && timer.ElapsedMilliseconds < 250);
                timer.Stop();



                li_TryAgainCount = 0;
                while (!szReceived.Contains("OK"))
                {

                    try
                    {
                        // A timeout here clears the reply and jumps to the outer catch, which puts
                        // the exception message in Last_Error.
                        szReceived = m_oSerialPort.ReadLine();
                    }
                    catch (Exception ex)
                    {
                        Last_Error = "Exception : Read line in Write Tags : Msg : " + ex.Message + " **Rez : " + szReceived + "(Times :" + li_TryAgainCount + ")";
                        Console.WriteLine("Exception : Read line in Write Tags : Msg : " + ex.Message + " **Rez : " + szReceived + "(Times :" + li_TryAgainCount + ")");
                        szReceived = "";
                        throw (new Exception());
                    }
                    li_TryAgainCount += 1;
                    if (szReceived.StartsWith("ERR"))
                        break;
                    // The count is incremented after each read, so the loop gives up after the
                    // 31st line without "OK".
                    if (li_TryAgainCount > 30)
                    {
                        Last_Error = "ERROR : tried to read more than 120 times : " + szReceived;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                Last_Error = ex.Message;
            }
            // Runs after success, error reply or timeout alike, restoring the state that
            // ExcludeStd changed.
            ResetStd();
            return szReceived;
        }

        #endregion

 
    }
}
