using System.Windows.Forms;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Shown by frmMain while it builds its panels, closed in Form1_Load.
    /// </summary>
    public partial class frmSplashScreen : Form
    {
        public frmSplashScreen()
        {
            InitializeComponent();
            m_lblVersion.Text = "V" + Application.ProductVersion;
        }
    }
}
