// Stand-in for DevExpress XtraGrid (commercial, not served here). The grid shows its data source's rows;
// when the rows have child rows (a DataRelation), the selected row's children show below it and the main
// view raises MasterRowExpanded, whose handler configures the detail view got from GetDetailView.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : System.ComponentModel.ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The check box of a grid column: CheckedChanged is raised when the user ticks or unticks a cell.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public event EventHandler CheckedChanged;
        internal void OnCheckedChanged(object editor) => CheckedChanged?.Invoke(editor, EventArgs.Empty);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        private bool _visible = true;
        private int _visibleIndex = -1;
        private int _width;
        private string _caption;
        internal GridView View;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get => _caption ?? FieldName; set { _caption = value; View?.Show(this); } }
        public bool Visible { get => _visible; set { _visible = value; View?.Show(this); } }
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = value; _visible = value >= 0; View?.Show(this); } }
        public int Width { get => _width; set { _width = value; View?.Show(this); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// Summary items are kept but never computed or shown, and ShowFooter draws no footer,
        /// unlike DevExpress.
        /// </summary>
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }
        public GridColumn this[string fieldName] => Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public new void AddRange(IEnumerable<GridColumn> columns) { foreach (var column in columns) { column.View = _view; Add(column); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public abstract class BaseView : System.ComponentModel.ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
    }

    public class GridView : BaseView
    {
        internal DataGridView Shown;
        private bool _auto;

        public GridView() { Columns = new GridColumnCollection(this); }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridColumnCollection Columns { get; }
        /// <summary>
        /// Sort and group settings are only stored: the rows keep the data source's order and are
        /// not grouped, unlike DevExpress.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int GroupCount { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>The rows this view shows (the detail view: the children of the expanded row).</summary>
        public object DataSource => Shown?.DataSource;

        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>Commits the cell being edited to the data row.</summary>
        public void PostEditor() => Confirmar();
        public void UpdateCurrentRow() => Confirmar();

        /// <summary>True while PostEditor or UpdateCurrentRow commit the edit: the commit raises no second CellValueChanged.</summary>
        internal bool Confirmando;

        private void Confirmar()
        {
            if (Shown == null || Confirmando) return;
            Confirmando = true;
            try { Shown.EndEdit(); }
            finally { Confirmando = false; }
        }

        internal void Editada(int rowHandle, GridColumn column, object value)
        {
            (column?.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)?.OnCheckedChanged(Shown);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>
        /// Returns the control's one shared detail view whatever row or relation is asked for,
        /// whereas DevExpress gives the detail view of that row and relation, or null while it is
        /// collapsed.
        /// </summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex) => GridControl.Detalle;

        /// <summary>
        /// The relation index passed is always 0, and only the table's first child relation is ever
        /// shown.
        /// </summary>
        internal void OnMasterRowExpanded(int rowHandle) => MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));

        /// <summary>Builds the shown columns: the view's own, else one per field of the data.</summary>
        internal void Bind(DataGridView shown, object data)
        {
            Shown = shown;
            shown.AutoGenerateColumns = false;
            shown.Columns.Clear();
            var fields = data is DataView view ? view.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList() : new List<string>();
            if (Columns.Count == 0 || _auto)
            {
                Columns.Clear();
                Columns.AddRange(fields.Select(f => new GridColumn { FieldName = f }));
                _auto = true;
            }
            foreach (var column in Columns)
            {
                var tipo = data is DataView dv && dv.Table.Columns.Contains(column.FieldName) ? dv.Table.Columns[column.FieldName].DataType : typeof(string);
                DataGridViewColumn mostrada = tipo == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                mostrada.DataPropertyName = column.FieldName;
                mostrada.Name = column.FieldName;
                mostrada.Tag = column;
                shown.Columns.Add(mostrada);
            }
            shown.DataSource = data;
            foreach (var column in Columns) Show(column);
        }

        internal void Show(GridColumn column)
        {
            var shown = Shown?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (shown == null) return;
            shown.HeaderText = column.Caption;
            shown.Visible = column.Visible;
            if (column.VisibleIndex >= 0 && column.VisibleIndex < Shown.Columns.Count) shown.DisplayIndex = column.VisibleIndex;
            if (column.Width > 0) shown.Width = column.Width;
            shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
            shown.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public abstract class GridSummaryItem
    {
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridControl : UserControl, System.ComponentModel.ISupportInitialize
    {
        private readonly DataGridView _principal = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        /// <summary>The expanded row's children: the lower half of the grid, the rows above it in sight.</summary>
        private readonly DataGridView _detalle = new DataGridView { Dock = DockStyle.Bottom, ReadOnly = true, AllowUserToAddRows = false, Visible = false };
        private object _dataSource;
        private BaseView _mainView;

        public GridControl()
        {
            Controls.Add(_principal);
            Controls.Add(_detalle);
            SizeChanged += (s, e) => _detalle.Height = Height / 2;
            // Moving the current row expands it. DevExpress expands a master row only when the
            // user or code opens it, and it shows the detail under that row, not in the lower
            // half.
            _principal.CurrentCellChanged += (s, e) => Expandir(_principal.CurrentCell?.RowIndex ?? -1);
            _principal.DataError += (s, e) => e.ThrowException = false;
            // A tick is committed at once (Mono marks no check cell dirty).
            _principal.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && _principal.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn columna && !columna.ReadOnly)
                    _principal.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // The user's edit reaches the data row and the view's handlers once the grid has ended the edit,
            // as they may change the bound rows.
            _principal.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0 || ((GridView)MainView).Confirmando) return;
                BeginInvoke((Action)(() =>
                {
                    if (e.RowIndex >= _principal.Rows.Count) return;
                    ((DataRowView)_principal.Rows[e.RowIndex].DataBoundItem).EndEdit();
                    ((GridView)MainView).Editada(e.RowIndex, _principal.Columns[e.ColumnIndex].Tag as GridColumn, _principal.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                }));
            };
        }

        public object DataSource { get => _dataSource; set { _dataSource = value; RefreshDataSource(); } }
        public BaseView MainView { get => _mainView ?? (_mainView = new GridView(this)); set => _mainView = value; }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        internal GridView Detalle { get; } = new GridView();

        /// <summary>
        /// Only a DataTable or DataView is shown. Any other data source, such as a list, gives an
        /// empty grid, unlike DevExpress, which binds lists too.
        /// </summary>
        private DataView Vista => _dataSource is DataTable table ? table.DefaultView : _dataSource as DataView;

        public void RefreshDataSource()
        {
            Detalle.GridControl = this;
            _detalle.Visible = false;
            ((GridView)MainView).Bind(_principal, Vista);
        }

        /// <summary>Shows the children of the row (through its table's first relation) and raises MasterRowExpanded.</summary>
        public void Expandir(int rowHandle)
        {
            var vista = Vista;
            if (vista == null || rowHandle < 0 || rowHandle >= vista.Count || vista.Table.ChildRelations.Count == 0) return;
            Detalle.Bind(_detalle, vista[rowHandle].CreateChildView(vista.Table.ChildRelations[0]));
            _detalle.Visible = true;
            ((GridView)MainView).OnMasterRowExpanded(rowHandle);
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Writes the rows of the data source to a real .xlsx file, a header row first.</summary>
        public void ExportToXlsx(string path)
        {
            // Writes every column of the data source under its column name, hidden columns
            // included, with captions, order and formats ignored; DevExpress exports the view's
            // visible columns as shown.
            DevExpress.Export.Xlsx.Escribir(Vista.ToTable(), path);
        }
    }
}
