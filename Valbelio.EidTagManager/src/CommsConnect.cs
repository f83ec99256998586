using System.Windows.Forms;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// The window frmMain shows while it connects to a reader or searches the ports.
    /// </summary>
    public partial class CommsConnect : Form
    {
        public CommsConnect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the step of the connection; painted at once, as the caller goes on working.
        /// </summary>
        public void CommsMsg(string message)
        {
            m_lblMessage.Text = message;
            Refresh();
        }
    }
}
