/*
 * Builds a portfolio profile from amount ranges and a set of localities, shown as a report preview
 * or exported to Excel. The constructor fills the locality grid from one query. Printing and
 * exporting then follow the same steps: read the interval, minimum and maximum editors, join the
 * checked locality codes and names, validate, and call Consulta. Consulta turns the amounts into a
 * table of ranges, sends that table as XML with the codes to a second query, and names the
 * resulting tables. The splash is shown first and hidden on each return and in the catch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Utilidad;
using UserControls.Reportes.Rpt.CuentasPorCobrar;
using Common;
using Utilidad_Vo;

namespace MdlCuentasPorCobrar.Reporte
{
    public partial class FrmPerfilCartera : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Set only by the constructor that takes a ConnectionInformation; both queries go through
        /// this delegate, and _acceso supplies company, method and user.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly Acceso _acceso;

        public FrmPerfilCartera()
        {
            InitializeComponent();
        }
        public FrmPerfilCartera(ConnectionInformation cn)
        {
            InitializeComponent();

            _traerFiltrado = cn.TraerFiltrado;
            _acceso = cn.SeguroAcceso.Acceso;

            // Of the toolbar flags set here, only export is made visible.
            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonAyuda = false;
            VerBtonSalir = false;
            VerBtonExportar = true;

            object[] param = { _acceso.Empresa, _acceso.Metodo, string.Empty };
            DataSet ds = _traerFiltrado("CXC_VENCIMIENTOS_PRPAR", param);

            // The second table of the result feeds the grid, whose designer columns are Codigo
            // (hidden), Nombre and CK (a checkbox defaulting to true).
            uwgLocalidad.DataSource = ds.Tables[1];
            // Column 1 is Nombre, so disabling it leaves only the CK checkbox editable.
            uwgLocalidad.DisplayLayout.Bands[0].Columns[1].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            uwgLocalidad.DataBind();
            uwgLocalidad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

        }

        #region Generar Rangos
        /// <summary>
        /// GetXml uses the DataSet name "Rangos", the table name "Rango" and these column names as
        /// XML element names, so renaming any of them changes the XML the query receives.
        /// </summary>
        private static DataTable CrearTablaRangos()
        {
            DataTable tRango = new DataTable("Rango");
            tRango.Columns.Add("desde", typeof(double));
            tRango.Columns.Add("hasta", typeof(double));

            return tRango;
        }
        /// <summary>
        /// Example: intervalo 1000, maximo 5000, minimo 0 gives filas 5 and six rows: 0–1000,
        /// 1001–2000, 2001–3000, 3001–4000, 4001–5000, then 5001–9999999999.
        /// </summary>
        private static DataTable GenerarRangos(double intervalo, double maximo, double minimo)
        {
            DataTable rangos = CrearTablaRangos();

            // The cast truncates, so maximo 5500 with the same inputs still gives 5. Validar
            // rejects a zero interval before this runs. A maximo below minimo makes filas negative
            // and leaves the table empty.
            int filas = (int)((maximo - minimo) / intervalo);

            double valorDesde = minimo;
            double valorHasta = valorDesde + intervalo;

            // The loop runs filas + 1 times because it includes the final open-ended row.
            for (int fila = 0; fila <= filas; fila++)
            {
                DataRow row = rangos.NewRow();

                // Only the first row starts exactly at minimo. Each later row starts one above the
                // previous upper bound, so whole amounts fall in one row only.
                if (fila == 0)
                    row["desde"] = valorDesde;
                else
                    row["desde"] = valorDesde + 1;

                // The last row's upper bound is fixed at 9999999999 so it holds every amount above
                // the previous range.
                if (fila == filas)
                    row["hasta"] = 9999999999;
                else
                    row["hasta"] = valorHasta;

                rangos.Rows.Add(row);

                valorDesde = valorDesde + intervalo;
                valorHasta = valorHasta + intervalo;
            }

            return rangos;
        }
        #endregion

        #region Consulta
        private DataSet Consulta(double intervalo, double maximo, double minimo, string localidades)
        {
            DataTable rangos = GenerarRangos(intervalo, maximo, minimo);

            DataSet ods = new DataSet("Rangos");
            ods.Tables.Add(rangos);

            string xmlRangos = ods.GetXml();

            // The XML ranges and the comma-separated locality codes are passed in that order.
            DataSet ds = _traerFiltrado("CXC_PERFIL_CARTERA", new object[] { xmlRangos, localidades });

            // The message and null return happen only when the result has no tables. The renaming
            // below reads index 1, so it expects at least two.
            if (!(ds.Tables.Count > 0))
            {
                MessageBox.Show("No se encontraron datos para su consulta", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // The result carries these dataset and table names into the report's data source.
            ds.DataSetName = "Perfiles";
            ds.Tables[0].TableName = "dtPerfilCartera";
            ds.Tables[1].TableName = "IMAGEN1";
            return ds;
        }

        /// <summary>
        /// A zero minimum is accepted and becomes the start of the first range. The editors'
        /// MinValue of 0 keeps negative amounts out.
        /// </summary>
        private bool Validar(double intervalo, double maximo, string localidades)
        {
            if (intervalo == 0)
            {
                MessageBox.Show("Debe de ingresar un valor de intervalo para la generación de rangos", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (maximo == 0)
            {
                MessageBox.Show("Debe de ingresar un valor límite para la generación de rangos", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (localidades == "")
            {
                MessageBox.Show("Debe de indicar al menos una localidad", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Proceso de impresión desde el click al boton imprimir
        /// Se obtienen los valores desde los controles y se llama a la función Consulta
        /// </summary>
        //Función para mostrar el reporte de Perfil de Cartera
        public override void metImprimirFormaBase()
        {
            try
            {
                MostrarSplash(this);

                double intervalo;
                // If the text doesn't parse, TryParse leaves 0, which Validar rejects for the
                // interval and the maximum.
                double.TryParse(txtIntervalo.Value.ToString(), out intervalo);

                double minimo;
                double.TryParse(txtMinimo.Value.ToString(), out minimo);

                double maximo;
                double.TryParse(txtMaximo.Value.ToString(), out maximo);


                //Obtener las localidades para la consulta
                string localidades = "";
                string nombre_localidades = "";

                // Example: checked rows with codes 3 and 7 give localidades "3,7". Names are
                // joined in the same order for the report header.
                Infragistics.Win.UltraWinGrid.RowsCollection rows = this.uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows;
                for (int i = 0; i < rows.Count; i++)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = rows[i];

                   bool val_check = Convert.ToBoolean(row.Cells["CK"].Value);

                   if (!val_check)
                       continue;

                    // The test on an empty list makes the first checked row start the list, even
                    // when earlier rows are unchecked.
                    if ((i == 0) || (localidades==""))
                    {
                        localidades = row.Cells["Codigo"].Value.ToString();
                        nombre_localidades = row.Cells["Nombre"].Value.ToString();
                    }
                    else
                    {
                        localidades = string.Format("{0},{1}", localidades, row.Cells["Codigo"].Value);
                        nombre_localidades = string.Format("{0},{1}", nombre_localidades, row.Cells["Nombre"].Value);
                    }

                    
                }
                // Validation runs after the list is built, so an empty selection is caught here.
                // The splash is hidden before returning.
                if (!Validar(intervalo, maximo, localidades))
                {
                    OcultarSplash();
                    return;
                }

                // A null result means Consulta has already shown its no-data message.
                DataSet ds = Consulta(intervalo, maximo, minimo, localidades);

                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }

                var reporte = new rptPerfilCartera();

                reporte.DataSource = ds;

                // The cutoff date is written as day/month/year, and the names are upper-cased for
                // the header.
                reporte.lblFechaCorte.Text = DateTime.Parse(this.udte_desde.Value.ToString()).ToString("dd/MM/yyyy");
                reporte.lblLocalidadRpt.Text = nombre_localidades.ToUpper();

                reporte.lblUsuario.Text = _acceso.Usuario.ToString();
                // CreateDocument builds the pages before ShowPreview displays them.
                reporte.CreateDocument();
                reporte.ShowPreview();

                OcultarSplash();
            }
            catch (Exception ex)
            {
                // Any exception hides the splash first, then shows its message.
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same read, validate and query steps as printing. Only the first result table is
        /// exported, through the inherited gridControl1.
        /// </summary>
        public override void metExportarFormaBase()
        {
            try
            {
                MostrarSplash(this);

                double intervalo;
                double.TryParse(txtIntervalo.Value.ToString(), out intervalo);

                double minimo;
                double.TryParse(txtMinimo.Value.ToString(), out minimo);

                double maximo;
                double.TryParse(txtMaximo.Value.ToString(), out maximo);


                //Obtener las localidades para la consulta
                string localidades = "";
                string nombre_localidades = "";

                Infragistics.Win.UltraWinGrid.RowsCollection rows = this.uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows;
                for (int i = 0; i < rows.Count; i++)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = rows[i];

                    bool val_check = Convert.ToBoolean(row.Cells["CK"].Value);

                    if (!val_check)
                        continue;

                    if ((i == 0) || (localidades == ""))
                    {
                        localidades = row.Cells["Codigo"].Value.ToString();
                        nombre_localidades = row.Cells["Nombre"].Value.ToString();
                    }
                    else
                    {
                        localidades = string.Format("{0},{1}", localidades, row.Cells["Codigo"].Value);
                        nombre_localidades = string.Format("{0},{1}", nombre_localidades, row.Cells["Nombre"].Value);
                    }


                }
                if (!Validar(intervalo, maximo, localidades))
                {
                    OcultarSplash();
                    return;
                }

                DataSet ds = Consulta(intervalo, maximo, minimo, localidades);

                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }

                gridControl1.DataSource = ds.Tables[0];
                gridControl1.RefreshDataSource();

                // The file name uses the time down to the second with no separators, so two
                // exports in the same second get the same name.
                string nombre = string.Format("PerfilCartera_{0:ddMMyyyyHHmmss}.xlsx", DateTime.Now);
                CargaDeExcel.ExportExcel(gridControl1, nombre);

                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
