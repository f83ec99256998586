using System;
using System.Windows.Forms;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Shows the date and time of an RS420 reader and sets them, to the PC's or to a chosen one.
    /// The reader keeps minutes: the seconds are always set to 00.
    /// </summary>
    public partial class frmClockRS420 : Form
    {
        private GarlaFen.GarlaFen device;

        public frmClockRS420(GarlaFen.GarlaFen device)
        {
            InitializeComponent();
            this.device = device;
            ShowReaderClock();
        }

        /// <summary>
        /// A reply that is not a date and time makes xGetDateTime throw; the field is then left
        /// empty.
        /// </summary>
        private void ShowReaderClock()
        {
            try
            {
                DateTime clock = device.xGetDateTime();
                m_txtReader.Text = clock.ToString("yyyy-MM-dd HH:mm");
                m_dateChosen.Value = clock;
            }
            catch
            {
                m_txtReader.Text = "";
                MessageBox.Show(LangManager.GetLabel("MessageBoxDateTimeError"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void m_buttSet_Click(object sender, EventArgs e)
        {
            DateTime clock = m_radioPC.Checked ? DateTime.Now : m_dateChosen.Value;
            if (!device.xSaveDateTimeRS420(clock.ToString("yyMMdd"), clock.ToString("HHmm")))
                MessageBox.Show(LangManager.GetLabel("ReaderConfig_UpdateError"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            ShowReaderClock();
        }
    }
}
