/*
 * Loads a date-filtered result set through the injected `_traerFiltrado` delegate and shows it in
 * a pivot grid whose fields are built from the column names. On construction, `FormatoReport`
 * queries in mode 1 with the default range. After that, `btnConsultar_Click` queries in mode 2
 * with the user's range, and `btnExport_Click` writes the current grid to an .xlsx file and opens
 * it. All three paths replace the pivot grid's data source and rebuild its fields the same way.
 * Each path needs the delegate from the second constructor; the parameterless one only builds the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Common;
using DevExpress.Export;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using Utilidad_Base;

namespace MdlCuentasPorCobrar.Reporte
{
    public class frmReporteDinamico : frm_Base
    {
        /// <summary>
        /// Query callback supplied by the caller. Every load goes through it with the fixed name
        /// "SOL_CXC_REPORTE_DINAMICO", a mode number and, optionally, the date range.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Last data set loaded by `FormatoReport` or `CargarPantalla`; `btnConsultar_Click` uses a
        /// local instead and leaves this untouched.
        /// </summary>
        private DataSet _ds;
        private LabelControl labelControl7;
        private LabelControl labelControl13;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private PivotGridControl pivotGridControl1;
        private SimpleButton btnLimpiar;
        private LabelControl labelControl1;
        private SimpleButton btnExport;
        private DateEdit dateDesde;
        private SimpleButton btnConsultar;
        private LabelControl labelControl2;
        private DateEdit dateHasta;
        private IContainer components = null;


        public frmReporteDinamico()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Defaults the range to the first day of the current month through now (on the 15th, that
        /// is the 1st to the 15th). It hides all eight base toolbar buttons, then runs
        /// `FormatoReport`, so the grid is filled before the form is shown.
        /// </summary>
        public frmReporteDinamico(Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
           _traerFiltrado = traerFiltrado;
            var desde = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dateDesde.EditValue = desde;
            dateHasta.EditValue = DateTime.Now;
            VerBtonNuevo = false;
            VerBtonModificar = false;
            VerBtonGuardar = false;
            VerBtonEliminar = false;
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            VerBtonSalir = false;
            VerBtonLimpiar = false;
            FormatoReport( );
        }


        /// <summary>
        /// Runs the full `FormatoReport` load first. It then requeries in mode 1 with no date
        /// arguments and rebinds only the data source, leaving the fields built by `FormatoReport`
        /// in place.
        /// </summary>
        public void CargarPantalla()
        {
            FormatoReport();
            _ds = _traerFiltrado("SOL_CXC_REPORTE_DINAMICO", 1);
            pivotGridControl1.DataSource = _ds.Tables["TABLE"];
            pivotGridControl1.Update();
            
        }
        /// <summary>
        /// Reads the two date editors, queries mode 1 with both dates as "yyyy-MM-dd" strings, and
        /// rebuilds the pivot fields from the table named "TABLE". Any exception is shown through
        /// `Mensaje`. That includes an empty editor, whose null `EditValue` fails on `ToString`,
        /// and a missing table.
        /// </summary>
        private void FormatoReport()
        {
            try
            {
               
                var xdesde = DateTime.Parse(dateDesde.EditValue.ToString());
                var xhasta = DateTime.Parse(dateHasta.EditValue.ToString());
                _ds = _traerFiltrado("SOL_CXC_REPORTE_DINAMICO", 1, xdesde.ToString("yyyy-MM-dd"), xhasta.ToString("yyyy-MM-dd"));

                // Detaching the source and clearing `Fields` first stops fields from a previous
                // load from carrying over to the new columns.
                pivotGridControl1.DataSource = null;
                pivotGridControl1.Fields.Clear();
                pivotGridControl1.DataSource = _ds.Tables["TABLE"];
                pivotGridControl1.Update();
                // Fields are built by hand only when binding created none, so each column gets its
                // area and format from the switches below.
                if (pivotGridControl1.Fields.Count == 0)
                {
                    foreach (DataColumn column in _ds.Tables["TABLE"].Columns)
                    {

                        PivotGridField field;
                        // Placement by exact column name. Four long text columns go to the row
                        // area at width 225, five shorter ones at width 100, and the two amounts
                        // go to the data area as totals. Any other column goes to the column area
                        // hidden, so the user can still drag it in from the field list.
                        switch (column.ColumnName)
                        {
                            case "str_Documento":
                            case "str_Movimiento":
                            case "str_Codigo":
                            case "str_Beneficiario":
                                field = new PivotGridField(column.ColumnName, PivotArea.RowArea)
                                { Width = 225, Visible = true };
                                break;
                            case "str_Num Documento":
                            case "dat_Fecha":
                            case "str_Aplicado":
                            case "int_Año":
                            case "int_Mes":
                                field = new PivotGridField(column.ColumnName, PivotArea.RowArea)
                                { Width = 100, Visible = true };
                                break;
                            case "dec_Monto":
                            case "dec_Saldo":
                                field = new PivotGridField(column.ColumnName, PivotArea.DataArea)
                                { Visible = true };
                                break;
                            default:
                                field = new PivotGridField(column.ColumnName, PivotArea.ColumnArea)
                                { Visible = false };
                                break;
                        }

                        // The three-letter prefix sets the caption and format. "dec_Saldo" becomes
                        // caption "Saldo" with currency format c2 on both values and cells, and
                        // "dat_Fecha" becomes "Fecha" with short-date format. An unknown prefix
                        // keeps the default caption. A column name shorter than three characters
                        // makes `Substring` throw, which ends the load in the catch.
                        switch (column.ColumnName.Substring(0, 3))
                        {
                            case "int":
                                field.Caption = column.ColumnName.Replace("int_", "");
                                break;
                            case "str":
                                field.Caption = column.ColumnName.Replace("str_", "");
                                break;
                            case "dat":
                                field.Caption = column.ColumnName.Replace("dat_", "");
                                field.ValueFormat.FormatType = FormatType.DateTime;
                                field.ValueFormat.FormatString = "d";
                                break;
                            case "dec":
                                field.Caption = column.ColumnName.Replace("dec_", "");
                                field.ValueFormat.FormatType = FormatType.Numeric;
                                field.ValueFormat.FormatString = "c2";
                                field.CellFormat.FormatType = FormatType.Numeric;
                                field.CellFormat.FormatString = "c2";
                                break;
                        }
                        pivotGridControl1.Fields.Add(field);
                    }
                }

                // Opens the field list so the user can rearrange the layout;
                // `pivotGridControl1_ShowingCustomizationForm` makes it fill its host.
                pivotGridControl1.ShowCustomization();
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }

        }
        private void pivotGridControl1_ShowingCustomizationForm(object sender, CustomizationFormShowingEventArgs e)
        {
            try
            {
                e.CustomizationForm.Dock = DockStyle.Fill;
            }
            catch (Exception exception)
            {
                Mensaje(exception.Message);
            }
        }
     
        private void pivotGridControl1_HideCustomizationForm(object sender, EventArgs e)
        {
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Warns only when both editors are empty. If just one is empty, the comparison
                // below still runs and the load at the guard further down is skipped without a
                // message.
                if (dateDesde.Text == @"" && dateHasta.Text == @"")
                {
                    MessageBox.Show($@"Debe seleccionar un rango de {"Fecha"} para la consulta", $@"Mensaje {"del"} Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A start later than the end is refused and focus goes back to the start editor;
                // equal dates pass.
                if (dateDesde.DateTime.CompareTo(dateHasta.DateTime) > 0 )
                {
                    MessageBox.Show($@"La {"fecha"} Real desde debe ser menor que la fecha Real hasta", $@"Me{"e"}nsaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dateDesde.Focus();
                    return;
                }

                if (dateDesde.Text != @"" && dateHasta.Text != @"")
                {
                    
                    var xhasta = Convert.ToDateTime(dateHasta.EditValue);
                    var xdesde = Convert.ToDateTime(dateDesde.EditValue);
                    // Mode 2 passes the range as `DateTime` values rather than the strings
                    // `FormatoReport` sends. The result goes into a local variable, not `_ds`.
                    var ds = _traerFiltrado("SOL_CXC_REPORTE_DINAMICO", 2, xdesde, xhasta);

                    pivotGridControl1.DataSource = null;
                    pivotGridControl1.Fields.Clear();
                    pivotGridControl1.DataSource = ds.Tables["TABLE"];
                    pivotGridControl1.Update();
                    if (pivotGridControl1.Fields.Count == 0)
                    {

                        // The `DataTableCollection` indexer falls back to a case-insensitive
                        // match, so "Table" finds the table bound above as "TABLE" when no
                        // exact-case name exists.
                        foreach (DataColumn column in ds.Tables["Table"].Columns)
                        {
                            PivotGridField field;
                            switch (column.ColumnName)
                            {
                                case "str_Documento":
                                case "str_Movimiento":
                                case "str_Codigo":
                                case "str_Beneficiario":
                                    field = new PivotGridField(column.ColumnName, PivotArea.RowArea)
                                    { Width = 225, Visible = true };
                                    break;
                                case "str_Num Documento":
                                case "dat_Fecha":
                                case "str_Aplicado":
                                case "int_Año":
                                case "int_Mes":
                                    field = new PivotGridField(column.ColumnName, PivotArea.RowArea)
                                    { Width = 100, Visible = true };
                                    break;
                                case "dec_Monto":
                                case "dec_Saldo":
                                    field = new PivotGridField(column.ColumnName, PivotArea.DataArea)
                                    { Visible = true };
                                    break;
                                default:
                                    field = new PivotGridField(column.ColumnName, PivotArea.ColumnArea)
                                    { Visible = false };
                                    break;
                            }

                            switch (column.ColumnName.Substring(0, 3))
                            {
                                case "int":
                                    field.Caption = column.ColumnName.Replace("int_", "");
                                    break;
                                case "str":
                                    field.Caption = column.ColumnName.Replace("str_", "");
                                    break;
                                case "dat":
                                    field.Caption = column.ColumnName.Replace("dat_", "");
                                    field.ValueFormat.FormatType = FormatType.DateTime;
                                    field.ValueFormat.FormatString = "d";
                                    break;
                                case "dec":
                                    field.Caption = column.ColumnName.Replace("dec_", "");
                                    field.ValueFormat.FormatType = FormatType.Numeric;
                                    field.ValueFormat.FormatString = "c2";
                                    field.CellFormat.FormatType = FormatType.Numeric;
                                    field.CellFormat.FormatString = "c2";
                                    break;
                            }
                            pivotGridControl1.Fields.Add(field);
                            // Column widths are refitted after every added field, not once at the
                            // end.
                            pivotGridControl1.BestFitRowArea();
                            pivotGridControl1.BestFitColumnArea();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
            // Runs on both the success and failure paths because the catch does not return. The
            // early returns for the range checks skip it.
            Cursor.Current = Cursors.Default;
        }
        private void frmPolizasEmitidas_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Opens an exported file. "xlsx" starts EXCEL.EXE with the path in quotes so spaces
        /// survive, and "pdf" is left to the shell's file association. Any other extension does
        /// nothing. Exceptions go back to the caller, where `btnExport_Click` shows them.
        /// </summary>
        private void AbrirArchivos(string fileName, string extension)
        {
            try
            {
                var pr = new ProcessStartInfo();

                switch (extension)
                {
                    case "xlsx":

                        pr.FileName = "EXCEL.EXE";
                        pr.Arguments = "\"" + fileName + "\"";
                        Process.Start(pr);
                        break;
                    case "pdf":
                        Process.Start(fileName);
                        break;
                }

            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The file goes in the user's Personal folder, named by a timestamp to the second,
                // for example temp plus 14 digits and ".xlsx". A second export within the same
                // second reuses the name, so the old file is deleted first.
                var fichero = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + $"/temp{DateTime.Now:yyyyMMddHHmmss}.xlsx";
                if (System.IO.File.Exists(fichero))
                    System.IO.File.Delete(fichero);
                // WYSIWYG export copies the on-screen appearance. The grid is therefore restyled
                // before exporting, with slate headers, bold 8.5 pt header fonts and white value
                // cells. The styling stays on screen afterwards.
                pivotGridControl1.Appearance.FieldHeader.BackColor = Color.SlateGray;
                var font = pivotGridControl1.Appearance.FieldHeader.GetFont();
                pivotGridControl1.Appearance.FieldHeader.Font =
                     new Font(font.FontFamily, float.Parse("8.5", CultureInfo.InvariantCulture), FontStyle.Bold);
                pivotGridControl1.Appearance.DataHeaderArea.Font =
                    new Font(font.FontFamily, float.Parse("8.5", CultureInfo.InvariantCulture), FontStyle.Bold);
                pivotGridControl1.Appearance.ColumnHeaderArea.Font =
                    new Font(font.FontFamily, float.Parse("8.5", CultureInfo.InvariantCulture), FontStyle.Bold);
                pivotGridControl1.Appearance.FieldValue.BackColor = Color.White;
                var options = new PivotXlsxExportOptions { ExportType = ExportType.WYSIWYG };
                pivotGridControl1.ExportToXlsx(fichero, options);
                Cursor.Current = Cursors.Default;
                AbrirArchivos(fichero, "xlsx");
            }
            catch (Exception exception)
            {
                // Resetting the cursor here matters because the failure may come after the wait
                // cursor was set but before the reset in the try block.
                Cursor.Current = Cursors.Default;
                Mensaje(exception.Message);
            }
        }

        /// <summary>
        /// Clears the bound data and both date editors, so the next query needs new dates or it
        /// stops at the empty-range warning.
        /// </summary>
        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            pivotGridControl1.DataSource = null;
            dateDesde.Text = null;
            dateHasta.Text = null;
        }

        /// <summary>
        /// Disposes the designer component container and then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The base form's menu bar is hidden, a top dock panel holds the two date
        /// editors with the Consultar, Exportar and Limpiar buttons, and the pivot grid fills the
        /// rest. The `SetChildIndex` calls fix the z-order that decides which docked controls claim
        /// space first.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmReporteDinamico));
            this.labelControl7 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.dockManager1 = new DockManager();
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.btnLimpiar = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.btnExport = new SimpleButton();
            this.dateDesde = new DateEdit();
            this.btnConsultar = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.dateHasta = new DateEdit();
            this.pivotGridControl1 = new PivotGridControl();
            ((ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateDesde.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateHasta.Properties)).BeginInit();
            ((ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            this.utbm_menu.Visible = false;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new Point(0, 411);
            this.stb_mensages.Size = new Size(1004, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new Size(0, 384);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new Point(1004, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new Size(0, 384);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new Size(1004, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new Point(0, 384);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new Size(1004, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Dock = DockStyle.None;
            this.frm_Base_Fill_Panel.Location = new Point(514, 389);
            this.frm_Base_Fill_Panel.Size = new Size(20, 22);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl7.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl7.Location = new Point(587, 12);
            this.labelControl7.MaximumSize = new Size(0, 20);
            this.labelControl7.MinimumSize = new Size(0, 20);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new Padding(10, 5, 5, 5);
            this.labelControl7.Size = new Size(46, 20);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "Bodega";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.labelControl13.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl13.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl13.Location = new Point(180, 12);
            this.labelControl13.MaximumSize = new Size(0, 20);
            this.labelControl13.MinimumSize = new Size(0, 20);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new Padding(10, 5, 5, 5);
            this.labelControl13.Size = new Size(0, 20);
            this.labelControl13.TabIndex = 75;
            this.labelControl13.Text = "Tipo de Documento";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DockingStyle.Top;
            this.dockPanel1.ID = new Guid("3baefee0-ad36-49b4-a5a2-b0e1eb6ea6bc");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new Size(200, 68);
            this.dockPanel1.Size = new Size(1004, 68);
            this.dockPanel1.Text = "Criterios de Busqueda";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.btnLimpiar);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.btnExport);
            this.dockPanel1_Container.Controls.Add(this.dateDesde);
            this.dockPanel1_Container.Controls.Add(this.btnConsultar);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.dateHasta);
            this.dockPanel1_Container.Location = new Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(996, 40);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.ImageOptions.Image = ((Image)(resources.GetObject("btnLimpiar.ImageOptions.Image")));
            this.btnLimpiar.Location = new Point(601, 5);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new Size(77, 26);
            this.btnLimpiar.TabIndex = 93;
            this.btnLimpiar.Text = "Limpiar";
            this.btnLimpiar.Click += new EventHandler(this.btnLimpiar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoEllipsis = true;
            this.labelControl1.LineLocation = LineLocation.Left;
            this.labelControl1.Location = new Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(92, 13);
            this.labelControl1.TabIndex = 87;
            this.labelControl1.Text = "Fec. Emisión Desde";
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new Point(518, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(77, 26);
            this.btnExport.TabIndex = 92;
            this.btnExport.Text = "Exportar";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // dateDesde
            // 
            this.dateDesde.EditValue = null;
            this.dateDesde.Location = new Point(112, 8);
            this.dateDesde.Name = "dateDesde";
            this.dateDesde.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateDesde.Size = new Size(100, 20);
            this.dateDesde.TabIndex = 88;
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = ((Image)(resources.GetObject("btnConsultar.ImageOptions.Image")));
            this.btnConsultar.Location = new Point(430, 5);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new Size(82, 26);
            this.btnConsultar.TabIndex = 91;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoEllipsis = true;
            this.labelControl2.LineLocation = LineLocation.Left;
            this.labelControl2.Location = new Point(218, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(90, 13);
            this.labelControl2.TabIndex = 89;
            this.labelControl2.Text = "Fec. Emisión Hasta";
            // 
            // dateHasta
            // 
            this.dateHasta.EditValue = null;
            this.dateHasta.Location = new Point(316, 8);
            this.dateHasta.Name = "dateHasta";
            this.dateHasta.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateHasta.Size = new Size(100, 20);
            this.dateHasta.TabIndex = 90;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Dock = DockStyle.Fill;
            this.pivotGridControl1.Location = new Point(0, 68);
            this.pivotGridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsData.DataProcessingEngine = PivotDataProcessingEngine.LegacyOptimized;
            this.pivotGridControl1.Size = new Size(1004, 316);
            this.pivotGridControl1.TabIndex = 86;
            this.pivotGridControl1.ShowingCustomizationForm += new CustomizationFormShowingEventHandler(this.pivotGridControl1_ShowingCustomizationForm);
            this.pivotGridControl1.ImeModeChanged += new EventHandler(this.pivotGridControl1_HideCustomizationForm);
            // 
            // frmReporteDinamico
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1004, 432);
            this.Controls.Add(this.pivotGridControl1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.dockPanel1);
            this.Name = "frmReporteDinamico";
            this.Text = "Listado de Documentos por Cobrar";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmPolizasEmitidas_Load);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.pivotGridControl1, 0);
            ((ISupportInitialize)(this.utbm_menu)).EndInit();
            ((ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateDesde.Properties)).EndInit();
            ((ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateHasta.Properties)).EndInit();
            ((ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
