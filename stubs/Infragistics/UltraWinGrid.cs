// Stand-in for Infragistics.Win.UltraWinGrid (commercial, not served here).
// UltraGrid binds to its DataSource (DataTable, DataView, DataSet + DataMember, BindingSource,
// IListSource, IList) and shows it in a DataGridView; Rows[i].Cells[key].Value read and write that data.
// Column keys match whatever their case. Styling settings are stored and ignored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, DropDown, DropDownList, Date, Double, Integer, Currency, Button }
    public enum ButtonDisplayStyle { Default, Always, OnMouseEnter, OnCellActivate, OnRowActivate }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }
    public enum AllowAddNew { Default, No, Yes, TabRepeat, KeepRowAtBottom, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum FixedHeaderIndicator { Default, Button, InSwapDropDown, None }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText, ActivateOnly }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus, OnRowChangeOrLostFocusOrRowDeactivate }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum SummaryType { Average, Count, Custom, Formula, Maximum, Minimum, Sum }
    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
    [System.Flags] public enum SummaryDisplayAreas { None = 0, Top = 1, Bottom = 2, InGroupByRows = 4, GroupByRowsFooter = 8, RootRowsFootersOnly = 16, TopFixed = 32, BottomFixed = 64 }
    public enum MergedCellContentArea { Default, VirtualRect, VisibleRect }
    public enum MergedCellStyle { Default, Never, Always, OnlyWhenSorted }

    /// <summary>A sum (or other summary) of a column's values, shown under the grid.</summary>
    public class SummarySettings
    {
        internal SummarySettings(string key, SummaryType type, UltraGridColumn column) { Key = key; SummaryType = type; SourceColumn = column; }
        /// <summary>
        /// Only the key, the summary type and the source column key are kept. The formula, band and
        /// position arguments are ignored and SourceColumn stays null, so Resumen finds the column
        /// through SourceColumnKey.
        /// </summary>
        public SummarySettings(string key, SummaryType type, object formula, string sourceColumnKey, int sourceColumnIndex, bool sourceColumnIsInBand,
            string bandKey, int bandIndex, SummaryPosition position, string positionColumnKey, int positionColumnIndex, bool positionColumnIsInBand)
        {
            Key = key; SummaryType = type; SourceColumnKey = sourceColumnKey;
        }
        internal string SourceColumnKey;
        public string Key { get; }
        public SummaryType SummaryType { get; }
        public UltraGridColumn SourceColumn { get; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
    }

    public class SummariesCollection : List<SummarySettings>
    {
        internal SummariesCollection(UltraGridBand band) { Band = band; }
        public UltraGridBand Band { get; }
        public SummarySettings this[string key] => Find(s => s.Key == key);
        public bool Exists(string key) => this[key] != null;
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn column, SummaryPosition position)
        {
            RemoveAll(s => s.Key == key);
            var summary = new SummarySettings(key, type, column);
            Add(summary);
            return summary;
        }
    }

    public class SortedColumnsCollection : List<UltraGridColumn>
    {
        private readonly UltraGridBand _band;
        internal SortedColumnsCollection(UltraGridBand band) { _band = band; }
        /// <summary>Sorts the rows by the column (after the ones already sorted; one already sorted keeps its place) in the direction given.</summary>
        public void Add(string key, bool descending)
        {
            var column = _band.Columns[key];
            if (!Contains(column)) Add(column);
            column.Descendente = descending;
            _band.Grid?.Ordenar(this.Select(c => c.Key + (c.Descendente ? " DESC" : "")));
        }
    }
    public delegate void FilterCellValueChangedEventHandler(object sender, FilterCellValueChangedEventArgs e);

    /// <summary>The cell of the filter row where the user typed.</summary>
    public class FilterCell
    {
        internal FilterCell(UltraGridColumn column, string text) { Column = column; Text = text; }
        public UltraGridColumn Column { get; }
        public string Text { get; internal set; }
        public bool Canceled { get; private set; }
        public void CancelUpdate() => Canceled = true;
    }

    public class FilterCellValueChangedEventArgs : EventArgs
    {
        public FilterCellValueChangedEventArgs(FilterCell filterCell) { FilterCell = filterCell; }
        public FilterCell FilterCell { get; }
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void SummaryValueChangedEventHandler(object sender, SummaryValueChangedEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    /// <summary>The current value of a summary.</summary>
    public class SummaryValue
    {
        internal SummaryValue(SummarySettings settings, object value) { SummarySettings = settings; Value = value; }
        public SummarySettings SummarySettings { get; }
        public object Value { get; }
    }

    public class SummaryValueChangedEventArgs : EventArgs
    {
        public SummaryValueChangedEventArgs(SummaryValue summaryValue) { SummaryValue = summaryValue; }
        public SummaryValue SummaryValue { get; }
    }

    public class SummaryValuesCollection
    {
        private readonly UltraGrid _grid;
        internal SummaryValuesCollection(UltraGrid grid) { _grid = grid; }
        public SummaryValue this[string key] => _grid.Resumen(_grid.DisplayLayout.Bands[0].Summaries[key]);
    }
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows) { Rows = rows; }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; } = true;
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class ColumnHeader
    {
        internal UltraGridColumn Column;
        private string _caption;
        public string Caption { get => _caption ?? Column.Key; set { _caption = value; Column.Refresh(); } }
        public int VisiblePosition { get; set; } = -1;
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public object Editor { get; set; }
    }

    public class UltraGridColumn
    {
        private bool _hidden;
        private int _width;
        internal UltraGridBand Band;
        /// <summary>Added by the grid for a property of its data source, not by the screen.</summary>
        internal bool DeLaFuente;
        internal bool Descendente;

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader { Column = this }; }
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool descending) : this(key) { }

        public string Key { get; }
        public int Index => Band?.Columns.IndexOf(this) ?? -1;
        public ColumnHeader Header { get; }
        public bool Hidden { get => _hidden; set { _hidden = value; Refresh(); } }
        public int Width { get => _width; set { _width = value; Refresh(); } }
        public Activation CellActivation { get; set; }
        public ColumnStyle Style { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public string Format { get; set; }
        public object DefaultCellValue { get; set; }
        public int MaxWidth { get; set; }
        public string NullText { get; set; }
        public string MaskInput { get; set; }
        /// <summary>A combo whose list of values (ValueMember) and texts (DisplayMember) the cells take.</summary>
        public object EditorComponent { get; set; }
        public Type DataType => Band?.Grid?.PropertyOf(Key)?.PropertyType ?? typeof(object);

        internal void Refresh() => Band?.Grid?.ShowColumn(this);
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> _columns = new List<UltraGridColumn>();
        private readonly UltraGridBand _band;
        internal ColumnsCollection(UltraGridBand band) { _band = band; }

        public int Count => _columns.Count;
        public UltraGridColumn this[int index] => _columns[index];
        public UltraGridColumn this[string key] => Find(key) ?? throw new ArgumentException("Key not found: " + key, nameof(key));
        public bool Exists(string key) => Find(key) != null;
        public int IndexOf(UltraGridColumn column) => _columns.IndexOf(column);
        internal UltraGridColumn Find(string key) => _columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

        public UltraGridColumn Add(string key)
        {
            var column = new UltraGridColumn(key);
            AddRange(new object[] { column });
            return column;
        }

        /// <summary>Drops the column, and its sort.</summary>
        internal void Remove(UltraGridColumn column)
        {
            _columns.Remove(column);
            _band.SortedColumns.Remove(column);
            column.Band = null;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
            {
                column.Band = _band;
                _columns.Add(column);
            }
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() => _columns.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(this); SortedColumns = new SortedColumnsCollection(this); Summaries = new SummariesCollection(this); }

        public string Key { get; }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public int ColHeaderLines { get; set; } = 1;
        public bool ColHeadersVisible { get; set; } = true;
        public BandHeader Header { get; } = new BandHeader();
        public SummariesCollection Summaries { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public string SummaryFooterCaption { get; set; }

        /// <summary>Drops the sort: the rows go back to the data source's order.</summary>
        public void ResetSortedColumns()
        {
            SortedColumns.Clear();
            Grid?.Ordenar(new string[0]);
        }
        public UltraGridLayout Layout => Grid?.DisplayLayout;
        internal UltraGrid Grid;

        /// <summary>Adds a row to the data source and makes it the active row.</summary>
        public UltraGridRow AddNew() => Grid.AddNewRow();
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> _bands = new List<UltraGridBand>();
        private readonly UltraGrid _grid;
        private bool _automatic;
        internal BandsCollection(UltraGrid grid) { _grid = grid; }

        public int Count => _bands.Count == 0 ? 1 : _bands.Count;
        public UltraGridBand this[int index] { get { if (_bands.Count == 0) { Add(new UltraGridBand("Band 0", -1)); _automatic = true; } return _bands[index]; } }
        public UltraGridBand this[string key] => _bands.Find(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        /// <summary>Adds a band laid out by the Designer; it takes the place of a band made before it from the data.</summary>
        public void Add(UltraGridBand band)
        {
            if (_automatic) { _bands.Clear(); _automatic = false; }
            band.Grid = _grid;
            _bands.Add(band);
        }
        public IEnumerator<UltraGridBand> GetEnumerator() { _ = this[0]; return _bands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BandHeader
    {
        public string Caption { get; set; }
        public Appearance Appearance { get; set; }
        public object Editor { get; set; }
    }

    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get => _allowAddNew; set { _allowAddNew = value; Changed?.Invoke(); } }
        private AllowAddNew _allowAddNew;
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public Appearance MergedCellAppearance { get; set; }
        public MergedCellContentArea MergedCellContentArea { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public Appearance SummaryValueAppearance { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public int CellPadding { get; set; }
        public int RowSelectorWidth { get; set; }
        public int RowSpacingBefore { get; set; }
        /// <summary>FilterRow shows a filter box above the rows; typing in it raises FilterCellValueChanged.</summary>
        public FilterUIType FilterUIType { get => _filterUIType; set { _filterUIType = value; Changed?.Invoke(); } }
        private FilterUIType _filterUIType;
        internal System.Action Changed;
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridLayout
    {
        /// <summary>
        /// Only this layout-wide Override is watched. Setting FilterUIType or AllowAddNew on a
        /// band's Override shows nothing here, where Infragistics applies a band's override to that
        /// band.
        /// </summary>
        internal UltraGridLayout(UltraGrid grid) { Grid = grid; Bands = new BandsCollection(grid); BandsSerializer = Bands; Override.Changed = grid.ShowFilterRow; }

        public UltraGrid Grid { get; }
        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public int InterBandSpacing { get; set; }
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public Appearance CaptionAppearance { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public RowsCollection Rows => Grid.Rows;
        public UltraGridRow ActiveRow { get => Grid.ActiveRow; set => Grid.ActiveRow = value; }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public Activation Activation { get => Row.CellActivation(Column); set => Row.SetCellActivation(Column, value); }
        public object Value { get => Row.Grid.GetValue(Row, Column); set => Row.Grid.SetValue(Row, Column, value); }
        public string Text => Convert.ToString(Value);
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class CellsCollection
    {
        private readonly UltraGridRow _row;
        internal CellsCollection(UltraGridRow row) { _row = row; }
        public int Count => _row.Band.Columns.Count;
        public UltraGridCell this[int index] => new UltraGridCell(_row, _row.Band.Columns[index]);
        public UltraGridCell this[string key] => new UltraGridCell(_row, _row.Band.Columns[key]);
        public UltraGridCell this[UltraGridColumn column] => new UltraGridCell(_row, column);
    }

    public class UltraGridRow
    {
        private readonly Dictionary<UltraGridColumn, Activation> _cellActivation = new Dictionary<UltraGridColumn, Activation>();
        internal readonly UltraGrid Grid;

        internal UltraGridRow(UltraGrid grid, object listObject) { Grid = grid; ListObject = listObject; Cells = new CellsCollection(this); }

        public object ListObject { get; internal set; }
        public UltraGridBand Band => Grid.DisplayLayout.Bands[0];
        public CellsCollection Cells { get; }
        public int Index => Grid.Rows.IndexOf(this);
        public object Tag { get; set; }
        public Activation Activation { get; set; }
        /// <summary>
        /// Stored only: the row stays on screen, unlike Infragistics, where a hidden row is not
        /// shown.
        /// </summary>
        public bool Hidden { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public bool Selected { get => Grid.Selected.Rows.Contains(this); set => Grid.Select(this, value); }

        internal Activation CellActivation(UltraGridColumn column) => _cellActivation.TryGetValue(column, out var a) ? a : Activation.AllowEdit;
        internal void SetCellActivation(UltraGridColumn column, Activation value) => _cellActivation[column] = value;

        /// <summary>Deletes the row from the data source, asking first unless BeforeRowsDeleted turns the prompt off.</summary>
        public bool Delete() => Grid.DeleteRows(new[] { this });
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> _rows;
        internal RowsCollection(List<UltraGridRow> rows, UltraGrid grid) { _rows = rows; SummaryValues = new SummaryValuesCollection(grid); }
        public SummaryValuesCollection SummaryValues { get; }
        public int Count => _rows.Count;
        public UltraGridRow this[int index] => _rows[index];
        public int IndexOf(UltraGridRow row) => _rows.IndexOf(row);
        public IEnumerator<UltraGridRow> GetEnumerator() => _rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        public int Count => List.Count;
        public UltraGridRow this[int index] => List[index];
        public bool Contains(UltraGridRow row) => List.Contains(row);
        public IEnumerator<UltraGridRow> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedGridItems
    {
        public SelectedRowsCollection Rows { get; } = new SelectedRowsCollection();
    }

    public class UltraGridBase : UserControl
    {
        public UltraGridLayout DisplayLayout { get; protected set; }
    }

    public class UltraGrid : UltraGridBase, ISupportInitialize
    {
        private readonly DataGridView _view = new DataGridView();
        private readonly TextBox _filtro = new TextBox { Dock = DockStyle.Top, Visible = false };
        /// <summary>The grid's add row (a fixed add-row): a click adds a row to the data source.</summary>
        private readonly Button _agregar = new Button { Dock = DockStyle.Top, Text = "Agregar fila", Visible = false, Height = 22 };
        private readonly Dictionary<object, UltraGridRow> _rowsByItem = new Dictionary<object, UltraGridRow>();
        private readonly List<UltraGridRow> _rows = new List<UltraGridRow>();
        private object _dataSource;
        private string _dataMember = "";
        private IList _list;
        private UltraGridRow _activeRow;
        private bool _syncing;
        /// <summary>UpdateData is committing the edit; the cell the user's edit wrote, whose AfterCellUpdate is due.</summary>
        private bool _actualizando;
        private UltraGridCell _actualizada;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(_rows, this);
            _view.Dock = DockStyle.Fill;
            _view.AutoGenerateColumns = false;
            _view.AllowUserToAddRows = false;
            _view.AllowUserToDeleteRows = false;
            _view.RowHeadersWidth = 24;
            _view.SizeChanged += (s, e) => Ajustar();
            foreach (var barra in _view.Controls.OfType<VScrollBar>()) barra.VisibleChanged += (s, e) => Ajustar();
            _view.CellBeginEdit += (s, e) => e.Cancel = !Editable(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex));
            _view.CellValueChanged += (s, e) =>
            {
                if (_syncing || e.RowIndex < 0) return;
                _actualizada = CellAt(e.RowIndex, e.ColumnIndex);
                if (!_actualizando) BeginInvoke((Action)Actualizada);
            };
            _filtro.TextChanged += (s, e) => Filtrar(_filtro.Text);
            // CellChange: the user changes a cell's content; a tick is committed at once (Mono marks no check cell dirty).
            _view.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (_view.IsCurrentCellDirty && !(_view.CurrentCell is DataGridViewCheckBoxCell))
                    CellChange?.Invoke(this, new CellEventArgs(CellAt(_view.CurrentCell.RowIndex, _view.CurrentCell.ColumnIndex)));
            };
            _view.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                if (_view.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                    ClickCellButton?.Invoke(this, new CellEventArgs(CellAt(e.RowIndex, e.ColumnIndex)));
                else if (_view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && Editable(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex)))
                {
                    _view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    CellChange?.Invoke(this, new CellEventArgs(CellAt(e.RowIndex, e.ColumnIndex)));
                }
            };
            _view.CurrentCellChanged += (s, e) => { if (!_syncing && _view.CurrentCell != null) _activeRow = RowAt(_view.CurrentCell.RowIndex); };
            _view.MouseDown += (s, e) =>
            {
                var celda = _view.HitTest(e.X, e.Y);
                if (!_view.Focused) _view.Focus();
                if (celda.RowIndex >= 0) _activeRow = RowAt(celda.RowIndex);
            };
            _view.SelectionChanged += (s, e) =>
            {
                if (_syncing) return;
                Selected.Rows.List.Clear();
                foreach (DataGridViewRow r in _view.SelectedRows) Selected.Rows.List.Add(RowAt(r.Index));
            };
            // A value the data source rejects is dropped without a message, where the Infragistics
            // grid reports the data error to the user by default.
            _view.DataError += (s, e) => e.ThrowException = false;
            _agregar.Click += (s, e) => AddNewRow();
            Controls.Add(_view);
            Controls.Add(_agregar);
            Controls.Add(_filtro);
        }

        public RowsCollection Rows { get; }
        public SelectedGridItems Selected { get; } = new SelectedGridItems();

        public event CellEventHandler ClickCellButton;
        public event CellEventHandler AfterCellUpdate;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event InitializeLayoutEventHandler InitializeLayout;
        public event CellEventHandler CellChange;
        public event RowEventHandler AfterRowInsert;
        public event SummaryValueChangedEventHandler SummaryValueChanged;
        public event FilterCellValueChangedEventHandler FilterCellValueChanged;

        /// <summary>
        /// Stored and ignored. Edits reach the data source when the DataGridView commits them or
        /// UpdateData runs, whatever mode is set, where Infragistics commits them as the chosen
        /// UpdateMode says.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }
        public object CalcManager { get; set; }

        /// <summary>Binds again to the data source.</summary>
        public void DataBind() => Bind();

        public object DataSource { get => _dataSource; set { _dataSource = value; Bind(); } }
        public string DataMember { get => _dataMember; set { _dataMember = value ?? ""; Bind(); } }

        public UltraGridRow ActiveRow
        {
            get { Sync(); return _activeRow; }
            set
            {
                _activeRow = value;
                var index = value == null ? -1 : _rows.IndexOf(value);
                if (index < 0 || index >= _view.Rows.Count) return;
                var column = _view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (column == null) return;
                _syncing = true;
                try { _view.CurrentCell = _view.Rows[index].Cells[column.Index]; } catch (SystemException) { /* the view may lag behind a plain list */ }
                finally { _syncing = false; }
            }
        }

        public void BeginInit() { }
        public void EndInit() => Bind();

        /// <summary>Commits the edit in progress to the data source.</summary>
        public void UpdateData()
        {
            if (_actualizando) return;
            _actualizando = true;
            try { _view.EndEdit(); }
            finally { _actualizando = false; }
            foreach (var item in _list ?? new object[0])
                (item as IEditableObject)?.EndEdit();
            Actualizada();
        }

        /// <summary>Raises AfterCellUpdate for the cell the user's edit wrote, once the edit has ended.</summary>
        private void Actualizada()
        {
            var celda = _actualizada;
            _actualizada = null;
            if (celda?.Row == null || !_rows.Contains(celda.Row)) return;
            AfterCellUpdate?.Invoke(this, new CellEventArgs(celda));
            Resumir();
        }

        public void DeleteSelectedRows() => DeleteRows(Selected.Rows.ToArray());

        internal bool DeleteRows(UltraGridRow[] rows)
        {
            if (rows.Length == 0) return false;
            var e = new BeforeRowsDeletedEventArgs(rows);
            BeforeRowsDeleted?.Invoke(this, e);
            if (e.Cancel) return false;
            if (e.DisplayPromptMsg && MessageBox.Show("Se eliminarán " + rows.Length + " fila(s). ¿Continuar?", "Eliminar filas",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            foreach (var row in rows)
            {
                if (row.ListObject is DataRowView view) view.Delete();
                else _list?.Remove(row.ListObject);
                Selected.Rows.List.Remove(row);
                if (_activeRow == row) _activeRow = null;
            }
            if (!(_list is IBindingList))
            {
                _view.DataSource = null;
                _view.BindingContext = new BindingContext(); // the plain list's old position may lie past its end now
                _view.DataSource = _list;
            }
            Sync();
            Resumir();
            return true;
        }

        internal UltraGridRow AddNewRow()
        {
            if (_list == null) Bind();
            var item = (_list as IBindingList)?.AddNew() ?? throw new InvalidOperationException("La fuente de datos no admite filas nuevas.");
            (item as IEditableObject)?.EndEdit();
            _view.DataSource = null;
            _view.DataSource = _list;
            Sync();
            var row = _rows.Find(r => Equals(Key(r.ListObject), Key(item))) ?? _rows.LastOrDefault();
            ActiveRow = row;
            AfterRowInsert?.Invoke(this, new RowEventArgs(row));
            Resumir();
            return row;
        }

        internal void Select(UltraGridRow row, bool selected)
        {
            Selected.Rows.List.Remove(row);
            if (selected) Selected.Rows.List.Add(row);
            var index = _rows.IndexOf(row);
            if (index < 0 || index >= _view.Rows.Count) return;
            _syncing = true;
            try { _view.Rows[index].Selected = selected; } catch (SystemException) { } finally { _syncing = false; }
        }

        internal object GetValue(UltraGridRow row, UltraGridColumn column)
        {
            // A column with no field in the data reads as null here, where Infragistics would hold
            // it as an unbound column with values of its own. Writing such a column through
            // SetValue throws for a DataRowView item and does nothing for other items.
            if (row.ListObject is DataRowView view)
                return view.Row.Table.Columns.Contains(column.Key) ? view[column.Key] : null;
            return PropertyOf(column.Key)?.GetValue(row.ListObject);
        }

        internal void SetValue(UltraGridRow row, UltraGridColumn column, object value)
        {
            _view.EndEdit();
            _syncing = true;
            try
            {
                if (row.ListObject is DataRowView view)
                {
                    view[column.Key] = value ?? DBNull.Value;
                    view.EndEdit();
                }
                else PropertyOf(column.Key)?.SetValue(row.ListObject, value);
            }
            finally { _syncing = false; }
            _view.Invalidate();
            AfterCellUpdate?.Invoke(this, new CellEventArgs(new UltraGridCell(row, column)));
            Resumir();
        }

        internal PropertyDescriptor PropertyOf(string key) =>
            _list == null ? null : ListBindingHelper.GetListItemProperties(_list).Find(key, true);

        internal void ShowColumn(UltraGridColumn column)
        {
            var shown = _view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);
            if (shown == null) return;
            shown.Visible = !column.Hidden;
            shown.HeaderText = column.Header.Caption;
            if (column.Width > 0) shown.Width = column.Width;
            Ajustar();
        }

        /// <summary>AutoFitStyle ResizeAllColumns: the shown columns share the grid's width in proportion to their Width (100 when unset).</summary>
        private void Ajustar()
        {
            // ExtendLastColumn does nothing here, where Infragistics widens the last column to
            // fill the grid. With ResizeAllColumns, a column of Width 200 and one left unset share
            // a 450-pixel area as 300 and 150.
            if (DisplayLayout.AutoFitStyle != AutoFitStyle.ResizeAllColumns) return;
            var columnas = _view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            var pesos = columnas.Select(c => c.Tag is UltraGridColumn u && u.Width > 0 ? u.Width : 100).ToList();
            var ancho = _view.ClientSize.Width - 3 - (_view.RowHeadersVisible ? _view.RowHeadersWidth : 0)
                - (_view.Controls.OfType<VScrollBar>().Any(b => b.Visible) ? SystemInformation.VerticalScrollBarWidth : 0);
            for (var i = 0; i < columnas.Count; i++) columnas[i].Width = Math.Max(ancho * pesos[i] / pesos.Sum(), 5);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_dataSource != null && _list == null) Bind();
        }

        private static object Key(object item) => item is DataRowView view ? view.Row : item;

        /// <summary>
        /// Any activation other than AllowEdit only blocks editing, so ActivateOnly, NoEdit and
        /// Disabled look and act alike here, where Infragistics draws Disabled cells greyed.
        /// </summary>
        private bool Editable(UltraGridRow row, UltraGridColumn column) =>
            row != null && column != null && column.CellActivation == Activation.AllowEdit &&
            row.Activation == Activation.AllowEdit && row.CellActivation(column) == Activation.AllowEdit;

        private UltraGridRow RowAt(int index) { Sync(); return index >= 0 && index < _rows.Count ? _rows[index] : null; }
        private UltraGridColumn ColumnAt(int index) => index >= 0 ? _view.Columns[index].Tag as UltraGridColumn : null;
        private UltraGridCell CellAt(int row, int column) => new UltraGridCell(RowAt(row), ColumnAt(column));

        private static IList Resolve(object source, string member)
        {
            switch (source)
            {
                case null: return null;
                case BindingSource bs when !string.IsNullOrEmpty(member) && string.IsNullOrEmpty(bs.DataMember): return Resolve(bs.DataSource, member);
                case BindingSource bs: return bs;
                case DataSet set: return (string.IsNullOrEmpty(member) ? set.Tables[0] : set.Tables[member]).DefaultView;
                case DataTable table: return table.DefaultView;
                case IListSource ls: return ls.GetList();
                case IList list: return list;
                default: return new[] { source };
            }
        }

        private void Bind()
        {
            if (_list is IBindingList old) old.ListChanged -= ListChanged;
            if (_dataSource is BindingSource source) { source.DataSourceChanged -= Rebind; source.DataSourceChanged += Rebind; }
            _list = Resolve(_dataSource, _dataMember);
            _rowsByItem.Clear();
            _rows.Clear();
            Selected.Rows.List.Clear();
            _activeRow = null;
            if (_list == null) { _view.DataSource = null; return; }
            if (_list is IBindingList bindingList) bindingList.ListChanged += ListChanged;

            var band = DisplayLayout.Bands[0];
            var properties = ListBindingHelper.GetListItemProperties(_list);
            foreach (var column in band.Columns.Where(c => c.DeLaFuente && properties.Find(c.Key, true) == null).ToList()) band.Columns.Remove(column);
            foreach (PropertyDescriptor property in properties)
                if (band.Columns.Find(property.Name) == null && !typeof(IList).IsAssignableFrom(property.PropertyType)) band.Columns.Add(property.Name).DeLaFuente = true;

            _syncing = true;
            try
            {
                _view.Columns.Clear();
                foreach (var column in band.Columns.OrderBy(c => c.Header.VisiblePosition < 0 ? int.MaxValue : c.Header.VisiblePosition))
                {
                    var property = PropertyOf(column.Key);
                    DataGridViewColumn shown;
                    // Only an UltraCombo editor, the two button styles and bool fields change the
                    // cell type. Other styles, such as CheckBox, DropDown or Date, give a text
                    // cell, and Format, MaskInput, NullText, CharacterCasing and DefaultCellValue
                    // are not applied, though Infragistics honours them.
                    if (column.EditorComponent is UltraCombo combo) shown = Combo(combo);
                    else if (column.Style == ColumnStyle.EditButton || column.Style == ColumnStyle.Button) shown = new DataGridViewButtonColumn();
                    else if (property != null && (property.PropertyType == typeof(bool) || property.PropertyType == typeof(bool?))) shown = new DataGridViewCheckBoxColumn();
                    else shown = new DataGridViewTextBoxColumn();
                    shown.DataPropertyName = property?.Name;
                    shown.Name = column.Key;
                    shown.Tag = column;
                    _view.Columns.Add(shown);
                    ShowColumn(column);
                }
                _view.DataSource = _list;
            }
            finally { _syncing = false; }
            Sync();
            if (_view.CurrentCell != null) _activeRow = RowAt(_view.CurrentCell.RowIndex);
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            Enlazado?.Invoke();
        }

        internal event Action Enlazado;
        private readonly Dictionary<SummarySettings, object> _resumenes = new Dictionary<SummarySettings, object>();

        /// <summary>The summary computed over the rows (the sum of its column's values, for Sum).</summary>
        internal SummaryValue Resumen(SummarySettings settings)
        {
            var columna = settings.SourceColumn?.Key ?? settings.SourceColumnKey;
            // Every value is converted to decimal, so even a Count over a text column throws,
            // where Infragistics counts it. Custom and Formula fall through to a sum, and an empty
            // grid gives 0 for Maximum, Minimum and Average through DefaultIfEmpty. The result
            // only reaches SummaryValues and SummaryValueChanged: nothing is drawn under the grid.
            var valores = _rows.Select(r => GetValue(r, DisplayLayout.Bands[0].Columns[columna])).Where(v => v != null && v != DBNull.Value).Select(Convert.ToDecimal).ToList();
            object valor;
            switch (settings.SummaryType)
            {
                case SummaryType.Count: valor = valores.Count; break;
                case SummaryType.Maximum: valor = valores.DefaultIfEmpty().Max(); break;
                case SummaryType.Minimum: valor = valores.DefaultIfEmpty().Min(); break;
                case SummaryType.Average: valor = valores.DefaultIfEmpty().Average(); break;
                default: valor = valores.Sum(); break;
            }
            return new SummaryValue(settings, valor);
        }

        /// <summary>Raises SummaryValueChanged for each summary whose value changed.</summary>
        private void Resumir()
        {
            foreach (var settings in DisplayLayout.Bands[0].Summaries.ToList())
            {
                var valor = Resumen(settings);
                if (_resumenes.TryGetValue(settings, out var antes) && Equals(antes, valor.Value)) continue;
                _resumenes[settings] = valor.Value;
                SummaryValueChanged?.Invoke(this, new SummaryValueChangedEventArgs(valor));
            }
        }
        internal IList Lista => _list;

        /// <summary>A column whose cells pick from the combo's list; it follows the combo when that is bound again.</summary>
        private DataGridViewColumn Combo(UltraCombo combo)
        {
            var shown = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, CellTemplate = new CeldaCombo() };
            void Llenar()
            {
                if (combo.Lista == null) return;
                shown.ValueMember = null;
                shown.DisplayMember = null;
                shown.DataSource = combo.Lista;
                shown.ValueMember = combo.ValueMember;
                shown.DisplayMember = combo.DisplayMember;
            }
            Llenar();
            combo.Enlazado += Llenar;
            combo.Miembros += Llenar;
            return shown;
        }

        internal void Ordenar(IEnumerable<string> orden)
        {
            // Only a DataView source is sorted, through its Sort string: the keys "A DESC" and "B"
            // give "[A] DESC, [B]". The rows of any other list keep their order, where
            // Infragistics sorts the rows itself.
            if (_list is DataView view) view.Sort = string.Join(", ", orden.Select(c => "[" + c.Replace(" DESC", "") + "]" + (c.EndsWith(" DESC") ? " DESC" : "")));
            Sync();
        }

        private void Rebind(object sender, EventArgs e) => Bind();

        internal void ShowFilterRow()
        {
            // The filter row is a single text box above the grid, not one filter cell per column.
            _filtro.Visible = DisplayLayout.Override.FilterUIType == FilterUIType.FilterRow;
            var agregar = DisplayLayout.Override.AllowAddNew;
            // Only the two fixed add-row settings show a way to add rows, the Agregar fila button.
            // Yes and the other values show no add row, unlike the Infragistics template add row.
            _agregar.Visible = agregar == AllowAddNew.FixedAddRowOnTop || agregar == AllowAddNew.FixedAddRowOnBottom;
        }

        /// <summary>
        /// What the user types in the filter row: raises FilterCellValueChanged for the first visible text
        /// column, as the filter cell of that column.
        /// </summary>
        public void Filtrar(string texto)
        {
            // Typing filters no rows. The text is handed to FilterCellValueChanged as the filter
            // cell of the first visible string column, whichever column the user meant, while
            // Infragistics filters the rows itself.
            var column = DisplayLayout.Bands[0].Columns.FirstOrDefault(c => !c.Hidden && c.DataType == typeof(string));
            if (column != null) FilterCellValueChanged?.Invoke(this, new FilterCellValueChangedEventArgs(new FilterCell(column, texto)));
        }

        private void ListChanged(object sender, ListChangedEventArgs e) => Sync();

        /// <summary>Keeps one row object per item of the data source, in the data source's order.</summary>
        private void Sync()
        {
            if (_list == null) return;
            var items = _list.Cast<object>().ToList();
            if (items.Count == _rows.Count && items.Select(Key).SequenceEqual(_rows.Select(r => Key(r.ListObject)))) return;
            _rows.Clear();
            var seen = new HashSet<object>();
            foreach (var item in items)
            {
                var key = Key(item);
                if (!_rowsByItem.TryGetValue(key, out var row)) _rowsByItem[key] = row = new UltraGridRow(this, item);
                row.ListObject = item;
                seen.Add(key);
                _rows.Add(row);
            }
            foreach (var gone in _rowsByItem.Keys.Where(k => !seen.Contains(k)).ToList())
            {
                Selected.Rows.List.Remove(_rowsByItem[gone]);
                if (_activeRow == _rowsByItem[gone]) _activeRow = null;
                _rowsByItem.Remove(gone);
            }
        }
    }

    /// <summary>A cell of a combo column: shows the combo's DisplayMember for the value and writes back its ValueMember.</summary>
    internal class CeldaCombo : DataGridViewComboBoxCell
    {
        private UltraCombo Combo => (OwningColumn?.Tag as UltraGridColumn)?.EditorComponent as UltraCombo;

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) =>
            Combo?.Fila(Combo.ValueMember, value) is UltraGridRow fila ? fila.Cells[Combo.DisplayMember].Text
                : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) =>
            Combo?.Fila(Combo.DisplayMember, formattedValue) is UltraGridRow fila ? fila.Cells[Combo.ValueMember].Value
                : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A drop-down list over a grid: ValueMember is the value, DisplayMember the text shown.</summary>
    public class UltraCombo : UltraGrid
    {
        private readonly ComboBox _lista = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };

        /// <summary>Shown as a drop-down list of the DisplayMember texts; picking one makes its row the active row.</summary>
        public UltraCombo()
        {
            // The grid is hidden and a plain drop-down list of the DisplayMember texts stands in
            // its place, where the Infragistics UltraCombo drops down a grid of the rows' columns.
            foreach (Control control in Controls) control.Visible = false;
            Controls.Add(_lista);
            Enlazado += () => { ActiveRow = null; Llenar(); };
            _lista.SelectionChangeCommitted += (s, e) => ActiveRow = _lista.SelectedIndex < 0 ? null : Rows[_lista.SelectedIndex];
        }

        private string _displayMember;

        private void Llenar()
        {
            _lista.Items.Clear();
            var mostrar = !string.IsNullOrEmpty(DisplayMember) && DisplayLayout.Bands[0].Columns.Exists(DisplayMember);
            foreach (var fila in Rows) _lista.Items.Add(mostrar ? Convert.ToString(fila.Cells[DisplayMember].Value) : "");
        }

        private string _valueMember;

        /// <summary>Raised when ValueMember or DisplayMember change: the grid columns that pick from this combo follow them.</summary>
        internal event Action Miembros;

        public string ValueMember { get => _valueMember; set { _valueMember = value; Miembros?.Invoke(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value; Llenar(); Miembros?.Invoke(); } }
        /// <summary>
        /// Stored and ignored: the list is always a DropDownList, so no free text can be typed even
        /// with DropDown.
        /// </summary>
        public UltraComboStyle DropDownStyle { get; set; }
        public Appearance Appearance { get; set; }
        /// <summary>
        /// Stored and ignored: the user can still pick from the list.
        /// </summary>
        public bool ReadOnly { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        /// <summary>The ValueMember of the row picked (the active row).</summary>
        public object Value
        {
            get => ActiveRow?.Cells[ValueMember].Value;
            set
            {
                ActiveRow = value == null ? null : Fila(ValueMember, value);
                _lista.SelectedIndex = ActiveRow == null ? -1 : ActiveRow.Index;
            }
        }

        /// <summary>The DisplayMember of the row picked, or "" when none is.</summary>
        public override string Text
        {
            get => ActiveRow == null || string.IsNullOrEmpty(DisplayMember) ? "" : Convert.ToString(ActiveRow.Cells[DisplayMember].Value);
            set => ActiveRow = Fila(DisplayMember, value);
        }

        /// <summary>The first row whose column (a member) shows the value as text; null when the column is not there.</summary>
        internal UltraGridRow Fila(string miembro, object valor) =>
            string.IsNullOrEmpty(miembro) || !DisplayLayout.Bands[0].Columns.Exists(miembro) ? null
                : Rows.FirstOrDefault(r => Convert.ToString(r.Cells[miembro].Value) == Convert.ToString(valor));
    }
}
