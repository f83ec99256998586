using System;
using System.Windows.Forms;
using Valbelio.EidTagManager.Properties;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// The serial-line settings that StartDevice hands to the reader's constructor: bit rate,
    /// data bits, parity (None/Even/Odd), stop bits (1/1.5/2) and flow control (None/Xon/Xoff).
    /// OK saves them; the caller then rebuilds the reader.
    /// </summary>
    public partial class frmCOMOptions : Form
    {
        public frmCOMOptions()
        {
            InitializeComponent();
            SelectValue(m_comboBitRate, Settings.Default.COM_BitRate);
            SelectValue(m_comboDatabits, Settings.Default.COM_Databits);
            SelectValue(m_comboParity, Settings.Default.COM_Paraty);
            SelectValue(m_comboStopBits, Settings.Default.COM_StopBits);
            SelectValue(m_comboFlowControl, Settings.Default.COM_FlowControl);
        }

        /// <summary>
        /// A stored value missing from the list is added to it, so that OK keeps it.
        /// </summary>
        private static void SelectValue(ComboBox box, string value)
        {
            if (!box.Items.Contains(value))
                box.Items.Add(value);
            box.SelectedItem = value;
        }

        private void m_buttOK_Click(object sender, EventArgs e)
        {
            Settings.Default.COM_BitRate = (string)m_comboBitRate.SelectedItem;
            Settings.Default.COM_Databits = (string)m_comboDatabits.SelectedItem;
            Settings.Default.COM_Paraty = (string)m_comboParity.SelectedItem;
            Settings.Default.COM_StopBits = (string)m_comboStopBits.SelectedItem;
            Settings.Default.COM_FlowControl = (string)m_comboFlowControl.SelectedItem;
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
