/*
 * Runs reader.py under python3 on a pty for each StandInReader and connects GarlaFen to it,
 * checking detection, configuration reads and writes, session download and upload, echo handling,
 * port release and a reader that disappears. ReaderFixture connects once for all tests of a class
 * in the same order as the main form, then closes the port before ending the process. Tests that
 * write to it, such as variables 1 and 9 or the Upload session, leave that state for the tests
 * after them. Tests needing an RS3x reader, a separate port or a reader that goes away start their
 * own StandInReader and GarlaFen inside using blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Valbelio.Tests
{
    /// <summary>
    /// The stand-in reader (stubs/reader/reader.py) on a pty linked in the current folder, where
    /// GarlaFen opens the upper-case port name. The name holds this process's id, so test runs that
    /// share the folder keep apart. Stopped and unlinked on dispose.
    /// </summary>
    public sealed class StandInReader : IDisposable
    {
        private static int count;
        private readonly Process process;
        /// <summary>
        /// Set once per instance from the process id and a two-digit counter: the first reader of
        /// process 12345 is COM1234501.
        /// </summary>
        public readonly string Name = string.Format("COM{0}{1:D2}", Process.GetCurrentProcess().Id, ++count);

        public StandInReader(string options = "")
        {
            // CodeBase, not Location: the xunit runner runs a shadow copy of the assembly.
            string root = Path.GetDirectoryName(new Uri(typeof(StandInReader).Assembly.CodeBase).LocalPath);
            // Walks up from the assembly's folder until one holding stubs/reader is found. If none
            // exists, GetDirectoryName returns null at the root and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(root, "stubs", "reader")))
                root = Path.GetDirectoryName(root);
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "reader", "reader.py")
                + "\" --dir . --name " + Name + " " + options) { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the script prints its first line; end of output or a line not starting
            // with READY fails construction.
            string ready = process.StandardOutput.ReadLine();
            if (ready == null || !ready.StartsWith("READY"))
                throw new InvalidOperationException("reader stand-in did not start: " + ready);
        }

        /// <summary>Ends the stand-in at once, as a reader unplugged: the pty goes away.</summary>
        public void Kill()
        {
            // Killing is skipped when the process has already ended, so Dispose after Kill needs
            // nothing more.
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
            // File.Delete does nothing when the link is already gone, so this also holds on a
            // second call.
            File.Delete(Name);
        }

        public void Dispose()
        {
            Kill();
        }
    }

    /// <summary>An RS420 stand-in, connected the way frmMain connects: Connect, gPing, gGetConfig, vt.</summary>
    public sealed class ReaderFixture : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor, so the reader process is up before Device
        /// gets its port name.
        /// </summary>
        public readonly StandInReader Reader = new StandInReader();
        public readonly GarlaFen.GarlaFen Device = new GarlaFen.GarlaFen(9600, "None", 8, "1", "None");
        public readonly bool Connected, Pinged, Configured;

        public ReaderFixture()
        {
            Device.PortName = Reader.Name;
            // Results are stored rather than asserted. A failed step is then reported by the
            // detection test instead of making the fixture's constructor throw for every test.
            Connected = Device.Connect();
            Pinged = Device.gPing();
            Configured = Device.gGetConfig(true);
            Device.xConfiguratorandStore();
        }

        public void Dispose()
        {
            // The port is closed before the reader process ends and its pty is removed.
            Device.ClosePort();
            Reader.Dispose();
        }
    }

    /// <summary>Issue 5: the reader jobs through GarlaFen against the stand-in reader.</summary>
    public class ReaderTests : IClassFixture<ReaderFixture>
    {
        private readonly ReaderFixture fixture;
        private readonly GarlaFen.GarlaFen device;

        public ReaderTests(ReaderFixture fixture)
        {
            this.fixture = fixture;
            device = fixture.Device;
        }

        private string Value(int id)
        {
            // Find returns null for an unknown id, so reading value then throws.
            return device.var_tree.Find(v => v.id == id).value;
        }

        [Fact]
        public void Rs420IsDetectedAndItsVersionAndVariablesRead()
        {
            Assert.True(fixture.Connected && fixture.Pinged && fixture.Configured);
            Assert.Equal("RS420", device.Protocol_RS420);
            Assert.Equal("RS420", device.stickName);
            Assert.Equal("1.10.00", device.x_firmwareVersion);
            Assert.Equal("0", Value(9));
        }

        [Fact]
        public void Rs3xIsDetectedAndItsSettingsDecoded()
        {
            using (StandInReader reader = new StandInReader("--rs3x --fill 980"))
            using (GarlaFen.GarlaFen rs3x = new GarlaFen.GarlaFen(9600, "None", 8, "1", "None"))
            {
                rs3x.PortName = reader.Name;
                Assert.True(rs3x.Connect());
                Assert.True(rs3x.gPing());
                Assert.Equal("RS3x", rs3x.Protocol_RS420);
                Assert.True(rs3x.gGetConfig(true));
                Assert.Equal("*Valbelio RS320", rs3x.stickName);
                Assert.Equal(0x8203C4, rs3x.Settings.IdCodeFormat);
                Assert.Equal(30, rs3x.Settings.TimeOn);
                Assert.Equal(1000, rs3x.rGetMemory3xFilleLevel());
                rs3x.ClosePort();
            }
        }

        [Fact]
        public void EnumerationVariableIsWrittenWithoutItsLabelAndReadBack()
        {
            // The value is given with its label, as the editor shows it. After the configuration
            // is reloaded, the same text must come back.
            Assert.True(device.xSaveConfigSettingsRS420(1, "2 (HEX)"));
            device.xConfiguratorandStore();
            Assert.Equal("2 (HEX)", Value(1));
        }

        [Fact]
        public void VariableTheReaderRefusesIsNotChanged()
        {
            // The reader refuses 300 for variable 2, so the call returns false and the stored
            // value stays 10.
            Assert.False(device.xSaveConfigSettingsRS420(2, "300"));
            Assert.Equal("10", Value(2));
        }

        [Fact]
        public void SessionIsDownloadedHeadersThenTags()
        {
            Assert.True(device.xRetrieveReaderMemoryHeaders());
            // Header lines are comma-separated: the session id first, the tag count third, then
            // the quoted name.
            string[] header = device.reader_header[0].Split(',');
            Assert.Equal("\"Pen A\"", header[3]);

            Assert.True(device.xRetrieveReaderMemoryTags(int.Parse(header[0])));
            Assert.Equal(int.Parse(header[2]), device.reader_data.Count);
            // Tag lines join the EID, the time in the current culture's short "g" format, and the
            // data fields with '|', ending in a trailing separator.
            Assert.Equal("982000123456789|" + new DateTime(2024, 3, 15, 10, 20, 30).ToString("g") + "|Angus|Pen A|Bull|", device.reader_data[0]);
        }

        [Fact]
        public void UploadedTagListIsReadBackAsASession()
        {
            DateTime time = new DateTime(2024, 3, 15, 10, 20, 30);
            Assert.True(device.xCreateHeader("Upload", new List<string> { "Breed", "Sex" }));
            // After xCreateHeader, reader_data[0] holds the new session's id, which is used to
            // read the session back.
            int id = int.Parse(device.reader_data[0]);
            Assert.True(device.xCreateTags(1, "982123456789012", time, new List<string> { "Angus", "Bull" }));
            // Missing and empty data fields both come back as empty fields, so every line has the
            // same five separators.
            Assert.True(device.xCreateTags(2, "982123456789013", time, new List<string>()));
            Assert.True(device.xCreateTags(3, "000000000000042", time, new List<string> { "", "" }));

            Assert.True(device.xRetrieveReaderMemoryHeaders());
            Assert.Contains(device.reader_header, h => h.StartsWith(id + "," + id + ",3,\"Upload\""));
            Assert.True(device.xRetrieveReaderMemoryTags(id));
            Assert.Equal(new[] { "982123456789012|" + time.ToString("g") + "|Angus|Bull||", "982123456789013|" + time.ToString("g") + "||||",
                "000000000000042|" + time.ToString("g") + "||||" },
                device.reader_data);
        }

        [Fact]
        public void SessionIsDownloadedWithEchoOnAndThePortFreedAfter()
        {
            Assert.True(device.xSaveConfigSettingsRS420(9, "1"));
            // The results are kept in locals and asserted only after variable 9 is set back to 0,
            // so it is reset even when they fail. xGetStickVersion shows the port still answers
            // after the download.
            int read = device.xRetrieveReaderMemoryTags(2) ? device.reader_data.Count : 0;
            bool free = device.xGetStickVersion(true);
            Assert.True(device.xSaveConfigSettingsRS420(9, "0"));
            Assert.Equal(3, read);
            Assert.True(free);
        }

        [Fact]
        public void ClosedOrDisposedReaderLeavesNoTimerOrPortRunning()
        {
            using (StandInReader reader = new StandInReader())
            using (System.ComponentModel.Container container = new System.ComponentModel.Container())
            {
                // Built through the container constructor with no serial settings, this GarlaFen
                // must still connect and ping.
                GarlaFen.GarlaFen built = new GarlaFen.GarlaFen(container) { PortName = reader.Name };
                Assert.True(built.Connect() && built.gPing());
                built.ClosePort();
                GarlaFen.GarlaFen own = new GarlaFen.GarlaFen(9600, "None", 8, "1", "None") { PortName = reader.Name };
                Assert.True(own.Connect() && own.gPing() && own.gGetConfig(true));
                own.xConfiguratorandStore();
                Assert.True(own.xSaveConfigSettingsRS420(305, "0"));  // RS3x command mode: ClosePort sends "--"
                own.ClosePort();
                // After ClosePort the keep-alive timer must be stopped and the port reopenable,
                // and Dispose must close it again.
                Assert.False(Private.Field<System.Timers.Timer>(own, "keepReaderAliveTimer").Enabled);
                Assert.True(own.Connect());
                own.Dispose();
                Assert.False(own.IsOpen);
            }
        }

        [Fact]
        public void ReaderThatStopsAnsweringFailsThePings()
        {
            using (StandInReader reader = new StandInReader())
            using (GarlaFen.GarlaFen gone = new GarlaFen.GarlaFen(9600, "None", 8, "1", "None"))
            {
                gone.PortName = reader.Name;
                Assert.True(gone.Connect());
                Assert.True(gone.gPing());
                // Killing the process removes the pty, so both the x and g pings must return
                // false.
                reader.Kill();
                Assert.False(gone.xPing());
                Assert.False(gone.gPing());
                gone.ClosePort();
            }
        }
    }
}
