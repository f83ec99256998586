using System;
using System.Windows.Forms;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Asks the header of an exported configuration file: its title, description and example.
    /// The fields are set when the dialog ends with OK.
    /// </summary>
    public partial class frmXMLData : Form
    {
        public string title, desc, egtxt;

        public frmXMLData()
        {
            InitializeComponent();
        }

        private void m_buttOK_Click(object sender, EventArgs e)
        {
            title = m_txtTitle.Text;
            desc = m_txtDesc.Text;
            egtxt = m_txtExample.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
