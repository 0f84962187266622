using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Utilidad
{
    /// <summary>Ayudas comunes de las listas de selección (grids con una columna de marca).</summary>
    public static class ComunCls
    {
        /// <summary>Agrega a la tabla una columna de marca, marcada en todas las filas.</summary>
        public static DataTable AgregaCheck(this DataTable tabla, string columna)
        {
            tabla.Columns.Add(columna, typeof(bool)).DefaultValue = true;
            foreach (DataRow fila in tabla.Rows) fila[columna] = true;
            return tabla;
        }

        /// <summary>Los valores de la columna en las filas marcadas (CK), separados por comas; "" si no hay ninguna.</summary>
        public static string AsignaValores(UltraGrid grid, string columna)
        {
            grid.UpdateData();
            return string.Join(",", grid.Rows.Where(f => Marcada(f, "CK")).Select(f => f.Cells[columna].Value.ToString()));
        }

        /// <summary>Oculta todas las columnas, ajusta el ancho y muestra la fila de filtro.</summary>
        public static void GridInitializeLayout(UltraGrid grid, InitializeLayoutEventArgs e)
        {
            foreach (var columna in e.Layout.Bands[0].Columns) columna.Hidden = true;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.FilterUIType = FilterUIType.FilterRow;
        }

        /// <summary>Marca o desmarca todas las filas según la casilla "Todos" (sin cambio si está indeterminada).</summary>
        public static void ChangeCheckbox(this UltraGrid grid, string columna, CheckState estado)
        {
            if (estado == CheckState.Indeterminate) return;
            foreach (var fila in grid.Rows) fila.Cells[columna].Value = estado == CheckState.Checked;
        }

        /// <summary>Pone la casilla "Todos" según las filas marcadas: todas, ninguna o algunas.</summary>
        public static void CellChange(object sender, CheckBox todos)
        {
            var grid = (UltraGrid)sender;
            grid.UpdateData();
            var marcadas = grid.Rows.Count(f => Marcada(f, "CK"));
            todos.CheckState = marcadas == grid.Rows.Count ? CheckState.Checked : marcadas == 0 ? CheckState.Unchecked : CheckState.Indeterminate;
        }

        /// <summary>Marca las filas cuyo nombre contiene el texto del filtro y desmarca las demás.</summary>
        public static void GridFilterRowCheck(this UltraGrid grid, string columnaMarca, string columnaNombre, string texto)
        {
            foreach (var fila in grid.Rows)
                fila.Cells[columnaMarca].Value = fila.Cells[columnaNombre].Value.ToString().IndexOf(texto ?? "", System.StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool Marcada(UltraGridRow fila, string columna) => fila.Cells[columna].Value is bool marcada && marcada;
    }
}
