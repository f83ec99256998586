using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Valbelio.EidTagManager.Properties;
using Valbelio.GarlaFen.Collections;
using Valbelio.Tag;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Virtual keyboard (wedge): while started, every tag reported by the connected reader or by
    /// the readers on the wedge ports is typed into the focused application as keystrokes, one
    /// line per tag with the fields the VK_Send_* settings choose.
    /// </summary>
    public partial class ctrlVirtualKeyboard : UserControl
    {
        private Valbelio.GarlaFen.GarlaFen device;
        private EIDTagBag m_oTagBag;
        private string[] readerCom = new string[4];
        private string[] readerName = new string[4];
        private int nbReaders;
        private bool allowDuplicates;
        private string fieldSeparator = "";
        private string tagSeparator = "";
        private string outPutFormat = "";
        private bool running = false;
        /// <summary>The readers opened on the wedge ports while started.</summary>
        private List<Valbelio.GarlaFen.GarlaFen> wedgeReaders = new List<Valbelio.GarlaFen.GarlaFen>();
        /// <summary>EIDs typed since Start, for the duplicates choice.</summary>
        private HashSet<string> sentTags = new HashSet<string>();

        public ctrlVirtualKeyboard()
        {
            InitializeComponent();
            m_buttStart.Text = LangManager.GetLabel("Start");
        }

        public EIDTagBag TagBag { set { m_oTagBag = value; } }
        public int NbReaders { set { nbReaders = Math.Min(value, 4); } }
        public string Reader1_COM { set { readerCom[0] = value; } }
        public string Reader1_Name { set { readerName[0] = value; } }
        public string Reader2_COM { set { readerCom[1] = value; } }
        public string Reader2_Name { set { readerName[1] = value; } }
        public string Reader3_COM { set { readerCom[2] = value; } }
        public string Reader3_Name { set { readerName[2] = value; } }
        public string Reader4_COM { set { readerCom[3] = value; } }
        public string Reader4_Name { set { readerName[3] = value; } }
        public bool AllowDuplicates { set { allowDuplicates = value; } }
        public string FieldSeparator { set { fieldSeparator = value; } }
        public string TagSeparator { set { tagSeparator = value; } }
        /// <summary>The date format of the date field (empty: the general format).</summary>
        public string OutPutFormat { set { outPutFormat = value; } }

        // a method to manage start and stop
        public event OnStartStopDelegate OnStartStop;

        private void DoOnStartStop(bool isStarting)
        {
            m_buttStart.Text = LangManager.GetLabel(isStarting ? "Stop" : "Start");
            if (OnStartStop != null)
            {
                try
                {
                    OnStartStop(isStarting);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The connected reader reports its tags through IdReveived.
        /// </summary>
        public void SendDevice(Valbelio.GarlaFen.GarlaFen device)
        {
            if (this.device != null)
                this.device.IdReveived -= new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived);
            this.device = device;
            device.IdReveived += new Valbelio.GarlaFen.IdReveivedEventHandler(device_IdReveived);
            m_lblReader.Text = device.IsOpen ? LangManager.GetLabel("WedgeKb_ConnectedOn_1") + " " + device.PortName : LangManager.GetLabel("WedgeKb_FailedDetect_1");
        }

        /// <summary>
        /// Start opens the readers of the wedge ports (the connected reader's port excepted) and
        /// reads them continuously; Stop closes them.
        /// </summary>
        private void m_buttStart_Click(object sender, EventArgs e)
        {
            if (running)
            {
                running = false;
                foreach (Valbelio.GarlaFen.GarlaFen reader in wedgeReaders)
                {
                    reader.DataReceived -= reader_DataReceived;
                    reader.StopContinuousReading();
                    reader.Dispose();
                }
                wedgeReaders.Clear();
                DoOnStartStop(false);
                return;
            }

            running = true;
            sentTags.Clear();
            m_listReaders.Items.Clear();
            for (int i = 0; i < nbReaders; i++)
            {
                if (String.IsNullOrEmpty(readerCom[i]) || (device != null && device.IsOpen && readerCom[i].Equals(device.PortName, StringComparison.CurrentCultureIgnoreCase)))
                    continue;
                Valbelio.GarlaFen.GarlaFen reader = new Valbelio.GarlaFen.GarlaFen(Int32.Parse(Settings.Default.COM_BitRate), Settings.Default.COM_Paraty, Int32.Parse(Settings.Default.COM_Databits), Settings.Default.COM_StopBits, Settings.Default.COM_FlowControl);
                reader.PortName = readerCom[i];
                reader.Nickname = readerName[i] ?? "";
                if (reader.Connect())
                {
                    reader.DataReceived += reader_DataReceived;
                    reader.StartContinuousReading();
                    wedgeReaders.Add(reader);
                    m_listReaders.Items.Add(readerName[i] + ": " + LangManager.GetLabel("WedgeKb_ConnectedOn_1") + " " + reader.PortName);
                }
                else
                {
                    reader.Dispose();
                    m_listReaders.Items.Add(readerName[i] + " (" + readerCom[i] + "): " + LangManager.GetLabel("WedgeKb_FailedDetect_1"));
                }
            }
            DoOnStartStop(true);
        }

        private void device_IdReveived(object sender, Valbelio.GarlaFen.IdReveivedEventArgs e)
        {
            string nickname = device.Nickname;
            BeginInvoke(new MethodInvoker(delegate { TypeTag(e.idCode, nickname); }));
        }

        private void reader_DataReceived(object sender, Valbelio.GarlaFen.DataReceivedEventArgs e)
        {
            BeginInvoke(new MethodInvoker(delegate { TypeTag(e.Value.Value, e.Value.Source); }));
        }

        /// <summary>
        /// Types the line of one tag, then the tag separator, into the focused application, and
        /// returns what was typed (null when nothing was).
        /// </summary>
        private string TypeTag(string eid, string source)
        {
            eid = (eid ?? "").Trim();
            if (!running || eid.Length == 0)
                return null;
            if (!allowDuplicates && !sentTags.Add(eid))
                return null;
            string line = BuildLine(new ReadEIDTag(new EIDTag(eid, source))) + Separator(tagSeparator);
            SendKeys.SendWait(ToKeys(line));
            return line;
        }

        /// <summary>
        /// The chosen fields of the tag, joined by the field separator: EID, the two visual ids
        /// and the bag of the tag bag entry of the same EID, and the date of the reading.
        /// </summary>
        private string BuildLine(ReadEIDTag tag)
        {
            EarTag bagTag;
            if (m_oTagBag != null && m_oTagBag.TryGetValue(tag.EID_Tag, out bagTag))
                tag.FromEarTag(bagTag);
            List<string> fields = new List<string>();
            if (Settings.Default.VK_Send_EID)
                fields.Add(tag.EID_Tag);
            if (Settings.Default.VK_Send_VID1)
                fields.Add(tag.Ear_tag);
            if (Settings.Default.VK_Send_VID2)
                fields.Add(tag.Ear_Tag2);
            if (Settings.Default.VK_Send_TagBag)
                fields.Add(tag.Bag_ID);
            if (Settings.Default.VK_Send_Date)
                fields.Add(tag.ReadAt.ToString(outPutFormat));
            return String.Join(Separator(fieldSeparator), fields.ToArray());
        }

        /// <summary>"Tab" and "Enter" (the separator names of the labels) stand for those keys.</summary>
        private static string Separator(string value)
        {
            if (value == "Tab" || value == LangManager.GetLabel("FieldSeparator_Tab"))
                return "\t";
            if (value == "Enter" || value == LangManager.GetLabel("FieldSeparator_Enter"))
                return "\n";
            return value ?? "";
        }

        /// <summary>Text to SendKeys syntax: special characters in braces, tab and new line as keys.</summary>
        private static string ToKeys(string text)
        {
            StringBuilder keys = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\t')
                    keys.Append("{TAB}");
                else if (c == '\n')
                    keys.Append("{ENTER}");
                else if ("+^%~(){}[]".IndexOf(c) >= 0)
                    keys.Append('{').Append(c).Append('}');
                else
                    keys.Append(c);
            }
            return keys.ToString();
        }
    }
}
