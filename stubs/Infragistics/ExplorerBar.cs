// Stand-in for the Infragistics NetAdvantage WinForms controls, built on plain Windows Forms and
// written from the program's callers: only the types and members the program uses. This file
// holds the explorer bar (UltraWinExplorerBar), drawn as a column of group header buttons with
// the selected group's items as large image buttons below its header.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>
    /// Groups get a reference to the bar when added, and items get one to their group. Changes to
    /// text, visibility, enabled settings, the large image list or the collections call UpdateView,
    /// which makes one flat Button per header and per item. It then lays them out as one column,
    /// showing only the selected group's items, or the first group's when none is selected.
    /// Infragistics draws its elements itself rather than hosting child buttons. Between BeginInit
    /// and EndInit, UpdateView does nothing, and EndInit runs it once.
    /// </summary>
    public enum ItemDragStyle { None }
    public enum UltraExplorerBarStyle { Listbar }
    public enum UltraExplorerBarViewStyle { Office2007 }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; private set; }
    }

    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(UltraExplorerBarGroup group)
        {
            Group = group;
        }

        public UltraExplorerBarGroup Group { get; private set; }
    }

    public delegate void ActiveItemChangedEventHandler(object sender, ItemEventArgs e);
    public delegate void GroupClickEventHandler(object sender, GroupEventArgs e);
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemEventArgs e);
    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    public class AppearancesLarge
    {
        public Appearance ActiveAppearance { get; set; }
        public Appearance Appearance { get; set; }
        public Appearance CheckedAppearance { get; set; }
    }

    public class UltraExplorerBarItemSettings
    {
        private DefaultableBoolean enabled;

        internal Action Changed { get; set; }

        /// <summary>
        /// These three are only stored here; in Infragistics they let items be copied or moved by
        /// dragging and have their text edited in place.
        /// </summary>
        public ItemDragStyle AllowDragCopy { get; set; }
        public ItemDragStyle AllowDragMove { get; set; }
        public DefaultableBoolean AllowEdit { get; set; }
        public AppearancesLarge AppearancesLarge { get; } = new AppearancesLarge();

        public DefaultableBoolean Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (Changed != null)
                    Changed();
            }
        }
    }

    public class UltraExplorerBarItem
    {
        private string text;
        private bool visible = true;

        public UltraExplorerBarItem()
        {
            Settings.Changed = UpdateBar;
        }

        internal UltraExplorerBarGroup Group { get; set; }
        internal Button Button { get; set; }

        internal UltraExplorerBar Bar
        {
            get { return Group == null ? null : Group.Bar; }
        }

        /// <summary>Setting it true makes this the bar's active item and raises ActiveItemChanged.</summary>
        public bool Active
        {
            get { return Bar != null && Bar.ActiveItem == this; }
            set
            {
                if (Bar != null && value != Active)
                    Bar.Activate(value ? this : null);
            }
        }

        /// <summary>
        /// Checked is only stored: no item here shows a check state and CheckedAppearance is never
        /// read, while Infragistics can draw checked items in that appearance.
        /// </summary>
        public bool Checked { get; set; }
        public string ForceApplyResources { get; set; }
        public string Key { get; set; }
        public UltraExplorerBarItemSettings Settings { get; } = new UltraExplorerBarItemSettings();

        public string Text
        {
            get { return text; }
            set { text = value; UpdateBar(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; UpdateBar(); }
        }

        private void UpdateBar()
        {
            if (Bar != null)
                Bar.UpdateView();
        }
    }

    public class UltraExplorerBarItemsCollection
    {
        private readonly UltraExplorerBarGroup group;

        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group)
        {
            this.group = group;
            List = new List<UltraExplorerBarItem>();
        }

        internal List<UltraExplorerBarItem> List { get; private set; }

        public UltraExplorerBarItem this[int index]
        {
            get { return List[index]; }
        }

        public void AddRange(UltraExplorerBarItem[] items)
        {
            foreach (UltraExplorerBarItem item in items)
            {
                item.Group = group;
                List.Add(item);
            }
            if (group.Bar != null)
                group.Bar.UpdateView();
        }
    }

    public class UltraExplorerBarGroup
    {
        private string text;

        public UltraExplorerBarGroup()
        {
            Items = new UltraExplorerBarItemsCollection(this);
        }

        internal UltraExplorerBar Bar { get; set; }
        internal Button Header { get; set; }

        public string ForceApplyResources { get; set; }
        public UltraExplorerBarItemsCollection Items { get; private set; }
        public string Key { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Bar != null)
                    Bar.UpdateView();
            }
        }

        /// <summary>Opens this group in the bar, so that its items are shown.</summary>
        public void EnsureGroupInView()
        {
            if (Bar != null)
                Bar.SelectGroup(this);
        }
    }

    public class UltraExplorerBarGroupsCollection
    {
        private readonly UltraExplorerBar bar;

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar)
        {
            this.bar = bar;
            List = new List<UltraExplorerBarGroup>();
        }

        internal List<UltraExplorerBarGroup> List { get; private set; }

        public UltraExplorerBarGroup this[int index]
        {
            get { return List[index]; }
        }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            foreach (UltraExplorerBarGroup group in groups)
            {
                group.Bar = bar;
                List.Add(group);
            }
            bar.UpdateView();
        }
    }

    /// <summary>A list bar: every group is a header button; the selected group shows its visible
    /// items as buttons under its header. Clicking an item activates it (ActiveItemChanged) and
    /// raises ItemClick; clicking a header opens that group and raises GroupClick.</summary>
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private Appearance appearance;
        private ImageList imageListLarge;
        private UltraExplorerBarGroup selectedGroup;
        private bool initializing;

        public UltraExplorerBar()
        {
            Groups = new UltraExplorerBarGroupsCollection(this);
            ItemSettings.Changed = UpdateView;
            AutoScroll = true;
        }

        public event ActiveItemChangedEventHandler ActiveItemChanged;
        public event GroupClickEventHandler GroupClick;
#pragma warning disable 67 // items carry no check box here, so their check state never changes
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
#pragma warning restore 67
        public event ItemClickEventHandler ItemClick;

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; AppearanceHelper.Apply(this, value, null); }
        }

        public UltraExplorerBarGroupsCollection Groups { get; private set; }

        public ImageList ImageListLarge
        {
            get { return imageListLarge; }
            set { imageListLarge = value; UpdateView(); }
        }

        /// <summary>
        /// From here through ViewStyle these are only stored and change nothing drawn; in
        /// Infragistics they set the small images, the large image size, the splitter's look and
        /// the bar's overall style.
        /// </summary>
        public ImageList ImageListSmall { get; set; }
        public Size ImageSizeLarge { get; set; }
        public UltraExplorerBarItemSettings ItemSettings { get; } = new UltraExplorerBarItemSettings();
        public Appearance NavigationSplitterAppearance { get; set; }
        public UltraExplorerBarStyle Style { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        internal UltraExplorerBarItem ActiveItem { get; private set; }

        public UltraExplorerBarItem GetItemByKey(string key)
        {
            foreach (UltraExplorerBarGroup group in Groups.List)
                foreach (UltraExplorerBarItem item in group.Items.List)
                    if (item.Key == key)
                        return item;
            return null;
        }

        internal void Activate(UltraExplorerBarItem item)
        {
            ActiveItem = item;
            if (item != null)
                selectedGroup = item.Group;
            UpdateView();
            if (item != null && ActiveItemChanged != null)
                ActiveItemChanged(this, new ItemEventArgs(item));
        }

        internal void SelectGroup(UltraExplorerBarGroup group)
        {
            selectedGroup = group;
            UpdateView();
        }

        private void OnItemButtonClick(UltraExplorerBarItem item)
        {
            if (!item.Active)
                Activate(item);
            if (ItemClick != null)
                ItemClick(this, new ItemEventArgs(item));
        }

        private void OnHeaderClick(UltraExplorerBarGroup group)
        {
            SelectGroup(group);
            if (GroupClick != null)
                GroupClick(this, new GroupEventArgs(group));
        }

        /// <summary>Brings the buttons in line with the groups and items, then lays them out.</summary>
        internal void UpdateView()
        {
            if (initializing)
                return;
            SuspendLayout();
            foreach (UltraExplorerBarGroup group in Groups.List)
            {
                if (group.Header == null)
                {
                    UltraExplorerBarGroup target = group;
                    group.Header = NewButton();
                    group.Header.Font = new Font(Font, FontStyle.Bold);
                    group.Header.BackColor = SystemColors.ControlDark;
                    group.Header.Click += delegate { OnHeaderClick(target); };
                }
                group.Header.Text = group.Text ?? group.Key;
                foreach (UltraExplorerBarItem item in group.Items.List)
                    UpdateItemButton(item);
            }
            ResumeLayout(false);
            PerformLayout();
        }

        private void UpdateItemButton(UltraExplorerBarItem item)
        {
            if (item.Button == null)
            {
                item.Button = NewButton();
                item.Button.TextImageRelation = TextImageRelation.ImageAboveText;
                item.Button.Click += delegate { OnItemButtonClick(item); };
            }
            Button button = item.Button;
            // Only the colours, font and image of these appearances are used. The image is taken
            // just once, when the button has none yet, so a later image change is not shown;
            // Infragistics draws the whole appearance, gradients and alignments included.
            Appearance normal = item.Settings.AppearancesLarge.Appearance ?? ItemSettings.AppearancesLarge.Appearance;
            Appearance active = item.Settings.AppearancesLarge.ActiveAppearance ?? ItemSettings.AppearancesLarge.ActiveAppearance;
            Appearance current = item == ActiveItem && active != null ? active : normal;
            if (button.Image == null && normal != null)
                button.Image = AppearanceHelper.ResolveImage(normal.Image, imageListLarge);
            button.Text = item.Text ?? item.Key;
            button.BackColor = current != null && !current.BackColor.IsEmpty ? current.BackColor : BackColor;
            button.ForeColor = current != null && !current.ForeColor.IsEmpty ? current.ForeColor : ForeColor;
            button.Font = (current == null ? null : current.FontData.CreateFont(Font)) ?? Font;
            button.Enabled = item.Settings.Enabled != DefaultableBoolean.False && ItemSettings.Enabled != DefaultableBoolean.False;
        }

        private Button NewButton()
        {
            Button button = new Button { FlatStyle = FlatStyle.Flat, TabStop = false, UseVisualStyleBackColor = false };
            button.FlatAppearance.BorderSize = 0;
            Controls.Add(button);
            return button;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            List<Control> shown = new List<Control>();
            List<int> heights = new List<int>();
            int total = 0;
            foreach (UltraExplorerBarGroup group in Groups.List)
            {
                if (group.Header == null)
                    continue;
                shown.Add(group.Header);
                heights.Add(group.Header.Font.Height + 12);
                foreach (UltraExplorerBarItem item in group.Items.List)
                {
                    if (item.Button == null)
                        continue;
                    item.Button.Visible = group == (selectedGroup ?? Groups.List[0]) && item.Visible;
                    if (!item.Button.Visible)
                        continue;
                    shown.Add(item.Button);
                    heights.Add((item.Button.Image == null ? 0 : item.Button.Image.Height) + 2 * item.Button.Font.Height + 10);
                }
            }
            foreach (int height in heights)
                total += height;
            // Leave room for the vertical scroll bar, so that no horizontal one is needed. The
            // client area may or may not already leave out that bar, depending on the platform.
            int width = ClientSize.Width;
            if (total > ClientSize.Height && Width - width < SystemInformation.VerticalScrollBarWidth)
                width -= SystemInformation.VerticalScrollBarWidth;
            int y = AutoScrollPosition.Y;
            for (int i = 0; i < shown.Count; i++)
            {
                shown[i].SetBounds(0, y, width, heights[i]);
                y += heights[i];
            }
            base.OnLayout(levent);
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            UpdateView();
        }
    }
}
