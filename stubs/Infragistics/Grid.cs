// Replacement for the Infragistics grid (not the vendor's code), written on System.Windows.Forms:
// an inner DataGridView in unbound mode, filled from the bound UltraDataSource, with an add-row at the bottom.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation
    {
        NoEdit
    }

    public enum AllowAddNew
    {
        No,
        TemplateOnBottom
    }

    public enum AllowRowSummaries
    {
        False
    }

    public enum ButtonDisplayStyle
    {
        Always
    }

    public enum CellClickAction
    {
        EditAndSelectText
    }

    public enum CellDisplayStyle
    {
        FullEditorDisplay
    }

    public enum ColumnStyle
    {
        Default,
        Button
    }

    public enum HeaderClickAction
    {
        SortMulti
    }

    public enum RowConnectorStyle
    {
        Dashed
    }

    public enum ScrollBounds
    {
        ScrollToFill
    }

    public enum ScrollStyle
    {
        Immediate
    }

    public enum ViewStyle
    {
        SingleBand
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; }
    }

    // The grid's texts, e.g. the delete prompt, as customized by the application.
    public static class Resources
    {
        public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
    }

    public class UltraGridColumnHeader
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
        }

        // A column that is not in the data source, e.g. a button column.
        public UltraGridColumn(string key, int index)
            : this(key)
        {
        }

        public string Key { get; }
        public UltraGridColumnHeader Header { get; } = new UltraGridColumnHeader();
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public ColumnStyle Style { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public Type DataType { get; set; }
        public string NullText { get; set; }
        /// <summary>
        /// AllowGroupBy, AllowRowFiltering, AllowRowSummaries and the other settings below are only
        /// stored, so the inner DataGridView offers no grouping, filtering or summaries.
        /// </summary>
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        /// <summary>
        /// CellActivation is stored but never applied, so a column set to NoEdit can still be
        /// edited here, unlike Infragistics, where NoEdit stops the cells from being edited.
        /// </summary>
        public Activation CellActivation { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// parentIndex is ignored, and Rebuild shows only the first band in BandsSerializer, so
        /// child bands never appear as they would in an Infragistics hierarchy.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
        }

        public string Key { get; }
        public ItemCollection<UltraGridColumn> Columns { get; } = new ItemCollection<UltraGridColumn>(null);
    }

    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleRowSelector { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public int RowSelectorWidth { get; set; }
        public int RowSpacingAfter { get; set; }
        public int RowSpacingBefore { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
    }

    /// <summary>
    /// Of the layout, only the first band and Override.AllowAddNew change what the grid shows; the
    /// appearances, spacings, scroll regions, row connectors and view style are only stored.
    /// </summary>
    public class UltraGridLayout
    {
        public Appearance Appearance { get; set; }
        public Collection<UltraGridBand> BandsSerializer { get; } = new Collection<UltraGridBand>();
        public int InterBandSpacing { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }

        // Writes through to the data row; on the add-row that makes it a data row.
        public object Value
        {
            get { return Row.Data?.GetCellValue(Column.Key); }
            set
            {
                Row.Store(Column.Key, value);
                Row.Grid.Show(Row, Column.Key);
            }
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(UltraGrid grid, DataGridViewRow inner, UltraDataRow data, IEnumerable<UltraGridColumn> columns)
        {
            Grid = grid;
            Inner = inner;
            Data = data;
            Cells = columns.ToDictionary(c => c.Key, c => new UltraGridCell(this, c));
        }

        internal UltraGrid Grid { get; }
        internal DataGridViewRow Inner { get; }
        internal UltraDataRow Data { get; private set; }
        internal bool Dirty { get; set; }

        public int Index => Inner.Index;
        public Dictionary<string, UltraGridCell> Cells { get; }

        // Asks first when displayPrompt is true; the add-row is not deleted.
        public void Delete(bool displayPrompt)
        {
            if (Data == null)
            {
                return;
            }
            if (displayPrompt)
            {
                string text = Resources.Customizer.GetCustomizedString("DeleteSingleRowPrompt", "Delete this row?");
                string title = Resources.Customizer.GetCustomizedString("DeleteSingleRowMessageTitle", "Delete row");
                if (MessageBox.Show(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }
            Grid.Remove(this);
        }

        internal void Store(string key, object value)
        {
            if (Data == null)
            {
                Data = new UltraDataRow();
                Grid.Source.Rows.Add(Data);
                Inner.HeaderCell.Value = null;
                Grid.AddRow(null);
            }
            Data.SetCellValue(key, Grid.ToColumnType(key, value));
            Dirty = true;
        }
    }

    // The inner DataGridView is Controls[0]. Cell edits write to the data source at once and mark the row;
    // AfterRowUpdate fires for a marked row when the current row changes, the grid loses focus or UpdateData runs.
    public class UltraGrid : Control, ISupportInitialize
    {
        private readonly DataGridView view = new DataGridView();
        private readonly List<UltraGridColumn> shown = new List<UltraGridColumn>();
        private object dataSource;
        private bool initializing;
        private bool filling;
        private UltraGridRow lastRow;

        public UltraGrid()
        {
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.RowHeadersWidth = 25;
            view.CellValueChanged += OnCellValueChanged;
            view.CellContentClick += OnCellContentClick;
            view.CurrentCellChanged += (s, e) => OnCurrentCellChanged();
            view.CellPainting += OnCellPainting;
            view.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyDown -= OnEditingKeyDown;
                e.Control.KeyDown += OnEditingKeyDown;
            };
            view.Leave += (s, e) => UpdateData();
            Controls.Add(view);
        }

        public event CellEventHandler ClickCellButton;
        public event RowEventHandler AfterRowUpdate;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        // The data rows in order, then the add-row.
        public IList<UltraGridRow> Rows
        {
            get { return view.Rows.Cast<DataGridViewRow>().Select(r => (UltraGridRow)r.Tag).ToList(); }
        }

        public UltraGridRow ActiveRow
        {
            get { return view.CurrentCell == null ? null : RowAt(view.CurrentCell.RowIndex); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (Source != null)
                {
                    Source.Reset += (s, e) => Rebuild();
                }
                Rebuild();
            }
        }

        internal UltraDataSource Source => dataSource as UltraDataSource;

        public void UpdateData()
        {
            if (view.IsCurrentCellInEditMode)
            {
                view.EndEdit();
            }
            foreach (UltraGridRow row in Rows)
            {
                Commit(row);
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        internal UltraGridRow RowAt(int index)
        {
            return (UltraGridRow)view.Rows[index].Tag;
        }

        // Empty text is null; other text is converted to the data column's type.
        internal object ToColumnType(string key, object value)
        {
            UltraDataColumn column = Source.Band.Columns.FirstOrDefault(c => c.Key == key);
            if (value is DBNull || string.Empty.Equals(value))
            {
                return null;
            }
            return value is string && column != null ? Convert.ChangeType(value, column.DataType) : value;
        }

        internal void Show(UltraGridRow row, string key)
        {
            filling = true;
            row.Inner.Cells[key].Value = row.Data.GetCellValue(key);
            filling = false;
        }

        internal UltraGridRow AddRow(UltraDataRow data)
        {
            bool wasFilling = filling;
            filling = true;
            DataGridViewRow inner = view.Rows[view.Rows.Add()];
            UltraGridRow row = new UltraGridRow(this, inner, data, shown);
            inner.Tag = row;
            inner.HeaderCell.Value = data == null ? "*" : null;
            if (data != null)
            {
                foreach (UltraGridColumn column in shown)
                {
                    inner.Cells[column.Key].Value = data.GetCellValue(column.Key);
                }
            }
            filling = wasFilling;
            return row;
        }

        internal void Remove(UltraGridRow row)
        {
            filling = true;
            Source.Rows.Remove(row.Data);
            row.Dirty = false;
            view.Rows.Remove(row.Inner);
            filling = false;
            lastRow = ActiveRow;
        }

        // Shows the layout band's columns by visible position (or the data source's columns), then the rows.
        private void Rebuild()
        {
            if (initializing)
            {
                return;
            }
            filling = true;
            lastRow = null;
            view.Rows.Clear();
            view.Columns.Clear();
            shown.Clear();
            if (DisplayLayout.BandsSerializer.Count > 0)
            {
                shown.AddRange(DisplayLayout.BandsSerializer[0].Columns.OrderBy(c => c.Header.VisiblePosition));
            }
            else if (Source != null)
            {
                shown.AddRange(Source.Band.Columns.Select(c => new UltraGridColumn(c.Key)));
            }
            foreach (UltraGridColumn column in shown)
            {
                DataGridViewColumn inner = column.Style == ColumnStyle.Button
                    ? (DataGridViewColumn)new DataGridViewButtonColumn() : new DataGridViewTextBoxColumn();
                inner.Name = column.Key;
                inner.HeaderText = column.Header.Caption ?? column.Key;
                inner.Visible = !column.Hidden;
                // Every column is made NotSortable, so a header click never sorts here, even with
                // HeaderClickAction.SortMulti, which in Infragistics sorts by clicked headers.
                inner.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (column.Width > 0)
                {
                    inner.Width = column.Width;
                }
                view.Columns.Add(inner);
            }
            if (shown.Count > 0)
            {
                foreach (UltraDataRow data in Source?.Rows ?? Enumerable.Empty<UltraDataRow>())
                {
                    AddRow(data);
                }
                if (DisplayLayout.Override.AllowAddNew == AllowAddNew.TemplateOnBottom)
                {
                    AddRow(null);
                }
            }
            filling = false;
            lastRow = ActiveRow;
        }

        private void Commit(UltraGridRow row)
        {
            if (row == null || !row.Dirty)
            {
                return;
            }
            row.Dirty = false;
            AfterRowUpdate?.Invoke(this, new RowEventArgs(row));
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            RowAt(e.RowIndex).Store(shown[e.ColumnIndex].Key, view.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        private void OnCurrentCellChanged()
        {
            if (filling)
            {
                return;
            }
            UltraGridRow row = ActiveRow;
            if (lastRow != null && lastRow != row)
            {
                Commit(lastRow);
            }
            lastRow = row;
        }

        // A click on a button cell makes its row the active row and raises ClickCellButton.
        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex < 0 || shown[e.ColumnIndex].Style != ColumnStyle.Button)
            {
                return;
            }
            DataGridViewCell cell = view.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (view.CurrentCell != cell)
            {
                view.CurrentCell = cell;
            }
            ClickCellButton?.Invoke(this, new CellEventArgs(RowAt(e.RowIndex).Cells[shown[e.ColumnIndex].Key]));
        }

        // Mono's DataGridView leaves Return and Tab to the editing control: here they end the edit and move on.
        private void OnEditingKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Tab)
            {
                return;
            }
            e.Handled = true;
            DataGridViewCell cell = view.CurrentCell;
            view.EndEdit();
            int row = cell.RowIndex + (e.KeyCode == Keys.Return ? 1 : 0);
            DataGridViewColumn column = e.KeyCode == Keys.Return ? cell.OwningColumn
                : view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible && c.Index > cell.ColumnIndex);
            if (row < view.Rows.Count && column != null)
            {
                view.CurrentCell = view.Rows[row].Cells[column.Index];
            }
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count)
            {
                return;
            }
            Image image = shown[e.ColumnIndex].CellButtonAppearance?.Image as Image;
            if (image == null)
            {
                return;
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Rectangle r = e.CellBounds;
            e.Graphics.DrawImage(image, r.X + (r.Width - image.Width) / 2, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height);
            e.Handled = true;
        }
    }
}
