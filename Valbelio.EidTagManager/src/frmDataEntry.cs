using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Valbelio.GarlaFen;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// The data-entry lists of an RS420 reader: the lists with their items, a new list, a new
    /// item in the selected list, clearing all lists, and the checked lists made the active ones.
    /// </summary>
    public partial class frmDataEntry : Form
    {
        private GarlaFen.GarlaFen device;

        public frmDataEntry(GarlaFen.GarlaFen device)
        {
            InitializeComponent();
            Text = LangManager.GetLabel("MessageBoxDataEntry_Caption");
            this.device = device;
            ShowLists();
        }

        private void ShowMessage(string key, MessageBoxIcon icon)
        {
            MessageBox.Show(LangManager.GetLabel(key), Text, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// A checked list is an active one.
        /// </summary>
        private void ShowLists()
        {
            m_listLists.Items.Clear();
            // A null result means the headers could not be read. The list stays empty, and the
            // item list is not refreshed.
            List<DataEntryList> lists = device.xRetrieveDataEntryListHeaders();
            if (lists == null)
            {
                ShowMessage("MessageBoxDataEntry_RetrieveListsError", MessageBoxIcon.Error);
                return;
            }
            // Each item is the DataEntryList object itself, shown through DisplayMember "Name".
            // Its check mirrors the reader's Active flag.
            foreach (DataEntryList list in lists)
                m_listLists.Items.Add(list, list.Active);
        }

        private void ShowItems()
        {
            m_listItems.Items.Clear();
            // SelectedItem is the DataEntryList added in ShowLists. It is null when nothing is
            // selected, and the item list then stays empty.
            DataEntryList list = (DataEntryList)m_listLists.SelectedItem;
            if (list == null)
                return;
            List<string> items = device.xReadDataEntryList(list.Index);
            if (items == null)
            {
                ShowMessage("MessageBoxDataEntry_RetrieveListsError", MessageBoxIcon.Error);
                return;
            }
            m_listItems.Items.AddRange(items.ToArray());
        }

        private void m_listLists_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowItems();
        }

        /// <summary>
        /// The reader's header list cannot hold an empty name or short name, and a name needs 3
        /// characters, from which the short name is made when none is given.
        /// </summary>
        private void m_buttCreate_Click(object sender, EventArgs e)
        {
            string name = m_txtName.Text.Trim();
            string shortName = m_txtShort.Text.Trim();
            if (name.Length < 3)
            {
                ShowMessage("DataEntry_Empty", MessageBoxIcon.Exclamation);
                return;
            }
            // With a blank short name the two-argument constructor is used, so an empty short name
            // never reaches the reader.
            DataEntryList list = shortName == "" ? new DataEntryList(0, name) : new DataEntryList(0, name, shortName);
            if (!device.xCreateDataEntryList(list))
                ShowMessage("ReaderConfig_UpdateError", MessageBoxIcon.Error);
            m_txtName.Text = "";
            m_txtShort.Text = "";
            // The lists are reread even after a failed create, so the form matches the reader.
            ShowLists();
        }

        private void m_buttAdd_Click(object sender, EventArgs e)
        {
            DataEntryList list = (DataEntryList)m_listLists.SelectedItem;
            string item = m_txtItem.Text.Trim();
            if (list == null || item == "")
                return;
            // The duplicate check runs against the items last read for the selected list, as an
            // exact string match.
            if (m_listItems.Items.Contains(item))
            {
                MessageBox.Show(LangManager.GetLabel("MessageBoxDataEntry_DuplicateValues"), LangManager.GetLabel("MessageBoxDataEntry_DuplicateValuesCaption"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!device.xAddDataEntryItem(list.Index, item))
                ShowMessage("ReaderConfig_UpdateError", MessageBoxIcon.Error);
            m_txtItem.Text = "";
            ShowItems();
        }

        private void m_buttClear_Click(object sender, EventArgs e)
        {
            if (!device.xClearDataEntryLists())
                ShowMessage("ReaderConfig_UpdateError", MessageBoxIcon.Error);
            ShowLists();
        }

        private void m_buttActive_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(LangManager.GetLabel("MessageBoxDataEntry_EnableDataEntry"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            List<int> active = new List<int>();
            // Indexes are taken in the order the lists appear. If nothing is checked, an empty
            // array is sent.
            foreach (DataEntryList list in m_listLists.CheckedItems)
                active.Add(list.Index);
            if (!device.xSetActiveDataEntryLists(active.ToArray()))
                ShowMessage("ReaderConfig_UpdateError", MessageBoxIcon.Error);
            // The lists are reread, so the checks show the reader's actual active lists even after
            // a failure.
            ShowLists();
        }
    }
}
