// Stand-in for DevExpress XtraPivotGrid (commercial, not served here). The pivot is computed from its
// data: one row per combination of the row fields' values, one column per combination of the visible
// column fields' values, and in each cell the sum of each data field. It makes no fields on its own.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }

    /// <summary>Writes a table to a real .xlsx file through ClosedXML: a header row, then the rows.</summary>
    internal static class Xlsx
    {
        internal static void Escribir(DataTable tabla, string path)
        {
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.Worksheets.Add("Hoja1");
                for (var c = 0; c < tabla.Columns.Count; c++)
                {
                    hoja.Cell(1, c + 1).Value = tabla.Columns[c].ColumnName;
                    for (var f = 0; f < tabla.Rows.Count; f++)
                        hoja.Cell(f + 2, c + 1).Value = tabla.Rows[f][c] == DBNull.Value ? null : tabla.Rows[f][c];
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

    public class PivotGridField
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        public string FieldName { get; set; }
        public PivotArea Area { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo CellFormat { get; } = new FormatInfo();
    }

    /// <summary>The pivot's fields; adding or clearing them computes the pivot again.</summary>
    public class PivotGridFieldCollection : List<PivotGridField>
    {
        internal Action Cambio;
        public new void Add(PivotGridField field) { base.Add(field); Cambio(); }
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
        private readonly DataGridView _vista = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private object _dataSource;

        public PivotGridControl()
        {
            Fields.Cambio = Calcular;
            Controls.Add(_vista);
        }

        public object DataSource { get => _dataSource; set { _dataSource = value; Calcular(); } }
        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event CustomizationFormShowingEventHandler ShowingCustomizationForm;

        /// <summary>The computed pivot: row field columns, then one column per column value and data field.</summary>
        public DataTable Resultado { get; private set; }

        public new void Update() { Calcular(); base.Update(); }
        public void BestFitRowArea() => Calcular();
        public void BestFitColumnArea() => _vista.AutoResizeColumns();

        /// <summary>The field list: a window listing each field and its area.</summary>
        public void ShowCustomization()
        {
            var lista = new ListBox { Dock = DockStyle.Fill };
            lista.Items.AddRange(Fields.Select(f => (f.Caption ?? f.FieldName) + " - " + f.Area).ToArray<object>());
            var forma = new Form { Text = "Lista de campos", Width = 250, Height = 400 };
            forma.Controls.Add(lista);
            var e = new CustomizationFormShowingEventArgs(forma);
            ShowingCustomizationForm?.Invoke(this, e);
            if (!e.Cancel) forma.Show();
        }

        public void ExportToXlsx(string path) => ExportToXlsx(path, null);

        public void ExportToXlsx(string path, PivotXlsxExportOptions options)
        {
            Calcular();
            DevExpress.Export.Xlsx.Escribir(Resultado, path);
        }

        private void Calcular()
        {
            var datos = (_dataSource as DataTable)?.Rows.Cast<DataRow>().ToList() ?? new List<DataRow>();
            var filas = Fields.Where(f => f.Area == PivotArea.RowArea && f.Visible).ToList();
            var columnas = Fields.Where(f => f.Area == PivotArea.ColumnArea && f.Visible).ToList();
            var sumas = Fields.Where(f => f.Area == PivotArea.DataArea && f.Visible).ToList();
            string Clave(DataRow fila, List<PivotGridField> campos) => string.Join(" | ", campos.Select(c => Convert.ToString(fila[c.FieldName])));

            var resultado = new DataTable("Pivot");
            foreach (var campo in filas) resultado.Columns.Add(campo.Caption ?? campo.FieldName);
            var valoresColumna = datos.Select(d => Clave(d, columnas)).Distinct().OrderBy(v => v).ToList();
            foreach (var valor in valoresColumna)
                foreach (var suma in sumas)
                    resultado.Columns.Add((valor == "" ? "" : valor + " - ") + (suma.Caption ?? suma.FieldName), typeof(decimal));
            foreach (var grupo in datos.GroupBy(d => Clave(d, filas)).OrderBy(g => g.Key))
            {
                var nueva = resultado.NewRow();
                for (var i = 0; i < filas.Count; i++) nueva[i] = grupo.First()[filas[i].FieldName];
                var c = filas.Count;
                foreach (var valor in valoresColumna)
                    foreach (var suma in sumas)
                        nueva[c++] = grupo.Where(d => Clave(d, columnas) == valor).Sum(d => d[suma.FieldName] == DBNull.Value ? 0m : Convert.ToDecimal(d[suma.FieldName]));
                resultado.Rows.Add(nueva);
            }
            Resultado = resultado;
            _vista.DataSource = resultado;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
