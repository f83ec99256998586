using System;
using System.Windows.Forms;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Puts the reader into its USB HID bootloader before frmAdvanced hands the firmware file to
    /// HIDBootLoader.Form1: closes with OK once the bootloader device is attached.
    /// </summary>
    public partial class frmFwUpdate : Form
    {
        private GarlaFen.GarlaFen device;

        public frmFwUpdate(GarlaFen.GarlaFen device)
        {
            InitializeComponent();
            this.device = device;
            m_lblStatus.Text = LangManager.GetLabel("MessageBoxFwUpdate_DoNotUnplug") + Environment.NewLine + LangManager.GetLabel("Update_waitdriver");
        }

        private void frmFwUpdate_Shown(object sender, EventArgs e)
        {
            // A reader already in its bootloader (recovery) needs no restart.
            if (device.UsbBootLoader(this))
            {
                BootloaderReady();
                return;
            }
            device.OnfirmawareAttached += device_OnfirmawareAttached;
            device.UsbBootfirmwareTimer();
            device.xCommandRS420Loader();
            m_timerDetect.Start();
        }

        private void device_OnfirmawareAttached(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(BootloaderReady));
        }

        private void BootloaderReady()
        {
            m_timerDetect.Stop();
            m_lblStatus.Text = LangManager.GetLabel("MessageBoxFwUpdate_DriverInstalled");
            DialogResult = DialogResult.OK;
        }

        private void m_timerDetect_Tick(object sender, EventArgs e)
        {
            m_timerDetect.Stop();
            m_progress.Style = ProgressBarStyle.Blocks;
            m_lblStatus.Text = LangManager.GetLabel("MessageBoxFwUpdate_Detecting");
        }

        private void frmFwUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timerDetect.Stop();
            device.OnfirmawareAttached -= device_OnfirmawareAttached;
        }
    }
}
