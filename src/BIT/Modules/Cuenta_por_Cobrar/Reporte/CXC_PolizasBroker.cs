using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utilidad;
using Utilidad_Vo;
using Convert = System.Convert;

namespace MdlCuentasPorCobrar.Reporte
{
    public class CXC_PolizasBroker : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Query delegate handed in by the caller; Consultar runs the report procedure through it,
        /// and Tablas receives it to load the list data.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly Acceso _acceso;
        private readonly string _codigoEmpresa;
        private readonly long _codigoSucursal;
        /// <summary>
        /// Built in Load rather than in the constructor, so the grids get their data only once the
        /// form loads.
        /// </summary>
        private Tablas _tabla;
        /// <summary>
        /// Leaves company, branch, access and the query delegate unset, yet Load and the report
        /// path read them.
        /// </summary>
        public CXC_PolizasBroker() { InitializeComponent(); }

        public CXC_PolizasBroker(string codigoEmpresa, long codigoSucursal, Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            _codigoEmpresa = codigoEmpresa;
            _codigoSucursal = codigoSucursal;
            _traerFiltrado = traerFiltrado;
            _acceso = acceso;
            // Builds the first day of the current month as text, for month 7 "01/7/" plus the
            // year, parsed with the current culture's date format.
            udte_desde.Value = Convert.ToDateTime("01/" + DateTime.Now.Month + "/" + DateTime.Now.Year);
            // Hides the base toolbar buttons except Export.
            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonAyuda = false;
            VerBtonSalir = false;
            VerBtonExportar = true;
        }

        private void PolizasBroker_Load(object sender, EventArgs e)
        {
            _tabla = new Tablas(_codigoEmpresa, _codigoSucursal, _traerFiltrado);

            var dtSucursal = AgregaCheck(_tabla.SucursalDataTable);
            var dtRamos = AgregaCheck(_tabla.RamosDataTable);
            var dtBrokers = AgregaCheck(_tabla.BrokersDataTable);
            // The filter only shapes the view; ToTable below copies the visible rows into a new
            // table, so ug_brokers is bound to that copy, not to dtBrokers.
            dtBrokers.DefaultView.RowFilter = "CODIGO <> 0";

            ug_ramos.DataSource = dtRamos;
            ug_brokers.DataSource = dtBrokers.DefaultView.ToTable();
            ug_sucursal.DataSource = dtSucursal;

            ChangeCheckbox(ug_sucursal, "opcion", ckb_stodo.CheckState);
            ChangeCheckbox(ug_ramos, "opcion", ckb_rtodos.CheckState);
            ChangeCheckbox(ug_brokers, "opcion", ckb_btodos.CheckState);
        }

        private void ckb_rtodos_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Name == "ckb_btodos")
                ChangeCheckbox(ug_brokers, "opcion", (sender as CheckBox).CheckState);
            else if ((sender as CheckBox).Name == "ckb_rtodos")
                ChangeCheckbox(ug_ramos, "opcion", (sender as CheckBox).CheckState);
            else
                ChangeCheckbox(ug_sucursal, "opcion", (sender as CheckBox).CheckState);
        }

        /// <summary>
        /// Shared InitializeLayout handler for the three grids: hides every column, then shows only
        /// that grid's description column, read-only at width 203, and the opcion tick column at
        /// width 55.
        /// </summary>
        private void ug_ramos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var ug = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            var descripcion = "";
            var cols = ug.DisplayLayout.Bands[0].Columns;
            // Returns early when the band has no columns yet.
            if (cols.Count <= 0) return;

            foreach (var c in cols)
                c.Hidden = true;

            if (ug.Name == "ug_sucursal") descripcion = "seguri_descripcion";
            if (ug.Name == "ug_ramos") descripcion = "titulo";
            if (ug.Name == "ug_brokers") descripcion = "Nombre";

            cols[descripcion].Hidden = false;
            cols[descripcion].Header.Caption = "Descripción";
            if (ug.Name == "ug_ramos" || ug.Name == "ug_brokers") cols[descripcion].Header.Caption = "Nombre";
            cols[descripcion].Width = 203;
            cols[descripcion].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            cols["opcion"].Hidden = false;
            cols["opcion"].Width = 55;
        }

        private void ug_ramos_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if ((sender as Infragistics.Win.UltraWinGrid.UltraGrid).Name == "ug_brokers")
                CellChange(sender, ckb_btodos);
            else if ((sender as Infragistics.Win.UltraWinGrid.UltraGrid).Name == "ug_ramos")
                CellChange(sender, ckb_rtodos);
            else
                CellChange(sender, ckb_stodo);
        }

        /// <summary>
        /// Returns the query result with its first two tables renamed DATOS and IMAGEN, or null
        /// after showing a message when the range is inverted, a list has nothing ticked, or the
        /// call throws.
        /// </summary>
        private DataSet Consultar()
        {
            if (udte_desde.DateTime.Date.CompareTo(udte_hasta.DateTime.Date) > 0)
            {
                MessageBox.Show("La fecha desde debe ser menor que la fecha hasta", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                udte_desde.Focus();
                return null;
            }

            try
            {
                // Each list is sent as comma-joined values of its ticked rows, so an empty string
                // means nothing is ticked.
                var brokers = AsignaValores(ug_brokers, "CODIGO");
                if (brokers == "")
                {
                    MessageBox.Show("Escoja uno o varios Brokers", "Mensaje Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ug_brokers.Focus();
                    return null;
                }

                var ramos = AsignaValores(ug_ramos, "id");
                if (ramos == "")
                {
                    MessageBox.Show("Escoja uno o varios Ramos", "Mensaje Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ug_ramos.Focus();
                    return null;
                }

                var sucursales = AsignaValores(ug_sucursal, "seguri_codigo");
                if (sucursales == "")
                {
                    MessageBox.Show("Escoja una o varias Sucursales", "Mensaje Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ug_sucursal.Focus();
                    return null;
                }

                // Parameter order is positional for the procedure: company, branches, lines, "OD",
                // from, to, brokers, "TD"; dates go as yyyy-MM-dd.
                var param = new List<object>(new object[] { _codigoEmpresa, sucursales, ramos, "OD", udte_desde.DateTime.ToString("yyyy-MM-dd"), udte_hasta.DateTime.ToString("yyyy-MM-dd"), brokers, "TD" });
                var dataset = _traerFiltrado("SOL_SEGURO_POLIZAS_BROKERS_IMP", param.ToArray());
                dataset.Tables[0].TableName = "DATOS";
                dataset.Tables[1].TableName = "IMAGEN";
                return dataset;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error :" + ex.Message, "Mensaje del Siatema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Print path: fills the report header labels, binds the whole dataset, builds the document
        /// and opens a preview without the parameters panel.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            if (udte_desde.DateTime.Date.CompareTo(udte_hasta.DateTime.Date) > 0)
            {
                MessageBox.Show("La fecha desde debe ser menor que la fecha hasta", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                udte_desde.Focus();
                return;
            }

            try
            {
                var dataset = Consultar(); 
                // A null result means Consultar already showed a message, so nothing more is shown
                // here.
                if (dataset == null) return;

                var reporte = new UserControls.Reportes.Rpt.Brokers.rptPolizasBroker();
                reporte.lblTitulo.Text = "Pólizas en Producción por Broker";
                reporte.lblUsuario.Text = _acceso.Usuario.ToString();
                reporte.lblDesde.Text = $"Desde : {udte_desde.DateTime:dd/MM/yyyy}";
                reporte.lblHasta.Text = $"Hasta : {udte_hasta.DateTime:dd/MM/yyyy}";

                reporte.DataSource = dataset;
                reporte.CreateDocument();
                var herramienta = new DevExpress.XtraReports.UI.ReportPrintTool(reporte)
                {
                    AutoShowParametersPanel = false
                };

                herramienta.ShowPreview();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error :" + ex.Message, "Mensaje del Siatema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Export path: shows a splash, binds only the first result table to gridControl1 and
        /// writes it to an .xlsx named with a ddMMyyyyHHmmss stamp; the splash is hidden on each of
        /// the null, success and error exits.
        /// </summary>
        public override void metExportarFormaBase()
        {
            if (udte_desde.DateTime.Date.CompareTo(udte_hasta.DateTime.Date) > 0)
            {
                MessageBox.Show("La fecha desde debe ser menor que la fecha hasta", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                udte_desde.Focus();
                return;
            }

            try
            {
                MostrarSplash(this);

                var dataset = Consultar();
                if (dataset == null)
                {
                    OcultarSplash();
                    return;
                }

                gridControl1.DataSource = dataset.Tables[0];
                gridControl1.RefreshDataSource();
                CargaDeExcel.ExportExcel(gridControl1, $"ReportePolizasBroker_{DateTime.Now:ddMMyyyyHHmmss}.xlsx");
                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show("Error :" + ex.Message, "Mensaje del Siatema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a bool opcion column to the given table in place and ticks every row; the same
        /// table is returned.
        /// </summary>
        public DataTable AgregaCheck(DataTable dt)
        {
            dt.Columns.Add("opcion", typeof(bool));
            foreach (DataRow dr in dt.Rows) { dr["opcion"] = true; }
            return dt;
        }
        /// <summary>
        /// Sets the given column on every row for Checked or Unchecked; Indeterminate leaves rows
        /// unchanged, so rows are only overwritten when the user picks all or none.
        /// </summary>
        public void ChangeCheckbox(Infragistics.Win.UltraWinGrid.UltraGrid ug, string campo, CheckState checkState)
        {
            var dt = (DataTable)ug.DataSource;

            foreach (DataRow r in dt.Rows)
            {
                if (checkState == CheckState.Unchecked)
                    r[campo] = false;
                else if (checkState == CheckState.Checked)
                    r[campo] = true;
            }
        }

        /// <summary>
        /// UpdateData commits the pending cell edit first so the count sees the new tick. Example:
        /// 5 rows with 3 ticked gives Indeterminate, 5 gives Checked, 0 gives Unchecked. Checked
        /// and Indeterminate both keep CheckBox.Checked true, so moving between them raises no
        /// CheckedChanged; moving to or from Unchecked does, and ChangeCheckbox then writes the
        /// value the rows already hold.
        /// </summary>
        public void CellChange(object sender, CheckBox cb)
        {
            var ug = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            ug.UpdateData();
            var dt = (DataTable)ug.DataSource;
            var r = dt.Compute("count(opcion)", "opcion=true");
            var total = Convert.ToInt32(r);
            if (total == dt.Rows.Count) cb.CheckState = CheckState.Checked;
            else if (total == 0) cb.CheckState = CheckState.Unchecked;
            else cb.CheckState = CheckState.Indeterminate;
        }

        /// <summary>
        /// Joins the given column of ticked rows with commas, for ticked CODIGO 4 and 9 it returns
        /// "4,9"; no ticked rows returns an empty string.
        /// </summary>
        public string AsignaValores(Infragistics.Win.UltraWinGrid.UltraGrid ug, string campo)
        {
            string valores = "";
            var dt = (DataTable)ug.DataSource;
            var dtN = dt.Select("opcion=true");
            foreach (var r in dtN)
            {
                if (!string.IsNullOrEmpty(valores)) valores += ",";
                valores += r[campo]?.ToString();
            }
            return valores;
        }

        private CheckBox ckb_btodos;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udte_desde;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udte_hasta;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug_brokers;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug_ramos;
        private Panel panel3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug_sucursal;
        private CheckBox ckb_stodo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private CheckBox ckb_rtodos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Panel panel4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CXC_PolizasBroker));
            ug_brokers = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ckb_btodos = new CheckBox();
            ug_ramos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            udte_desde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            udte_hasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            panel3 = new Panel();
            ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            ug_sucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            panel4 = new Panel();
            ckb_stodo = new CheckBox();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            panel2 = new Panel();
            ckb_rtodos = new CheckBox();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            panel1 = new Panel();
            ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)utbm_menu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ug_brokers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ug_ramos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udte_desde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udte_hasta).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox3).BeginInit();
            ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ug_sucursal).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).BeginInit();
            ultraGroupBox1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox6).BeginInit();
            ultraGroupBox6.SuspendLayout();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 472);
            stb_mensages.Size = new System.Drawing.Size(618, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 445);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(618, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 445);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(618, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 445);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(618, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.Controls.Add(panel3);
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(618, 445);
            frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(panel3, 0);
            // 
            // progressBar
            // 
            progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ug_brokers
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            ug_brokers.DisplayLayout.Appearance = appearance1;
            ug_brokers.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ug_brokers.DisplayLayout.CaptionAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            ug_brokers.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            ug_brokers.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            ug_brokers.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            ug_brokers.DisplayLayout.MaxColScrollRegions = 1;
            ug_brokers.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            ug_brokers.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            ug_brokers.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ug_brokers.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ug_brokers.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ug_brokers.DisplayLayout.Override.CellAppearance = appearance7;
            ug_brokers.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ug_brokers.DisplayLayout.Override.CellPadding = 0;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            ug_brokers.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Center";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ug_brokers.DisplayLayout.Override.HeaderAppearance = appearance9;
            ug_brokers.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ug_brokers.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ug_brokers.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Blue;
            ug_brokers.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.White;
            ug_brokers.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.Black;
            ug_brokers.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            ug_brokers.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            ug_brokers.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ug_brokers.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ug_brokers.Dock = DockStyle.Fill;
            ug_brokers.Location = new System.Drawing.Point(3, 17);
            ug_brokers.Name = "ug_brokers";
            ug_brokers.Size = new System.Drawing.Size(292, 219);
            ug_brokers.TabIndex = 50;
            ug_brokers.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ug_ramos_InitializeLayout);
            ug_brokers.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(ug_ramos_CellChange);
            // 
            // ckb_btodos
            // 
            ckb_btodos.AutoSize = true;
            ckb_btodos.BackColor = System.Drawing.Color.Transparent;
            ckb_btodos.Checked = true;
            ckb_btodos.CheckState = CheckState.Checked;
            ckb_btodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ckb_btodos.Location = new System.Drawing.Point(214, 6);
            ckb_btodos.Name = "ckb_btodos";
            ckb_btodos.Size = new System.Drawing.Size(65, 17);
            ckb_btodos.TabIndex = 29;
            ckb_btodos.Text = "Todos";
            ckb_btodos.UseVisualStyleBackColor = false;
            ckb_btodos.CheckedChanged += new EventHandler(ckb_rtodos_CheckedChanged);
            // 
            // ug_ramos
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            ug_ramos.DisplayLayout.Appearance = appearance14;
            ug_ramos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.FontData.BoldAsString = "True";
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ug_ramos.DisplayLayout.CaptionAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            ug_ramos.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            ug_ramos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            ug_ramos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            ug_ramos.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            ug_ramos.DisplayLayout.MaxColScrollRegions = 1;
            ug_ramos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            ug_ramos.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            ug_ramos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ug_ramos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ug_ramos.DisplayLayout.Override.CellAppearance = appearance20;
            ug_ramos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ug_ramos.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.White;
            appearance21.TextHAlignAsString = "Center";
            appearance21.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ug_ramos.DisplayLayout.Override.HeaderAppearance = appearance21;
            ug_ramos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ug_ramos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ug_ramos.DisplayLayout.Override.RowAlternateAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Blue;
            ug_ramos.DisplayLayout.Override.RowAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.White;
            ug_ramos.DisplayLayout.Override.RowSelectorAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.Black;
            ug_ramos.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            ug_ramos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            ug_ramos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ug_ramos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ug_ramos.Dock = DockStyle.Fill;
            ug_ramos.Location = new System.Drawing.Point(3, 17);
            ug_ramos.Name = "ug_ramos";
            ug_ramos.Size = new System.Drawing.Size(291, 219);
            ug_ramos.TabIndex = 51;
            ug_ramos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ug_ramos_InitializeLayout);
            ug_ramos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(ug_ramos_CellChange);
            // 
            // ultraLabel1
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            appearance26.TextVAlignAsString = "Middle";
            ultraLabel1.Appearance = appearance26;
            ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            ultraLabel1.Location = new System.Drawing.Point(18, 19);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(50, 19);
            ultraLabel1.TabIndex = 149;
            ultraLabel1.Text = "Desde";
            // 
            // ultraLabel2
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            appearance27.TextVAlignAsString = "Middle";
            ultraLabel2.Appearance = appearance27;
            ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            ultraLabel2.Location = new System.Drawing.Point(172, 19);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(50, 19);
            ultraLabel2.TabIndex = 148;
            ultraLabel2.Text = "Hasta";
            // 
            // udte_desde
            // 
            udte_desde.Location = new System.Drawing.Point(74, 19);
            udte_desde.MaximumSize = new System.Drawing.Size(147, 19);
            udte_desde.Name = "udte_desde";
            udte_desde.Size = new System.Drawing.Size(92, 22);
            udte_desde.TabIndex = 37;
            // 
            // udte_hasta
            // 
            udte_hasta.Location = new System.Drawing.Point(228, 19);
            udte_hasta.MaximumSize = new System.Drawing.Size(147, 19);
            udte_hasta.Name = "udte_hasta";
            udte_hasta.Size = new System.Drawing.Size(92, 22);
            udte_hasta.TabIndex = 31;
            // 
            // panel3
            // 
            panel3.Controls.Add(ultraGroupBox3);
            panel3.Controls.Add(ultraGroupBox2);
            panel3.Controls.Add(ultraGroupBox1);
            panel3.Controls.Add(ultraGroupBox6);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(618, 445);
            panel3.TabIndex = 52;
            // 
            // ultraGroupBox3
            // 
            appearance28.FontData.BoldAsString = "False";
            appearance28.ForeColor = System.Drawing.Color.Transparent;
            ultraGroupBox3.Appearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Black;
            appearance29.ForeColor = System.Drawing.Color.Black;
            ultraGroupBox3.ContentAreaAppearance = appearance29;
            ultraGroupBox3.Controls.Add(ug_sucursal);
            ultraGroupBox3.Controls.Add(panel4);
            ultraGroupBox3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ultraGroupBox3.ForeColor = System.Drawing.Color.Black;
            appearance30.FontData.BoldAsString = "True";
            appearance30.ForeColor = System.Drawing.Color.Black;
            ultraGroupBox3.HeaderAppearance = appearance30;
            ultraGroupBox3.Location = new System.Drawing.Point(12, 320);
            ultraGroupBox3.Name = "ultraGroupBox3";
            ultraGroupBox3.Size = new System.Drawing.Size(298, 122);
            ultraGroupBox3.TabIndex = 55;
            ultraGroupBox3.Text = "Sucursales";
            // 
            // ug_sucursal
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            ug_sucursal.DisplayLayout.Appearance = appearance31;
            ug_sucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.FontData.BoldAsString = "True";
            appearance32.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ug_sucursal.DisplayLayout.CaptionAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            ug_sucursal.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance34.ForeColor = System.Drawing.SystemColors.GrayText;
            ug_sucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance34;
            ug_sucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance35.BackColor2 = System.Drawing.SystemColors.Control;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            ug_sucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance35;
            ug_sucursal.DisplayLayout.MaxColScrollRegions = 1;
            ug_sucursal.DisplayLayout.MaxRowScrollRegions = 1;
            ug_sucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ug_sucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            ug_sucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ug_sucursal.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.Color.White;
            appearance36.TextHAlignAsString = "Center";
            appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ug_sucursal.DisplayLayout.Override.HeaderAppearance = appearance36;
            ug_sucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ug_sucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ug_sucursal.DisplayLayout.Override.RowAlternateAppearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.ForeColor = System.Drawing.Color.White;
            ug_sucursal.DisplayLayout.Override.RowSelectorAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.Black;
            ug_sucursal.DisplayLayout.Override.SelectedRowAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            ug_sucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            ug_sucursal.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            ug_sucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ug_sucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ug_sucursal.Dock = DockStyle.Fill;
            ug_sucursal.Location = new System.Drawing.Point(3, 17);
            ug_sucursal.Name = "ug_sucursal";
            ug_sucursal.Size = new System.Drawing.Size(292, 74);
            ug_sucursal.TabIndex = 52;
            ug_sucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ug_ramos_InitializeLayout);
            ug_sucursal.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(ug_ramos_CellChange);
            // 
            // panel4
            // 
            panel4.Controls.Add(ckb_stodo);
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(3, 91);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(292, 28);
            panel4.TabIndex = 0;
            // 
            // ckb_stodo
            // 
            ckb_stodo.AutoSize = true;
            ckb_stodo.BackColor = System.Drawing.Color.Transparent;
            ckb_stodo.Checked = true;
            ckb_stodo.CheckState = CheckState.Checked;
            ckb_stodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ckb_stodo.Location = new System.Drawing.Point(224, 6);
            ckb_stodo.Name = "ckb_stodo";
            ckb_stodo.Size = new System.Drawing.Size(65, 17);
            ckb_stodo.TabIndex = 29;
            ckb_stodo.Text = "Todos";
            ckb_stodo.UseVisualStyleBackColor = false;
            ckb_stodo.CheckedChanged += new EventHandler(ckb_rtodos_CheckedChanged);
            // 
            // ultraGroupBox2
            // 
            appearance41.FontData.BoldAsString = "False";
            appearance41.ForeColor = System.Drawing.Color.Transparent;
            ultraGroupBox2.Appearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Black;
            appearance42.ForeColor = System.Drawing.Color.Black;
            ultraGroupBox2.ContentAreaAppearance = appearance42;
            ultraGroupBox2.Controls.Add(ug_ramos);
            ultraGroupBox2.Controls.Add(panel2);
            ultraGroupBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ultraGroupBox2.ForeColor = System.Drawing.Color.Black;
            appearance43.FontData.BoldAsString = "True";
            appearance43.ForeColor = System.Drawing.Color.Black;
            ultraGroupBox2.HeaderAppearance = appearance43;
            ultraGroupBox2.Location = new System.Drawing.Point(313, 53);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(297, 267);
            ultraGroupBox2.TabIndex = 54;
            ultraGroupBox2.Text = "Ramos";
            // 
            // panel2
            // 
            panel2.Controls.Add(ckb_rtodos);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(3, 236);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(291, 28);
            panel2.TabIndex = 0;
            // 
            // ckb_rtodos
            // 
            ckb_rtodos.AutoSize = true;
            ckb_rtodos.BackColor = System.Drawing.Color.Transparent;
            ckb_rtodos.Checked = true;
            ckb_rtodos.CheckState = CheckState.Checked;
            ckb_rtodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ckb_rtodos.Location = new System.Drawing.Point(223, 8);
            ckb_rtodos.Name = "ckb_rtodos";
            ckb_rtodos.Size = new System.Drawing.Size(65, 17);
            ckb_rtodos.TabIndex = 52;
            ckb_rtodos.Text = "Todos";
            ckb_rtodos.UseVisualStyleBackColor = false;
            ckb_rtodos.CheckedChanged += new EventHandler(ckb_rtodos_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            appearance44.FontData.BoldAsString = "False";
            appearance44.ForeColor = System.Drawing.Color.Transparent;
            ultraGroupBox1.Appearance = appearance44;
            appearance45.BorderColor = System.Drawing.Color.Black;
            appearance45.ForeColor = System.Drawing.Color.Black;
            ultraGroupBox1.ContentAreaAppearance = appearance45;
            ultraGroupBox1.Controls.Add(ug_brokers);
            ultraGroupBox1.Controls.Add(panel1);
            ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ultraGroupBox1.ForeColor = System.Drawing.Color.Black;
            appearance46.FontData.BoldAsString = "True";
            appearance46.ForeColor = System.Drawing.Color.Black;
            ultraGroupBox1.HeaderAppearance = appearance46;
            ultraGroupBox1.Location = new System.Drawing.Point(12, 53);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new System.Drawing.Size(298, 267);
            ultraGroupBox1.TabIndex = 53;
            ultraGroupBox1.Text = "Brókers";
            // 
            // panel1
            // 
            panel1.Controls.Add(ckb_btodos);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(3, 236);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(292, 28);
            panel1.TabIndex = 0;
            // 
            // ultraGroupBox6
            // 
            appearance47.FontData.BoldAsString = "False";
            appearance47.ForeColor = System.Drawing.Color.Transparent;
            ultraGroupBox6.Appearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Black;
            appearance48.ForeColor = System.Drawing.Color.Black;
            ultraGroupBox6.ContentAreaAppearance = appearance48;
            ultraGroupBox6.Controls.Add(ultraLabel1);
            ultraGroupBox6.Controls.Add(ultraLabel2);
            ultraGroupBox6.Controls.Add(udte_hasta);
            ultraGroupBox6.Controls.Add(udte_desde);
            ultraGroupBox6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ultraGroupBox6.ForeColor = System.Drawing.Color.Black;
            appearance49.FontData.BoldAsString = "True";
            appearance49.ForeColor = System.Drawing.Color.Black;
            ultraGroupBox6.HeaderAppearance = appearance49;
            ultraGroupBox6.Location = new System.Drawing.Point(12, 3);
            ultraGroupBox6.Name = "ultraGroupBox6";
            ultraGroupBox6.Size = new System.Drawing.Size(598, 50);
            ultraGroupBox6.TabIndex = 40;
            ultraGroupBox6.Text = "Filtros";
            // 
            // CXC_PolizasBroker
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ActiveBorder;
            ClientSize = new System.Drawing.Size(618, 493);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Location = new System.Drawing.Point(0, 58);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CXC_PolizasBroker";
            Text = "Listados de Pólizas por Broker";
            Load += new EventHandler(PolizasBroker_Load);
            ((System.ComponentModel.ISupportInitialize)utbm_menu).EndInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ug_brokers).EndInit();
            ((System.ComponentModel.ISupportInitialize)ug_ramos).EndInit();
            ((System.ComponentModel.ISupportInitialize)udte_desde).EndInit();
            ((System.ComponentModel.ISupportInitialize)udte_hasta).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox3).EndInit();
            ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ug_sucursal).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox6).EndInit();
            ultraGroupBox6.ResumeLayout(false);
            ultraGroupBox6.PerformLayout();
            ResumeLayout(false);
        }
    }
}
