// Stand-in for USBClassLibrary, the USB device lookup the reader library calls. It is no USB
// stack: it stands for the operating system's device table, read from the text file that the
// STUB_DEVICE_TABLE environment variable names, one device a line:
//   usb <VID hex> <PID hex> <device class> <COM port>
// No file, or no line for the VID/PID, means no device. stubs/reader writes such a line.
using System;
using System.IO;
using System.Windows.Forms;

namespace USBClassLibrary
{
    public class USBClass
    {
        public class DeviceProperties
        {
            public string COMPort;
            public string DeviceClass;
        }

        /// <summary>
        /// Finds the device with this VID/PID (a line of the wanted class first) and fills its
        /// class and, when asked, its COM port.
        /// </summary>
        public static bool GetUSBDevice(uint VID, uint PID, ref DeviceProperties DP, bool GetCOMPort, string DeviceClass)
        {
            string[] found = null;
            foreach (string[] line in Lines())
            {
                if (Convert.ToUInt32(line[1], 16) == VID && Convert.ToUInt32(line[2], 16) == PID
                    && (found == null || line[3] == DeviceClass))
                    found = line;
            }
            DP.COMPort = found != null && GetCOMPort ? found[4] : null;
            DP.DeviceClass = found != null ? found[3] : null;
            return found != null;
        }

        /// <summary>The reader's HID bootloader: VID 0x25E5, PID 0x0001.</summary>
        public static bool TryToFindHIDDeviceFromVIDPID()
        {
            DeviceProperties dp = new DeviceProperties();
            return GetUSBDevice(0x25E5, 0x01, ref dp, false, "HIDClass") && dp.DeviceClass == "HIDClass";
        }

        /// <summary>Device notifications come from the table's polling here, so nothing registers.</summary>
        public void RegisterFornDeviceUM(Form form)
        {
        }

        private static System.Collections.Generic.IEnumerable<string[]> Lines()
        {
            string path = Environment.GetEnvironmentVariable("STUB_DEVICE_TABLE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                yield break;
            foreach (string text in File.ReadAllLines(path))
            {
                string[] line = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (line.Length >= 5 && line[0] == "usb")
                    yield return line;
            }
        }
    }
}
