using System;
using System.Reflection;
using System.Windows.Forms;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// The program's name, company and version, from its assembly attributes.
    /// </summary>
    public partial class frmAboutEidTagReader : Form
    {
        public frmAboutEidTagReader()
        {
            InitializeComponent();
            Assembly program = typeof(frmAboutEidTagReader).Assembly;
            m_txtName.Text = program.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            m_txtCompany.Text = program.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company;
            m_txtVersion.Text = program.GetName().Version.ToString();
        }

        /// <summary>
        /// The box is shown modeless, so Close must close it.
        /// </summary>
        private void m_buttClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
