using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using Infragistics.Win.UltraWinDataSource;
using Utilidad_Vo;
using Utilidad;
using Common;
using Infragistics.Win.UltraWinGrid;
using UserControls.Reportes.Rpt.CuentasPorCobrar;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

namespace MdlCuentasPorCobrar.Reporte
{
    public partial class CXCListadoCobranzas : Utilidad_Base.frm_Base
    {
        #region Variables
        /// <summary>
        /// Called with a procedure-style name and an object array, returning a DataSet; both the
        /// lookup load and the report query go through it.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Supplies Empresa and Metodo as the first two query parameters and Usuario for the report
        /// header.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Holds the lookup tables from Inicializar; the Ramo and Localidad grids are bound
        /// straight to its tables 0 and 1, so AcceptChanges on it covers their CK edits.
        /// </summary>
        private System.Data.DataSet _ds;
        #endregion
        #region Metodos Iniciales
        /// <summary>
        /// Builds only the controls; _acceso and _traerFiltrado stay null, so Inicializar and both
        /// report methods cannot run from this constructor.
        /// </summary>
        public CXCListadoCobranzas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any failure while loading lookups is shown in a message box and swallowed. The form is
        /// still created, and the toolbar settings after Inicializar are skipped when it throws.
        /// </summary>
        public CXCListadoCobranzas(Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {
            try
            {
                InitializeComponent();

                _acceso = acceso;
                _traerFiltrado = traerFiltrado;

                // Must run after the fields are assigned because it uses both of them.
                this.Inicializar();

                base.VerBtonNuevo = false;
                base.VerBtonGuardar = false;
                base.VerBtonModificar = false;
                base.VerBtonBuscar = false;
                base.VerBtonEliminar = false;
                base.VerBtonIndice = false;
                // Export is the only toolbar button in this list left visible; printing goes
                // through the overridden metImprimirFormaBase.
                base.VerBtonExportar = true;
                base.VerBtonAyuda = false;
                base.VerBtonSalir = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Expects the DataSet to hold at least four tables in this order: ramos, localidades,
        /// brokers, clientes. The third query parameter is an empty string.
        /// </summary>
        private void Inicializar()
        {

            var arParametros = new object[] { _acceso.Empresa, _acceso.Metodo, "" };
            this._ds = this._traerFiltrado("CXC_VENCIMIENTOS_PRPAR", arParametros);

            // Replaces the designer-time UltraDataSource binding with the fetched table, so the
            // designer's ID/Titulo/CK columns only match if the table uses those keys.
            this.uwgRamos.DataSource = this._ds.Tables[0];
            this.uwgRamos.DataBind();

            this.uwgLocalidad.DataSource = this._ds.Tables[1];
            this.uwgLocalidad.DataBind();

            this.uwgLocalidad.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.uwgRamos.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            
            // Broker and client grids get copies of their tables passed through AgregaCheck with
            // column CK. Their edits therefore do not touch _ds, and the report methods read them
            // back through ComunCls.AsignaValores rather than from _ds.
            this.ugEntidad.DataSource = Utilidad.ComunCls.AgregaCheck(this._ds.Tables[2].Copy(), "CK");
            this.ugCliente.DataSource = Utilidad.ComunCls.AgregaCheck(this._ds.Tables[3].Copy(), "CK");
        }

        #endregion

        #region Técnicas
        /// <summary>
        /// Builds the report preview. The toolbar is disabled for the whole run and re-enabled
        /// after the try/catch, whether or not an error occurs.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            utbm_menu.Enabled = false;

            try
            {
                MostrarSplash(this.MdiParent);

                // Commits any cell still in edit mode so a checkbox just clicked is counted in the
                // loops below.
                this.uwgLocalidad.UpdateData();
                this.uwgRamos.UpdateData();
                this._ds.AcceptChanges();

                bool xChecked;

                var ramos = "";
                // Joins the ID of every row whose CK is true, e.g. rows with IDs 3, 5, 8 and CK
                // true, false, true give "3,8". The first checked ID starts the string and later
                // ones are appended after a comma.
                for (var index = 0; index < this.uwgRamos.DisplayLayout.Bands[0].Layout.Rows.Count; index++)
                {
                    // Convert.ToBoolean turns a DBNull CK into false, so such rows are skipped.
                    xChecked = Convert.ToBoolean(uwgRamos.DisplayLayout.Bands[0].Layout.Rows[index].Cells["CK"].Value);
                    if (xChecked == false) continue;

                    if (index == 0 || ramos == "")
                        ramos = uwgRamos.DisplayLayout.Bands[0].Layout.Rows[index].Cells["ID"].Value.ToString();
                    else
                        ramos = string.Format("{0},{1}", ramos, uwgRamos.DisplayLayout.Bands[0].Layout.Rows[index].Cells["ID"].Value);
                }

                var localidades = "";
                // Same joining as for ramos, but over the Codigo column of the Localidad grid.
                for (var index = 0; index < this.uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows.Count; index++)
                {
                    xChecked = Convert.ToBoolean(uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[index].Cells["CK"].Value);
                    if (xChecked == false) continue;

                    if (index == 0 || localidades == "")
                        localidades = uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[index].Cells["Codigo"].Value.ToString();
                    else
                        localidades = string.Format("{0},{1}", localidades, uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[index].Cells["Codigo"].Value);
                }

                // Checks run in this order: localidad, ramo, cobranza type, broker, client. Each
                // one hides the splash and throws, so the catch block shows the message as a
                // warning and no query is made.
                if (localidades == "")
                {
                    OcultarSplash();
                    throw new Exception("Debe indicar almenos una Localidad");
                }

                if (ramos == "")
                {
                    OcultarSplash();
                    throw new Exception("Debe indicar almenos un Ramo");
                }

                // At least one of Letra, Cuota or Contado must be checked; Otros Conceptos alone
                // does not pass this test.
                if (this.uceLetra.Checked == false && this.uceCuota.Checked == false && this.uceContado.Checked == false)
                {
                    OcultarSplash();
                    throw new Exception("Marque un tipo de Cobranza");
                }

                // An empty string from AsignaValores for the CODIGO column means no broker was
                // selected.
                var entidades = ComunCls.AsignaValores(ugEntidad, "CODIGO");
                if (entidades == "")
                {
                    OcultarSplash();
                    throw new Exception("Debe escoger uno o varios Brokers");
                }

                var clientes = ComunCls.AsignaValores(ugCliente, "CODIGO");
                if (clientes == "")
                {
                    OcultarSplash();
                    throw new Exception("Debe escoger uno o varios Clientes");
                }

                // The position of each value matters to the CXC_COBRANZAS query: empresa, metodo,
                // desde, hasta, the four type flags, ramos, localidades, an empty string, brokers,
                // clientes. The export method builds the identical array.
                var arParametros = new object[] {
                    _acceso.Empresa, _acceso.Metodo
                    , this.dtpDesde.Value
                    , this.dtpHasta.Value
                    , this.uceLetra.Checked
                    , this.uceCuota.Checked
                    , this.uceContado.Checked
                    , this.uceOtros.Checked
                    , ramos
                    , localidades
                    , ""
                    , entidades
                    , clientes};

                // Here the splash is hidden before the query runs; the export method hides it only
                // after the file is written.
                OcultarSplash();

                var ds = this._traerFiltrado("CXC_COBRANZAS", arParametros);
                // Requires at least two result tables; the fixed names give the report's data
                // source stable table names.
                ds.Tables[0].TableName = "CXC_COBRANZAS";
                ds.Tables[1].TableName = "IMAGEN";

                RptCobranzas oReporte = new RptCobranzas();
                oReporte.DataSource = ds;

                oReporte.lblUsuario.Text = _acceso.Usuario.ToString();
                // The header dates are formatted day/month/year from the editors' DateTime, while
                // the query receives their Value.
                oReporte.lblDesde.Text = string.Format("Desde : {0:dd/MM/yyyy}", dtpDesde.DateTime);
                oReporte.lblHasta.Text = string.Format("Hasta : {0:dd/MM/yyyy}", dtpHasta.DateTime);
                
                // The Agrupación checkboxes switch the Sucursal and Broker group headers and
                // footers on or off in pairs. With both unchecked, the detail lists without those
                // groupings.
                oReporte.grpSucursal.Visible = ckbSucursal.Checked;
                oReporte.grpBroker.Visible = ckbBroker.Checked;
                oReporte.pieSucursal.Visible = ckbSucursal.Checked;
                oReporte.pieBroker.Visible = ckbBroker.Checked;

                // The document is built before the preview tool is created; the parameters panel
                // is hidden because every filter comes from this form.
                oReporte.CreateDocument();
                var vVistaPrevia = new DevExpress.XtraReports.UI.ReportPrintTool(oReporte);
                vVistaPrevia.AutoShowParametersPanel = false;
                vVistaPrevia.ShowPreview();
                

                this.mensaje("Reporte procesado");
            }
            catch (Exception e)
            {
                // Also reached for validation errors, which already hid the splash; calling
                // OcultarSplash again happens on every failure path.
                OcultarSplash();
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            utbm_menu.Enabled = true;
        }

        /// <summary>
        /// Follows the same commit, list-building, validation and parameter steps as
        /// metImprimirFormaBase. It then loads table 0 into gridControl1 and writes it to Excel
        /// instead of previewing a report.
        /// </summary>
        public override void metExportarFormaBase()
        {
            utbm_menu.Enabled = false;
            try
            {
                MostrarSplash(this.MdiParent);

                this.uwgLocalidad.UpdateData();
                this.uwgRamos.UpdateData();
                this._ds.AcceptChanges();

                bool xChecked;

                var ramos = "";
                for (var index = 0; index < this.uwgRamos.DisplayLayout.Bands[0].Layout.Rows.Count; index++)
                {
                    xChecked = Convert.ToBoolean(uwgRamos.DisplayLayout.Bands[0].Layout.Rows[index].Cells["CK"].Value);
                    if (xChecked == false) continue;

                    if (index == 0 || ramos == "")
                        ramos = uwgRamos.DisplayLayout.Bands[0].Layout.Rows[index].Cells["ID"].Value.ToString();
                    else
                        ramos = string.Format("{0},{1}", ramos, uwgRamos.DisplayLayout.Bands[0].Layout.Rows[index].Cells["ID"].Value);
                }

                var localidades = "";
                for (var index = 0; index < this.uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows.Count; index++)
                {
                    xChecked = Convert.ToBoolean(uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[index].Cells["CK"].Value);
                    if (xChecked == false) continue;

                    if (index == 0 || localidades == "")
                        localidades = uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[index].Cells["Codigo"].Value.ToString();
                    else
                        localidades = string.Format("{0},{1}", localidades, uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[index].Cells["Codigo"].Value);
                }

                if (localidades == "")
                {
                    OcultarSplash();
                    throw new Exception("Debe indicar almenos una Localidad");
                }

                if (ramos == "")
                {
                    OcultarSplash();
                    throw new Exception("Debe indicar almenos un Ramo");
                }

                if (this.uceLetra.Checked == false && this.uceCuota.Checked == false && this.uceContado.Checked == false)
                {
                    OcultarSplash();
                    throw new Exception("Marque un tipo de Cobranza");
                }

                var entidades = ComunCls.AsignaValores(ugEntidad, "CODIGO");
                if (entidades == "")
                {
                    OcultarSplash();
                    throw new Exception("Debe escoger uno o varios Brokers");
                }

                var clientes = ComunCls.AsignaValores(ugCliente, "CODIGO");
                if (clientes == "")
                {
                    OcultarSplash();
                    throw new Exception("Debe escoger uno o varios Clientes");
                }

                var arParametros = new object[] {
                    _acceso.Empresa, _acceso.Metodo
                    , this.dtpDesde.Value
                    , this.dtpHasta.Value
                    , this.uceLetra.Checked
                    , this.uceCuota.Checked
                    , this.uceContado.Checked
                    , this.uceOtros.Checked
                    , ramos
                    , localidades
                    , ""
                    , entidades
                    , clientes};


                // The IMAGEN rename is kept, but only table 0 is exported.
                var ds = this._traerFiltrado("CXC_COBRANZAS", arParametros);
                ds.Tables[0].TableName = "CXC_COBRANZAS";
                ds.Tables[1].TableName = "IMAGEN";

                gridControl1.DataSource = ds.Tables[0];
                gridControl1.RefreshDataSource();

                // The file name embeds the current time as day, month, year, hour, minute and
                // second with no separators, so exports made in different seconds get different
                // names.
                CargaDeExcel.ExportExcel(gridControl1, string.Format("ReporteCobranzas_{0:ddMMyyyyHHmmss}.xlsx", DateTime.Now));

                OcultarSplash();
                this.mensaje("Reporte procesado");
            }
            catch (Exception e)
            {
                OcultarSplash();
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            utbm_menu.Enabled = true;
        }
        #endregion

        #region Eventos
        private void ckb_Ramos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Utilidad.Datos.ChangeCheckbox(this.uwgRamos, "CK", this.ckb_Ramos.CheckState);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same as the Ramo handler, applied to the Localidad grid.
        /// </summary>
        private void ckb_Sucursal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Utilidad.Datos.ChangeCheckbox(this.uwgLocalidad, "CK", this.ckb_Sucursal.CheckState);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// After the shared layout setup, shows Nombre as a read-only 250-wide column and the CK
        /// column at width 55, so only the checkbox can be edited.
        /// </summary>
        private void ugEntidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(ugEntidad, e);

            e.Layout.Bands[0].Columns["Nombre"].Hidden = false;
            e.Layout.Bands[0].Columns["Nombre"].Header.Caption = "Nombre";
            e.Layout.Bands[0].Columns["Nombre"].Width = 250;
            e.Layout.Bands[0].Columns["Nombre"].CellActivation = Activation.NoEdit;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        /// <summary>
        /// Unlike the Ramo and Localidad handlers, this has no try/catch, so an exception from
        /// ChangeCheckbox propagates.
        /// </summary>
        private void ckbETodos_CheckedChanged(object sender, EventArgs e)
        {
            ComunCls.ChangeCheckbox(this.ugEntidad, "CK", this.ckbETodos.CheckState);
        }

        private void ugEntidad_CellChange(object sender, CellEventArgs e)
        {
            ComunCls.CellChange(sender, this.ckbETodos);
        }

        /// <summary>
        /// Titulo is made read-only so CK is the only editable column.
        /// </summary>
        private void uwgRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(uwgRamos, e);

            e.Layout.Bands[0].Columns["Titulo"].Hidden = false;
            e.Layout.Bands[0].Columns["Titulo"].CellActivation = Activation.NoEdit;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        /// <summary>
        /// Nombre is made read-only so CK is the only editable column.
        /// </summary>
        private void uwgLocalidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(uwgLocalidad, e);

            e.Layout.Bands[0].Columns["Nombre"].Hidden = false;
            e.Layout.Bands[0].Columns["Nombre"].CellActivation = Activation.NoEdit;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void uwgRamos_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            ComunCls.CellChange(sender, this.ckb_Ramos);
        }

        private void uwgLocalidad_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            ComunCls.CellChange(sender, this.ckb_Sucursal);
        }

        private void ugEntidad_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
            }
            else
            {
                ComunCls.GridFilterRowCheck(this.ugEntidad, "CK", "Nombre", e.FilterCell.Text);
                ComunCls.CellChange(sender, this.ckbETodos);
            }
        }

        /// <summary>
        /// Same filter handling as the broker grid, matching on Titulo.
        /// </summary>
        private void uwgRamos_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
            }
            else
            {
                ComunCls.GridFilterRowCheck(this.uwgRamos, "CK", "Titulo", e.FilterCell.Text);
                ComunCls.CellChange(sender, this.ckb_Ramos);
            }
        }

        /// <summary>
        /// Same filter handling, matching on Nombre.
        /// </summary>
        private void uwgLocalidad_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
            }
            else
            {
                ComunCls.GridFilterRowCheck(this.uwgLocalidad, "CK", "Nombre", e.FilterCell.Text);
                ComunCls.CellChange(sender, this.ckb_Sucursal);
            }
        }

        /// <summary>
        /// The client table's name column is razonSocial, captioned Nombre here; the filter handler
        /// below matches on the same key.
        /// </summary>
        private void ugCliente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(ugCliente, e);

            e.Layout.Bands[0].Columns["razonSocial"].Hidden = false;
            e.Layout.Bands[0].Columns["razonSocial"].Header.Caption = "Nombre";
            e.Layout.Bands[0].Columns["razonSocial"].Width = 250;
            e.Layout.Bands[0].Columns["razonSocial"].CellActivation = Activation.NoEdit;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        /// <summary>
        /// Same filter handling as the other grids, matching on razonSocial and resyncing
        /// ckb_Ctodos.
        /// </summary>
        private void ugCliente_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
            }
            else
            {
                ComunCls.GridFilterRowCheck(this.ugCliente, "CK", "razonSocial", e.FilterCell.Text);
                ComunCls.CellChange(sender, this.ckb_Ctodos);
            }
        }

        /// <summary>
        /// Passes the client grid and ckb_Ctodos to ComunCls.CellChange after any cell edit.
        /// </summary>
        private void ugCliente_CellChange(object sender, CellEventArgs e)
        {
            ComunCls.CellChange(sender, this.ckb_Ctodos);
        }

        private void ckb_Ctodos_CheckedChanged(object sender, EventArgs e)
        {
            ComunCls.ChangeCheckbox(ugCliente, "CK", this.ckb_Ctodos.CheckState);
        }


        #endregion
    }
}
