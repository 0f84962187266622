using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace UserControls
{
    /// <summary>
    /// Detalle contable de un documento: las líneas del asiento (cuenta, centro de costo, débito, crédito,
    /// descripción) y sus totales. La pantalla arma las líneas y las entrega con SetContabilidadDataSource;
    /// el usuario puede cambiar la cuenta (del plan de cuentas), el centro de costo y los valores.
    /// </summary>
    public class UCASIENTODETALLEFAC : UserControl
    {
        public readonly UltraGrid uwgContabilidad = new UltraGrid { Dock = DockStyle.Fill };
        private readonly Label _totales = new Label { Dock = DockStyle.Bottom, Height = 20, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private DataTable _tabla;

        public UCASIENTODETALLEFAC()
        {
            Controls.Add(uwgContabilidad);
            Controls.Add(_totales);
            uwgContabilidad.AfterCellUpdate += (s, e) => CuentaEscrita(e.Cell);
        }

        public string NumeroAsiento { get; set; }
        public int Periodo { get; set; }
        public Form Forma { get; set; }
        public TransactionHandler Leer { get; set; }
        public string CiaID { get; set; }
        public int SucursalContable { get; set; }
        public string AccionVarUltima { get; set; }
        /// <summary>Plan de cuentas: CODIGO, DESCRIPCION, MOV (1 = de movimiento), "MAN. COS." (centro de costo).</summary>
        public DataTable Cuentas { get; set; }
        public DataTable CentrosDeCosto { get; set; }

        /// <summary>Las líneas del asiento, con su estructura aunque esté vacío.</summary>
        public DataTable tablaContabilidadDataSource => _tabla ?? (_tabla = Estructura());

        /// <summary>Toma las líneas que arma la pantalla y las muestra todas (sin el filtro de vista con que las buscó).</summary>
        public DataTable SetContabilidadDataSource
        {
            set
            {
                value.DefaultView.RowFilter = "";
                _tabla = value;
                uwgContabilidad.DataSource = value;
                MostrarTotales();
            }
        }

        public DataTable tablaContabilidad => tablaContabilidadDataSource;
        public bool existeDetalleContable => tablaContabilidadDataSource.Rows.Count > 0;
        public decimal AsientoTotalDebe => Sumar("MOV_DEBITO");
        public decimal AsientoTotalHaber => Sumar("MOV_CREDITO");

        /// <summary>Deja el asiento vacío.</summary>
        public void LimpiarControl()
        {
            NumeroAsiento = "";
            SetContabilidadDataSource = Estructura();
        }

        private static DataTable Estructura()
        {
            var tabla = new DataTable("DETALLEASIENTO");
            foreach (var columna in new[] { "MOV_SUC", "MOV_DOC", "MOV_COD", "MOV_CTA", "CuentaNombre", "MOV_GAS" })
                tabla.Columns.Add(columna, typeof(string));
            tabla.Columns.Add("MOV_DEBITO", typeof(decimal));
            tabla.Columns.Add("MOV_CREDITO", typeof(decimal));
            foreach (var columna in new[] { "MOV_DES", "MOV", "MOV_CTABCO", "Comodin" })
                tabla.Columns.Add(columna, typeof(string));
            return tabla;
        }

        private decimal Sumar(string columna) =>
            tablaContabilidadDataSource.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted && f[columna] != DBNull.Value).Sum(f => Convert.ToDecimal(f[columna]));

        private void MostrarTotales() => _totales.Text = $"Debe: {AsientoTotalDebe:N2}   Haber: {AsientoTotalHaber:N2}";

        /// <summary>Al escribir una cuenta de movimiento del plan, toma su nombre y si pide centro de costo.</summary>
        private void CuentaEscrita(UltraGridCell celda)
        {
            if (string.Equals(celda.Column.Key, "MOV_CTA", StringComparison.OrdinalIgnoreCase) && Cuentas != null)
            {
                var cuenta = Cuentas.Select($"MOV = 1 AND CODIGO = '{Convert.ToString(celda.Value).Replace("'", "''")}'").FirstOrDefault();
                celda.Row.Cells["CuentaNombre"].Value = cuenta?["DESCRIPCION"] ?? "CUENTA NO EXISTE";
                celda.Row.Cells["MOV_DOC"].Value = cuenta?["MAN. COS."] ?? "";
            }
            MostrarTotales();
        }
    }
}
