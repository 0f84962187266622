// Stand-in for DevExpress XtraPivotGrid (commercial, not served here). The pivot is computed from its
// data: one row per combination of the row fields' values, one column per combination of the visible
// column fields' values, and in each cell the sum of each data field, with grand totals. It makes no
// fields on its own; its field list moves a field to another area or hides it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }

    /// <summary>Writes a table to a real .xlsx file through ClosedXML: a header row, then the rows (text columns as text).</summary>
    internal static class Xlsx
    {
        internal static void Escribir(DataTable tabla, string path)
        {
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.Worksheets.Add("Hoja1");
                for (var c = 0; c < tabla.Columns.Count; c++)
                {
                    hoja.Cell(1, c + 1).SetValue(tabla.Columns[c].ColumnName);
                    for (var f = 0; f < tabla.Rows.Count; f++)
                    {
                        var celda = hoja.Cell(f + 2, c + 1);
                        var valor = tabla.Rows[f][c];
                        if (valor is string texto) celda.SetValue(texto);
                        else celda.Value = valor == DBNull.Value ? null : valor;
                    }
                }
                libro.SaveAs(path);
            }
        }
    }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotDataProcessingEngine { Default, Legacy, LegacyOptimized, Optimized }

    public class PivotXlsxExportOptions
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
    }

    /// <summary>A field of the pivot; changing its area or visibility computes the pivot again.</summary>
    public class PivotGridField
    {
        private PivotArea _area;
        private bool _visible = true;
        internal Action Cambio;

        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        public string FieldName { get; set; }
        public PivotArea Area { get => _area; set { _area = value; Cambio?.Invoke(); } }
        public string Caption { get; set; }
        public bool Visible { get => _visible; set { _visible = value; Cambio?.Invoke(); } }
        public int Width { get; set; }
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo CellFormat { get; } = new FormatInfo();
        internal string Titulo => Caption ?? FieldName;
    }

    /// <summary>The pivot's fields; adding or clearing them computes the pivot again.</summary>
    public class PivotGridFieldCollection : List<PivotGridField>
    {
        internal Action Cambio;
        public new void Add(PivotGridField field) { base.Add(field); field.Cambio = Cambio; Cambio(); }
        public new void Clear() { base.Clear(); Cambio(); }
    }

    public class PivotGridAppearances
    {
        public AppearanceObject ColumnHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject DataHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject FieldHeader { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
    }

    public class PivotGridOptionsData
    {
        public PivotDataProcessingEngine DataProcessingEngine { get; set; }
    }

    public class CustomizationFormShowingEventArgs : CancelEventArgs
    {
        public CustomizationFormShowingEventArgs(Form customizationForm) { CustomizationForm = customizationForm; }
        public Form CustomizationForm { get; }
    }

    public delegate void CustomizationFormShowingEventHandler(object sender, CustomizationFormShowingEventArgs e);

    public class PivotGridControl : UserControl, ISupportInitialize
    {
        private const string TotalGeneral = "Total general";
        private readonly DataGridView _vista = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private object _dataSource;
        private Form _listaCampos;
        private ListBox _campos;
        private readonly Dictionary<string, string> _formatos = new Dictionary<string, string>();

        public PivotGridControl()
        {
            Fields.Cambio = Calcular;
            Controls.Add(_vista);
            _vista.DataBindingComplete += (s, e) => Formatear();
            Disposed += (s, e) => _listaCampos?.Close();
        }

        public object DataSource { get => _dataSource; set { _dataSource = value; Calcular(); } }
        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event CustomizationFormShowingEventHandler ShowingCustomizationForm;

        /// <summary>The computed pivot: row field columns, then one column per column value and data field, then the grand totals.</summary>
        public DataTable Resultado { get; private set; }

        public new void Update() { Calcular(); base.Update(); }
        /// <summary>
        /// Here it recomputes the pivot and resizes nothing, unlike DevExpress, which fits the row
        /// area's width to its content.
        /// </summary>
        public void BestFitRowArea() => Calcular();
        public void BestFitColumnArea() => _vista.AutoResizeColumns();

        /// <summary>The field list: each field with its area; the buttons move the chosen field to an area or hide it.</summary>
        public void ShowCustomization()
        {
            // This field list uses buttons instead of the drag and drop of the DevExpress
            // customization form.
            if (_listaCampos != null && !_listaCampos.IsDisposed) { _listaCampos.Activate(); return; }
            _campos = new ListBox { Dock = DockStyle.Fill };
            var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 64 };
            foreach (var (texto, area) in new (string, PivotArea?)[] { ("Filas", PivotArea.RowArea), ("Columnas", PivotArea.ColumnArea), ("Datos", PivotArea.DataArea), ("Filtro", PivotArea.FilterArea), ("Ocultar", null) })
            {
                var boton = new Button { Text = texto, AutoSize = true };
                boton.Click += (s, e) =>
                {
                    if (!(_campos.SelectedItem is Campo elegido)) return;
                    if (area.HasValue) { elegido.Field.Area = area.Value; elegido.Field.Visible = true; }
                    else elegido.Field.Visible = false;
                };
                botones.Controls.Add(boton);
            }
            _listaCampos = new Form { Text = "Lista de campos", Width = 300, Height = 400 };
            _listaCampos.Controls.Add(_campos);
            _listaCampos.Controls.Add(botones);
            Listar();
            var e = new CustomizationFormShowingEventArgs(_listaCampos);
            ShowingCustomizationForm?.Invoke(this, e);
            if (!e.Cancel) _listaCampos.Show();
        }

        /// <summary>A line of the field list.</summary>
        private class Campo
        {
            public PivotGridField Field;
            public override string ToString() => Field.Titulo + " - " + (Field.Visible ? Field.Area.ToString() : "(oculto)");
        }

        private void Listar()
        {
            if (_campos == null || _campos.IsDisposed) return;
            var elegido = (_campos.SelectedItem as Campo)?.Field;
            _campos.Items.Clear();
            foreach (var field in Fields) _campos.Items.Add(new Campo { Field = field });
            _campos.SelectedIndex = Fields.IndexOf(elegido);
        }

        public void ExportToXlsx(string path) => ExportToXlsx(path, null);

        /// <summary>
        /// The options are ignored, so WYSIWYG and DataAware give the same flat sheet of the
        /// computed table, unlike DevExpress.
        /// </summary>
        public void ExportToXlsx(string path, PivotXlsxExportOptions options)
        {
            Calcular();
            DevExpress.Export.Xlsx.Escribir(Resultado, path);
        }

        /// <summary>A field's value as the pivot shows it (its ValueFormat).</summary>
        private static string Texto(PivotGridField campo, object valor) =>
            valor is IFormattable formateable && !string.IsNullOrEmpty(campo.ValueFormat.FormatString)
                ? formateable.ToString(campo.ValueFormat.FormatString, CultureInfo.CurrentCulture) : Convert.ToString(valor);

        /// <summary>Orders combinations of values field by field (empty values first).</summary>
        private class Orden : IComparer<object[]>
        {
            public int Compare(object[] a, object[] b)
            {
                for (var i = 0; i < a.Length; i++)
                {
                    var c = a[i] == DBNull.Value ? (b[i] == DBNull.Value ? 0 : -1) : b[i] == DBNull.Value ? 1 : Comparer<object>.Default.Compare(a[i], b[i]);
                    if (c != 0) return c;
                }
                return 0;
            }
        }

        private void Calcular()
        {
            // Only a DataTable source is read; a DataView or list gives an empty pivot, unlike
            // DevExpress, which takes those too.
            var datos = (_dataSource as DataTable)?.Rows.Cast<DataRow>().ToList() ?? new List<DataRow>();
            var filas = Fields.Where(f => f.Area == PivotArea.RowArea && f.Visible).ToList();
            var columnas = Fields.Where(f => f.Area == PivotArea.ColumnArea && f.Visible).ToList();
            // Fields in the filter area are left out and filter nothing, and this stub offers no
            // way to pick filter values as DevExpress does.
            var sumas = Fields.Where(f => f.Area == PivotArea.DataArea && f.Visible).ToList();
            object[] Valores(DataRow fila, List<PivotGridField> campos) => campos.Select(c => fila[c.FieldName]).ToArray();
            // Rows and columns are grouped by each field's formatted text, so distinct values that
            // format alike merge into one (for example 1.2 and 1.4 under format 0). DevExpress
            // groups by the values themselves.
            string Clave(DataRow fila, List<PivotGridField> campos) => string.Join(" | ", campos.Select(c => Texto(c, fila[c.FieldName])));
            decimal Sumar(IEnumerable<DataRow> grupo, PivotGridField suma) => grupo.Sum(d => d[suma.FieldName] == DBNull.Value ? 0m : Convert.ToDecimal(d[suma.FieldName]));

            var resultado = new DataTable("Pivot");
            foreach (var campo in filas) resultado.Columns.Add(campo.Titulo, typeof(object));
            var valoresColumna = datos.GroupBy(d => Clave(d, columnas)).OrderBy(g => Valores(g.First(), columnas), new Orden()).Select(g => g.Key).ToList();
            // Only one set of grand-total columns is added; no column subtotals appear between
            // outer column values, unlike DevExpress with several column fields.
            if (columnas.Count > 0) valoresColumna.Add(null);
            foreach (var valor in valoresColumna)
                foreach (var suma in sumas)
                    resultado.Columns.Add((valor == "" ? "" : (valor ?? TotalGeneral) + " - ") + suma.Titulo, typeof(decimal));

            void Agregar(IEnumerable<DataRow> grupo, object[] claves)
            {
                var nueva = resultado.NewRow();
                for (var i = 0; i < claves.Length; i++) nueva[i] = claves[i];
                var c = filas.Count;
                foreach (var valor in valoresColumna)
                    foreach (var suma in sumas)
                        nueva[c++] = Sumar(valor == null ? grupo : grupo.Where(d => Clave(d, columnas) == valor), suma);
                resultado.Rows.Add(nueva);
            }
            foreach (var grupo in datos.GroupBy(d => Clave(d, filas)).OrderBy(g => Valores(g.First(), filas), new Orden()))
                Agregar(grupo, Valores(grupo.First(), filas));
            // Only one grand-total row is added; DevExpress also shows subtotals for each outer
            // row field's values when there are several row fields.
            if (filas.Count > 0 && datos.Count > 0) Agregar(datos, new object[] { TotalGeneral });
            _formatos.Clear();
            for (var i = 0; i < resultado.Columns.Count; i++)
                _formatos[resultado.Columns[i].ColumnName] = i < filas.Count ? filas[i].ValueFormat.FormatString : sumas[(i - filas.Count) % sumas.Count].CellFormat.FormatString;
            Resultado = resultado;
            _vista.DataSource = resultado;
            Formatear();
            Listar();
        }

        /// <summary>Shows the row values with their field's ValueFormat and the sums with the data field's CellFormat.</summary>
        private void Formatear()
        {
            foreach (DataGridViewColumn columna in _vista.Columns)
                if (_formatos.TryGetValue(columna.DataPropertyName, out var formato)) columna.DefaultCellStyle.Format = formato;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
