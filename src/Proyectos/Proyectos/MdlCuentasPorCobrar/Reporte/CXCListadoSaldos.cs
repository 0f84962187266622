using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Utilidad;
using Common;
using Utilidad_Vo;

namespace MdlCuentasPorCobrar.Reporte
{
    public class CXCListadoSaldos : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Called with a procedure name and a positional object array, and returns a DataSet; it
        /// serves both the initial filter lists and the report query.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Supplies Empresa and Metodo as the first two parameters of every query, and Usuario for
        /// the report's user label.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Result of the initial load. Tables 0 and 1 are bound directly to the ramo and localidad
        /// grids, while tables 2 and 3 are copied before binding, so broker and client edits never
        /// touch this DataSet.
        /// </summary>
        private DataSet _ds;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceContado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCuota;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceLetra;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgRamos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgLocalidad;
        private CheckBox ckb_Ramos;
        private CheckBox ckb_Sucursal;
        private Infragistics.Win.Misc.UltraGroupBox ugbParametros;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCliente;
        private CheckBox ckb_Ctodos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugEntidad;
        private CheckBox ckbETodos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOtros;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private CheckBox ckbBroker;
        private CheckBox ckbSucursal;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls; Inicializar is not called, so the grids stay unbound and
        /// _acceso is left unset.
        /// </summary>
        public CXCListadoSaldos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any failure while loading the filter lists is shown in a message box and the form is
        /// still created, possibly with empty grids.
        /// </summary>
        public CXCListadoSaldos(Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {
            try
            {
                InitializeComponent();

                _acceso = acceso;
                _traerFiltrado = traerFiltrado;
                // Must run after both fields are assigned, because Inicializar reads _acceso and
                // calls _traerFiltrado.
                Inicializar();
                VerBtonNuevo = false;
                VerBtonGuardar = false;
                VerBtonModificar = false;
                VerBtonEliminar = false;
                VerBtonBuscar = false;
                VerBtonAyuda = false;
                VerBtonSalir = false;
                // Of the base toolbar buttons configured here, only export is left visible.
                VerBtonExportar = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.Source);
            }
        }

        void Inicializar()
        {
            // The third positional parameter is passed as an empty string.
            var param = new object[] { _acceso.Empresa, _acceso.Metodo, "" };
            _ds = _traerFiltrado("CXC_VENCIMIENTOS_PRPAR", param);

            // Table 0 must supply the ID, Titulo and CK columns that the designer band for the
            // ramo grid declares, and table 1 must supply Codigo, Nombre and CK.
            uwgRamos.DataSource = _ds.Tables[0];
            uwgRamos.DataBind();

            uwgLocalidad.DataSource = _ds.Tables[1];
            uwgLocalidad.DataBind();
            uwgLocalidad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            uwgRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // Each table is copied and passed through ComunCls.AgregaCheck with the key "CK", the
            // column the layout and filter handlers below show and toggle.
            ugEntidad.DataSource = ComunCls.AgregaCheck(_ds.Tables[2].Copy(), "CK");
            ugCliente.DataSource = ComunCls.AgregaCheck(_ds.Tables[3].Copy(), "CK");
        }

        /// <summary>
        /// Builds and validates the CXC_SALDOS parameters from the current selections and returns
        /// the query result with its first two tables renamed. Throws on the first missing
        /// selection after hiding the splash.
        /// </summary>
        private DataSet Consultar()
        {
            // Both grids use UpdateMode.OnUpdate, so a checkbox edit still in progress is
            // committed here; otherwise the CK values read below could miss the last click.
            uwgLocalidad.UpdateData();
            uwgRamos.UpdateData();

            _ds.AcceptChanges();

            bool marcado;
            string lRamo = "";
            // Walks band 0's rows and joins the ID of every checked row with commas. Example: rows
            // with ID 3 checked, 5 unchecked and 7 checked give "3,7". The empty-string test lets
            // the first checked row start the list without a leading comma, even when row 0 is
            // unchecked.
            for (int i = 0; i < uwgRamos.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
            {
                marcado = Convert.ToBoolean(uwgRamos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CK"].Value);

                if (marcado == false) continue;

                if (i == 0 || lRamo == "")
                    lRamo = uwgRamos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["ID"].Value.ToString();
                else
                    lRamo = string.Format("{0},{1}", lRamo, uwgRamos.DisplayLayout.Bands[0].Layout.Rows[i].Cells["ID"].Value);

            }

            string lLocalidad = "";
            // Same joining as for ramos, but reads the Codigo column.
            for (int i = 0; i < uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
            {
                marcado = Convert.ToBoolean(uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CK"].Value);

                if (marcado == false) continue;

                if (i == 0 || lLocalidad == "")
                    lLocalidad = uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Codigo"].Value.ToString();
                else
                    lLocalidad = string.Format("{0},{1}", lLocalidad, uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Codigo"].Value);
            }

            // Checks run in this order: localidad, ramo, collection type, broker, client. Only the
            // first failing check raises, and its message is what the user sees.
            if (lLocalidad == "")
            {
                OcultarSplash();
                throw new Exception("Debe indicar almenos una Localidad");
            }

            if (lRamo == "")
            {
                OcultarSplash();
                throw new Exception("Debe indicar almenos un Ramo");
            }

            // Only Letra, Cuota and Contado count here, so a selection of Otros alone is rejected.
            if (uceLetra.Checked == false && uceCuota.Checked == false && uceContado.Checked == false)
            {
                OcultarSplash();
                throw new Exception("Marque un tipo de Cobranza");
            }

            // An empty string from ComunCls.AsignaValores over the CODIGO column is taken to mean
            // that no broker is selected.
            string lBroker = ComunCls.AsignaValores(ugEntidad, "CODIGO");
            if (lBroker == "")
            {
                OcultarSplash();
                throw new Exception("Debe escoger uno o varios Brokers");
            }

            string lCliente = ComunCls.AsignaValores(ugCliente, "CODIGO");
            if (lCliente == "")
            {
                OcultarSplash();
                throw new Exception("Debe escoger uno o varios Clientes");
            }

            // Positional; the order must match what CXC_SALDOS expects. The date is the editor
            // labelled "Hasta" on screen, and the tenth slot is always an empty string.
            var param = new object[]
            {
            _acceso.Empresa,
            _acceso.Metodo,
            dtpDesde.Value,
            uceLetra.Checked,
            uceCuota.Checked,
            uceContado.Checked,
            uceOtros.Checked,
            lRamo,
            lLocalidad,
            "",
            lBroker,
            lCliente
            };

            // The result needs at least two tables or the indexing below throws. The renamed
            // tables form the DataSet handed to RptSaldos.
            var ds = _traerFiltrado("CXC_SALDOS", param);
            ds.Tables[0].TableName = "CXC_SALDOS";
            ds.Tables[1].TableName = "IMAGEN";
            return ds;
        }

        /// <summary>
        /// Disables the menu for the whole run and re-enables it afterwards in every case, since
        /// the catch swallows all exceptions. The splash may be hidden twice on a validation
        /// failure, once in Consultar and once in the catch.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            utbm_menu.Enabled = false;
            try
            {
                MostrarSplash(this);

                var ds = Consultar();

                // Consultar never returns null itself; this guards against the delegate returning
                // null, although a null result would already fail in Consultar when it renames the
                // tables.
                if (ds == null)
                {
                    MessageBox.Show("Ocurrio un error", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OcultarSplash();
                    return;
                }

                var Reporte = new UserControls.Reportes.Rpt.CuentasPorCobrar.RptSaldos();
                Reporte.DataSource = ds;

                Reporte.lblUsuario.Text = _acceso.Usuario.ToString();
                // The Sucursal and Broker checkboxes each show or hide both the header group and
                // the footer of their grouping; the summary section is always hidden.
                Reporte.grpSucursal.Visible = ckbSucursal.Checked;
                Reporte.pieSucursal.Visible = ckbSucursal.Checked;
                Reporte.grpBroker.Visible = ckbBroker.Checked;
                Reporte.pieBroker.Visible = ckbBroker.Checked;
                Reporte.Resumido.Visible = false;
                // The document is generated before the print tool opens the preview, with its
                // parameters panel suppressed.
                Reporte.CreateDocument();
                ReportPrintTool printTool = new ReportPrintTool(Reporte);
                printTool.AutoShowParametersPanel = false;
                printTool.ShowPreview();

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

        /// <summary>
        /// Runs the same query as printing, but binds only the first table to the base form's
        /// gridControl1 and exports it.
        /// </summary>
        public override void metExportarFormaBase()
        {
            utbm_menu.Enabled = false;
            try
            {
                MostrarSplash(this);

                var ds = Consultar();

                gridControl1.DataSource = ds.Tables[0];
                gridControl1.RefreshDataSource();

                // The timestamp in the file name follows day, month, four-digit year, hour, minute
                // and second, so exports made at different seconds get different names.
                CargaDeExcel.ExportExcel(gridControl1, string.Format("ReporteSaldos_{0:ddMMyyyyHHmmss}.xlsx", DateTime.Now));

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

        private void ckb_Ramos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Datos.ChangeCheckbox(uwgRamos, "CK", ckb_Ramos.CheckState);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ckb_Sucursal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Datos.ChangeCheckbox(uwgLocalidad, "CK", ckb_Sucursal.CheckState);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// After the shared layout setup, shows the name column as read-only and the CK column at
        /// width 55, leaving CK as the column the user edits.
        /// </summary>
        private void ugEntidad_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(ugEntidad, e);

            e.Layout.Bands[0].Columns["Nombre"].Hidden = false;
            e.Layout.Bands[0].Columns["Nombre"].Header.Caption = "Nombre";
            e.Layout.Bands[0].Columns["Nombre"].Width = 250;
            e.Layout.Bands[0].Columns["Nombre"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void ckbETodos_CheckedChanged(object sender, EventArgs e)
        {
            ComunCls.ChangeCheckbox(ugEntidad, "CK", ckbETodos.CheckState);
        }

        private void ugEntidad_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckbETodos);
        }

        private void uwgRamos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(uwgRamos, e);

            e.Layout.Bands[0].Columns["Titulo"].Hidden = false;
            e.Layout.Bands[0].Columns["Titulo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void uwgLocalidad_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(uwgLocalidad, e);

            e.Layout.Bands[0].Columns["Nombre"].Hidden = false;
            e.Layout.Bands[0].Columns["Nombre"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void uwgRamos_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckb_Ramos);
        }

        private void uwgLocalidad_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckb_Sucursal);
        }

        private void ugEntidad_FilterCellValueChanged(object sender, Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
                e.FilterCell.CancelUpdate();
            else
            {
                ComunCls.GridFilterRowCheck(ugEntidad, "CK", "Nombre", e.FilterCell.Text);
                ComunCls.CellChange(sender, ckbETodos);
            }
        }

        /// <summary>
        /// Same as the broker filter handling, but matches against Titulo and syncs ckb_Ramos.
        /// </summary>
        private void uwgRamos_FilterCellValueChanged(object sender, Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
                e.FilterCell.CancelUpdate();
            else
            {
                ComunCls.GridFilterRowCheck(uwgRamos, "CK", "Titulo", e.FilterCell.Text);
                ComunCls.CellChange(sender, ckb_Ramos);
            }
        }

        /// <summary>
        /// Same pattern for localidad, matching Nombre and syncing ckb_Sucursal.
        /// </summary>
        private void uwgLocalidad_FilterCellValueChanged(object sender, Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
                e.FilterCell.CancelUpdate();
            else
            {
                ComunCls.GridFilterRowCheck(uwgLocalidad, "CK", "Nombre", e.FilterCell.Text);
                ComunCls.CellChange(sender, ckb_Sucursal);
            }
        }

        /// <summary>
        /// The client source names its display column razonSocial, so its caption is set to
        /// "Nombre" to match the broker grid.
        /// </summary>
        private void ugCliente_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(ugCliente, e);

            e.Layout.Bands[0].Columns["razonSocial"].Hidden = false;
            e.Layout.Bands[0].Columns["razonSocial"].Header.Caption = "Nombre";
            e.Layout.Bands[0].Columns["razonSocial"].Width = 250;
            e.Layout.Bands[0].Columns["razonSocial"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        /// <summary>
        /// Same filter handling as the other grids, matching razonSocial and syncing ckb_Ctodos.
        /// </summary>
        private void ugCliente_FilterCellValueChanged(object sender, Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventArgs e)
        {
            if (e.FilterCell.Column.Key == "CK")
                e.FilterCell.CancelUpdate();
            else
            {
                ComunCls.GridFilterRowCheck(ugCliente, "CK", "razonSocial", e.FilterCell.Text);
                ComunCls.CellChange(sender, ckb_Ctodos);
            }
        }

        private void ugCliente_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckb_Ctodos);
        }

        private void ckb_Ctodos_CheckedChanged(object sender, EventArgs e)
        {
            ComunCls.ChangeCheckbox(ugCliente, "CK", ckb_Ctodos.CheckState);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            var ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titulo");
            var ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK");
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var appearance17 = new Infragistics.Win.Appearance();
            var appearance18 = new Infragistics.Win.Appearance();
            var appearance19 = new Infragistics.Win.Appearance();
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance22 = new Infragistics.Win.Appearance();
            var appearance23 = new Infragistics.Win.Appearance();
            var ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Codigo");
            var ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre");
            var ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            var appearance24 = new Infragistics.Win.Appearance();
            var appearance25 = new Infragistics.Win.Appearance();
            var appearance26 = new Infragistics.Win.Appearance();
            var appearance27 = new Infragistics.Win.Appearance();
            var appearance28 = new Infragistics.Win.Appearance();
            var appearance29 = new Infragistics.Win.Appearance();
            var appearance30 = new Infragistics.Win.Appearance();
            var appearance31 = new Infragistics.Win.Appearance();
            var appearance32 = new Infragistics.Win.Appearance();
            var appearance33 = new Infragistics.Win.Appearance();
            var appearance34 = new Infragistics.Win.Appearance();
            var appearance35 = new Infragistics.Win.Appearance();
            var appearance36 = new Infragistics.Win.Appearance();
            var appearance37 = new Infragistics.Win.Appearance();
            var appearance38 = new Infragistics.Win.Appearance();
            var appearance39 = new Infragistics.Win.Appearance();
            var appearance40 = new Infragistics.Win.Appearance();
            var appearance41 = new Infragistics.Win.Appearance();
            var appearance42 = new Infragistics.Win.Appearance();
            var appearance43 = new Infragistics.Win.Appearance();
            var appearance44 = new Infragistics.Win.Appearance();
            var appearance45 = new Infragistics.Win.Appearance();
            var appearance46 = new Infragistics.Win.Appearance();
            var appearance47 = new Infragistics.Win.Appearance();
            var appearance48 = new Infragistics.Win.Appearance();
            var appearance49 = new Infragistics.Win.Appearance();
            var appearance50 = new Infragistics.Win.Appearance();
            var appearance51 = new Infragistics.Win.Appearance();
            var appearance52 = new Infragistics.Win.Appearance();
            var appearance53 = new Infragistics.Win.Appearance();
            var appearance54 = new Infragistics.Win.Appearance();
            var appearance55 = new Infragistics.Win.Appearance();
            var appearance56 = new Infragistics.Win.Appearance();
            var appearance57 = new Infragistics.Win.Appearance();
            var appearance58 = new Infragistics.Win.Appearance();
            var appearance59 = new Infragistics.Win.Appearance();
            var appearance60 = new Infragistics.Win.Appearance();
            var appearance61 = new Infragistics.Win.Appearance();
            var appearance62 = new Infragistics.Win.Appearance();
            var appearance63 = new Infragistics.Win.Appearance();
            var appearance64 = new Infragistics.Win.Appearance();
            var appearance65 = new Infragistics.Win.Appearance();
            var appearance66 = new Infragistics.Win.Appearance();
            var appearance67 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceOtros = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceContado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceCuota = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceLetra = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckb_Ramos = new System.Windows.Forms.CheckBox();
            this.uwgRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckb_Sucursal = new System.Windows.Forms.CheckBox();
            this.uwgLocalidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbParametros = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugCliente = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ckb_Ctodos = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugEntidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ckbETodos = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbBroker = new System.Windows.Forms.CheckBox();
            this.ckbSucursal = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceOtros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceContado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCuota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLetra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbParametros)).BeginInit();
            this.ugbParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 593);
            this.stb_mensages.Size = new System.Drawing.Size(716, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 566);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(716, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 566);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(716, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 566);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(716, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox7);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox5);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox6);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox4);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbParametros);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox3);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(716, 566);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox3, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbParametros, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox4, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox6, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox5, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox7, 0);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(250, 569);
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox1
            // 
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.uceOtros);
            this.ultraGroupBox1.Controls.Add(this.uceContado);
            this.ultraGroupBox1.Controls.Add(this.uceCuota);
            this.ultraGroupBox1.Controls.Add(this.uceLetra);
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance3;
            this.ultraGroupBox1.Location = new System.Drawing.Point(6, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(322, 45);
            this.ultraGroupBox1.TabIndex = 18;
            this.ultraGroupBox1.Text = "Tipo cobranza";
            // 
            // uceOtros
            // 
            this.uceOtros.Checked = true;
            this.uceOtros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceOtros.Location = new System.Drawing.Point(198, 18);
            this.uceOtros.Name = "uceOtros";
            this.uceOtros.Size = new System.Drawing.Size(109, 20);
            this.uceOtros.TabIndex = 5;
            this.uceOtros.Text = "Otros Conceptos";
            // 
            // uceContado
            // 
            this.uceContado.Checked = true;
            this.uceContado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceContado.Location = new System.Drawing.Point(127, 18);
            this.uceContado.Name = "uceContado";
            this.uceContado.Size = new System.Drawing.Size(64, 20);
            this.uceContado.TabIndex = 2;
            this.uceContado.Text = "Contado";
            // 
            // uceCuota
            // 
            this.uceCuota.Checked = true;
            this.uceCuota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceCuota.Location = new System.Drawing.Point(66, 18);
            this.uceCuota.Name = "uceCuota";
            this.uceCuota.Size = new System.Drawing.Size(55, 20);
            this.uceCuota.TabIndex = 1;
            this.uceCuota.Text = "Cuota";
            // 
            // uceLetra
            // 
            this.uceLetra.Checked = true;
            this.uceLetra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceLetra.Location = new System.Drawing.Point(11, 18);
            this.uceLetra.Name = "uceLetra";
            this.uceLetra.Size = new System.Drawing.Size(51, 20);
            this.uceLetra.TabIndex = 0;
            this.uceLetra.Text = "Letra";
            // 
            // ultraGroupBox3
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance5;
            this.ultraGroupBox3.Controls.Add(this.ckb_Ramos);
            this.ultraGroupBox3.Controls.Add(this.uwgRamos);
            appearance4.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance4;
            this.ultraGroupBox3.Location = new System.Drawing.Point(24, 305);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(334, 252);
            this.ultraGroupBox3.TabIndex = 19;
            this.ultraGroupBox3.Text = "Ramo";
            // 
            // ckb_Ramos
            // 
            this.ckb_Ramos.AutoSize = true;
            this.ckb_Ramos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckb_Ramos.Checked = true;
            this.ckb_Ramos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_Ramos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckb_Ramos.ForeColor = System.Drawing.Color.Black;
            this.ckb_Ramos.Location = new System.Drawing.Point(248, 229);
            this.ckb_Ramos.Name = "ckb_Ramos";
            this.ckb_Ramos.Size = new System.Drawing.Size(65, 17);
            this.ckb_Ramos.TabIndex = 140;
            this.ckb_Ramos.Text = "Todos";
            this.ckb_Ramos.UseVisualStyleBackColor = true;
            this.ckb_Ramos.CheckedChanged += new System.EventHandler(this.ckb_Ramos_CheckedChanged);
            // 
            // uwgRamos
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgRamos.DisplayLayout.Appearance = appearance6;
            this.uwgRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 271;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn8.DefaultCellValue = "True";
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn8.Width = 32;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.uwgRamos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.uwgRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.uwgRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgRamos.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgRamos.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.uwgRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgRamos.DisplayLayout.Override.CellAppearance = appearance13;
            this.uwgRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgRamos.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.uwgRamos.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.uwgRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgRamos.DisplayLayout.Override.RowAlternateAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.uwgRamos.DisplayLayout.Override.RowAppearance = appearance17;
            this.uwgRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.uwgRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgRamos.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.uwgRamos.Location = new System.Drawing.Point(6, 20);
            this.uwgRamos.Name = "uwgRamos";
            this.uwgRamos.Size = new System.Drawing.Size(322, 209);
            this.uwgRamos.TabIndex = 0;
            this.uwgRamos.Text = "ultraGrid1";
            this.uwgRamos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwgRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwgRamos_InitializeLayout);
            this.uwgRamos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwgRamos_CellChange);
            this.uwgRamos.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.uwgRamos_FilterCellValueChanged);
            // 
            // ultraGroupBox2
            // 
            appearance19.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance19;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.dtpDesde);
            appearance20.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance20;
            this.ultraGroupBox2.Location = new System.Drawing.Point(334, 4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(300, 45);
            this.ultraGroupBox2.TabIndex = 20;
            this.ultraGroupBox2.Text = "Fecha Documento";
            // 
            // ultraLabel2
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance21;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(60, 17);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel2.TabIndex = 147;
            this.ultraLabel2.Text = "Hasta";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(116, 15);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(96, 22);
            this.dtpDesde.TabIndex = 144;
            // 
            // ultraGroupBox4
            // 
            appearance22.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance22;
            this.ultraGroupBox4.Controls.Add(this.ckb_Sucursal);
            this.ultraGroupBox4.Controls.Add(this.uwgLocalidad);
            appearance23.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance23;
            this.ultraGroupBox4.Location = new System.Drawing.Point(358, 305);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(333, 163);
            this.ultraGroupBox4.TabIndex = 21;
            this.ultraGroupBox4.Text = "Localidad";
            // 
            // ckb_Sucursal
            // 
            this.ckb_Sucursal.AutoSize = true;
            this.ckb_Sucursal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckb_Sucursal.Checked = true;
            this.ckb_Sucursal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_Sucursal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckb_Sucursal.ForeColor = System.Drawing.Color.Black;
            this.ckb_Sucursal.Location = new System.Drawing.Point(247, 140);
            this.ckb_Sucursal.Name = "ckb_Sucursal";
            this.ckb_Sucursal.Size = new System.Drawing.Size(65, 17);
            this.ckb_Sucursal.TabIndex = 140;
            this.ckb_Sucursal.Text = "Todos";
            this.ckb_Sucursal.UseVisualStyleBackColor = true;
            this.ckb_Sucursal.CheckedChanged += new System.EventHandler(this.ckb_Sucursal_CheckedChanged);
            // 
            // uwgLocalidad
            // 
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgLocalidad.DisplayLayout.Appearance = appearance24;
            this.uwgLocalidad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.Width = 272;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn11.DefaultCellValue = "True";
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn11.Width = 31;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.uwgLocalidad.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uwgLocalidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgLocalidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.uwgLocalidad.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgLocalidad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgLocalidad.DisplayLayout.Override.CellAppearance = appearance31;
            this.uwgLocalidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgLocalidad.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance33.TextHAlignAsString = "Left";
            this.uwgLocalidad.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.uwgLocalidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgLocalidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgLocalidad.DisplayLayout.Override.RowAlternateAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.uwgLocalidad.DisplayLayout.Override.RowAppearance = appearance35;
            this.uwgLocalidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgLocalidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.uwgLocalidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgLocalidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgLocalidad.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.uwgLocalidad.Location = new System.Drawing.Point(6, 19);
            this.uwgLocalidad.Name = "uwgLocalidad";
            this.uwgLocalidad.Size = new System.Drawing.Size(322, 115);
            this.uwgLocalidad.TabIndex = 1;
            this.uwgLocalidad.Text = "ultraGrid1";
            this.uwgLocalidad.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwgLocalidad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwgLocalidad_InitializeLayout);
            this.uwgLocalidad.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwgLocalidad_CellChange);
            this.uwgLocalidad.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.uwgLocalidad_FilterCellValueChanged);
            // 
            // ugbParametros
            // 
            appearance37.BorderColor = System.Drawing.Color.Black;
            this.ugbParametros.ContentAreaAppearance = appearance37;
            this.ugbParametros.Controls.Add(this.ultraGroupBox1);
            this.ugbParametros.Controls.Add(this.ultraGroupBox2);
            this.ugbParametros.Location = new System.Drawing.Point(24, 3);
            this.ugbParametros.Name = "ugbParametros";
            this.ugbParametros.Size = new System.Drawing.Size(667, 55);
            this.ugbParametros.TabIndex = 22;
            // 
            // ultraGroupBox5
            // 
            appearance38.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance38;
            this.ultraGroupBox5.Controls.Add(this.ugCliente);
            this.ultraGroupBox5.Controls.Add(this.ckb_Ctodos);
            appearance39.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance39;
            this.ultraGroupBox5.Location = new System.Drawing.Point(358, 61);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(334, 242);
            this.ultraGroupBox5.TabIndex = 145;
            this.ultraGroupBox5.Text = "Cliente";
            // 
            // ugCliente
            // 
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCliente.DisplayLayout.Appearance = appearance40;
            this.ugCliente.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCliente.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCliente.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCliente.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.ugCliente.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCliente.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.ugCliente.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCliente.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCliente.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCliente.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.ugCliente.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCliente.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCliente.DisplayLayout.Override.CellAppearance = appearance47;
            this.ugCliente.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCliente.DisplayLayout.Override.CellPadding = 0;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.TextHAlignAsString = "Left";
            this.ugCliente.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.ugCliente.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCliente.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.ugCliente.DisplayLayout.Override.RowAppearance = appearance50;
            this.ugCliente.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCliente.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.ugCliente.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCliente.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCliente.Location = new System.Drawing.Point(6, 20);
            this.ugCliente.Name = "ugCliente";
            this.ugCliente.Size = new System.Drawing.Size(322, 196);
            this.ugCliente.TabIndex = 142;
            this.ugCliente.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCliente_InitializeLayout);
            this.ugCliente.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugCliente_CellChange);
            this.ugCliente.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.ugCliente_FilterCellValueChanged);
            // 
            // ckb_Ctodos
            // 
            this.ckb_Ctodos.AutoSize = true;
            this.ckb_Ctodos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckb_Ctodos.Checked = true;
            this.ckb_Ctodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_Ctodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckb_Ctodos.ForeColor = System.Drawing.Color.Black;
            this.ckb_Ctodos.Location = new System.Drawing.Point(247, 218);
            this.ckb_Ctodos.Name = "ckb_Ctodos";
            this.ckb_Ctodos.Size = new System.Drawing.Size(65, 17);
            this.ckb_Ctodos.TabIndex = 141;
            this.ckb_Ctodos.Text = "Todos";
            this.ckb_Ctodos.UseVisualStyleBackColor = true;
            this.ckb_Ctodos.CheckedChanged += new System.EventHandler(this.ckb_Ctodos_CheckedChanged);
            // 
            // ultraGroupBox6
            // 
            appearance52.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox6.ContentAreaAppearance = appearance52;
            this.ultraGroupBox6.Controls.Add(this.ugEntidad);
            this.ultraGroupBox6.Controls.Add(this.ckbETodos);
            appearance53.FontData.BoldAsString = "True";
            this.ultraGroupBox6.HeaderAppearance = appearance53;
            this.ultraGroupBox6.Location = new System.Drawing.Point(24, 61);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(334, 242);
            this.ultraGroupBox6.TabIndex = 144;
            this.ultraGroupBox6.Text = "Broker";
            // 
            // ugEntidad
            // 
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugEntidad.DisplayLayout.Appearance = appearance54;
            this.ugEntidad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugEntidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugEntidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance55.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.BorderColor = System.Drawing.SystemColors.Window;
            this.ugEntidad.DisplayLayout.GroupByBox.Appearance = appearance55;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugEntidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance56;
            this.ugEntidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance57.BackColor2 = System.Drawing.SystemColors.Control;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugEntidad.DisplayLayout.GroupByBox.PromptAppearance = appearance57;
            this.ugEntidad.DisplayLayout.MaxColScrollRegions = 1;
            this.ugEntidad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugEntidad.DisplayLayout.Override.ActiveCellAppearance = appearance58;
            appearance59.BackColor = System.Drawing.SystemColors.Highlight;
            appearance59.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugEntidad.DisplayLayout.Override.ActiveRowAppearance = appearance59;
            this.ugEntidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugEntidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            this.ugEntidad.DisplayLayout.Override.CardAreaAppearance = appearance60;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            appearance61.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugEntidad.DisplayLayout.Override.CellAppearance = appearance61;
            this.ugEntidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugEntidad.DisplayLayout.Override.CellPadding = 0;
            appearance62.BackColor = System.Drawing.SystemColors.Control;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            this.ugEntidad.DisplayLayout.Override.GroupByRowAppearance = appearance62;
            appearance63.TextHAlignAsString = "Left";
            this.ugEntidad.DisplayLayout.Override.HeaderAppearance = appearance63;
            this.ugEntidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugEntidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            this.ugEntidad.DisplayLayout.Override.RowAppearance = appearance64;
            this.ugEntidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugEntidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
            this.ugEntidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugEntidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugEntidad.Location = new System.Drawing.Point(6, 20);
            this.ugEntidad.Name = "ugEntidad";
            this.ugEntidad.Size = new System.Drawing.Size(322, 196);
            this.ugEntidad.TabIndex = 142;
            this.ugEntidad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugEntidad_InitializeLayout);
            this.ugEntidad.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugEntidad_CellChange);
            this.ugEntidad.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.ugEntidad_FilterCellValueChanged);
            // 
            // ckbETodos
            // 
            this.ckbETodos.AutoSize = true;
            this.ckbETodos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbETodos.Checked = true;
            this.ckbETodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbETodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.ckbETodos.ForeColor = System.Drawing.Color.Black;
            this.ckbETodos.Location = new System.Drawing.Point(248, 218);
            this.ckbETodos.Name = "ckbETodos";
            this.ckbETodos.Size = new System.Drawing.Size(65, 17);
            this.ckbETodos.TabIndex = 141;
            this.ckbETodos.Text = "Todos";
            this.ckbETodos.UseVisualStyleBackColor = true;
            this.ckbETodos.CheckedChanged += new System.EventHandler(this.ckbETodos_CheckedChanged);
            // 
            // ultraGroupBox7
            // 
            appearance66.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox7.ContentAreaAppearance = appearance66;
            this.ultraGroupBox7.Controls.Add(this.ckbBroker);
            this.ultraGroupBox7.Controls.Add(this.ckbSucursal);
            appearance67.FontData.BoldAsString = "True";
            this.ultraGroupBox7.HeaderAppearance = appearance67;
            this.ultraGroupBox7.Location = new System.Drawing.Point(358, 474);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(332, 83);
            this.ultraGroupBox7.TabIndex = 150;
            this.ultraGroupBox7.Text = "Agrupación de Reporte";
            // 
            // ckbBroker
            // 
            this.ckbBroker.AutoSize = true;
            this.ckbBroker.Location = new System.Drawing.Point(24, 54);
            this.ckbBroker.Name = "ckbBroker";
            this.ckbBroker.Size = new System.Drawing.Size(57, 17);
            this.ckbBroker.TabIndex = 1;
            this.ckbBroker.Text = "Broker";
            this.ckbBroker.UseVisualStyleBackColor = true;
            // 
            // ckbSucursal
            // 
            this.ckbSucursal.AutoSize = true;
            this.ckbSucursal.Location = new System.Drawing.Point(24, 31);
            this.ckbSucursal.Name = "ckbSucursal";
            this.ckbSucursal.Size = new System.Drawing.Size(66, 17);
            this.ckbSucursal.TabIndex = 0;
            this.ckbSucursal.Text = "Sucursal";
            this.ckbSucursal.UseVisualStyleBackColor = true;
            // 
            // CXCListadoSaldos
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(716, 614);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CXCListadoSaldos";
            this.Text = "Listado de Saldos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceOtros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceContado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLetra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbParametros)).EndInit();
            this.ugbParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
