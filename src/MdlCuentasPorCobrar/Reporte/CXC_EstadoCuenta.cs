/*
 * Builds the accounts-receivable statement window: the user picks a client or economic group, a
 * cut-off date, branches (ramos), locations and interest options, then prints either a
 * consolidated report or a current/historical statement. Both report paths gather the checked grid
 * rows into comma-separated lists, call a stored procedure through the _traerFiltrado delegate
 * with a positional argument array, rename the returned tables, and turn the rows into interest
 * values for Clases.CalculaInteres.CalcularRangos. The grids' lookup data is loaded once on form
 * load. txtEntidad.Tag holds the selected entity code set by the search dialog and must be set
 * before printing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos.Clases;
using UserControls;
using UserControls.Reportes.Rpt.CuentasPorCobrar;
using Utilidad;
using Utilidad_Vo;
using Estilo = UserControls.Estilo;

namespace MdlCuentasPorCobrar.Reporte
{
    public partial class CXC_EstadoCuenta : Utilidad_Base.frm_Base
    {
        private readonly Acceso _acceso;
        /// <summary>
        /// Delegate that receives a stored-procedure name and an object array and returns a
        /// DataSet; every query in this form goes through it.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Used only to construct the FrmBuscador search dialog.
        /// </summary>
        private readonly EjecutaString _ejecutaString;
        /// <summary>
        /// Lookup data from the load query; its first two tables are the data sources of the branch
        /// and location grids, so their CK cells come from here.
        /// </summary>
        private DataSet _ds;
        private Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraOptionSet uosTipoEntidad;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private UltraTextEditor txtEntidad;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private UltraDateTimeEditor dtpFecha;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private UltraOptionSet uosCriterios;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraOptionSet uosTipoReporte;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private CheckBox ckbRamos;
        private UltraGrid uwgRamos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private UltraGrid uwgLocalidad;
        private Panel panel2;
        private CheckBox ckbSucursal;
        private Panel panel4;
        private Panel panel3;
        private CheckBox ckbInteresNoFac;
        private CheckBox ckbInteresFact;
        private UltraOptionSet uosFecha;

        /// <summary>
        /// Joins the ID of every checked branch row into a comma list, e.g. rows with IDs 3, 5 and
        /// 7 where only the first and third are checked give "3,7"; no rows checked gives an empty
        /// string.
        /// </summary>
        private string ObtenerRamos()
        {
            var rRamos = "";
            for (var i = 0; i < uwgRamos.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
            {
                var row = uwgRamos.DisplayLayout.Bands[0].Layout.Rows[i];
                // bool.Parse needs the cell text to be "True" or "False", so any other text
                // throws, which is caught by metImprimirFormaBase.
                var check = bool.Parse(row.Cells["CK"].Value.ToString());
                if (!check) continue;
                // The rRamos == "" test keeps the first checked item free of a leading comma even
                // when earlier rows were skipped.
                if (i == 0 || rRamos == "") rRamos = row.Cells["ID"].Value.ToString();
                else rRamos += $",{row.Cells["ID"].Value}";
            }
            return rRamos;
        }

        /// <summary>
        /// Same comma-list logic as ObtenerRamos but over the location grid, reading the Codigo
        /// column.
        /// </summary>
        private string ObtenerSucursales()
        {
            var rLocalidad = "";
            for (var i = 0; i < uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
            {
                var row = uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[i];
                // Convert.ToBoolean is used here instead of bool.Parse, so a boxed bool in the
                // cell is read directly.
                var check = Convert.ToBoolean(row.Cells["CK"].Value);
                if (!check) continue;
                if (i == 0 || rLocalidad == "") rLocalidad = row.Cells["Codigo"].Value.ToString();
                else rLocalidad += $",{row.Cells["Codigo"].Value}";
            }
            return rLocalidad;
        }

        private void GenerarRptConsolidado()
        {
            // The splash stays up until OcultarSplash; every exit path below hides it, and the
            // caller's catch hides it if an exception is thrown.
            MostrarSplash(this);
            var rRamos = ObtenerRamos();
            // Argument order is entity code, query date in yyyy-MM-dd, criterion, billed-interest
            // flag, unbilled-interest flag, date-type option, branch list, location list; the
            // order differs from GenerarRptEstadoCuenta's array.
            object[] datos = {txtEntidad.Tag.ToString(), dtpFecha.DateTime.ToString("yyyy-MM-dd"), uosCriterios.Value.ToString(), ckbInteresFact.Checked, ckbInteresNoFac.Checked, uosFecha.Value.ToString(), rRamos, ObtenerSucursales()};
            // Only the value CLI selects the client procedure; any other entity type goes to the
            // group procedure.
            var ds = _traerFiltrado(uosTipoEntidad.Value.ToString() == "CLI" ? "SOL_CXC_ESTADO_CTA_CONSOLIDADO" : "SOL_CXC_ESTADO_CTA_CONSOLIDADO_GRUPO", datos);

            // An empty first table ends the run with a warning and no report.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No se produjeron resultados para su búsqueda", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                OcultarSplash();
            }
            else if (uosTipoEntidad.Value.ToString() == "CLI")
            {
                // Renaming is required because the interest step below looks the detail table up
                // by the name dtDetalle.
                ds.Tables[0].TableName = "dtDetalle";
                ds.Tables[1].TableName = "dtCabecera";
                ds.Tables[2].TableName = "IMAGEN";

                //CALCULO DE LOS INTERESES
                var valores = ds.Tables["dtDetalle"].Rows.Cast<DataRow>().Where(row => row["Tipo Doc"].ToString() == "FACTURA").Select(row => new Clases.CalculaInteres.Valores
                {
                    FechaInicio = string.IsNullOrEmpty(row["Vcto"].ToString()) ? DateTime.Parse(row["Emision"].ToString()) : DateTime.Parse(row["Vcto"].ToString()),
                    FechaFin = string.IsNullOrEmpty(row["Vcto"].ToString()) ? DateTime.Parse(row["Emision"].ToString()) : DateTime.Parse(row["Vcto"].ToString()),
                    Monto = decimal.Parse(row["Saldo por Pagar"].ToString()),
                    Interes = decimal.Parse(row["Intereses"].ToString()),
                    Dias = decimal.Parse(row["Dias"].ToString())
                }).ToList();
                // A row with an empty Vcto takes Emision for both dates, and a row with a Vcto
                // takes it for both, so the dates always match here and each row's start becomes
                // the cut-off date.
                foreach (var valor in valores)
                {
                    if (valor.FechaFin == valor.FechaInicio) valor.FechaInicio = dtpFecha.DateTime.Date;
                }
                
                // Only FACTURA rows feed this calculation; the result is handed to the report
                // constructor, while the full data set becomes its DataSource.
                var datosOrganizados = Clases.CalculaInteres.CalcularRangos(valores);
               
                var repo = new rptEstadoConsolidado(datosOrganizados);
                repo.DataSource = ds;
                repo.lblUsuario.Text = _acceso.Usuario.ToString();
                // uosFecha decides the caption: FAC gives "Facturadas Hasta", any other value
                // "Emitidas Hasta", followed by the cut-off date in dd/MM/yyyy.
                repo.lblFechaCorte.Text = (uosFecha.Value.ToString() == "FAC" ? "Facturadas Hasta " : "Emitidas Hasta ") +
                                     dtpFecha.DateTime.ToString("dd/MM/yyyy");
                repo.CreateDocument();

                // The splash is hidden before the modal preview opens, because ShowPreviewDialog
                // blocks until the preview is closed.
                OcultarSplash();
                var printTool = new ReportPrintTool(repo) {AutoShowParametersPanel = false};
                printTool.ShowPreviewDialog();
            }
            else
            {
                // The group procedure returns a fourth table, renamed dtGrupo, and its detail
                // table is named dtDetalleGrupo for the lookup below.
                ds.Tables[0].TableName = "dtDetalleGrupo";
                ds.Tables[1].TableName = "dtCabecera";
                ds.Tables[2].TableName = "IMAGEN";
                ds.Tables[3].TableName = "dtGrupo";

                //CALCULO DE LOS INTERESES
                var valores = ds.Tables["dtDetalleGrupo"].Rows.Cast<DataRow>().Where(row => row["Tipo Doc"].ToString() == "FACTURA").Select(row => new Clases.CalculaInteres.Valores
                {
                    FechaInicio = string.IsNullOrEmpty(row["Vcto"].ToString()) ? DateTime.Parse(row["Emision"].ToString()) : DateTime.Parse(row["Vcto"].ToString()),
                    FechaFin = string.IsNullOrEmpty(row["Vcto"].ToString()) ? DateTime.Parse(row["Fin"].ToString()) : DateTime.Parse(row["Vcto"].ToString()),
                    Monto = decimal.Parse(row["Saldo por Pagar"].ToString()),
                    Dias = decimal.Parse(row["Dias"].ToString())
                }).ToList();
                // Unlike the client branch, FechaFin falls back to the Fin column, no Interes
                // value is read, and start dates are not moved to the cut-off date.
                var datosOrganizados = Clases.CalculaInteres.CalcularRangos(valores);

                var repo = new rptEstadoConsolidadoGrupo(datosOrganizados);
                repo.DataSource = ds;
                repo.lblUsuario.Text = _acceso.Usuario.ToString();
                repo.lblFechaCorte.Text = (uosFecha.Value.ToString() == "FAC" ? "Facturadas Hasta " : "Emitidas Hasta ") +
                                     dtpFecha.DateTime.ToString("dd/MM/yyyy");
                repo.CreateDocument();
                OcultarSplash();
                var printTool2 = new ReportPrintTool(repo) { AutoShowParametersPanel = false };
                printTool2.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// Builds the current (EST) or historical (HIS) statement; no rows produce no message here.
        /// </summary>
        private void GenerarRptEstadoCuenta()
        {
            MostrarSplash(this);
            var rRamos = ObtenerRamos();
            var rLocalidad = ObtenerSucursales();
            // Argument order is date, branch list, location list, entity code, then "NO" for EST
            // and "SI" for any other report type, criterion and the two interest flags.
            object[] datos = { dtpFecha.DateTime.ToString("yyyy-MM-dd"), rRamos, rLocalidad, txtEntidad.Tag, uosTipoReporte.Value.ToString() == "EST" ? "NO" : "SI", uosCriterios.Value.ToString(), ckbInteresFact.Checked, ckbInteresNoFac.Checked };
            var ds = _traerFiltrado(uosTipoEntidad.Value.ToString() == "CLI" ? "CXC_ESTADO_CTA_CLIENTE" : "CXC_ESTADO_CTA_CLIENTE_GRUPO", datos);

            // Only a non-empty table collection is processed; the renames below assume at least
            // four tables.
            if (ds.Tables.Count > 0)
            {
                // The detail table name depends on entity type so the LINQ lookup and the chosen
                // report see the same name.
                var txtNombreTabla = uosTipoEntidad.Value.ToString() == "CLI" ? "CXC_ESTADOCTACLIENTES" : "CXC_ESTADOCTA_GRUPO";
                ds.DataSetName = "DS_ESTADOCTACLIENTES";
                ds.Tables[0].TableName = txtNombreTabla;
                ds.Tables[1].TableName = "Direciones";
                ds.Tables[2].TableName = "Clientes";
                ds.Tables[3].TableName = "IMAGEN";

                //CALCULO DE LOS INTERESES
                var valores = ds.Tables[txtNombreTabla].Rows.Cast<DataRow>().Select(row => new Clases.CalculaInteres.Valores
                {
                    FechaInicio = DateTime.Parse(row["mov_fecha"].ToString()),
                    FechaFin = string.IsNullOrEmpty(row["Fcha. Vcmto"].ToString()) ? DateTime.Parse(row["mov_fecha"].ToString()) : DateTime.Parse(row["Fcha. Vcmto"].ToString()),
                    Monto = decimal.Parse(row["Saldo Act."].ToString()),
                    Dias = decimal.Parse(row["Dias"].ToString())
                }).ToList();
                var datosOrganizados = Clases.CalculaInteres.CalcularRangos(valores);

                if (uosTipoEntidad.Value.ToString() == "CLI")
                {
                    // The client and group reports get the same labels; only the report class
                    // differs.
                    var rpt = new rptEstadoCtaCliente(datosOrganizados) {DataSource = ds};
                    rpt.lblTitulo.Text = "ESTADO DE CUENTA";
                    rpt.lblFechaCorte.Text = "CORTADO AL : " + dtpFecha.DateTime.ToString("dd/MM/yyyy");
                    rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                    rpt.CreateDocument();
                    rpt.ShowPreview();
                }
                else
                {
                    var rpt = new rptEstadoCtaClienteGrupo(datosOrganizados) { DataSource = ds };
                    rpt.lblTitulo.Text = "ESTADO DE CUENTA";
                    rpt.lblFechaCorte.Text = "CORTADO AL : " + dtpFecha.DateTime.ToString("dd/MM/yyyy");
                    rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                    rpt.CreateDocument();
                    rpt.ShowPreview();
                }
            }
            // Runs whether or not tables were returned, so the splash never stays open on the
            // empty path.
            OcultarSplash();
        }

        /// <summary>
        /// Stores the access context and delegates, and hides the base form's new, search, save,
        /// delete and modify buttons, leaving print and clear.
        /// </summary>
        public CXC_EstadoCuenta(Acceso acceso, Traer_FiltradoHandler traerFiltrado, EjecutaString ejecutaString)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _ejecutaString = ejecutaString;
            VerBtonNuevo = false;
            VerBtonBuscar = false;
            VerBtonGuardar = false;
            VerBtonEliminar = false;
            VerBtonModificar = false;
        }

        /// <summary>
        /// Base-form print hook: validates the entity and report type, then dispatches CON to the
        /// consolidated report and EST or HIS to the statement.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                // Checks the visible text, not Tag, so the entity must come from the search dialog
                // that sets both.
                if (string.IsNullOrEmpty(txtEntidad.Text))
                {
                    MessageBox.Show("Debe de seleccionar un cliente", "Administrador", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    return;
                }

                if (uosTipoReporte.Value == null)
                {
                    MessageBox.Show("Seleccione el tipo de reporte", "Administrador", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                // A report type other than CON, EST or HIS falls through without doing anything.
                switch (uosTipoReporte.Value.ToString())
                {
                    case "CON":
                        GenerarRptConsolidado();
                        break;
                    case "EST":
                    case "HIS":
                        GenerarRptEstadoCuenta();
                        break;
                }
            }
            catch (Exception ex)
            {
                // The generators show the splash before querying, so it is hidden here before the
                // error message.
                OcultarSplash();
                MessageBox.Show("Ocurrio un error\n" + ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metLimpiarFormaBase()
        {
            txtEntidad.Text = string.Empty;
            // Clearing Tag together with Text keeps the validation in metImprimirFormaBase
            // consistent with the stored code.
            txtEntidad.Tag = null;
            dtpFecha.Value = DateTime.Now;
        }

        /// <summary>
        /// Loads branches and locations for the company and method, binds them to the two grids and
        /// sets defaults.
        /// </summary>
        private void CXC_EstadoCuenta_Load(object sender, EventArgs e)
        {
            object[] datos = { _acceso.Empresa, _acceso.Metodo, "" };
            _ds = _traerFiltrado("CXC_VENCIMIENTOS_PRPAR", datos);

            uwgRamos.DataSource = _ds.Tables[0];
            uwgRamos.DataBind();
            // The second column of each grid is made read-only so only the other cells, such as
            // the CK check, can be edited.
            uwgRamos.DisplayLayout.Bands[0].Columns[1].CellActivation = Activation.NoEdit;
            uwgLocalidad.DataSource = _ds.Tables[1];
            uwgLocalidad.DisplayLayout.Bands[0].Columns[1].CellActivation = Activation.NoEdit;
            uwgLocalidad.DataBind();
            uwgLocalidad.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            uwgRamos.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            dtpFecha.Value = DateTime.Now;
            // Sets the criterion to FAC as the default.
            uosCriterios.Value = "FAC";
        }

        private void ckbRamos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Applies the header checkbox state to the CK column of every branch row through
                // Datos.ChangeCheckbox.
                Datos.ChangeCheckbox(uwgRamos, "CK", ckbRamos.CheckState);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void ckbSucursal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Datos.ChangeCheckbox(uwgLocalidad, "CK", ckbSucursal.CheckState);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void uosTipoEntidad_ValueChanged(object sender, EventArgs e)
        {
            // Relabels the entity box so the search field matches the chosen entity type.
            ultraGroupBox5.Text = uosTipoEntidad.Value.ToString() == "CLI" ? "Cliente" : "Grupo Económico";
        }

        private void txtEntidad_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            try
            {
                // Here only GRP selects the group search; any other value uses the client search.
                var nombreSp = uosTipoEntidad.Value.ToString() == "GRP" ? "SOL_CXC_GRUPO_ENTIDADES_CON_SALDO" : "SOL_CXC_ENTIDADES_CON_SALDO";
                // The single argument is true only when the historical report is selected, so the
                // list offered depends on the report type chosen beforehand.
                var ds = _traerFiltrado(nombreSp, new object[] {uosTipoReporte.Value.ToString() == "HIS"});
                using (var fEntidad = new FrmBuscador(_ejecutaString))
                {
                    fEntidad.Tipo = new Estilo {Datos = ds.Tables[0], ObjTipo = Estilo.TipoEstilo.BUSCAR, Paginado = false};
                    fEntidad.StartPosition = FormStartPosition.CenterParent;
                    fEntidad.ShowDialog();
                    // Text shows the name and Tag keeps CODIGO, which the report queries send as
                    // the entity argument.
                    if (fEntidad.Selecciono)
                    {
                        if (uosTipoEntidad.Value.ToString() == "GRP")
                        {
                            txtEntidad.Text = fEntidad.Row["GRUPO"].ToString();
                            txtEntidad.Tag = fEntidad.Row["CODIGO"].ToString();
                        }
                        else
                        {
                            txtEntidad.Text = fEntidad.Row["CLIENTE"].ToString();
                            txtEntidad.Tag = fEntidad.Row["CODIGO"].ToString();
                        }
                    }
                    fEntidad.Dispose();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the interest checkboxes consistent with the criterion: FAC allows only billed
        /// interest, NFAC only unbilled, and any other value enables both; a disabled box is also
        /// unchecked so its flag is sent as false.
        /// </summary>
        private void uosCriterios_ValueChanged(object sender, EventArgs e)
        {
            switch (uosCriterios.Value.ToString())
            {
                case "FAC":
                    ckbInteresNoFac.Enabled = false;
                    ckbInteresNoFac.Checked = false;
                    ckbInteresFact.Enabled = true;
                    break;
                case "NFAC":
                    ckbInteresFact.Enabled = false;
                    ckbInteresFact.Checked = false;
                    ckbInteresNoFac.Enabled = true;
                    break;
                default:
                    ckbInteresFact.Enabled = true;
                    ckbInteresNoFac.Enabled = true;
                    break;
            }
        }
    }
}
