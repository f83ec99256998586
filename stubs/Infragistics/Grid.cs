// Stand-in for the Infragistics NetAdvantage WinForms controls, built on plain Windows Forms and
// written from the program's callers: only the types and members the program uses. This file
// holds the grid (UltraWinGrid): a DataGridView with a row, cell and column model read through
// Rows and DisplayLayout.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Rows, cells, columns and headers are read through small wrappers around the DataGridView's
    /// own rows, cells and columns. Each indexer or property read builds a new wrapper, so two
    /// reads of the same row give different objects and nothing is kept in a wrapper itself,
    /// whereas Infragistics keeps lasting row and column objects. Band 0 is the only band, where
    /// Infragistics has one per level of hierarchical data.
    /// </summary>
    public enum AutoFitStyle { ResizeAllColumns }
    public enum HeaderClickAction { Select, SortSingle }
    public enum LoadStyle { LoadOnDemand }
    public enum RowSelectorNumberStyle { VisibleIndex }
    public enum ScrollBounds { ScrollToFill }
    public enum ScrollStyle { Immediate }
    public enum TabNavigation { NextControl }
    public enum UpdateMode { OnUpdate }
    public enum ViewStyle { SingleBand }

    /// <summary>Shows its DataSource (a DataTable, a list of objects, an UltraDataSource or null)
    /// as a DataGridView.</summary>
    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            AllowUserToAddRows = false;
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public new RowsCollection Rows { get; private set; }
        public UpdateMode UpdateMode { get; set; }

        internal DataGridViewRowCollection GridRows
        {
            get { return base.Rows; }
        }

        /// <summary>Headers show the captions of a bound DataTable's columns.</summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            System.Data.DataTable table = DataSource as System.Data.DataTable;
            if (table != null)
                foreach (DataGridViewColumn column in Columns)
                    if (table.Columns.Contains(column.DataPropertyName))
                        column.HeaderText = table.Columns[column.DataPropertyName].Caption;
        }
    }

    public class UltraGridLayout
    {
        private readonly UltraGrid grid;
        private Appearance appearance;
        private AutoFitStyle autoFitStyle;

        internal UltraGridLayout(UltraGrid grid)
        {
            this.grid = grid;
            Bands = new BandsCollection(new UltraGridBand(grid));
        }

        /// <summary>Its BackColor fills the grid's empty area.</summary>
        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                if (value != null && !value.BackColor.IsEmpty)
                    grid.BackgroundColor = value.BackColor;
            }
        }

        /// <summary>ResizeAllColumns makes the columns share the grid's width.</summary>
        public AutoFitStyle AutoFitStyle
        {
            get { return autoFitStyle; }
            set
            {
                autoFitStyle = value;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        public BandsCollection Bands { get; private set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance CaptionAppearance { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public LoadStyle LoadStyle { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyle ViewStyle { get; set; }
    }

    public class UltraGridOverride
    {
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
    }

    /// <summary>The single band: the grid's columns.</summary>
    public class BandsCollection
    {
        private readonly UltraGridBand band;

        internal BandsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public UltraGridBand this[int index]
        {
            get
            {
                if (index != 0)
                    throw new ArgumentOutOfRangeException("index");
                return band;
            }
        }
    }

    public class UltraGridBand
    {
        internal UltraGridBand(UltraGrid grid)
        {
            Columns = new ColumnsCollection(grid);
        }

        public ColumnsCollection Columns { get; private set; }
    }

    public class ColumnsCollection
    {
        private readonly UltraGrid grid;

        internal ColumnsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        public UltraGridColumn this[int index]
        {
            get { return new UltraGridColumn(grid.Columns[index]); }
        }
    }

    public class UltraGridColumn
    {
        private readonly DataGridViewColumn column;

        internal UltraGridColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        public ColumnHeader Header
        {
            get { return new ColumnHeader(column); }
        }

        /// <summary>
        /// Read-only here; in Infragistics Hidden, like a header's Caption and a cell's Value, can
        /// also be set.
        /// </summary>
        public bool Hidden
        {
            get { return !column.Visible; }
        }
    }

    public class ColumnHeader
    {
        private readonly DataGridViewColumn column;

        internal ColumnHeader(DataGridViewColumn column)
        {
            this.column = column;
        }

        public string Caption
        {
            get { return column.HeaderText; }
        }
    }

    public class RowsCollection
    {
        private readonly UltraGrid grid;

        internal RowsCollection(UltraGrid grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return grid.GridRows.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return new UltraGridRow(grid.GridRows[index]); }
        }
    }

    public class UltraGridRow
    {
        private readonly DataGridViewRow row;

        internal UltraGridRow(DataGridViewRow row)
        {
            this.row = row;
            Cells = new CellsCollection(row);
        }

        /// <summary>Its BackColor fills the row's cells.</summary>
        public Appearance Appearance
        {
            // Set-only here and only BackColor is copied; Infragistics' row appearance can be read
            // and also carries fore colour, font and image.
            set { row.DefaultCellStyle.BackColor = value.BackColor; }
        }

        public CellsCollection Cells { get; private set; }
    }

    public class CellsCollection
    {
        private readonly DataGridViewRow row;

        internal CellsCollection(DataGridViewRow row)
        {
            this.row = row;
        }

        public int Count
        {
            get { return row.Cells.Count; }
        }

        public UltraGridCell this[int index]
        {
            get { return new UltraGridCell(row.Cells[index]); }
        }
    }

    public class UltraGridCell
    {
        private readonly DataGridViewCell cell;

        internal UltraGridCell(DataGridViewCell cell)
        {
            this.cell = cell;
        }

        public UltraGridColumn Column
        {
            get { return new UltraGridColumn(cell.OwningColumn); }
        }

        public object Value
        {
            get { return cell.Value; }
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>
    /// Only joins its container; Infragistics' exporter also writes a grid to an Excel workbook.
    /// </summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }
    }
}
