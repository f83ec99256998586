// Stand-in for HIDBootLoader, the outside tool that writes a firmware file into the reader's USB
// HID bootloader (the VID/PID it is given). It flashes nothing and talks to no device: it reads
// the Intel-HEX file named by filename, checks every record (syntax, byte count, checksum, record
// type) and the end record, and reports the file as written, or the first error it found.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HIDBootLoader
{
    public class Form1 : Form
    {
        public string filename;
        private readonly bool autoWrite;
        private readonly Label status;

        public Form1(int vid, int pid, bool autoWrite)
        {
            this.autoWrite = autoWrite;
            Text = string.Format("HID Bootloader {0:X4}:{1:X4}", vid, pid);
            ClientSize = new Size(440, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            status = new Label { Name = "status", Location = new Point(12, 12), Size = new Size(416, 52) };
            Button write = new Button { Text = "Write", Location = new Point(272, 75) };
            write.Click += delegate { status.Text = Write(); };
            Button close = new Button { Text = "Close", DialogResult = DialogResult.OK, Location = new Point(353, 75) };
            Controls.AddRange(new Control[] { status, write, close });
            AcceptButton = close;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            status.Text = autoWrite ? Write() : filename;
        }

        /// <summary>
        /// Checks the records one by one: ':' then hex pairs of count, address (2), type, data and a
        /// checksum that makes all bytes sum to 0. Nothing may follow the end record (type 01).
        /// </summary>
        private string Write()
        {
            int bytes = 0, records = 0, line = 0;
            bool end = false;
            try
            {
                foreach (string text in File.ReadAllLines(filename))
                {
                    line++;
                    string rec = text.Trim();
                    if (rec.Length == 0)
                        continue;
                    if (end)
                        return Error(line, "data after the end record");
                    if (rec[0] != ':' || rec.Length < 11 || rec.Length % 2 == 0 || !IsHex(rec.Substring(1)))
                        return Error(line, "not an Intel-HEX record");
                    byte[] b = new byte[rec.Length / 2];
                    int sum = 0;
                    for (int i = 0; i < b.Length; i++)
                        sum += b[i] = Convert.ToByte(rec.Substring(1 + 2 * i, 2), 16);
                    if (b.Length != b[0] + 5)
                        return Error(line, "wrong byte count");
                    if ((sum & 0xFF) != 0)
                        return Error(line, "checksum error");
                    if (b[3] > 5)
                        return Error(line, "unknown record type");
                    if (b[3] == 0)
                        bytes += b[0];
                    end = b[3] == 1;
                    records++;
                }
            }
            catch (Exception ex)
            {
                return "Write failed: " + ex.Message;
            }
            if (!end)
                return "Write failed: no end record.";
            return string.Format("{0}: {1} bytes in {2} records written.", Path.GetFileName(filename), bytes, records);
        }

        private static bool IsHex(string s)
        {
            foreach (char c in s)
                if (!Uri.IsHexDigit(c))
                    return false;
            return true;
        }

        private static string Error(int line, string what)
        {
            return string.Format("Write failed: line {0}, {1}.", line, what);
        }
    }
}
