using Infragistics.Win.UltraWinGrid;
using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using UserControls.Reportes.Rpt.CuentasPorCobrar;
using System.Data;
using Common;
using Utilidad_Vo;
using Utilidad;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using DataSet = System.Data.DataSet;

namespace MdlCuentasPorCobrar.Reporte
{
    /// <summary>
    /// Listado de vencimientos, forma para la generación de reporte.
    /// </summary>
    public partial class CXCListadoVencimientos : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Only builds the controls. The fields stay unset and Inicializar is not called, so the
        /// grids receive no data.
        /// </summary>
        public CXCListadoVencimientos()
        {
            this.InitializeComponent();
        }
        #region Variables de clase
        /// <summary>
        /// Atributo _traerFiltrado.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;

        /// <summary>
        /// Atributo _acceso.
        /// </summary>
        private readonly Acceso _acceso;

        private DataSet _ds;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor CXCListadoVencimientos.
        /// </summary>
        /// <param name="acceso">Vo de acceso.</param>
        /// <param name="traerFiltrado">Delegado para acceso de datos.</param>
        public CXCListadoVencimientos(Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {
            // Any failure while loading is shown in a message box instead of being thrown, so the
            // form is still created, possibly with empty grids.
            try
            {
                #region Inicialización de variables
                InitializeComponent();
                _acceso = acceso;
                _traerFiltrado = traerFiltrado;
                // Must run after the two assignments above, because it uses both _acceso and
                // _traerFiltrado.
                Inicializar();
                #endregion

                #region Indicar botones activos
                // These flags come from the base form and leave Export as the only toolbar action
                // shown here.
                VerBtonNuevo = false;
                VerBtonGuardar = false;
                VerBtonModificar = false;
                VerBtonEliminar = false;
                VerBtonBuscar = false;
                VerBtonAyuda = false;
                VerBtonSalir = false;
                VerBtonExportar = true;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source);
            }
        }
        #endregion

        #region Inicializar Grids
        private void Inicializar()
        {
            // Empresa and Metodo, followed by an empty third argument, are sent positionally to
            // the filter-data call.
            object[] param = { _acceso.Empresa, _acceso.Metodo, "" };

            // Carga de datos para grids filtrados
            _ds = _traerFiltrado("CXC_VENCIMIENTOS_PRPAR", param);

            // The result tables are used by position: 0 for branches, 1 for localities, 2 for
            // brokers and 3 for clients. If the returned order changes, every grid gets the wrong
            // data.
            uwgRamos.DataSource = _ds.Tables[0];
            uwgRamos.DataBind();

            uwgLocalidad.DataSource = _ds.Tables[1];
            uwgLocalidad.DataBind();

            // The broker and client grids bind copies with an added CK column, so the original
            // tables in _ds stay unchanged and can be copied again in uosTipoEnt_ValueChanged. The
            // data source is cleared first so the grid drops its previous binding before taking
            // the new table.
            ugBroker.DataSource = null;
            ugBroker.DataSource = ComunCls.AgregaCheck(_ds.Tables[2].Copy(), "CK");

            ugCliente.DataSource = ComunCls.AgregaCheck(_ds.Tables[3].Copy(), "CK");

            uwgLocalidad.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            uwgRamos.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        #endregion

        # region Funciones del Sistema
        /// <summary>
        /// Builds comma-separated ID lists for the branch and locality grids and collects the
        /// broker and client selections. Each empty choice hides the splash and throws an exception
        /// whose message the caller shows to the user.
        /// </summary>
        private DataSet Consulta()
        {

            #region Obtener Ramos
            bool _checked;
            var sqlRamos = "";
            // Walks every row of the band and keeps the IDs of rows whose CK cell is true. For
            // example, rows with IDs 3, 5 and 7 checked true, false and true produce "3,7". The
            // first kept ID starts the string and each later one is appended after a comma.
            for (var i = 0; i < uwgRamos.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
            {
                _checked = Convert.ToBoolean(uwgRamos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CK"].Value);
                if (!_checked)
                {
                    continue;
                }

                if (i == 0 || sqlRamos == "")
                    sqlRamos = uwgRamos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["ID"].Value.ToString();
                else
                    sqlRamos += string.Format(",{0}", uwgRamos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["ID"].Value);
            }
            #endregion

            #region Obtener Localidad
            var sqlLocalidad = "";
            for (var i = 0; i < uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
            {
                _checked = Convert.ToBoolean(uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CK"].Value);
                if (!_checked)
                {
                    continue;
                }

                // The locality list is built from the Codigo column, not from ID.
                if (i == 0 || sqlLocalidad == "")
                    sqlLocalidad = uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Codigo"].Value.ToString();
                else
                    sqlLocalidad += string.Format(",{0}",
                        uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Codigo"].Value);
            }
            // Localities are checked before branches, so when both are empty the user sees the
            // locality message first.
            if (sqlLocalidad == "")
            {
                OcultarSplash();
                throw new Exception("Debe indicar almenos una Localidad");
            }
            if (sqlRamos == "")
            {
                OcultarSplash();
                throw new Exception("Debe indicar almenos un Ramo");
            }
            #endregion

            #region Obtener tipo cobranza
            // Only Letra, Cuota and Contado count for this check. Ticking Otros Conceptos alone
            // still raises the error.
            if (!uceLetra.Checked && !uceCuota.Checked && !uceContado.Checked)
            {
                OcultarSplash();
                throw new Exception("Marque un tipo de Cobranza");
            }
            #endregion

            #region Obtener Broker
            // An empty string from the helper is taken to mean that no broker row is selected.
            var broker = ComunCls.AsignaValores(ugBroker, "CODIGO");
            if (broker == "")
            {
                OcultarSplash();
                throw new Exception("Debe escoger uno o varios Brokers");
            }
            #endregion

            #region Obtener Cliente
            var cliente = ComunCls.AsignaValores(ugCliente, "CODIGO");
            if (cliente == "")
            {
                OcultarSplash();
                throw new Exception("Debe escoger uno o varios Clientes");
            }
            #endregion

            // The procedure reads these values by position. The third value is a fixed -1, and the
            // state is "I" or "P" from the option set.
            object[] param = {_acceso.Empresa, _acceso.Metodo, -1,  
                              UCC_DESDE.Value, 
                              UCC_HASTA.Value, 
                              uceLetra.Checked, 
                              uceCuota.Checked,
                              uceContado.Checked,
                              uceOtros.Checked,
                              sqlRamos, 
                              sqlLocalidad, 
                              uosEstados.Value.ToString(), 
                              broker,
                              cliente };
            // The result needs at least two tables. They are renamed here so the report and the
            // export can refer to them by these names.
            var ds = _traerFiltrado("CXC_VENCIMIENTOS", param);
            ds.Tables[0].TableName = "CXC_VENCIMIENTOS";
            ds.Tables[1].TableName = "IMAGEN";
            return ds;
        }
        #endregion

        #region Funciones del Botonera

        /// <summary>
        /// Disables the toolbar while the report is built and re-enables it after both the success
        /// path and the error path, which blocks a second click from starting another run.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            utbm_menu.Enabled = false;
            try
            {
                MostrarSplash(MdiParent);

                // Commits pending cell edits so Consulta reads the CK values the user just
                // changed. Then AcceptChanges on the shared dataset marks those edits as accepted.
                uwgLocalidad.UpdateData();
                uwgRamos.UpdateData();

                _ds.AcceptChanges();

                var ds = Consulta();

                var rpt = new RptVencimientos();
                rpt.DataSource = ds;

                rpt.lblSubtitulo.Text = "";
                // The dates are printed as two-digit day, two-digit month and four-digit year.
                rpt.lblFechas.Text = string.Format("Desde : {0:dd/MM/yyyy} Hasta : {1:dd/MM/yyyy}", UCC_DESDE.DateTime,
                    UCC_HASTA.DateTime);
                rpt.lblUsuario.Text = _acceso.Usuario.ToString();

                // The grouping checkboxes toggle the matching group header and footer of the
                // report together, so a branch or broker group never shows without its footer.
                rpt.grpSucursal.Visible = ckbSucursal.Checked;
                rpt.pieSucursal.Visible = ckbSucursal.Checked;
                rpt.grpBroker.Visible = ckbBroker.Checked;
                rpt.pieBroker.Visible = ckbBroker.Checked;

                // The document is generated before the preview tool is created, so the preview
                // opens with the pages already built.
                rpt.CreateDocument();

                var pt = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
                pt.AutoShowParametersPanel = false;
                pt.ShowPreview();

                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            utbm_menu.Enabled = true;
        }

        /// <summary>
        /// Desencadena la accion de clic sobre el botón Excel del toolbar.
        /// </summary>
        public override void metExportarFormaBase()
        {
            // Same flow as printing, but the query result goes to a grid control and then to a
            // workbook. Here the splash is owned by this form instead of the MDI parent.
            utbm_menu.Enabled = false;
            try
            {

                MostrarSplash(this);

                var ds = Consulta();

                gridControl1.DataSource = ds.Tables[0];
                gridControl1.RefreshDataSource();

                // The file name has a 14-digit stamp of day, month, year, hour, minute and second,
                // so exports made within the same second get the same name.
                Utilidad.CargaDeExcel.ExportExcel(gridControl1, string.Format("ReporteVencimientos_{0:ddMMyyyyHHmmss}.xlsx", DateTime.Now));

                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            utbm_menu.Enabled = true;
        }
        #endregion

        #region Eventos de la forma
        /// <summary>
        /// Evento ckb_Ramos CheckedChanged.
        /// </summary>
        private void ckb_Ramos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Utilidad.Datos.ChangeCheckbox(uwgRamos, "CK", ckb_Ramos.CheckState);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Evento ckb_Sucursal CheckedChanged.
        /// </summary>
        private void ckb_Sucursal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Utilidad.Datos.ChangeCheckbox(uwgLocalidad, "CK", ckb_Sucursal.CheckState);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Eventos Grid Intermediario y Cliente
        /// <summary>
        /// Wired to both uosTipoEnt and the hidden ultraOptionSet1, yet it always reads uosTipoEnt.
        /// "B" loads a fresh copy of the broker table and any other value loads the client table,
        /// so check marks made earlier are discarded.
        /// </summary>
        private void uosTipoEnt_ValueChanged(object sender, EventArgs e)
        {
            ugBroker.DataSource = null;
            ugBroker.DataSource = ComunCls.AgregaCheck((uosTipoEnt.Value.ToString() == "B") ? _ds.Tables[2].Copy() : _ds.Tables[3].Copy(), "CK");
        }

        /// <summary>
        /// Shows the broker name as read-only and makes the CK column visible, which leaves the
        /// checkbox as the only editable cell.
        /// </summary>
        private void ugEntidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(ugBroker, e);
            e.Layout.Bands[0].Columns["Nombre"].Hidden = false;
            e.Layout.Bands[0].Columns["Nombre"].Header.Caption = "Nombre";
            e.Layout.Bands[0].Columns["Nombre"].Width = 250;
            e.Layout.Bands[0].Columns["Nombre"].CellActivation = Activation.Disabled;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void ckbETodos_CheckedChanged(object sender, EventArgs e)
        {
            ComunCls.ChangeCheckbox(ugBroker, "CK", ckbETodos.CheckState);
        }

        private void ugEntidad_CellChange(object sender, CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckbETodos);
        }
        #endregion

        #region Eventos del grid de Letras y Localidad
        private void uwgRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(uwgRamos, e);

            e.Layout.Bands[0].Columns["Titulo"].Hidden = false;
            e.Layout.Bands[0].Columns["Titulo"].CellActivation = Activation.Disabled;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void uwgLocalidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(uwgLocalidad, e);
            e.Layout.Bands[0].Columns["Nombre"].Hidden = false;
            e.Layout.Bands[0].Columns["Nombre"].CellActivation = Activation.Disabled;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void uwgRamos_CellChange(object sender, CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckb_Ramos);
        }

        private void uwgLocalidad_CellChange(object sender, CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckb_Sucursal);
        }
        #endregion

        #region Filtros de busqueda para Broker y Cliente
        private void ugEntidad_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {

            // A filter typed into the CK column is cancelled, so filtering only ever applies to
            // the name column.
            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
                return;
            }

            ComunCls.GridFilterRowCheck(ugBroker, "CK", "Nombre", e.FilterCell.Text);
            ComunCls.CellChange(sender, ckbETodos);
        }
        #endregion

        #region Filtros de busqueda para Ramos y Sucursales
        private void uwgRamos_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {

            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
                return;
            }

            ComunCls.GridFilterRowCheck(uwgRamos, "CK", "Titulo", e.FilterCell.Text);
            ComunCls.CellChange(sender, ckb_Ramos);
        }

        private void uwgLocalidad_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
                return;
            }

            ComunCls.GridFilterRowCheck(uwgLocalidad, "CK", "Nombre", e.FilterCell.Text);
            ComunCls.CellChange(sender, ckb_Sucursal);
        }
        #endregion

        #region Eventos del Grid Cliente
        /// <summary>
        /// The client table shows its name in "razonSocial" rather than "Nombre". The layout and
        /// the filter handler must both use this same key.
        /// </summary>
        private void ugCliente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(ugCliente, e);
            const string key = "razonSocial";

            e.Layout.Bands[0].Columns[key].Hidden = false;
            e.Layout.Bands[0].Columns[key].Header.Caption = "Nombre";
            e.Layout.Bands[0].Columns[key].Width = 250;
            e.Layout.Bands[0].Columns[key].CellActivation = Activation.Disabled;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void ugCliente_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
                return;
            }

            // Filters on razonSocial, matching the column shown by ugCliente_InitializeLayout.
            ComunCls.GridFilterRowCheck(ugCliente, "CK", "razonSocial", e.FilterCell.Text);
            ComunCls.CellChange(sender, ckb_Ctodos);
        }

        private void ugCliente_CellChange(object sender, CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckb_Ctodos);
        }

        private void ckb_Ctodos_CheckedChanged(object sender, EventArgs e)
        {
            ComunCls.ChangeCheckbox(ugCliente, "CK", ckb_Ctodos.CheckState);
        }
        #endregion
    }
}
