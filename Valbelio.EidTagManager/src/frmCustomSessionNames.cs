using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// The custom session names of an RS420 reader: lists them, adds one, clears them all.
    /// </summary>
    public partial class frmCustomSessionNames : Form
    {
        private GarlaFen.GarlaFen device;

        public frmCustomSessionNames(GarlaFen.GarlaFen device)
        {
            InitializeComponent();
            this.device = device;
            ShowNames();
        }

        /// <summary>
        /// The list is cleared first, so a failed read leaves it empty rather than showing names
        /// from an earlier read.
        /// </summary>
        private void ShowNames()
        {
            m_listNames.Items.Clear();
            // A null result means the read failed. An empty list is a valid answer and simply
            // shows nothing.
            List<string> names = device.xReadCustomSessionNames();
            if (names == null)
                MessageBox.Show(LangManager.GetLabel("ReaderConfig_GetError"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                m_listNames.Items.AddRange(names.ToArray());
        }

        private void m_buttAdd_Click(object sender, EventArgs e)
        {
            string name = m_txtName.Text.Trim();
            // A blank or whitespace-only name is never sent to the reader.
            if (name == "")
                return;
            if (!device.xAddCustomSessionName(name))
                MessageBox.Show(LangManager.GetLabel("ReaderConfig_UpdateError"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The text box is cleared and the names reread even after a failed add, so the list
            // shows what the reader actually holds.
            m_txtName.Text = "";
            ShowNames();
        }

        private void m_buttClear_Click(object sender, EventArgs e)
        {
            if (!device.xClearCustomSessionNames())
                MessageBox.Show(LangManager.GetLabel("ReaderConfig_UpdateError"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            ShowNames();
        }
    }
}
