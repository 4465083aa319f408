// Stand-in for DevExpress.XtraGrid (12.1): GridControl is a control hosting a WinForms DataGridView
// bound to its DataSource; its GridView holds the columns (FieldName, Caption, Visible, VisibleIndex,
// Width, DisplayFormat, AllowEdit, summaries shown in a footer line) and answers the row/cell calls
// the forms make (row handles are the DataGridView's row indexes). Grouping is not reproduced: there
// are no group rows, so a group row handle is its data row. Print/preview/export hand on to
// GridExport (Grid.Export.cs) and the printer stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName ?? ""; DisplayFormat = displayFormat ?? "";
        }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        readonly List<BaseView> list = new List<BaseView>();
        public void Add(BaseView view) => list.Add(view);
        public void AddRange(BaseView[] views) => list.AddRange(views);
        public int Count => list.Count;
        public BaseView this[int index] => list[index];
        public IEnumerator<BaseView> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A grid: a DataGridView bound to DataSource, with the columns of its MainView and a summary footer.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        internal readonly DataGridView Grid = new DataGridView();
        internal readonly BindingSource Binding = new BindingSource();
        readonly Label footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.FixedSingle };
        object dataSource;
        BaseView mainView;
        int initDepth;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.RowHeadersWidth = 24;
            Grid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.CellValueChanged += Grid_CellValueChanged;
            Grid.CellMouseClick += Grid_CellMouseClick;
            Grid.EditingControlShowing += Grid_EditingControlShowing;
            Grid.DataError += (s, e) => { e.ThrowException = false; };
            Controls.Add(Grid);
            Controls.Add(footer);
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) value.GridControl = this; Rebind(); }
        }

        public BaseView DefaultView => MainView ?? (MainView = new GridView());

        internal GridView View => MainView as GridView;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Rebind(); }
        }

        /// <summary>
        /// This is fixed at true here. In DevExpress it reports whether the XtraPrinting library
        /// can be loaded.
        /// </summary>
        public bool IsPrintingAvailable => true;

        /// <summary>Raised for key presses in a cell editor.</summary>
        public event KeyPressEventHandler EditorKeyPress;

        public void BeginInit() { initDepth++; }
        public void EndInit() { if (initDepth > 0) initDepth--; if (initDepth == 0) Rebind(); }

        public void RefreshDataSource()
        {
            if (dataSource != null) Binding.ResetBindings(false);
            UpdateFooter();
            Grid.Refresh();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            Grid.ContextMenuStrip = ContextMenuStrip;
        }

        /// <summary>The list the rows come from (a DataView for tables), or null.</summary>
        internal IList List => dataSource == null ? null : Binding.List;

        internal object ResolvedSource()
        {
            if (dataSource is DataSet ds) return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            return dataSource;
        }

        /// <summary>Names of the fields of the bound data (table columns or item properties).</summary>
        internal IEnumerable<KeyValuePair<string, Type>> Fields()
        {
            object src = ResolvedSource();
            if (src is DataTable t) return t.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, Type>(c.ColumnName, c.DataType)).ToList();
            if (src is DataView v) return v.Table.Columns.Cast<DataColumn>().Select(c => new KeyValuePair<string, Type>(c.ColumnName, c.DataType)).ToList();
            if (src == null) return new KeyValuePair<string, Type>[0];
            var props = Binding.GetItemProperties(null);
            return props.Cast<PropertyDescriptor>().Select(p => new KeyValuePair<string, Type>(p.Name, p.PropertyType)).ToList();
        }

        internal void Rebind()
        {
            if (initDepth > 0) return;
            Grid.DataSource = null;
            Grid.Columns.Clear();
            object src = ResolvedSource();
            Binding.DataSource = src;
            var view = View;
            if (src != null && view != null)
            {
                // columns made by PopulateColumns follow the data: a new schema makes new columns
                if (view.Columns.Count == 0 || (view.AutoColumns && !Fields().Select(f => f.Key).SequenceEqual(view.Columns.Select(c => c.FieldName))))
                    view.PopulateColumns();
                foreach (var col in view.Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList()
                                      .Concat(view.Columns.Where(c => c.Visible && c.VisibleIndex < 0)))
                {
                    var dgc = new DataGridViewTextBoxColumn
                    {
                        Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name,
                        DataPropertyName = col.FieldName,
                        HeaderText = string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption,
                        ReadOnly = !col.OptionsColumn.AllowEdit,
                        Tag = col,
                        SortMode = DataGridViewColumnSortMode.Automatic
                    };
                    if (col.Width > 0) dgc.Width = col.Width;
                    if (col.DisplayFormat.FormatType != FormatType.None) dgc.DefaultCellStyle.Format = col.DisplayFormat.NetFormat;
                    if (col.AppearanceCell.Options.UseBackColor && col.AppearanceCell.BackColor.A > 0) dgc.DefaultCellStyle.BackColor = col.AppearanceCell.BackColor;
                    if (col.AppearanceHeader.Options.UseBackColor && col.AppearanceHeader.BackColor.A > 0) dgc.HeaderCell.Style.BackColor = col.AppearanceHeader.BackColor;
                    Grid.Columns.Add(dgc);
                }
                view.ApplyAppearance(Grid);
            }
            if (src != null) Grid.DataSource = Binding;
            UpdateFooter();
        }

        internal void UpdateFooter()
        {
            var view = View;
            var parts = new List<string>();
            if (view != null && dataSource != null && view.OptionsView.ShowFooter)
                foreach (var col in view.Columns)
                    foreach (var item in col.Summary)
                    {
                        object v = view.Summary(col, item);
                        if (v == null) continue;
                        string fmt = !string.IsNullOrEmpty(item.DisplayFormat) ? item.DisplayFormat
                                     : item.SummaryType == SummaryItemType.Count ? "{0}" : "{0:n2}";
                        string caption = string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption;
                        try { parts.Add(caption + " " + item.SummaryType + ": " + string.Format(fmt, v)); }
                        catch (FormatException) { parts.Add(caption + " " + item.SummaryType + ": " + v); }
                    }
            // grouping is not reproduced: group summaries are shown over all rows, as for one group
            if (view != null && dataSource != null && view.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways)
                foreach (var item in view.GroupSummary)
                {
                    var col = (item as GridGroupSummaryItem)?.ShowInGroupColumnFooter ?? view.Columns[item.FieldName];
                    if (col == null) continue;
                    object v = view.Summary(col, item);
                    if (v == null) continue;
                    string fmt = !string.IsNullOrEmpty(item.DisplayFormat) ? item.DisplayFormat : "{0}";
                    string caption = string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption;
                    try { parts.Add(fmt.Contains("{0") ? caption + ": " + string.Format(fmt, v) : caption + " " + fmt + " " + v); }
                    catch (FormatException) { parts.Add(caption + ": " + v); }
                }
            footer.Text = string.Join("   |   ", parts);
            footer.Visible = parts.Count > 0;
        }

        void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            View?.OnCellValueChanged(e.RowIndex, col, Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            UpdateFooter();
        }

        void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            View?.OnRowClick(new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta), e.RowIndex));
        }

        void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= Editor_KeyPress;
            e.Control.KeyPress += Editor_KeyPress;
        }

        void Editor_KeyPress(object sender, KeyPressEventArgs e) => EditorKeyPress?.Invoke(this, e);

        public void ExportToCsv(string filePath) => GridExport.Csv(this, filePath);
        public void ExportToText(string filePath) => GridExport.Text(this, filePath);
        public void ExportToHtml(string filePath) => GridExport.Html(this, filePath);
        public void ExportToXls(string filePath) => GridExport.Xls(this, filePath);
        public void ExportToXlsx(string filePath) => GridExport.Xlsx(this, filePath);
        public void ExportToRtf(string filePath) => GridExport.Rtf(this, filePath);
        public void ExportToPdf(string filePath) => GridExport.Pdf(this, filePath);

        /// <summary>Prints the grid to the default printer (the printer stand-in).</summary>
        public void Print() => GridExport.Print(this, PrinterStandIn.DefaultPrinterName);

        /// <summary>Shows the printed pages of the grid in a plain window.</summary>
        public void ShowPrintPreview() => GridExport.Preview(this);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        /// <summary>
        /// No code here reads AllowFocus, so a column with false still takes the focused cell. In
        /// DevExpress, false keeps focus off that column's cells.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumnSummaryItemCollection : IEnumerable<GridSummaryItem>
    {
        readonly List<GridSummaryItem> list = new List<GridSummaryItem>();
        public void Add(GridSummaryItem item) => list.Add(item);
        public void AddRange(GridSummaryItem[] items) => list.AddRange(items);
        public void Clear() => list.Clear();
        public int Count => list.Count;
        public GridSummaryItem this[int index] => list[index];
        public IEnumerator<GridSummaryItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class GridColumn : Component
    {
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public override string ToString() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        public void Add(GridColumn column) => list.Add(column);
        public void AddRange(GridColumn[] columns) => list.AddRange(columns);
        public void Remove(GridColumn column) => list.Remove(column);
        public void Clear() => list.Clear();
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        /// <summary>The column with this field name (or, failing that, this name); null if none.</summary>
        public GridColumn this[string fieldName] => list.Find(c => c.FieldName == fieldName) ?? list.Find(c => c.Name == fieldName);
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystemBase PrintingSystem { get; }
    }

    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);

    public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list;
        public GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { list = new List<GridColumn>(columns); }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Base of grid views: the part of a GridControl that knows the columns.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { GridControl?.Rebind(); }
        /// <summary>Makes one column per field of the grid's data.</summary>
        public abstract void PopulateColumns();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        /// <summary>
        /// Rebind reads only each column's OptionsColumn.AllowEdit, so setting this to false leaves
        /// cells editable. In DevExpress, false makes the whole view read-only.
        /// </summary>
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    /// <summary>
    /// Of these switches only ShowFooter and the two alternating-row flags are read here.
    /// DevExpress shows an auto filter row, a group panel and grouped columns for the others, and
    /// none of those are drawn.
    /// </summary>
    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class GridGroupSummaryItemCollection : IEnumerable<GridSummaryItem>
    {
        readonly List<GridSummaryItem> list = new List<GridSummaryItem>();
        public void Add(GridGroupSummaryItem item) => list.Add(item);
        public void AddRange(GridSummaryItem[] items) => list.AddRange(items);
        public void Clear() => list.Clear();
        public int Count => list.Count;
        public GridSummaryItem this[int index] => list[index];
        public IEnumerator<GridSummaryItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>The table view of a GridControl: columns, row/cell access by row handle, summaries.</summary>
    public class GridView : BaseView
    {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GroupFooterShowMode GroupFooterShowMode { get; set; } = GroupFooterShowMode.VisibleIfExpanded;
        /// <summary>Grouping is not reproduced, so no column is grouped.</summary>
        public GridColumnReadOnlyCollection GroupedColumns => new GridColumnReadOnlyCollection(new GridColumn[0]);

        public event CellValueChangedEventHandler CellValueChanged;
        public event PrintInitializeEventHandler PrintInitialize;
        public event RowClickEventHandler RowClick;

        DataGridView Grid => GridControl?.Grid;

        /// <summary>Rows of the bound list (row handles are positions in it, the DataGridView's row order).</summary>
        public int RowCount => Grid == null || GridControl.DataSource == null ? 0 : GridControl.Binding.Count;
        public int DataRowCount => RowCount;

        public int FocusedRowHandle
        {
            get
            {
                if (RowCount == 0) return GridControl.InvalidRowHandle;
                int pos = GridControl.Binding.Position;   // follows the DataGridView's current row
                return pos >= 0 && pos < RowCount ? pos : 0;
            }
            set
            {
                if (!IsDataRow(value)) return;
                if (value < Grid.Rows.Count)
                {
                    var cell = Grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    if (cell != null) { try { Grid.CurrentCell = cell; } catch (Exception) { } }
                }
                GridControl.Binding.Position = value;
            }
        }

        bool IsDataRow(int rowHandle) => Grid != null && rowHandle >= 0 && rowHandle < RowCount;

        /// <summary>The data item (a DataRowView for tables) of the row.</summary>
        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? GridControl.Binding[rowHandle] : null;

        public int GetDataRowHandleByGroupRowHandle(int rowHandle) => rowHandle;

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object item = GetRow(rowHandle);
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(fieldName) ? drv[fieldName] : null;
            var p = TypeDescriptor.GetProperties(item)[fieldName];
            return p?.GetValue(item);
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object item = GetRow(rowHandle);
            if (item == null || column == null || string.IsNullOrEmpty(column.FieldName)) return;
            if (item is DataRowView drv)
            {
                var table = drv.Row.Table;
                if (!table.Columns.Contains(column.FieldName)) table.Columns.Add(column.FieldName, typeof(object));
                var dc = table.Columns[column.FieldName];
                object v = value ?? DBNull.Value;
                if (v != DBNull.Value && dc.DataType != typeof(object) && !dc.DataType.IsInstanceOfType(v))
                {
                    try { v = string.Empty.Equals(v) && dc.DataType != typeof(string) ? DBNull.Value : Convert.ChangeType(v, dc.DataType, CultureInfo.CurrentCulture); }
                    catch (Exception) { }
                }
                drv[column.FieldName] = v;
            }
            else
            {
                var p = TypeDescriptor.GetProperties(item)[column.FieldName];
                if (p != null && !p.IsReadOnly)
                    p.SetValue(item, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, p.PropertyType, CultureInfo.CurrentCulture));
            }
            Grid.InvalidateRow(rowHandle);
            OnCellValueChanged(rowHandle, column, value);
            GridControl.UpdateFooter();
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        /// <summary>Adds an empty row to the data and focuses it.</summary>
        public void AddNewRow()
        {
            if (GridControl?.DataSource == null) return;
            object added = GridControl.Binding.AddNew();
            int pos = GridControl.Binding.IndexOf(added);
            // The new row's handle is simply its list position. In DevExpress the added row is
            // focused with GridControl.NewItemRowHandle until it is posted, so code comparing
            // against that handle behaves differently here.
            FocusedRowHandle = pos >= 0 ? pos : GridControl.Binding.Count - 1;
        }

        /// <summary>Posts the edits of the focused row to the data.</summary>
        public void UpdateCurrentRow()
        {
            if (Grid == null) return;
            Grid.EndEdit();
            GridControl.Binding.EndEdit();
            if (Grid.Rows.Count != GridControl.Binding.Count) GridControl.Binding.ResetBindings(false);
            GridControl.UpdateFooter();
        }

        /// <summary>True while the columns are the ones PopulateColumns made from the data.</summary>
        internal bool AutoColumns;

        public override void PopulateColumns()
        {
            Columns.Clear();
            AutoColumns = true;
            if (GridControl == null) return;
            int i = 0;
            foreach (var f in GridControl.Fields())
            {
                // The caption is the bare field name. DevExpress splits Pascal-case field names
                // into words for auto-created columns, so "OrderDate" shows as "Order Date" there
                // but as "OrderDate" here.
                var col = new GridColumn { FieldName = f.Key, Caption = f.Key, Name = "col" + f.Key, VisibleIndex = i++ };
                if (f.Value == typeof(DateTime)) { col.DisplayFormat.FormatType = FormatType.DateTime; col.DisplayFormat.FormatString = "d"; }
                Columns.Add(col);
            }
        }

        /// <summary>The value of a summary item over all rows (Count/Sum/Min/Max/Average).</summary>
        internal object Summary(GridColumn column, GridSummaryItem item)
        {
            string field = !string.IsNullOrEmpty(item.FieldName) ? item.FieldName : column.FieldName;
            var values = new List<object>();
            for (int r = 0; r < RowCount; r++)
            {
                object v = GetRowCellValue(r, field);
                if (v != null && !(v is DBNull)) values.Add(v);
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return RowCount;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                case SummaryItemType.Min:
                case SummaryItemType.Max:
                    var nums = new List<double>();
                    foreach (var v in values) { try { nums.Add(Convert.ToDouble(v, CultureInfo.CurrentCulture)); } catch (Exception) { } }
                    if (nums.Count == 0) return item.SummaryType == SummaryItemType.Sum ? 0d : null;
                    return item.SummaryType == SummaryItemType.Sum ? nums.Sum() : item.SummaryType == SummaryItemType.Average ? nums.Average()
                         : item.SummaryType == SummaryItemType.Min ? nums.Min() : nums.Max();
                default: return null;
            }
        }

        internal void ApplyAppearance(DataGridView grid)
        {
            if (Appearance.Row.Options.UseBackColor && Appearance.Row.BackColor.A > 0) grid.RowsDefaultCellStyle.BackColor = Appearance.Row.BackColor;
            if (Appearance.Row.Options.UseForeColor && Appearance.Row.ForeColor.A > 0) grid.RowsDefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            var alt = OptionsView.EnableAppearanceOddRow ? Appearance.OddRow : OptionsView.EnableAppearanceEvenRow ? Appearance.EvenRow : null;
            if (alt != null && alt.Options.UseBackColor && alt.BackColor.A > 0) grid.AlternatingRowsDefaultCellStyle.BackColor = alt.BackColor;
            var sel = Appearance.FocusedRow.Options.UseBackColor ? Appearance.FocusedRow : Appearance.SelectedRow;
            if (sel.Options.UseBackColor && sel.BackColor.A > 0) grid.DefaultCellStyle.SelectionBackColor = sel.BackColor;
            if (sel.Options.UseForeColor && sel.ForeColor.A > 0) grid.DefaultCellStyle.SelectionForeColor = sel.ForeColor;
        }

        internal void OnCellValueChanged(int rowHandle, GridColumn column, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        internal void OnRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void OnPrintInitialize(PrintingSystemBase ps) => PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(ps));

        /// <summary>Visible columns in display order.</summary>
        internal List<GridColumn> DisplayColumns()
        {
            var cols = Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
            cols.AddRange(Columns.Where(c => c.Visible && c.VisibleIndex < 0));
            return cols;
        }

        /// <summary>The cell's text as the grid shows it (DisplayFormat applied).</summary>
        internal string DisplayText(int rowHandle, GridColumn column)
        {
            object v = GetRowCellValue(rowHandle, column);
            if (v == null || v is DBNull) return "";
            string f = column.DisplayFormat.FormatType != FormatType.None ? column.DisplayFormat.NetFormat : "";
            if (f != "" && v is IFormattable fm) { try { return fm.ToString(f, CultureInfo.CurrentCulture); } catch (FormatException) { } }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }
}
