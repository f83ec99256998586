// Stand-in for 32feet.NET (InTheHand.Net), the Bluetooth library the reader library calls. It is
// no Bluetooth stack: the radio exists only when the device table file named by the
// STUB_DEVICE_TABLE environment variable has a line
//   bt <12-hex address> <name> <COM port>
// Discovery lists those devices; pairing, removal and the serial service state are kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using InTheHand.Net.Bluetooth;

namespace InTheHand.Net
{
    public class BluetoothAddress
    {
        private readonly string hex;

        private BluetoothAddress(string hex)
        {
            this.hex = hex;
        }

        public static BluetoothAddress Parse(string s)
        {
            string hex = s.Replace(":", "").Replace("-", "").ToUpperInvariant();
            if (hex.Length != 12 || !hex.All(Uri.IsHexDigit))
                throw new FormatException("Not a Bluetooth address: " + s);
            return new BluetoothAddress(hex);
        }

        public override string ToString()
        {
            return hex;
        }
    }
}

namespace InTheHand.Net.Bluetooth
{
    public class BluetoothRadio
    {
        public static BluetoothRadio PrimaryRadio
        {
            get { return DeviceTable.Read().Count > 0 ? new BluetoothRadio() : null; }
        }

        /// <summary>The table names no local adapter, so the radio reports the zero address.</summary>
        public BluetoothAddress LocalAddress
        {
            get { return BluetoothAddress.Parse("000000000000"); }
        }
    }

    public static class BluetoothSecurity
    {
        public static bool PairRequest(BluetoothAddress device, string pin)
        {
            // Pairing succeeds only for a device in the table and a pin that is neither null nor
            // empty, so a null pin gives false in this stub, unlike 32feet.NET, which takes a null
            // pin as a request for Secure Simple Pairing.
            return DeviceTable.SetState(device, DeviceTable.Paired, !string.IsNullOrEmpty(pin));
        }

        public static bool RemoveDevice(BluetoothAddress device)
        {
            DeviceTable.SetState(device, DeviceTable.Connected, false);
            // SetState returns the state it set, so RemoveDevice returns false here even when the
            // device was in the table and has been unpaired, unlike 32feet.NET, which returns true
            // when the removal succeeds.
            return DeviceTable.SetState(device, DeviceTable.Paired, false);
        }
    }

    public static class BluetoothService
    {
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
    }

    /// <summary>The devices of the table and their state in memory.</summary>
    internal static class DeviceTable
    {
        internal const string Paired = "paired", Connected = "connected";
        private static readonly HashSet<string> states = new HashSet<string>();

        internal static Dictionary<string, string> Read()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            string path = Environment.GetEnvironmentVariable("STUB_DEVICE_TABLE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return names;
            foreach (string text in File.ReadAllLines(path))
            {
                string[] line = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (line.Length >= 4 && line[0] == "bt")
                    names[BluetoothAddress.Parse(line[1]).ToString()] = line[2];
            }
            return names;
        }

        internal static bool Has(BluetoothAddress device, string state)
        {
            lock (states) return states.Contains(state + device);
        }

        internal static bool SetState(BluetoothAddress device, string state, bool on)
        {
            if (!Read().ContainsKey(device.ToString()))
                return false;
            lock (states)
            {
                if (on) states.Add(state + device); else states.Remove(state + device);
            }
            return on;
        }
    }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothDeviceInfo
    {
        public BluetoothDeviceInfo(BluetoothAddress address)
        {
            DeviceAddress = address;
            string name;
            DeviceName = DeviceTable.Read().TryGetValue(address.ToString(), out name) ? name : address.ToString();
        }

        public BluetoothAddress DeviceAddress { get; private set; }
        public string DeviceName { get; private set; }

        public bool Connected
        {
            get { return DeviceTable.Has(DeviceAddress, DeviceTable.Connected); }
        }

        public void SetServiceState(Guid service, bool state, bool throwOnError)
        {
            if (!DeviceTable.SetState(DeviceAddress, DeviceTable.Connected, state) && state && throwOnError)
                throw new InvalidOperationException("No such device: " + DeviceAddress);
        }
    }

    public class BluetoothClient : IDisposable
    {
        /// <summary>The stand-in holds no radio handle to release.</summary>
        public void Dispose()
        {
        }

        public BluetoothDeviceInfo[] DiscoverDevices()
        {
            return DiscoverDevices(255, true, true, true, false);
        }

        /// <summary>Paired devices count as authenticated and remembered, the others as unknown.</summary>
        public BluetoothDeviceInfo[] DiscoverDevices(int maxDevices, bool authenticated, bool remembered, bool unknown, bool discoverableOnly)
        {
            return DeviceTable.Read().Keys
                .Select(a => new BluetoothDeviceInfo(BluetoothAddress.Parse(a)))
                .Where(d => DeviceTable.Has(d.DeviceAddress, DeviceTable.Paired) ? authenticated || remembered : unknown)
                .Take(maxDevices).ToArray();
        }
    }
}
