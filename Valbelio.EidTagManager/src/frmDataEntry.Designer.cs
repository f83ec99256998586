namespace Valbelio.EidTagManager
{
    partial class frmDataEntry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.m_listLists = new System.Windows.Forms.CheckedListBox();
            this.m_listItems = new System.Windows.Forms.ListBox();
            this.m_txtName = new System.Windows.Forms.TextBox();
            this.m_txtShort = new System.Windows.Forms.TextBox();
            this.m_txtItem = new System.Windows.Forms.TextBox();
            this.m_buttCreate = new System.Windows.Forms.Button();
            this.m_buttAdd = new System.Windows.Forms.Button();
            this.m_buttActive = new System.Windows.Forms.Button();
            this.m_buttClear = new System.Windows.Forms.Button();
            this.m_buttClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 18);
            this.label1.Text = "Lists (checked: active)";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(225, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 18);
            this.label2.Text = "Items of the selected list";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 218);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 18);
            this.label3.Text = "Name";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(92, 218);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 18);
            this.label4.Text = "Short";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(225, 218);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 18);
            this.label5.Text = "Item";
            // 
            // m_listLists
            // 
            this.m_listLists.CheckOnClick = true;
            this.m_listLists.DisplayMember = "Name";
            this.m_listLists.Location = new System.Drawing.Point(12, 30);
            this.m_listLists.Name = "m_listLists";
            this.m_listLists.Size = new System.Drawing.Size(200, 180);
            this.m_listLists.TabIndex = 0;
            this.m_listLists.SelectedIndexChanged += new System.EventHandler(this.m_listLists_SelectedIndexChanged);
            // 
            // m_listItems
            // 
            this.m_listItems.Location = new System.Drawing.Point(225, 30);
            this.m_listItems.Name = "m_listItems";
            this.m_listItems.Size = new System.Drawing.Size(200, 180);
            this.m_listItems.TabIndex = 1;
            // 
            // m_txtName
            // 
            this.m_txtName.Location = new System.Drawing.Point(12, 238);
            this.m_txtName.Name = "m_txtName";
            this.m_txtName.Size = new System.Drawing.Size(75, 20);
            this.m_txtName.TabIndex = 2;
            // 
            // m_txtShort
            // 
            this.m_txtShort.Location = new System.Drawing.Point(92, 238);
            this.m_txtShort.Name = "m_txtShort";
            this.m_txtShort.Size = new System.Drawing.Size(40, 20);
            this.m_txtShort.TabIndex = 3;
            // 
            // m_buttCreate
            // 
            this.m_buttCreate.Location = new System.Drawing.Point(137, 236);
            this.m_buttCreate.Name = "m_buttCreate";
            this.m_buttCreate.Size = new System.Drawing.Size(75, 25);
            this.m_buttCreate.TabIndex = 4;
            this.m_buttCreate.Text = "Create";
            this.m_buttCreate.Click += new System.EventHandler(this.m_buttCreate_Click);
            // 
            // m_txtItem
            // 
            this.m_txtItem.Location = new System.Drawing.Point(225, 238);
            this.m_txtItem.Name = "m_txtItem";
            this.m_txtItem.Size = new System.Drawing.Size(120, 20);
            this.m_txtItem.TabIndex = 5;
            // 
            // m_buttAdd
            // 
            this.m_buttAdd.Location = new System.Drawing.Point(350, 236);
            this.m_buttAdd.Name = "m_buttAdd";
            this.m_buttAdd.Size = new System.Drawing.Size(75, 25);
            this.m_buttAdd.TabIndex = 6;
            this.m_buttAdd.Text = "Add";
            this.m_buttAdd.Click += new System.EventHandler(this.m_buttAdd_Click);
            // 
            // m_buttActive
            // 
            this.m_buttActive.Location = new System.Drawing.Point(12, 275);
            this.m_buttActive.Name = "m_buttActive";
            this.m_buttActive.Size = new System.Drawing.Size(95, 25);
            this.m_buttActive.TabIndex = 7;
            this.m_buttActive.Text = "Set active";
            this.m_buttActive.Click += new System.EventHandler(this.m_buttActive_Click);
            // 
            // m_buttClear
            // 
            this.m_buttClear.Location = new System.Drawing.Point(117, 275);
            this.m_buttClear.Name = "m_buttClear";
            this.m_buttClear.Size = new System.Drawing.Size(95, 25);
            this.m_buttClear.TabIndex = 8;
            this.m_buttClear.Text = "Clear lists";
            this.m_buttClear.Click += new System.EventHandler(this.m_buttClear_Click);
            // 
            // m_buttClose
            // 
            this.m_buttClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_buttClose.Location = new System.Drawing.Point(350, 275);
            this.m_buttClose.Name = "m_buttClose";
            this.m_buttClose.Size = new System.Drawing.Size(75, 25);
            this.m_buttClose.TabIndex = 9;
            this.m_buttClose.Text = "Close";
            // 
            // frmDataEntry
            // 
            this.CancelButton = this.m_buttClose;
            this.ClientSize = new System.Drawing.Size(440, 312);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.m_listLists);
            this.Controls.Add(this.m_listItems);
            this.Controls.Add(this.m_txtName);
            this.Controls.Add(this.m_txtShort);
            this.Controls.Add(this.m_buttCreate);
            this.Controls.Add(this.m_txtItem);
            this.Controls.Add(this.m_buttAdd);
            this.Controls.Add(this.m_buttActive);
            this.Controls.Add(this.m_buttClear);
            this.Controls.Add(this.m_buttClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckedListBox m_listLists;
        private System.Windows.Forms.ListBox m_listItems;
        private System.Windows.Forms.TextBox m_txtName;
        private System.Windows.Forms.TextBox m_txtShort;
        private System.Windows.Forms.TextBox m_txtItem;
        private System.Windows.Forms.Button m_buttCreate;
        private System.Windows.Forms.Button m_buttAdd;
        private System.Windows.Forms.Button m_buttActive;
        private System.Windows.Forms.Button m_buttClear;
        private System.Windows.Forms.Button m_buttClose;
    }
}
