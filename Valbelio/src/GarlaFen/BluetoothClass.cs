/*
 * Finds Bluetooth serial devices on Windows and ties each device's 12-character address to its COM
 * port, using three sources: InTheHand device discovery, the BTHENUM registry tree and WMI
 * Win32_SerialPort entries. Discovery results are joined with registry or WMI data, and the device
 * lists come back as strings of name, port and address separated by 'µ'. The static BtPortAddrMap
 * is rebuilt either by GetRememberedDevicesBluetooth, with names, or by GetBtPortAddrMap, without
 * names. BtPortLookup and BtNameLookup read whatever the latest rebuild left, so one of those must
 * run first. Other methods pair, remove or connect a device by address, or report the local radio.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Management;
using System;
using InTheHand.Net.Sockets;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;



namespace Valbelio.GarlaFen
{
    public class BlueToothClass
    {
        public string BluetoothName { get; set; }
        public string BluetoothPort { get; set; }
        /// <summary>
        /// Set by GetRegistryDevicesBluetooth to the 12 characters after '#' in the registry unique
        /// ID, with BluetoothPort holding the PortName stored beside it.
        /// </summary>
        public string BluetoothAddress { get; set; }

        public bool BluetoothConnected { get; set; }
        public bool BluetoothPaired { get; set; }

        /// <summary>
        /// Shared by every caller and replaced, not merged, on each rebuild, so a later
        /// GetDevicesBluetooth call discards the names stored here by
        /// GetRememberedDevicesBluetooth.
        /// </summary>
        private static List<PortMap> BtPortAddrMap;

        /// <summary>
        /// Reports only discovered devices that also have a registry entry whose port is in
        /// PhysicalPortsList; each reported device yields one 'name µ port µ address' string and
        /// one named PortMap entry.
        /// </summary>
        public static List<string> GetRememberedDevicesBluetooth(List<String> PhysicalPortsList)
        {
            List<String> btlist = new List<string>();

            BtPortAddrMap = new List<PortMap>();

            string s;
            PortMap p;

            BluetoothClient client = new BluetoothClient();
            // Asks for at most 255 devices; the flag arguments choose which kinds of known device
            // are listed.
            BluetoothDeviceInfo[]devices = client.DiscoverDevices(255, true, true, false, false);
            client.Dispose();
            
            //Query registry for bluetooth devices.
            List<BlueToothClass> DevicesFoundInRegistry = BlueToothClass.GetRegistryDevicesBluetooth();
            List<BlueToothClass> found;
            foreach (var device in devices)
            {
                string address = device.DeviceAddress.ToString();

                // A match needs the discovery address text and the registry's 12-character address
                // in the same form; one device can have several registry entries, one per Device
                // Parameters key.
                found = DevicesFoundInRegistry.FindAll(registered => registered.BluetoothAddress.Equals(address));
                if (found != null && found.Count > 0)
                {
                    foreach (BlueToothClass devicefound in found)
                    {
                        //Verify that the device is deployed on a physical port (note: we dont need bluetooth ports accessed from outside this program)
                        if (PhysicalPortsList.Find(physicalPort => physicalPort == devicefound.BluetoothPort) != null)
                        {
                            p = new PortMap();

                            p.address = device.DeviceAddress.ToString();
                            p.port = devicefound.BluetoothPort;
                            p.name = device.DeviceName;
                            BtPortAddrMap.Add(p);

                            s = device.DeviceName + "µ" + devicefound.BluetoothPort + "µ" + device.DeviceAddress.ToString();
                            btlist.Add(s);
                            // Stops at the first registry entry on a listed port, so a device with
                            // several such ports is reported once.
                            break;
                        }
                    }
                }
            }
            return btlist;
        }

        /// <summary>
        /// Runs a default discovery and rebuilds the map from WMI; a device with no Bluetooth COM
        /// port gets an empty string in the port field.
        /// </summary>
        public static List<string> GetDevicesBluetooth()
        {
            List<string> list = new List<string>();
            string st;
            BluetoothClient client = new BluetoothClient();
            BluetoothDeviceInfo[] devices = client.DiscoverDevices();
            client.Dispose();

            GetBtPortAddrMap();

            foreach (var device in devices)
            {
                st = device.DeviceName + "µ" + BtPortLookup(device.DeviceAddress.ToString()) + "µ" + device.DeviceAddress.ToString();
                list.Add(st);
            }
            return list;
        }

        /// <summary>
        /// Keeps the WMI serial ports whose PNPDeviceID starts with BTHENUM and takes the 12
        /// characters just before the last underscore as the address. Example: a last '_' at index
        /// 60 gives start 48, so characters 48 to 59 are used. Entries get no name, so BtNameLookup
        /// returns null for them.
        /// </summary>
        private static void GetBtPortAddrMap()
        {
            BtPortAddrMap = new List<PortMap>();
            PortMap p;
            string s;
            int serialportindex;

            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                                  "Select * from WIN32_SerialPort"))
            using (ManagementObjectCollection serialPorts = searcher.Get())
            foreach (var obj in serialPorts)
            {
                s = obj.GetPropertyValue("PNPDeviceID").ToString();
                if (s.StartsWith("BTHENUM"))
                {
                    p = new PortMap();
                    serialportindex = s.LastIndexOf("_");
                    serialportindex -= 12;

                    // Skips IDs too short to hold 12 characters before the underscore; this also
                    // covers an ID with no underscore, where the start becomes -13.
                    if (serialportindex > 0 && serialportindex < s.Length - 12)
                    {
                        p.address = s.Substring(serialportindex, 12);
                        p.port = obj.GetPropertyValue("DeviceID").ToString();
                        BtPortAddrMap.Add(p);
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string when no entry has this address; the match is exact and
        /// case-sensitive.
        /// </summary>
        private static string BtPortLookup(string f_Address)
        {
            PortMap p = BtPortAddrMap.Find(map => map.address == f_Address);
            if (p == null) return "";
            else return p.port;
        }

        /// <summary>
        /// Needs BtPortAddrMap built by an earlier call; returns an empty string when no entry has
        /// this port.
        /// </summary>
        public static string BtNameLookup(string f_port)
        {
            PortMap p = BtPortAddrMap.Find(map => map.port == f_port);
            if (p == null) return "";
            else return p.name;
        }

        /// <summary>
        /// Parses PNPDeviceID as GetBtPortAddrMap does, but returns the DeviceID of the first port
        /// whose address equals Address exactly, or an empty string when none match.
        /// </summary>
        public static string GetBluetoothSerialPort(string Address)
        {
            string CommsPort = "";
            string s;
            int serialportindex;
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                                  "Select * from WIN32_SerialPort"))
            using (ManagementObjectCollection serialPorts = searcher.Get())
            foreach (var obj in serialPorts)
            {
                s = obj.GetPropertyValue("PNPDeviceID").ToString();
                if (s.StartsWith("BTHENUM"))
                {
                    serialportindex = s.LastIndexOf("_");
                    serialportindex -= 12;

                    if (serialportindex > 0 && serialportindex < s.Length - 12)
                    {
                        s = s.Substring(serialportindex, 12);

                        if (s == Address)
                        {
                            CommsPort = obj.GetPropertyValue("DeviceID").ToString();
                            return CommsPort;
                        }
                    }
                }
            }
            return CommsPort;
        }

        /// <summary>
        /// Finds the WMI port with this DeviceID, parses the address from its PNPDeviceID and
        /// returns the device name only when the device reports being connected; every other case,
        /// including a non-Bluetooth port, ends at the fixed fallback string.
        /// </summary>
        public static string GetBluetoothName(string CommsPort)
        {
            string s;
            int serialportindex;
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                                  "Select * from WIN32_SerialPort"))
            using (ManagementObjectCollection serialPorts = searcher.Get())
            foreach (var obj in serialPorts)
            {
                s = obj.GetPropertyValue("DeviceID").ToString();
                if (s.Equals(CommsPort))
                {
                    s = obj.GetPropertyValue("PNPDeviceID").ToString();
                    if (s.StartsWith("BTHENUM"))
                    {
                        serialportindex = s.LastIndexOf("_");
                        serialportindex -= 12;
                        if (serialportindex > 0 && serialportindex < s.Length - 12)
                        {
                            s = s.Substring(serialportindex, 12);
                            BluetoothAddress address = InTheHand.Net.BluetoothAddress.Parse(s);
                            BluetoothDeviceInfo device = new BluetoothDeviceInfo(address);
                            if (device.Connected)
                            {
                                return device.DeviceName;
                            }
                        }
                    }
                }
            }
            return "RS420";
        }


        /// <summary>
        /// Return devices remembered by windows (paired devices)
        /// </summary> 
        /// 
        public static List<BlueToothClass> GetRegistryDevicesBluetooth()
        {
            //Bluetooth location on Windows 7 - Probably also on Win8 and Win10
            string bluetoothLocation = "SYSTEM\\CurrentControlSet\\Enum\\BTHENUM";

            //Lists to hold the contents of the device parameters and then the outputs (device + Port)
            List<string> Ports = new List<string>();
            List<string> adress = new List<string>();

            // OpenSubKey returns null when the key is missing; reg.Name then throws inside the try
            // below, the catch swallows it and the method returns an empty list.
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(bluetoothLocation);

            //This horrible line of code merely tests if the folder is present, as if it isnt there then it crashes the 
            //application it seems. Its better left in place.
            try
            {
                var testString = reg.Name.ToString();

                //Add all the ports to the list
                addFoundPortsToList(reg, ref Ports, ref adress);

            }
            catch { }
            reg?.Close();

            List<BlueToothClass> devicesFound = new List<BlueToothClass>();
            BlueToothClass dev;
            string address;
            int y = 0;

            // Ports and adress are matched by position; each "Device Parameters" key adds both a
            // port and an ID, or neither.
            foreach (string uniqueId in adress)
            {
                dev = new BlueToothClass();

                // The address is the 12 characters after the first '#'; with no '#', IndexOf gives
                // -1 and the slice starts at 0, and a value too short for 12 characters throws.
                address = uniqueId.Substring(uniqueId.IndexOf('#') + 1, 12);
                dev.BluetoothAddress = address;
                dev.BluetoothPort = Ports[y];
                devicesFound.Add(dev);
                y++;
            }
            return devicesFound;

        }


        //Determines whether adapter bluetooth is enabled
        public static bool SeeDeviceExists()
        {
            // PrimaryRadio is null when no local radio is found, which gives false.
            BluetoothRadio radio = InTheHand.Net.Bluetooth.BluetoothRadio.PrimaryRadio;
            if (radio == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the port of the first entry whose characters 39 to 50 equal Address; the length
        /// check ignores later matches, and an empty string comes back when none match.
        /// </summary>
        private static string PortBluetooth(string Address, List<string> ListAddress, List<string> Ports)
        {
            string p = string.Empty;
            for (int i = 0; i < ListAddress.Count; i++) // localizamos los dispositivos de la direccion
            {
                if (Address == ListAddress[i].Substring(39, 12))
                {
                    if (p.Length == 0)
                    {
                        p = Ports[i];
                    }
                }
            }
            return p;
        }


        /// <summary>
        /// Used to add found bluetooth ports to a List.
        /// </summary>
        private static void addFoundPortsToList(RegistryKey regkey, ref List<string> Ports, ref List<string> adress)
        {
            // Walks the tree depth first, subkeys before the key's own values. A SecurityException
            // ends only the current call, skipping its remaining subkeys and its own values, while
            // entries already added stay.
            try
            {
                string name;
                string valor;

                string[] myKeysSubNames = regkey.GetSubKeyNames();
                if (myKeysSubNames != null)
                {
                    foreach (string subKeyName in myKeysSubNames)
                    {
                        // Each subkey is disposed once its subtree is read, so handles do not pile
                        // up during deep recursion.
                        using (RegistryKey subKey = regkey.OpenSubKey(subKeyName))
                            addFoundPortsToList(subKey, ref Ports, ref adress);
                    }
                }

                name = regkey.Name;
                if (name.EndsWith("Device Parameters"))
                {
                    string port = Convert.ToString(regkey.GetValue("PortName"));
                    string btunique = Convert.ToString(regkey.GetValue("Bluetooth_UniqueID"));
                    // A key lacking either value, as for a non-serial service, adds neither, so
                    // the two lists stay paired by position.
                    if (!string.IsNullOrEmpty(port) && !string.IsNullOrEmpty(btunique))
                    {
                        Ports.Add(port);
                        adress.Add(btunique);
                    }
                }
            }
            catch (System.Security.SecurityException e)
            {
                System.Console.WriteLine(e.Message);
            }
        }


        /// <summary>
        /// Codigo is the PIN sent with the pair request, and the library's result is returned as
        /// is.
        /// </summary>
        public static bool Pairbluetooth(string Address, string Codigo)
        {
            BluetoothAddress addr = InTheHand.Net.BluetoothAddress.Parse(Address);
            return BluetoothSecurity.PairRequest(addr, Codigo);
        }

        public static bool RemoveDevice(string Address)
        {
            BluetoothAddress addr = InTheHand.Net.BluetoothAddress.Parse(Address);
            return BluetoothSecurity.RemoveDevice(addr);
        }

        /// <summary>
        /// Turns on the serial port service for the device and returns true once SetServiceState
        /// returns without throwing.
        /// </summary>
        public static bool Connect(string Address)
        {
            BluetoothAddress addr = InTheHand.Net.BluetoothAddress.Parse(Address);
            BluetoothDeviceInfo device = new BluetoothDeviceInfo(addr);
            device.SetServiceState(BluetoothService.SerialPort, true, true);
            return true;
        }

        /// <summary>
        /// Returns an empty string when there is no primary radio.
        /// </summary>
        public static string GetLocalBluetoothAddr()
        {
            string localAddress;
            BluetoothRadio radio = BluetoothRadio.PrimaryRadio;
            localAddress = "";
            if (radio != null)
            {
                localAddress = radio.LocalAddress.ToString();
            }
            return localAddress;
        }

        /// <summary>
        /// One row of the address-to-port map; name is filled only by
        /// GetRememberedDevicesBluetooth.
        /// </summary>
        private class PortMap
        {
            public string address;
            public string port;
            public string name;
        }





    }
}
