using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using UserControls.Reportes.Rpt;
using UserControls.Reportes.Rpt.CuentasPorCobrar;
using Utilidad;
using Utilidad_Vo;

namespace MdlCuentasPorCobrar.Reporte
{
    public class CXC_CarteraBroker : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Every data fetch goes through this delegate, which takes a query name and a positional
        /// object array; callers read its result's tables by index.
        /// </summary>
        readonly Traer_FiltradoHandler _traerFiltrado;
        Tablas _tabla;
        readonly Acceso _acceso;
        /// <summary>
        /// Set only in Load, so print and export depend on Load having run first.
        /// </summary>
        DataTable _dtRamos;
        DataTable _dtBrokers;
        DataTable _dtClientes;

        /// <summary>
        /// Only builds the controls; _acceso and _traerFiltrado stay unset, while Load and both
        /// report paths read them.
        /// </summary>
        public CXC_CarteraBroker()
        {
            InitializeComponent();
        }

        public CXC_CarteraBroker(Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {

            InitializeComponent();

            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            // Of the toolbar flags set here, only export is switched on; print visibility is not
            // touched and stays whatever the base form sets.
            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonAyuda = false;
            VerBtonSalir = false;
            VerBtonExportar = true;
        }

       
        public override void metImprimirFormaBase()
        {
            // The checked branches' seguri_codigo values are joined with commas; an empty result
            // means no branch is checked, so nothing is queried.
            var ag = AsignaValores(ug_sucursal, "seguri_codigo");
            if (ag == "")
            {
                MessageBox.Show("Escoja una o varias Sucursales", "Mensaje Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ug_sucursal.Focus();
            }
            else
            {
                MostrarSplash(this);
                utbm_menu.Enabled = false;

                try
                {
                    var ramo = AsignaValores(_dtRamos, "id");
                    // Rows with CODIGO 0 are removed from the cached table itself, so the removal
                    // lasts across later runs; for codes 0, 5 and 7 the broker string becomes
                    // "5,7".
                    var row = _dtBrokers.Select("CODIGO = 0");
                    foreach (var broker in row) _dtBrokers.Rows.Remove(broker);
                    var broke = AsignaValores(_dtBrokers, "CODIGO");
                    var cliente = AsignaValores(_dtClientes, "codigo");

                    // The positions here must match what CXC_SALDOS expects; the estado value
                    // comes from uos_estado as "I", "P" or "%".
                    var parametros = new object[]
                    {_acceso.Empresa, _acceso.SucursalMatriz, udte_hasta.Value, true, true, true, true, ramo, ag, uos_estado.Value.ToString(), broke, cliente, false};
                    var ds = _traerFiltrado("CXC_SALDOS", parametros);
                    // The report gets the whole DataSet, so these names are what its bindings see;
                    // the result must hold at least two tables or this line throws.
                    ds.Tables[0].TableName = "CXC_SALDOS";
                    ds.Tables[1].TableName = "IMAGEN";

                        var rpt = new RptSaldos();
                        rpt.DataSource = ds;
                        rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                        // "D" is the Detalle option, and anything else uses the summary bands; in
                        // both modes the branch group header and footer follow ckbSucursal.
                        if (uos_tipo.Value.ToString() == "D")
                        {
                            rpt.Resumido.Visible = false;
                            rpt.grpSucursal.Visible = ckbSucursal.Checked;
                            rpt.pieSucursal.Visible = ckbSucursal.Checked;
                            rpt.grpBroker.Visible = true;
                            rpt.pieBroker.Visible = true;
                        }
                        else
                        {
                            rpt.Detallado.Visible = false;
                            rpt.grpSucursalRes.Visible = ckbSucursal.Checked;
                            rpt.pieSucursalRes.Visible = ckbSucursal.Checked;
                            rpt.grpBrokerRes.Visible = true;
                            rpt.pieBrokerRes.Visible = true;
                        }
                        // The pages are built before the preview tool opens them.
                        rpt.CreateDocument();

                        var print = new ReportPrintTool(rpt);
                        print.AutoShowParametersPanel = false;
                        
                        print.ShowPreview();
                }
                catch (Exception ex)
                {
                    OcultarSplash();
                    MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                // Reached after success or after the catch, so utbm_menu is re-enabled in both
                // outcomes.
                OcultarSplash();
                utbm_menu.Enabled = true;
            }
        }

        public override void metExportarFormaBase()
        {
            var ag = AsignaValores(ug_sucursal, "seguri_codigo");
            if (ag == "")
            {
                MessageBox.Show("Escoja una o varias Sucursales", "Mensaje Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ug_sucursal.Focus();
            }
            else
            {
                MostrarSplash(this);
                utbm_menu.Enabled = false;

                try
                {
                    var ramo = AsignaValores(_dtRamos, "id");
                    var row = _dtBrokers.Select("CODIGO = 0");
                    foreach (var broker in row) _dtBrokers.Rows.Remove(broker);
                    var broke = AsignaValores(_dtBrokers, "CODIGO");
                    var cliente = AsignaValores(_dtClientes, "codigo");
                    var parametros = new object[]
                    {_acceso.Empresa, _acceso.SucursalMatriz, udte_hasta.Value, true, true, true, true, ramo, ag, uos_estado.Value.ToString(), broke, cliente, false};
                    var ds = _traerFiltrado("CXC_SALDOS", parametros);
                    // Only the first result table is used; it is bound to gridControl1, and the
                    // grid is what gets exported.
                    gridControl1.DataSource = ds.Tables[0];
                    gridControl1.RefreshDataSource();

                    // The file name carries the current time as day, month, year, hour, minute and
                    // second, so runs a second or more apart get distinct names.
                    CargaDeExcel.ExportExcel(gridControl1, $"ReporteCarteraBroker_{DateTime.Now:ddMMyyyyHHmmss}.xlsx");
                    OcultarSplash();
                    mensaje("Reporte procesado");
                }
                catch (Exception ex)
                {
                    OcultarSplash();
                    MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                // Runs after success or failure alike, so the menu is not left disabled.
                utbm_menu.Enabled = true;
            }

        }

        private void CXC_CarteraBroker_Load(object sender, EventArgs e)
        {
            // Metodo must convert to an integer here, or the load fails before any grid is filled.
            _tabla = new Tablas(_acceso.Empresa.ToString(), Convert.ToInt32(_acceso.Metodo), _traerFiltrado);

            var parametros = new object[] { _acceso.Empresa, _acceso.Metodo, "" };
  
            // Only the fourth table of this result (index 3) is used, as the client list.
            var ds = _traerFiltrado("CXC_VENCIMIENTOS_PRPAR", parametros);

            var dt = AgregaCheck(_tabla.SucursalDataTable);
            ug_sucursal.DataSource = dt;

            // ckb_stodo starts Checked in the designer, so this leaves every branch selected.
            ChangeCheckbox(ug_sucursal, "opcion", ckb_stodo.CheckState);

            _dtRamos = _tabla.RamosDataTable;
            _dtBrokers = _tabla.BrokersDataTable;
            _dtClientes = ds.Tables[3];
        }


        /// <summary>
        /// Indeterminate leaves rows untouched. Going from Unchecked to Indeterminate raises
        /// CheckedChanged, and this branch stops that from overwriting the user's partial
        /// selection.
        /// </summary>
        public void ChangeCheckbox(UltraGrid ug, string campo, CheckState checkState)
        {
            var dt = (DataTable)ug.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                switch (checkState)
                {
                    case CheckState.Unchecked:
                        row[campo] = false;
                        break;
                    case CheckState.Checked:
                        row[campo] = true;
                        break;
                    default:

                        break;
                }
            }
        }

        public void CellChange(object sender, CheckBox cb)
        {
            var ug = (UltraGrid)sender;
            // Commits the cell being edited to the DataTable first; without it the count would
            // miss the click that raised the event.
            ug.UpdateData();
            var dt = (DataTable)ug.DataSource;
            var count = dt.Compute("count(opcion)", "opcion=true");
            var seleccionados = Convert.ToInt32(count);
            // With 3 rows and 2 checked the box becomes Indeterminate. An empty table counts 0
            // checked out of 0 rows and becomes Checked.
            if (seleccionados == dt.Rows.Count)
                cb.CheckState = CheckState.Checked;
            else if (seleccionados == 0)
                cb.CheckState = CheckState.Unchecked;
            else
                cb.CheckState = CheckState.Indeterminate;
        }

        /// <summary>
        /// Only rows with opcion true are joined. If rows 3 and 8 are checked the result is "3,8",
        /// and with none checked it is "".
        /// </summary>
        public string AsignaValores(UltraGrid ug, string campo)
        {
            var retorno = "";
            var dt = (DataTable)ug.DataSource;
            var rows = dt.Select("opcion=true");
            foreach (var row in rows)
            {
                if (!string.IsNullOrEmpty(retorno))
                    retorno += ",";
                retorno += row[campo];
            }
            return retorno;
        }

        /// <summary>
        /// Every row is joined with no filter. Because the separator depends on the accumulated
        /// text, leading values that convert to "" add no comma.
        /// </summary>
        public string AsignaValores(DataTable dt, string campo)
        {
            var retorno = "";
            foreach (DataRow row in dt.Rows)
            {
                if (!string.IsNullOrEmpty(retorno))
                    retorno += ",";
                retorno += row[campo];
            }
            return retorno;
        }

        private void ug_sucursal_CellChange(object sender, CellEventArgs e)
        {
            CellChange(sender, ckb_stodo);
        }

        private void ug_sucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Every column is hidden except the description, which is read-only, and the opcion
            // checkbox; the count check skips layout before columns exist.
            var ug = (UltraGrid)sender;
            var ultraGridColumnsCollection = ug.DisplayLayout.Bands[0].Columns;
            if (ultraGridColumnsCollection.Count <= 0) return;

            foreach (var ultraGridColumn in ultraGridColumnsCollection)
            {
                ultraGridColumn.Hidden = true;
            }
            ultraGridColumnsCollection["seguri_descripcion"].Hidden = false;
            ultraGridColumnsCollection["seguri_descripcion"].Header.Caption = "Descripción";
            ultraGridColumnsCollection["seguri_descripcion"].Width = 203;
            ultraGridColumnsCollection["seguri_descripcion"].CellActivation = Activation.NoEdit;

            ultraGridColumnsCollection["opcion"].Hidden = false;
            ultraGridColumnsCollection["opcion"].Width = 55;

        }

        private void ckb_stodo_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCheckbox(ug_sucursal, "opcion", ((CheckBox)sender).CheckState);

        }

        /// <summary>
        /// Changes the given table in place and returns that same table; a second call on it would
        /// throw because the opcion column already exists.
        /// </summary>
        public DataTable AgregaCheck(DataTable dt)
        {
            dt.Columns.Add("opcion", typeof(bool));
            foreach (DataRow row in dt.Rows)
            {
                row["opcion"] = true;
            }
            return dt;
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udte_hasta;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private UltraGrid ug_sucursal;
        private CheckBox ckb_stodo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_tipo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_estado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private CheckBox ckbSucursal;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. uos_tipo offers R and D, uos_estado offers I, P and %, ckb_stodo starts
        /// checked, and the grid, checkbox and Load events are wired here.
        /// </summary>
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
            var valueListItem1 = new ValueListItem();
            var appearance19 = new Infragistics.Win.Appearance();
            var valueListItem2 = new ValueListItem();
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var valueListItem3 = new ValueListItem();
            var appearance22 = new Infragistics.Win.Appearance();
            var valueListItem4 = new ValueListItem();
            var valueListItem5 = new ValueListItem();
            var appearance23 = new Infragistics.Win.Appearance();
            var appearance24 = new Infragistics.Win.Appearance();
            var appearance25 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CXC_CarteraBroker));
            udte_hasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            ug_sucursal = new UltraGrid();
            ckb_stodo = new CheckBox();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            uos_tipo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            uos_estado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            ckbSucursal = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)utbm_menu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udte_hasta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox4).BeginInit();
            ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ug_sucursal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uos_tipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox3).BeginInit();
            ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uos_estado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox5).BeginInit();
            ultraGroupBox5.SuspendLayout();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 264);
            stb_mensages.Size = new System.Drawing.Size(372, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 237);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(372, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 237);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(372, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 237);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(372, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox5);
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox1);
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox2);
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox3);
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox4);
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(372, 237);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox4, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox3, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox2, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox1, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox5, 0);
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
            // udte_hasta
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorDisabled = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            udte_hasta.Appearance = appearance1;
            udte_hasta.BackColor = System.Drawing.Color.White;
            udte_hasta.DisplayStyle = EmbeddableElementDisplayStyle.VisualStudio2005;
            udte_hasta.Location = new System.Drawing.Point(68, 19);
            udte_hasta.MaskInput = "";
            udte_hasta.MaximumSize = new System.Drawing.Size(147, 19);
            udte_hasta.MinDate = new DateTime(1890, 1, 1, 0, 0, 0, 0);
            udte_hasta.Name = "udte_hasta";
            udte_hasta.Size = new System.Drawing.Size(95, 19);
            udte_hasta.TabIndex = 129;
            // 
            // ultraGroupBox4
            // 
            appearance2.FontData.BoldAsString = "False";
            appearance2.ForeColor = System.Drawing.Color.Transparent;
            ultraGroupBox4.Appearance = appearance2;
            appearance3.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox4.ContentAreaAppearance = appearance3;
            ultraGroupBox4.Controls.Add(ug_sucursal);
            ultraGroupBox4.Controls.Add(ckb_stodo);
            ultraGroupBox4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance4.FontData.BoldAsString = "True";
            ultraGroupBox4.HeaderAppearance = appearance4;
            ultraGroupBox4.Location = new System.Drawing.Point(9, 121);
            ultraGroupBox4.Name = "ultraGroupBox4";
            ultraGroupBox4.Size = new System.Drawing.Size(214, 110);
            ultraGroupBox4.TabIndex = 130;
            ultraGroupBox4.Text = "Filtrado por";
            // 
            // ug_sucursal
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            ug_sucursal.DisplayLayout.Appearance = appearance5;
            ug_sucursal.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ug_sucursal.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded1;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ThemedElementAlpha = Alpha.Transparent;
            ug_sucursal.DisplayLayout.CaptionAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            ug_sucursal.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            ug_sucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            ug_sucursal.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            ug_sucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            ug_sucursal.DisplayLayout.MaxColScrollRegions = 1;
            ug_sucursal.DisplayLayout.MaxRowScrollRegions = 1;
            ug_sucursal.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ug_sucursal.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            ug_sucursal.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ug_sucursal.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance10.BackGradientStyle = GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Center";
            appearance10.ThemedElementAlpha = Alpha.Transparent;
            ug_sucursal.DisplayLayout.Override.HeaderAppearance = appearance10;
            ug_sucursal.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ug_sucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ug_sucursal.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance12.BackGradientStyle = GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.White;
            ug_sucursal.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance13.BackGradientStyle = GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.Black;
            ug_sucursal.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            ug_sucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            ug_sucursal.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            ug_sucursal.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ug_sucursal.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ug_sucursal.Dock = DockStyle.Fill;
            ug_sucursal.Location = new System.Drawing.Point(3, 17);
            ug_sucursal.Name = "ug_sucursal";
            ug_sucursal.Size = new System.Drawing.Size(208, 90);
            ug_sucursal.TabIndex = 52;
            ug_sucursal.Text = "Localidad";
            ug_sucursal.InitializeLayout += new InitializeLayoutEventHandler(ug_sucursal_InitializeLayout);
            ug_sucursal.CellChange += new CellEventHandler(ug_sucursal_CellChange);
            // 
            // ckb_stodo
            // 
            ckb_stodo.AutoSize = true;
            ckb_stodo.BackColor = System.Drawing.Color.Transparent;
            ckb_stodo.Checked = true;
            ckb_stodo.CheckState = CheckState.Checked;
            ckb_stodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ckb_stodo.Location = new System.Drawing.Point(248, 119);
            ckb_stodo.Name = "ckb_stodo";
            ckb_stodo.Size = new System.Drawing.Size(65, 17);
            ckb_stodo.TabIndex = 29;
            ckb_stodo.Text = "Todos";
            ckb_stodo.UseVisualStyleBackColor = false;
            ckb_stodo.CheckedChanged += new EventHandler(ckb_stodo_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            appearance15.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox1.ContentAreaAppearance = appearance15;
            ultraGroupBox1.Controls.Add(ultraLabel2);
            ultraGroupBox1.Controls.Add(udte_hasta);
            appearance16.FontData.BoldAsString = "True";
            ultraGroupBox1.HeaderAppearance = appearance16;
            ultraGroupBox1.Location = new System.Drawing.Point(8, 11);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new System.Drawing.Size(205, 49);
            ultraGroupBox1.TabIndex = 131;
            ultraGroupBox1.Text = "Fecha Consulta";
            // 
            // ultraGroupBox2
            // 
            appearance17.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox2.ContentAreaAppearance = appearance17;
            ultraGroupBox2.Controls.Add(uos_tipo);
            appearance18.FontData.BoldAsString = "True";
            ultraGroupBox2.HeaderAppearance = appearance18;
            ultraGroupBox2.Location = new System.Drawing.Point(219, 12);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(140, 49);
            ultraGroupBox2.TabIndex = 132;
            ultraGroupBox2.Text = "Tipo ";
            // 
            // uos_tipo
            // 
            uos_tipo.BackColor = System.Drawing.Color.Transparent;
            uos_tipo.BackColorInternal = System.Drawing.Color.Transparent;
            uos_tipo.BorderStyle = UIElementBorderStyle.None;
            uos_tipo.CheckedIndex = 0;
            appearance19.BorderAlpha = Alpha.UseAlphaLevel;
            appearance19.BorderColor = System.Drawing.Color.Navy;
            valueListItem1.Appearance = appearance19;
            valueListItem1.DataValue = "R";
            valueListItem1.DisplayText = "Resumen";
            valueListItem2.DataValue = "D";
            valueListItem2.DisplayText = "Detalle";
            uos_tipo.Items.AddRange(new ValueListItem[] { valueListItem1, valueListItem2 });
            uos_tipo.ItemSpacingVertical = 10;
            uos_tipo.Location = new System.Drawing.Point(7, 20);
            uos_tipo.Name = "uos_tipo";
            uos_tipo.Size = new System.Drawing.Size(128, 19);
            uos_tipo.TabIndex = 47;
            uos_tipo.Text = "Resumen";
            uos_tipo.UseFlatMode = DefaultableBoolean.False;
            // 
            // ultraGroupBox3
            // 
            appearance20.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox3.ContentAreaAppearance = appearance20;
            ultraGroupBox3.Controls.Add(uos_estado);
            appearance21.FontData.BoldAsString = "True";
            ultraGroupBox3.HeaderAppearance = appearance21;
            ultraGroupBox3.Location = new System.Drawing.Point(8, 66);
            ultraGroupBox3.Name = "ultraGroupBox3";
            ultraGroupBox3.Size = new System.Drawing.Size(351, 49);
            ultraGroupBox3.TabIndex = 133;
            ultraGroupBox3.Text = "Estado de Pólizas";
            // 
            // uos_estado
            // 
            uos_estado.BackColor = System.Drawing.Color.Transparent;
            uos_estado.BackColorInternal = System.Drawing.Color.Transparent;
            uos_estado.BorderStyle = UIElementBorderStyle.None;
            uos_estado.CheckedIndex = 0;
            appearance22.BorderAlpha = Alpha.UseAlphaLevel;
            appearance22.BorderColor = System.Drawing.Color.Navy;
            valueListItem3.Appearance = appearance22;
            valueListItem3.DataValue = "I";
            valueListItem3.DisplayText = "Emitidas Impagas";
            valueListItem4.DataValue = "P";
            valueListItem4.DisplayText = "En Producción";
            valueListItem5.DataValue = "%";
            valueListItem5.DisplayText = "Todas";
            uos_estado.Items.AddRange(new ValueListItem[] { valueListItem3, valueListItem4, valueListItem5 });
            uos_estado.ItemSpacingHorizontal = 25;
            uos_estado.Location = new System.Drawing.Point(24, 22);
            uos_estado.Name = "uos_estado";
            uos_estado.Size = new System.Drawing.Size(312, 19);
            uos_estado.TabIndex = 47;
            uos_estado.Text = "Emitidas Impagas";
            uos_estado.UseFlatMode = DefaultableBoolean.False;
            // 
            // ultraLabel2
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextVAlignAsString = "Middle";
            ultraLabel2.Appearance = appearance23;
            ultraLabel2.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel2.Location = new System.Drawing.Point(12, 19);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(50, 19);
            ultraLabel2.TabIndex = 148;
            ultraLabel2.Text = "Fecha";
            // 
            // ultraGroupBox5
            // 
            appearance24.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox5.ContentAreaAppearance = appearance24;
            ultraGroupBox5.Controls.Add(ckbSucursal);
            appearance25.FontData.BoldAsString = "True";
            ultraGroupBox5.HeaderAppearance = appearance25;
            ultraGroupBox5.Location = new System.Drawing.Point(226, 121);
            ultraGroupBox5.Name = "ultraGroupBox5";
            ultraGroupBox5.Size = new System.Drawing.Size(133, 110);
            ultraGroupBox5.TabIndex = 134;
            ultraGroupBox5.Text = "Agrupado Por";
            // 
            // ckbSucursal
            // 
            ckbSucursal.AutoSize = true;
            ckbSucursal.Location = new System.Drawing.Point(15, 38);
            ckbSucursal.Name = "ckbSucursal";
            ckbSucursal.Size = new System.Drawing.Size(66, 17);
            ckbSucursal.TabIndex = 0;
            ckbSucursal.Text = "Sucursal";
            ckbSucursal.UseVisualStyleBackColor = true;
            // 
            // CXC_CarteraBroker
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(372, 285);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "CXC_CarteraBroker";
            Text = "Cartera Vencida";
            Load += new EventHandler(CXC_CarteraBroker_Load);
            ((System.ComponentModel.ISupportInitialize)utbm_menu).EndInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)udte_hasta).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox4).EndInit();
            ultraGroupBox4.ResumeLayout(false);
            ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ug_sucursal).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uos_tipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox3).EndInit();
            ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uos_estado).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox5).EndInit();
            ultraGroupBox5.ResumeLayout(false);
            ultraGroupBox5.PerformLayout();
            ResumeLayout(false);
        }
    }
}
