/*
 * Builds an accounts-receivable screen for one client's policy history: the user picks a client in
 * a search window, sets a cutoff date, and a stored procedure returns header, detail and image
 * tables. Consultar names those tables and links header rows to detail rows through their codigo
 * column. The search action binds the header table to a master-detail grid, print shows a
 * consolidated and/or detailed report preview, and export writes the detail table to an Excel
 * file. All three read the same client Tag and date controls, and paired handlers keep the two
 * format check boxes opposite each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Utilidad;
using UserControls.Reportes.Datos.CuentasPorCobrar;
using UserControls.Reportes.Rpt.CuentasPorCobrar;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace MdlCuentasPorCobrar.Reporte
{
    public sealed class frmHistoricoPolizas : Utilidad_Base.frm_Base
    {
        //-->Delegados
        private readonly Traer_FiltradoHandler _traerFiltrado;
        //-->Localiza
        private readonly TransactionHandler _leer;
        private readonly Utilidad_Vo.Acceso _acceso;

        //-->Dataset
        private DataSet _ds;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_desEntidad;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpHasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private DevExpress.XtraGrid.GridControl gcHistorico;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCabecera;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetalle;
        private System.Windows.Forms.BindingSource detalleBindingSource;
        private System.Windows.Forms.BindingSource dsHistoricoBindingSource;
        private UserControls.Reportes.Datos.CuentasPorCobrar.dsHistorico dsHistorico;
        private DevExpress.XtraGrid.Columns.GridColumn colSucursal;
        private DevExpress.XtraGrid.Columns.GridColumn colRamo;
        private DevExpress.XtraGrid.Columns.GridColumn colPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colAnexo;
        private DevExpress.XtraGrid.Columns.GridColumn colAfianzado;
        private DevExpress.XtraGrid.Columns.GridColumn colBeneficiario;
        private DevExpress.XtraGrid.Columns.GridColumn colBroker;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colSum;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaNeta;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo_poliza;
        private System.Windows.Forms.BindingSource cabeceraBindingSource;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.CheckBox ckbDetallado;
        private System.Windows.Forms.CheckBox ckbAgrupado;
        private DevExpress.XtraGrid.Columns.GridColumn colTasa;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private System.ComponentModel.IContainer components = null;

        public frmHistoricoPolizas()
        {
            InitializeComponent();
        }

        public frmHistoricoPolizas(Utilidad_Vo.Acceso acceso, Traer_FiltradoHandler traerFiltrado,
            TransactionHandler leer)
        {
            try
            {
                // The fields are assigned before Inicializar runs because Inicializar reads
                // _acceso and calls _traerFiltrado.
                InitializeComponent();
                _acceso = acceso;

                _traerFiltrado = traerFiltrado;
                _leer = leer;

                Inicializar();

                // Of the base toolbar buttons set here, only Exportar stays visible.
                VerBtonEliminar = false;
                VerBtonIndice = false;
                VerBtonGuardar = false;
                VerBtonLimpiar = false;
                VerBtonModificar = false;
                VerBtonExportar = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source);
            }
        }

        private void Inicializar()
        {
            // The parameters are company, method and an empty third value.
            var parametros = new object[] { _acceso.Empresa, _acceso.Metodo, "" };

            _ds = _traerFiltrado("CXC_VENCIMIENTOS_PRPAR", parametros);
        }

        private bool Validar()
        {
            // Text is filled only by CargarEntidad, so an empty box means no client has been
            // chosen.
            if (txt_desEntidad.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar el Cliente", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (!ckbAgrupado.Checked && !ckbDetallado.Checked)
            {
                MessageBox.Show("Debe seleccionar un formato de impresión", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        private DataSet Consultar()
        {
            // When no client is chosen, Tag is null and -1 is sent in its place. The parameters,
            // in order, are company, method, cutoff date, client key and "NO".
            var parametros = new object[] { _acceso.Empresa, _acceso.Metodo, dtpHasta.Value, txt_desEntidad.Tag ?? -1, "NO" };
            DataSet ds = _traerFiltrado("SOL_SEGURO_POLIZAS_HISTORICO", parametros);

            // The tables are renamed so that Tables["cabecera"] in metBuscarFormaBase and the
            // reports bound to this DataSet can find them by name. A result with fewer than three
            // tables throws here, and the caller's catch shows the error.
            ds.DataSetName = "dsHistorico";
            ds.Tables[0].TableName = "cabecera";
            ds.Tables[1].TableName = "detalle";
            ds.Tables[2].TableName = "IMAGEN";

            DataColumn keyColumn = ds.Tables[0].Columns["codigo"];
            DataColumn foreignColumn = ds.Tables[1].Columns["codigo"];

            // Relations.Add also creates a unique constraint on the header codigo column and a
            // foreign key on the detail one. A detail row whose codigo has no header row makes
            // this call throw.
            ds.Relations.Add("Cuenta por Cobrar", keyColumn, foreignColumn);

            return ds;
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                MostrarSplash(MdiParent);

                // LIMPIAR 
                foreach (DataTable t in _ds.Tables) t.Constraints.Clear();
                if (_ds.Relations.Count > 0) _ds.Relations.Clear();
                if (_ds.Tables.Count > 0) _ds.Tables.Clear();

                // VALIDAR
                if (txt_desEntidad.Text.Trim() == "")
                {
                    OcultarSplash();
                    // The splash is hidden before the throw, and the catch hides it again; the
                    // exception text becomes the message the user sees.
                    throw new Exception("Debe seleccionar el Cliente");
                }

                _ds = Consultar();

                // The grid shows header rows, and each row expands into its detail rows through
                // the relation that Consultar added.
                if (_ds.Tables.Count > 0) gcHistorico.DataSource = _ds.Tables["cabecera"];

                OcultarSplash();

                mensaje("Reporte procesado");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // The cursor is reset on both the success path and the error path, because this line
            // sits after the try/catch.
            Cursor = Cursors.Default;
        }

        public override void metImprimirFormaBase()
        {
            try
            {
                MostrarSplash(MdiParent);

                if (!Validar())
                {
                    OcultarSplash();
                    return;
                }

                DataSet ds = Consultar();

                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }

                // The two format checks are separate ifs rather than else-if. If both boxes were
                // checked, both previews would open one after the other on the same DataSet.
                if (ckbAgrupado.Checked)
                {
                    var rpt = new rptHistoricoAgrupado();
                    rpt.DataSource = ds;
                    // The cutoff value is turned into text and parsed again, then printed in
                    // day/month/year form.
                    rpt.lblFechaCorte.Text = DateTime.Parse(dtpHasta.Value.ToString()).ToString("dd/MM/yyyy");
                    rpt.lblSucursal.Text = _acceso.Nombresuc.ToString();
                    rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                    // CreateDocument builds the pages before the preview opens, and the parameters
                    // panel is turned off so the preview shows at once.
                    rpt.CreateDocument();
                    ReportPrintTool printTool = new ReportPrintTool(rpt);
                    printTool.AutoShowParametersPanel = false;
                    printTool.ShowPreview();
                }
                if (ckbDetallado.Checked)
                {
                    var rpt = new rptHistoricoDetallado();
                    rpt.DataSource = ds;
                    rpt.lblFechaCorte.Text = DateTime.Parse(dtpHasta.Value.ToString()).ToString("dd/MM/yyyy");
                    rpt.lblSucursal.Text = _acceso.Nombresuc.ToString();
                    rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                    rpt.CreateDocument();
                    ReportPrintTool printTool = new ReportPrintTool(rpt);
                    printTool.AutoShowParametersPanel = false;
                    printTool.ShowPreview();
                }

                OcultarSplash();

                mensaje("Reporte procesado");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Cursor = Cursors.Default;
        }

        public override void metNuevoFormaBase()
        {
            // The grid is unbound and refreshed so that no rows from the last query stay on
            // screen.
            LimpiarControlesEditables(Controls, false);
            gcHistorico.DataSource = null;
            gcHistorico.RefreshDataSource();
        }

        public override void metExportarFormaBase()
        {
            try
            {
                MostrarSplash(MdiParent);

                if (!Validar())
                {
                    OcultarSplash();
                    return;
                }

                DataSet ds = Consultar();

                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }

                // Only the detail table (index 1) is exported. Binding it to gridControl1 and
                // refreshing the grid lets ExportExcel write what that grid holds.
                gridControl1.DataSource = ds.Tables[1];
                gridControl1.RefreshDataSource();

                // The file name carries a timestamp made of date and time digits, so repeated
                // exports get different names.
                CargaDeExcel.ExportExcel(gridControl1, string.Format("HistoricoPolizas_{0:ddMMyyyyHHmmss}.xlsx", DateTime.Now));

                OcultarSplash();

                mensaje("Reporte procesado");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #region Eventos

        private void txt_desEntidad_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            try
            {
                try
                {
                    // The search window is docked at the bottom of the MDI parent, and a maximized
                    // form is restored to normal size before it is shown.
                    var buscarEntidad = new SegurosBusqueda(this)
                    {
                        MdiParent = MdiParent,
                        Dock = DockStyle.Bottom
                    };

                    if (WindowState == FormWindowState.Maximized)
                    {
                        WindowState = FormWindowState.Normal;
                    }
                    buscarEntidad.Buscar += _leer;
                    // When the user picks a row, the search window hands it back through Exportar,
                    // and CargarEntidad fills the client box from it.
                    buscarEntidad.Exportar += CargarEntidad;                         //colocar el metodo a exportar
                    buscarEntidad.Procedimiento = "SOL_CXC_ENTIDAD_C";
                    buscarEntidad.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                    buscarEntidad.NumeroColumnaCampoConsulta = 2;
                    buscarEntidad.NumeroColumnaValorConsulta = 3;

                    // These are the search parameters passed to SOL_CXC_ENTIDAD_C together with
                    // company and method.
                    object[] datos = { _acceso.Empresa, _acceso.Metodo, "3", null, "True"};
                    buscarEntidad.DatosBusqueda = datos;
                    buscarEntidad.Show();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The column keys must match the search result headers exactly. If a key is missing, the
        /// method stops at that line and shows the error, and any widths already set stay in place.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand banBusqueda = e.Layout.Bands[0];
                ColumnsCollection columnBusqueda = banBusqueda.Columns;
                banBusqueda.ColHeaderLines = 2;
                e.Layout.Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;


                columnBusqueda["TIENE DEUDA"].MaxWidth = 100;
                columnBusqueda["TIENE DEUDA"].CellAppearance.TextHAlign = HAlign.Center;
                columnBusqueda["CODIGO"].MaxWidth = 80;
                columnBusqueda["CEDULA/RUC"].MaxWidth = 100;
                columnBusqueda["CLIENTE/PROVEEDOR/BENFICIARIO"].MaxWidth = 250;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Only the first row of the first table is used, and an empty or missing result leaves the
        /// current selection unchanged. Tag gets column 0 as a string, which Consultar later sends
        /// as the client key, and Text gets column 3.
        /// </summary>
        public void CargarEntidad(DataSet ds)
        {
            try
            {
                if (ds == null) return;
                if (!(ds.Tables.Count > 0)) return;
                if (!(ds.Tables[0].Rows.Count > 0)) return;

                //-->Entidad
                txt_desEntidad.Tag = Convert.ToString(ds.Tables[0].Rows[0][0] ?? 0);
                txt_desEntidad.Text = Convert.ToString(ds.Tables[0].Rows[0][3]);  //cod_cliente + cliente
            }
            catch (Exception excepcion)
            {
                Mensaje(excepcion.Message);
            }
        }

        /// <summary>
        /// Runs each time a header row is expanded, and it configures that row's own detail view.
        /// It hides every column and makes them read-only, then gives six named columns a visible
        /// index, which shows them again in that order. Each of those names must exist in the
        /// detail table.
        /// </summary>
        private void gvCabecera_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView vistaCabecera = (GridView)sender;
            GridView detailView = (GridView)vistaCabecera.GetDetailView(e.RowHandle, e.RelationIndex);

            detailView.OptionsView.ShowGroupPanel = false;

            foreach (GridColumn col in detailView.Columns)
            {
                col.Visible = false;
                col.OptionsColumn.AllowEdit = false;
            }
            detailView.Columns["Tip. Doc."].VisibleIndex = 0;
            detailView.Columns["No."].VisibleIndex = 1;
            detailView.Columns["Fcha. Vcmto"].VisibleIndex = 2;
            detailView.Columns["prima_neta"].VisibleIndex = 3;
            detailView.Columns["No. Factura"].VisibleIndex = 4;
            detailView.Columns["Movimiento"].VisibleIndex = 5;

            detailView.Columns["Tip. Doc."].Width = 150;
            detailView.Columns["No."].Width = 100;
            detailView.Columns["Fcha. Vcmto"].Width = 60;
            detailView.Columns["prima_neta"].Width = 100;
            detailView.Columns["No. Factura"].Width = 80;
            detailView.Columns["Movimiento"].Width = 60;

            detailView.Columns["prima_neta"].DisplayFormat.FormatType = FormatType.Numeric;
            // "c2" shows the amount as currency with two decimals.
            detailView.Columns["prima_neta"].DisplayFormat.FormatString = "c2";
            detailView.Columns["prima_neta"].Caption = "Valor";
        }

        #endregion

        /// <summary>
        /// The partner's handler is detached while its Checked is set, so that change does not call
        /// back into this pair. For example, checking Consolidado unchecks Detallado, and
        /// unchecking it checks Detallado.
        /// </summary>
        private void ckbAgrupado_CheckedChanged(object sender, EventArgs e)
        {
            ckbDetallado.CheckedChanged -= ckbDetallado_CheckedChanged;
            ckbDetallado.Checked = !ckbAgrupado.Checked;
            ckbDetallado.CheckedChanged += ckbDetallado_CheckedChanged;

        }

        private void ckbDetallado_CheckedChanged(object sender, EventArgs e)
        {
            ckbAgrupado.CheckedChanged -= ckbAgrupado_CheckedChanged;
            ckbAgrupado.Checked = !ckbDetallado.Checked;
            ckbAgrupado.CheckedChanged += ckbAgrupado_CheckedChanged;
        }

        /// <summary>
        /// components holds the binding sources created with it, so disposing it releases them
        /// along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header view is grouped by Ramo (GroupCount 1, sorted ascending). The grid starts
        /// bound to the typed detalle binding source until metBuscarFormaBase rebinds it.
        /// Consolidado starts checked and Detallado unchecked, so the two boxes begin opposite.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistoricoPolizas));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.gvDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHistorico = new DevExpress.XtraGrid.GridControl();
            this.detalleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsHistoricoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsHistorico = new UserControls.Reportes.Datos.CuentasPorCobrar.dsHistorico();
            this.gvCabecera = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnexo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAfianzado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeneficiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBroker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaNeta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigo_poliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_desEntidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpHasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cabeceraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbDetallado = new System.Windows.Forms.CheckBox();
            this.ckbAgrupado = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHistoricoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCabecera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cabeceraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 439);
            this.stb_mensages.Size = new System.Drawing.Size(1061, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 412);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1061, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 412);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1061, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 412);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1061, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox3);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox5);
            this.frm_Base_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(1061, 49);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox5, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox3, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // gvDetalle
            // 
            this.gvDetalle.GridControl = this.gcHistorico;
            this.gvDetalle.Name = "gvDetalle";
            // 
            // gcHistorico
            // 
            this.gcHistorico.DataSource = this.detalleBindingSource;
            this.gcHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDetalle;
            gridLevelNode1.RelationName = "Movimientos";
            this.gcHistorico.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcHistorico.Location = new System.Drawing.Point(3, 17);
            this.gcHistorico.LookAndFeel.SkinName = "Seven Classic";
            this.gcHistorico.LookAndFeel.UseWindowsXPTheme = true;
            this.gcHistorico.MainView = this.gvCabecera;
            this.gcHistorico.Name = "gcHistorico";
            this.gcHistorico.Size = new System.Drawing.Size(1055, 343);
            this.gcHistorico.TabIndex = 7;
            this.gcHistorico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCabecera,
            this.gvDetalle});
            // 
            // detalleBindingSource
            // 
            this.detalleBindingSource.DataMember = "detalle";
            this.detalleBindingSource.DataSource = this.dsHistoricoBindingSource;
            // 
            // dsHistoricoBindingSource
            // 
            this.dsHistoricoBindingSource.DataSource = this.dsHistorico;
            this.dsHistoricoBindingSource.Position = 0;
            // 
            // dsHistorico
            // 
            this.dsHistorico.DataSetName = "dsHistorico";
            this.dsHistorico.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvCabecera
            // 
            this.gvCabecera.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSucursal,
            this.colRamo,
            this.colPoliza,
            this.colAnexo,
            this.colAfianzado,
            this.colBeneficiario,
            this.colBroker,
            this.gridColumn1,
            this.colTasa,
            this.colSum,
            this.colPrimaNeta,
            this.colSaldo,
            this.colcodigo_poliza});
            this.gvCabecera.GridControl = this.gcHistorico;
            this.gvCabecera.GroupCount = 1;
            this.gvCabecera.Name = "gvCabecera";
            this.gvCabecera.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRamo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvCabecera.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gvCabecera_MasterRowExpanded);
            // 
            // colSucursal
            // 
            this.colSucursal.FieldName = "Sucursal";
            this.colSucursal.Name = "colSucursal";
            this.colSucursal.OptionsColumn.AllowEdit = false;
            // 
            // colRamo
            // 
            this.colRamo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colRamo.AppearanceHeader.Options.UseFont = true;
            this.colRamo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRamo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRamo.FieldName = "Ramo";
            this.colRamo.Name = "colRamo";
            this.colRamo.OptionsColumn.AllowEdit = false;
            this.colRamo.Visible = true;
            this.colRamo.VisibleIndex = 1;
            // 
            // colPoliza
            // 
            this.colPoliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPoliza.AppearanceHeader.Options.UseFont = true;
            this.colPoliza.AppearanceHeader.Options.UseTextOptions = true;
            this.colPoliza.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPoliza.FieldName = "Poliza";
            this.colPoliza.Name = "colPoliza";
            this.colPoliza.OptionsColumn.AllowEdit = false;
            this.colPoliza.Visible = true;
            this.colPoliza.VisibleIndex = 0;
            // 
            // colAnexo
            // 
            this.colAnexo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAnexo.AppearanceHeader.Options.UseFont = true;
            this.colAnexo.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnexo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnexo.FieldName = "Anexo";
            this.colAnexo.Name = "colAnexo";
            this.colAnexo.OptionsColumn.AllowEdit = false;
            this.colAnexo.Visible = true;
            this.colAnexo.VisibleIndex = 1;
            // 
            // colAfianzado
            // 
            this.colAfianzado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAfianzado.AppearanceHeader.Options.UseFont = true;
            this.colAfianzado.AppearanceHeader.Options.UseTextOptions = true;
            this.colAfianzado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAfianzado.FieldName = "Afianzado";
            this.colAfianzado.Name = "colAfianzado";
            this.colAfianzado.OptionsColumn.AllowEdit = false;
            this.colAfianzado.Visible = true;
            this.colAfianzado.VisibleIndex = 2;
            // 
            // colBeneficiario
            // 
            this.colBeneficiario.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBeneficiario.AppearanceHeader.Options.UseFont = true;
            this.colBeneficiario.AppearanceHeader.Options.UseTextOptions = true;
            this.colBeneficiario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBeneficiario.FieldName = "Beneficiario";
            this.colBeneficiario.Name = "colBeneficiario";
            this.colBeneficiario.OptionsColumn.AllowEdit = false;
            this.colBeneficiario.Visible = true;
            this.colBeneficiario.VisibleIndex = 3;
            // 
            // colBroker
            // 
            this.colBroker.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBroker.AppearanceHeader.Options.UseFont = true;
            this.colBroker.AppearanceHeader.Options.UseTextOptions = true;
            this.colBroker.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBroker.FieldName = "Broker";
            this.colBroker.Name = "colBroker";
            this.colBroker.OptionsColumn.AllowEdit = false;
            this.colBroker.Visible = true;
            this.colBroker.VisibleIndex = 4;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.FieldName = "Fec. Emision";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // colTasa
            // 
            this.colTasa.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTasa.AppearanceHeader.Options.UseFont = true;
            this.colTasa.AppearanceHeader.Options.UseTextOptions = true;
            this.colTasa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasa.Caption = "Tasa Calculada %";
            this.colTasa.DisplayFormat.FormatString = "p";
            this.colTasa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTasa.FieldName = "Tasa %";
            this.colTasa.Name = "colTasa";
            this.colTasa.Visible = true;
            this.colTasa.VisibleIndex = 8;
            // 
            // colSum
            // 
            this.colSum.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSum.AppearanceHeader.Options.UseFont = true;
            this.colSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSum.Caption = "Suma Asegurada";
            this.colSum.DisplayFormat.FormatString = "C2";
            this.colSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSum.FieldName = "Suma Asegurada";
            this.colSum.Name = "colSum";
            this.colSum.OptionsColumn.AllowEdit = false;
            this.colSum.Visible = true;
            this.colSum.VisibleIndex = 6;
            // 
            // colPrimaNeta
            // 
            this.colPrimaNeta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPrimaNeta.AppearanceHeader.Options.UseFont = true;
            this.colPrimaNeta.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrimaNeta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrimaNeta.DisplayFormat.FormatString = "C2";
            this.colPrimaNeta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrimaNeta.FieldName = "Prima Neta";
            this.colPrimaNeta.Name = "colPrimaNeta";
            this.colPrimaNeta.OptionsColumn.AllowEdit = false;
            this.colPrimaNeta.Visible = true;
            this.colPrimaNeta.VisibleIndex = 7;
            // 
            // colSaldo
            // 
            this.colSaldo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSaldo.AppearanceHeader.Options.UseFont = true;
            this.colSaldo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaldo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaldo.Caption = "Saldo";
            this.colSaldo.DisplayFormat.FormatString = "n2";
            this.colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaldo.FieldName = "Saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.Visible = true;
            this.colSaldo.VisibleIndex = 9;
            // 
            // colcodigo_poliza
            // 
            this.colcodigo_poliza.FieldName = "codigo_poliza";
            this.colcodigo_poliza.Name = "colcodigo_poliza";
            this.colcodigo_poliza.OptionsColumn.AllowEdit = false;
            // 
            // txt_desEntidad
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.Name = "Courier New";
            appearance1.FontData.SizeInPoints = 8F;
            this.txt_desEntidad.Appearance = appearance1;
            this.txt_desEntidad.BackColor = System.Drawing.SystemColors.Control;
            appearance2.Image = resources.GetObject("appearance10.Image");
            editorButton1.Appearance = appearance2;
            this.txt_desEntidad.ButtonsRight.Add(editorButton1);
            this.txt_desEntidad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_desEntidad.Location = new System.Drawing.Point(7, 20);
            this.txt_desEntidad.Name = "txt_desEntidad";
            this.txt_desEntidad.ReadOnly = true;
            this.txt_desEntidad.Size = new System.Drawing.Size(544, 21);
            this.txt_desEntidad.TabIndex = 368;
            this.txt_desEntidad.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txt_desEntidad_EditorButtonClick);
            // 
            // ultraGroupBox5
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance3;
            this.ultraGroupBox5.Controls.Add(this.txt_desEntidad);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            appearance4.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance4;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(556, 49);
            this.ultraGroupBox5.TabIndex = 370;
            this.ultraGroupBox5.Text = "Cliente";
            // 
            // ultraGroupBox2
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.Appearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance6;
            this.ultraGroupBox2.Controls.Add(this.dtpHasta);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            appearance7.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance7;
            this.ultraGroupBox2.Location = new System.Drawing.Point(556, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(157, 49);
            this.ultraGroupBox2.TabIndex = 21;
            this.ultraGroupBox2.Text = "Fecha";
            // 
            // dtpHasta
            // 
            this.dtpHasta.DateButtons.Add(dateButton1);
            this.dtpHasta.Location = new System.Drawing.Point(59, 20);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.NonAutoSizeHeight = 21;
            this.dtpHasta.Size = new System.Drawing.Size(91, 21);
            this.dtpHasta.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(39, 23);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Hasta";
            // 
            // ultraGroupBox1
            // 
            appearance9.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.Appearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance10;
            this.ultraGroupBox1.Controls.Add(this.gcHistorico);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 49);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1061, 363);
            this.ultraGroupBox1.TabIndex = 22;
            this.ultraGroupBox1.Text = "Fecha";
            // 
            // cabeceraBindingSource
            // 
            this.cabeceraBindingSource.DataMember = "cabecera";
            this.cabeceraBindingSource.DataSource = this.dsHistoricoBindingSource;
            // 
            // ultraGroupBox3
            // 
            appearance11.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.Appearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance12;
            this.ultraGroupBox3.Controls.Add(this.ckbDetallado);
            this.ultraGroupBox3.Controls.Add(this.ckbAgrupado);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance13.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance13;
            this.ultraGroupBox3.Location = new System.Drawing.Point(713, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(348, 49);
            this.ultraGroupBox3.TabIndex = 23;
            this.ultraGroupBox3.Text = "Formato Impresión";
            // 
            // ckbDetallado
            // 
            this.ckbDetallado.AutoSize = true;
            this.ckbDetallado.Location = new System.Drawing.Point(116, 22);
            this.ckbDetallado.Name = "ckbDetallado";
            this.ckbDetallado.Size = new System.Drawing.Size(71, 17);
            this.ckbDetallado.TabIndex = 1;
            this.ckbDetallado.Text = "Detallado";
            this.ckbDetallado.UseVisualStyleBackColor = true;
            this.ckbDetallado.CheckedChanged += new System.EventHandler(this.ckbDetallado_CheckedChanged);
            // 
            // ckbAgrupado
            // 
            this.ckbAgrupado.AutoSize = true;
            this.ckbAgrupado.Checked = true;
            this.ckbAgrupado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAgrupado.Location = new System.Drawing.Point(26, 22);
            this.ckbAgrupado.Name = "ckbAgrupado";
            this.ckbAgrupado.Size = new System.Drawing.Size(84, 17);
            this.ckbAgrupado.TabIndex = 0;
            this.ckbAgrupado.Text = "Consolidado";
            this.ckbAgrupado.UseVisualStyleBackColor = true;
            this.ckbAgrupado.CheckedChanged += new System.EventHandler(this.ckbAgrupado_CheckedChanged);
            // 
            // frmHistoricoPolizas
            // 
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1061, 460);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "frmHistoricoPolizas";
            this.Text = "Movimiento Histórico Pólizas";
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHistoricoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCabecera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cabeceraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
