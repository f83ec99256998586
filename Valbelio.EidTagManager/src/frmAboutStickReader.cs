using System;
using System.Windows.Forms;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// The connected reader as it described itself on connection: model, serial number,
    /// firmware, hardware and memory level.
    /// </summary>
    public partial class frmAboutStickReader : Form
    {
        public frmAboutStickReader(GarlaFen.GarlaFen device)
        {
            InitializeComponent();
            m_txtModel.Text = device.stickName;
            m_txtSerial.Text = device.x_serialNumber;
            m_txtFirmware.Text = device.x_firmwareDesc;
            m_txtHardware.Text = device.x_hardwareDesc;
            m_txtMemory.Text = device.MemoryLevel;
        }

        private void m_buttClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
