// Replacement for the Infragistics list view (not the vendor's code), written on
// System.Windows.Forms: an inner ListView in details view shows the items, sub-items and groups.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle
    {
        Details
    }

    public enum CheckBoxStyle
    {
        None,
        CheckBox
    }

    public enum ColumnAutoSizeMode
    {
        AllItems
    }

    public enum AutoFitColumns
    {
        ResizeAllColumns
    }

    public enum ItemTipStyle
    {
        Show
    }

    public enum SubItemTipStyle
    {
        Show
    }

    public enum SelectionType
    {
        Extended,
        Single
    }

    public enum Sorting
    {
        None,
        Ascending
    }

    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);

    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);

    public class ItemActivatedEventArgs : EventArgs
    {
        public ItemActivatedEventArgs(UltraListViewItem item)
        {
            Item = item;
        }

        public UltraListViewItem Item { get; }
    }

    public class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(UltraListViewItem item)
        {
            Item = item;
        }

        public UltraListViewItem Item { get; }
    }

    public abstract class UltraListViewColumnBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public int Width { get; set; } = 100;
        public int VisiblePositionInDetailsView { get; set; }
    }

    public class UltraListViewMainColumn : UltraListViewColumnBase
    {
        public Sorting Sorting { get; set; }
    }

    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        private DefaultableBoolean visible;

        public UltraListViewSubItemColumn(string key)
        {
            Key = key;
        }

        internal UltraListView Owner { get; set; }

        public DefaultableBoolean VisibleInDetailsView
        {
            get { return visible; }
            set { visible = value; Owner?.RefreshColumns(); }
        }
    }

    public class UltraListViewSubItemColumnsCollection : ItemCollection<UltraListViewSubItemColumn>
    {
        internal UltraListViewSubItemColumnsCollection(UltraListView owner)
            : base(c =>
            {
                c.Owner = owner;
                owner.RefreshColumns();
            })
        {
        }

        public UltraListViewSubItemColumn this[string key]
        {
            get { return this.First(c => c.Key == key); }
        }
    }

    public class UltraListViewSubItem
    {
        private readonly UltraListViewItem item;
        private object value;

        internal UltraListViewSubItem(UltraListViewItem item, UltraListViewSubItemColumn column)
        {
            this.item = item;
            Column = column;
        }

        internal UltraListViewSubItemColumn Column { get; }

        public object Value
        {
            get { return value; }
            set { this.value = value; item.Sync(); }
        }
    }

    // One sub-item per sub-item column, by index or by the column's key.
    public class UltraListViewSubItemsCollection : ReadOnlyCollection<UltraListViewSubItem>
    {
        internal UltraListViewSubItemsCollection(IList<UltraListViewSubItem> subItems)
            : base(subItems)
        {
        }

        public UltraListViewSubItem this[string key]
        {
            get { return this.First(s => s.Column.Key == key); }
        }
    }

    public class UltraListViewGroup
    {
        internal UltraListViewGroup(string key, string text)
        {
            Key = key;
            Text = text;
            Inner = new ListViewGroup(key, text);
        }

        internal ListViewGroup Inner { get; }

        public string Key { get; }
        public string Text { get; }
    }

    public class UltraListViewGroupsCollection : Collection<UltraListViewGroup>
    {
        private readonly UltraListView owner;

        internal UltraListViewGroupsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public UltraListViewGroup this[string key]
        {
            get { return this.First(g => g.Key == key); }
        }

        public UltraListViewGroup Add(string key, string text)
        {
            UltraListViewGroup group = new UltraListViewGroup(key, text);
            Add(group);
            return group;
        }

        public bool Exists(string key)
        {
            return this.Any(g => g.Key == key);
        }

        public void Sort(Sorting sorting)
        {
            List<UltraListViewGroup> sorted = this.OrderBy(g => g.Text, StringComparer.CurrentCulture).ToList();
            if (sorting != Sorting.Ascending || sorted.SequenceEqual(this))
            {
                return;
            }
            Items.Clear();
            owner.Inner.Groups.Clear();
            foreach (UltraListViewGroup group in sorted)
            {
                Items.Add(group);
                owner.Inner.Groups.Add(group.Inner);
            }
            foreach (UltraListViewItem item in owner.Items)
            {
                item.Group = item.Group;
            }
        }

        protected override void InsertItem(int index, UltraListViewGroup item)
        {
            base.InsertItem(index, item);
            owner.Inner.Groups.Insert(index, item.Inner);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Inner.Groups.Clear();
        }
    }

    public class UltraListViewItem
    {
        private UltraListViewGroup group;

        internal UltraListViewItem(UltraListView owner, string key, string text)
        {
            Owner = owner;
            Key = key;
            Text = text;
            Inner = new ListViewItem(text);
            Inner.Tag = this;
            SubItems = new UltraListViewSubItemsCollection(owner.SubItemColumns.Select(c => new UltraListViewSubItem(this, c)).ToList());
            Appearance.Changed += (s, e) => owner.ShowImage(this);
        }

        internal UltraListView Owner { get; }
        internal ListViewItem Inner { get; }

        public string Key { get; }
        public string Text { get; }
        public object Value => Text;
        public object Tag { get; set; }
        public UltraListViewSubItemsCollection SubItems { get; }
        public Appearance Appearance { get; } = new Appearance();

        public CheckState CheckState
        {
            get { return Inner.Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Inner.Checked = value == CheckState.Checked; }
        }

        public UltraListViewGroup Group
        {
            get { return group; }
            set
            {
                group = value;
                Inner.Group = value?.Inner;
            }
        }

        // Puts the sub-item values into the inner item in the order of the shown columns.
        internal void Sync()
        {
            while (Inner.SubItems.Count > 1)
            {
                Inner.SubItems.RemoveAt(1);
            }
            foreach (UltraListViewSubItemColumn column in Owner.ShownColumns)
            {
                Inner.SubItems.Add(Convert.ToString(SubItems.FirstOrDefault(s => s.Column == column)?.Value));
            }
        }
    }

    public class UltraListViewItemsCollection : Collection<UltraListViewItem>
    {
        private readonly UltraListView owner;

        internal UltraListViewItemsCollection(UltraListView owner)
        {
            this.owner = owner;
        }

        public UltraListViewItem Add(string key, string text)
        {
            if (this.Any(i => i.Key == key))
            {
                throw new ArgumentException("An item with the key '" + key + "' exists already.");
            }
            UltraListViewItem item = new UltraListViewItem(owner, key, text);
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, UltraListViewItem item)
        {
            base.InsertItem(index, item);
            item.Sync();
            owner.Inner.Items.Add(item.Inner);
        }

        protected override void RemoveItem(int index)
        {
            UltraListViewItem item = this[index];
            base.RemoveItem(index);
            owner.Inner.Items.Remove(item.Inner);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Inner.Items.Clear();
        }
    }

    /// <summary>
    /// Only CheckBoxStyle and FullRowSelect reach the inner ListView, in RefreshColumns;
    /// AutoFitColumns, ColumnAutoSizeMode, ColumnHeaderStyle and SubItemTipStyle are only stored,
    /// so columns keep their set widths instead of being fitted.
    /// </summary>
    public class UltraListViewDetailsSettings
    {
        public CheckBoxStyle CheckBoxStyle { get; set; }
        public bool FullRowSelect { get; set; }
        public AutoFitColumns AutoFitColumns { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public HeaderStyle ColumnHeaderStyle { get; set; }
        public SubItemTipStyle SubItemTipStyle { get; set; }
    }

    public class UltraListViewItemSettings
    {
        public SelectionType SelectionType { get; set; }
        /// <summary>
        /// AllowEdit and TipStyle are only stored here, so item text cannot be edited in place and
        /// no item tips show, whatever they are set to.
        /// </summary>
        public DefaultableBoolean AllowEdit { get; set; }
        public ItemTipStyle TipStyle { get; set; }
    }

    public class UltraListViewMargins
    {
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    // The inner ListView is Controls[0]; its items carry their UltraListViewItem in Tag.
    public class UltraListView : Control, ISupportInitialize
    {
        internal readonly ListView Inner = new ListView();
        private ListViewItem doubleClickedItem;
        private bool doubleClickedChecked;

        public UltraListView()
        {
            Inner.Dock = DockStyle.Fill;
            Inner.View = System.Windows.Forms.View.Details;
            Inner.MouseMove += (s, e) => OnMouseMove(e);
            Inner.ItemActivate += (s, e) => OnItemActivate();
            Inner.MouseDown += (s, e) => OnInnerMouseDown(e);
            Inner.MouseDoubleClick += (s, e) => OnInnerDoubleClick(e);
            Controls.Add(Inner);
            MainColumn = new UltraListViewMainColumn();
            SubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            Items = new UltraListViewItemsCollection(this);
            Groups = new UltraListViewGroupsCollection(this);
            RefreshColumns();
        }

        public event ItemActivatedEventHandler ItemActivated;
        public event ItemDoubleClickEventHandler ItemDoubleClick;

        public UltraListViewMainColumn MainColumn { get; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
        public UltraListViewItemsCollection Items { get; }
        public UltraListViewGroupsCollection Groups { get; }
        public UltraListViewDetailsSettings ViewSettingsDetails { get; } = new UltraListViewDetailsSettings();
        public UltraListViewItemSettings ItemSettings { get; } = new UltraListViewItemSettings();
        /// <summary>
        /// GroupHeaderMargins and ScrollBarLook are only stored and change nothing in the inner
        /// ListView.
        /// </summary>
        public UltraListViewMargins GroupHeaderMargins { get; } = new UltraListViewMargins();
        public ScrollBarLook ScrollBarLook { get; } = new ScrollBarLook();
        /// <summary>
        /// View is only stored; the inner ListView is always in details view, unlike Infragistics,
        /// where View switches the list's style.
        /// </summary>
        public UltraListViewStyle View { get; set; }

        public ReadOnlyCollection<UltraListViewItem> CheckedItems
        {
            get { return Items.Where(i => i.CheckState == CheckState.Checked).ToList().AsReadOnly(); }
        }

        public ReadOnlyCollection<UltraListViewItem> SelectedItems
        {
            get { return Inner.SelectedItems.Cast<ListViewItem>().Select(i => (UltraListViewItem)i.Tag).ToList().AsReadOnly(); }
        }

        internal List<UltraListViewSubItemColumn> ShownColumns { get; private set; }

        public UltraListViewItem ItemFromPoint(Point point)
        {
            ListViewItem item = Inner.GetItemAt(point.X, point.Y);
            return item == null ? null : (UltraListViewItem)item.Tag;
        }

        public void BeginUpdate()
        {
            Inner.BeginUpdate();
        }

        public void EndUpdate()
        {
            RefreshColumns();
            Inner.EndUpdate();
        }

        // The main column first, then the sub-item columns that are not hidden, by their visible position.
        // Changes of the columns and settings show when a column is added or hidden, at EndInit and at EndUpdate.
        internal void RefreshColumns()
        {
            Inner.CheckBoxes = ViewSettingsDetails.CheckBoxStyle == CheckBoxStyle.CheckBox;
            Inner.FullRowSelect = ViewSettingsDetails.FullRowSelect;
            Inner.MultiSelect = ItemSettings.SelectionType != SelectionType.Single;
            ShownColumns = SubItemColumns.Where(c => c.VisibleInDetailsView != DefaultableBoolean.False)
                .OrderBy(c => c.VisiblePositionInDetailsView).ToList();
            Inner.BeginUpdate();
            Inner.Columns.Clear();
            Inner.Columns.Add(MainColumn.Text, MainColumn.Width);
            foreach (UltraListViewSubItemColumn column in ShownColumns)
            {
                Inner.Columns.Add(column.Text, column.Width);
            }
            foreach (UltraListViewItem item in Items)
            {
                item.Sync();
            }
            Inner.Sorting = MainColumn.Sorting == Sorting.Ascending ? SortOrder.Ascending : SortOrder.None;
            Inner.EndUpdate();
        }

        internal void ShowImage(UltraListViewItem item)
        {
            Image image = item.Appearance.Image as Image;
            if (image == null)
            {
                item.Inner.ImageIndex = -1;
                return;
            }
            if (Inner.SmallImageList == null)
            {
                Inner.SmallImageList = new ImageList();
                Inner.SmallImageList.ColorDepth = ColorDepth.Depth32Bit;
                Inner.SmallImageList.ImageSize = new Size(16, 16);
            }
            Inner.SmallImageList.Images.Add(image);
            item.Inner.ImageIndex = Inner.SmallImageList.Images.Count - 1;
        }

        private void OnItemActivate()
        {
            ListViewItem item = Inner.SelectedItems.Count > 0 ? Inner.SelectedItems[0] : Inner.FocusedItem;
            if (item != null)
            {
                ItemActivated?.Invoke(this, new ItemActivatedEventArgs((UltraListViewItem)item.Tag));
            }
        }

        // The inner ListView toggles the check box of a double-clicked item; the check state is kept as it was.
        private void OnInnerMouseDown(MouseEventArgs e)
        {
            doubleClickedItem = e.Clicks > 1 ? Inner.GetItemAt(e.X, e.Y) : null;
            doubleClickedChecked = doubleClickedItem != null && doubleClickedItem.Checked;
        }

        private void OnInnerDoubleClick(MouseEventArgs e)
        {
            if (doubleClickedItem != null)
            {
                doubleClickedItem.Checked = doubleClickedChecked;
            }
            UltraListViewItem item = ItemFromPoint(e.Location);
            if (item != null)
            {
                ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs(item));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshColumns();
        }
    }
}
