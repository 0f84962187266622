/*
 * Builds a form that runs a chain of named queries for two companies up to a chosen cut-off date,
 * shows the combined result in a grid with sums, and can export it to an Excel workbook. All data
 * access goes through the TraerFiltrado and Transaction delegates passed to the constructor; the
 * form only builds parameter arrays and DataTables for them. Processing first runs three
 * preparation calls per company, then fetches that company's totals and merges them into one table
 * bound to the grid. In "GA" mode it also sends one entry request per company through Transaction.
 * Export rebinds the grid to one filtered slice at a time and then restores a copy, and the
 * _procesar flag tells the grid layout handler whether the bound table still has its grouping
 * columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Common;
using Utilidad_Vo;
using System.Linq;
using System.Collections.Generic;

namespace MdlCuentasPorCobrar.Movimiento
{
    public class CXC_Provisiones : Form
    {

        #region Campos

        /// <summary>
        /// Only its Empresa value is read, as the "cia" field of each entry request.
        /// </summary>
        private readonly Acceso _acceso;

        /// <summary>
        /// When true, InitializeLayout sorts by Compania, Financiamiento and Grupo Ramo. Export
        /// clears it while the grid shows slices that lack those three columns, and sets it again
        /// before rebinding the full copy.
        /// </summary>
        private bool _procesar;
        
        #endregion

        #region Eventos

        /// <summary>
        /// Called with a query name and a parameter array; processing reads Tables[0] of the
        /// returned DataSet.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// Receives the entry request DataSet and returns a DataSet.
        /// </summary>
        public event TransactionHandler Transaction;


        #endregion
        private UltraGroupBox ugbFecha;
        private UltraLabel ulblFcha;
        private UltraDateTimeEditor udteFechacorte;
        private UltraGroupBox ugbCompania;
        private UltraOptionSet uosTipoProceso;
        private UltraButton ubtnProcesar;
        private UltraButton ubtnSalir;
        private UltraGrid ugProvision;
        private UltraButton ubtnExport;
        private UltraGridExcelExporter ugeProvision;
        private UltraLabel ulblProgreso;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Inicio
        /// <summary>
        /// Leaves both delegates and _acceso unset, so processing from a form built this way throws
        /// and the error is shown in a message box.
        /// </summary>
        public CXC_Provisiones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor con parametros    
        /// </summary>
        public CXC_Provisiones(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();

            this.TraerFiltrado = traerFiltrado;
            this.Transaction = transaction;

            this._acceso = acceso;
        }
        #endregion

        #region Proceso

        /// <summary>
        /// For each company, preparation calls run before the totals query for that company. Rows
        /// from both companies are merged before the grid is bound.
        /// </summary>
        private void ubtnProcesar_Click(object sender, EventArgs e)
        {
            List<string> companias = new List<string>() { "GENERALES", "VIDA" };
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ubtnProcesar.Enabled = false;
                ubtnSalir.Enabled = false;

                DataSet datos = new DataSet();
                DataTable resultado = new DataTable();
                _procesar = true;

                foreach (string compania in companias)
                {
                    AntiguedadDeuda(compania);
                    datos = TraerFiltrado("SOL_SEGURO_TOTAL_ANTIGUEDAD", new object[] { udteFechacorte.Value, compania });
                    // The table is detached from its DataSet before being merged into resultado.
                    DataTable tabla = datos.Tables[0];
                    datos.Tables.Remove(tabla);
                    resultado.Merge(tabla);
                }

                ulblProgreso.Text = "Proceso Completo";
                // Clearing the source before rebinding makes the grid raise InitializeLayout again
                // for the new table.
                ugProvision.DataSource = null;
                ugProvision.DataSource = resultado;
                ubtnExport.Enabled = resultado.Rows.Count > 0;

                // "GA" is the DataValue of the second option in uosTipoProceso.
                if (uosTipoProceso.Value.ToString() == "GA")
                {
                    foreach (string compania in companias)
                    {
                        // A one-row table carrying the company value and cut-off date forms the
                        // request handed to Transaction.
                        DataTable asiento = new DataTable("SOL_SEGURO_GEN_ASIENTO_ANTIGUEDAD");
                        asiento.Columns.Add("cia", typeof(string));
                        asiento.Columns.Add("fechaCorte", typeof(DateTime));

                        DataRow fila = asiento.NewRow();
                        fila["cia"] = _acceso.Empresa.ToString();
                        fila["fechaCorte"] = udteFechacorte.Value;
                        asiento.Rows.Add(fila);

                        // The DataSet is emptied and reused for the request, then replaced by
                        // whatever Transaction returns.
                        datos.Clear();
                        datos.Tables.Add(asiento);
                        datos = Transaction(datos);

                        MessageBox.Show("Asiento " + compania + "  generado con éxito", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // In "GA" mode a failure may come from the queries or from entry generation; both
                // cases show the same prefixed message.
                if (uosTipoProceso.Value.ToString() == "GA")
                    MessageBox.Show("Asiento no se generó. Verifique " + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // These lines sit outside the try, so the cursor and buttons are restored after both
            // success and failure.
            Cursor.Current = Cursors.Default;
            ubtnProcesar.Enabled = true;
            ubtnSalir.Enabled = true;
        }

        /// <summary>
        /// The three calls run in this fixed order for each company before its totals are read.
        /// </summary>
        private void AntiguedadDeuda(string compania)
        {
            PagosRecibos(compania);
            PolizasCxc(compania);
            Antiguedad(compania);
        }

        private void PagosRecibos(string compania)
        {
            ulblProgreso.Text = "Procesando información de pagos de  " + compania + ". Por favor Espere.....";
            // DoEvents lets the progress label repaint, since the query calls block the UI thread.
            Application.DoEvents();
            object[] parametros = new object[] { Convert.ToDateTime(udteFechacorte.Value) };
            // The returned DataSet is ignored; only the call itself matters here.
            TraerFiltrado("SOL_CXC_PAGOS_A", parametros);
        }

        private void PolizasCxc(string compania)
        {
            ulblProgreso.Text = "Procesando información de Pólizas de " + compania + ". Por favor Espere.....";
            Application.DoEvents();
            // The char 'P' is passed as the first parameter, ahead of the cut-off date.
            object[] parametros = new object[] { 'P', Convert.ToDateTime(udteFechacorte.Value) };
            TraerFiltrado("SOL_CXC_MOV_TEMP_A", parametros);
        }

        private void Antiguedad(string compania)
        {
            ulblProgreso.Text = "Procesando  la información completa de " + compania + ". Por favor Espere.....";
            Application.DoEvents();
            object[] parametros = new object[] { 'P', Convert.ToDateTime(udteFechacorte.Value) };
            TraerFiltrado("SOL_SEGURO_ANT_DEUDA_A", parametros);
        }

        #endregion

        #region Grilla

        /// <summary>
        /// Needs "Total" and "Provisión" columns in band 0. When _procesar is true it also needs
        /// Compania, Financiamiento and Grupo Ramo.
        /// </summary>
        private void ugProvision_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (_procesar)
            {
                // The false argument gives an ascending sort on each key.
                e.Layout.Bands[0].SortedColumns.Add("Compania", false);
                e.Layout.Bands[0].SortedColumns.Add("Financiamiento", false);
                e.Layout.Bands[0].SortedColumns.Add("Grupo Ramo", false);
            }

            e.Layout.Bands[0].Columns["Total"].MaskInput = "nnn,nnn,nnn.nn";
            e.Layout.Bands[0].Columns["Total"].Format = "#,###,##0.00";
            e.Layout.Bands[0].Columns["Total"].CellAppearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Columns["Total"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;

            e.Layout.Bands[0].Columns["Provisión"].MaskInput = "nnn,nnn,nnn.nn";
            e.Layout.Bands[0].Columns["Provisión"].Format = "#,###,##0.00";
            e.Layout.Bands[0].Columns["Provisión"].CellAppearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Columns["Provisión"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;

            // The summary key is the column key, so the lines below find it again under
            // "Provisión".
            ugProvision.DisplayLayout.Bands[0].Summaries.Add(e.Layout.Bands[0].Columns["Provisión"].Key, SummaryType.Sum, e.Layout.Bands[0].Columns["Provisión"], SummaryPosition.UseSummaryPositionColumn);
            ugProvision.DisplayLayout.Bands[0].SummaryFooterCaption = "TOTAL";
            ugProvision.DisplayLayout.Bands[0].Summaries["Provisión"].DisplayFormat = "{0:#,###,##0.00}";
            ugProvision.DisplayLayout.Bands[0].Summaries["Provisión"].Appearance.TextHAlign = HAlign.Right;
            // Both sums are shown in group-by rows as well as in the footer.
            ugProvision.DisplayLayout.Bands[0].Summaries["Provisión"].SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;

            e.Layout.Bands[0].Summaries.Add("Total", SummaryType.Sum, e.Layout.Bands[0].Columns["Total"], SummaryPosition.UseSummaryPositionColumn);
            e.Layout.Bands[0].SummaryFooterCaption = "TOTAL";
            e.Layout.Bands[0].Summaries["Total"].DisplayFormat = "{0:#,###,##0.00}";
            e.Layout.Bands[0].Summaries["Total"].Appearance.TextHAlign = HAlign.Right;
            e.Layout.Bands[0].Summaries["Total"].SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows;
        }

        #endregion

        #region Botones

        private void ubtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A copy is taken first because ExportarDatosExcel sets a RowFilter on the table's
        /// DefaultView and rebinds the grid to slices. The copy is bound back afterwards.
        /// </summary>
        private void ubtnExport_Click(object sender, EventArgs e)
        {
            DataTable datos = ugProvision.DataSource as DataTable;
            DataTable copia = datos.Copy();
            string ruta = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The date parts are not zero-padded, so day 5 of month 3 gives "5-3-" followed by the
            // year.
            string fecha = udteFechacorte.DateTime.Day.ToString() + "-" + udteFechacorte.DateTime.Month.ToString() + "-" + udteFechacorte.DateTime.Year.ToString();
            ruta = ruta + "/Provisión_" + fecha + ".xls";
            try
            {
                ubtnExport.Enabled = false;
                ubtnProcesar.Enabled = false;
                ubtnSalir.Enabled = false;
                _procesar = false;

                ExportarDatosExcel(datos, ruta);
                // Opens the saved file with the program the system links to that file type.
                System.Diagnostics.Process.Start(ruta);

                _procesar = true;
                ugProvision.DataSource = null;
                ugProvision.DataSource = copia;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Menasje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Export is enabled again even if the export failed.
            ubtnExport.Enabled = true;
            ubtnProcesar.Enabled = true;
            ubtnSalir.Enabled = true;
        }

        #endregion

        #region Excel

        /// <summary>
        /// Takes the distinct values of each grouping column and tries every Compania × Grupo Ramo
        /// × Financiamiento combination. Each non-empty combination gets three header rows,
        /// followed by its exported rows.
        /// </summary>
        private void ExportarDatosExcel(DataTable datos, string fileName)
        {
            DataTable companias = datos.DefaultView.ToTable(true, new string[] { "Compania" });
            DataTable gruposRamo = datos.DefaultView.ToTable(true, new string[] { "Grupo Ramo" });
            DataTable financiamientos = datos.DefaultView.ToTable(true, new string[] { "Financiamiento" });

            Workbook libro = new Workbook();
            Worksheet hoja = libro.Worksheets.Add("Hoja1");
            int fila = 0;

            foreach (DataRow compania in companias.Rows)
            {
                foreach (DataRow grupoRamo in gruposRamo.Rows.Cast<DataRow>().Where(drg => datos.Rows.Count > 0))
                {
                    foreach (DataRow financiamiento in financiamientos.Rows)
                    {
                        // Single quotes inside values are doubled so they stay literal inside the
                        // RowFilter string.
                        string filtro = "Compania = '" + compania["Compania"]?.ToString().Replace("'", "''") + "' AND [Grupo Ramo] = '" + grupoRamo["Grupo Ramo"]?.ToString().Replace("'", "''") + "'AND Financiamiento = '" + financiamiento["Financiamiento"]?.ToString().Replace("'", "''") + "'";
                        datos.DefaultView.RowFilter = filtro;
                        DataTable detalle = datos.DefaultView.ToTable();

                        if (detalle.Rows.Count > 0)
                        {
                            // After the three grouping columns are removed, the slice has Count -
                            // 3 columns. The last column index is therefore Count - 4, so with 8
                            // columns the header spans columns 0 to 4, matching the exported
                            // width.
                            Encabezado(hoja, fila, detalle.Columns.Count - 4, compania["Compania"]?.ToString() + "-" + grupoRamo["Grupo Ramo"]?.ToString(), Color.DarkBlue, Color.White, ExcelDefaultableBoolean.True, 400);
                            fila++;
                            Encabezado(hoja, fila, detalle.Columns.Count - 4, financiamiento["Financiamiento"].ToString(), Color.DarkBlue, Color.White, ExcelDefaultableBoolean.True, 300);
                            fila++;
                            Encabezado(hoja, fila, detalle.Columns.Count - 4, "Corte al " + udteFechacorte.DateTime.ToShortDateString(), Color.DarkBlue, Color.White, ExcelDefaultableBoolean.True, 300);
                            fila++;

                            // These values already appear in the header rows, so they are removed
                            // from the exported rows.
                            detalle.Columns.Remove("Compania");
                            detalle.Columns.Remove("Grupo Ramo");
                            detalle.Columns.Remove("Financiamiento");

                            ugProvision.DataSource = null;
                            ugProvision.DataSource = detalle;
                            // The exporter writes whatever the grid currently shows, starting at
                            // row fila, column 0.
                            ugeProvision.Export(ugProvision, hoja, fila, 0);
                            // Skips past the exported rows, leaving extra blank rows before the
                            // next block.
                            fila += detalle.Rows.Count + 5;
                        }
                    }
                    // The same file is saved again after each Grupo Ramo pass, so the last save
                    // holds every block.
                    libro.Save(fileName, null);
                }
            }
        }

        /// <summary>
        /// Merges columns 0 through columMerge of row fila into one centered, filled title cell and
        /// sets that row's height.
        /// </summary>
        private void Encabezado(Worksheet worksheet, int fila, int columMerge, string titulo, Color backgroundColor, Color font, ExcelDefaultableBoolean bold, int height)
        {
            WorksheetMergedCellsRegion region = worksheet.MergedCellsRegions.Add(fila, 0, fila, columMerge);
            region.Value = titulo;
            region.CellFormat.FillPatternBackgroundColor = backgroundColor;
            region.CellFormat.Font.Color = font;
            region.CellFormat.Font.Bold = bold;
            region.CellFormat.Alignment = HorizontalCellAlignment.Center;
            region.Worksheet.Rows[fila].Height = height;
        }

        #endregion

        #region Diseño

        /// <summary>
        /// Option values are "C" for Consultar and "GA" for generating entries, and "C" is checked
        /// at start. Export starts disabled until processing returns rows.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceFecha = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceFechaContenido = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCompania = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCompaniaContenido = new Infragistics.Win.Appearance();
            ValueListItem valueListItemConsultar = new ValueListItem();
            ValueListItem valueListItemGenerar = new ValueListItem();
            Infragistics.Win.Appearance appearanceProcesar = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CXC_Provisiones));
            Infragistics.Win.Appearance appearanceSalir = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGrid = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBandLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearancePrompt = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceMergedCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceExport = new Infragistics.Win.Appearance();
            this.ugbFecha = new UltraGroupBox();
            this.ulblFcha = new UltraLabel();
            this.udteFechacorte = new UltraDateTimeEditor();
            this.ugbCompania = new UltraGroupBox();
            this.uosTipoProceso = new UltraOptionSet();
            this.ubtnProcesar = new UltraButton();
            this.ubtnSalir = new UltraButton();
            this.ugProvision = new UltraGrid();
            this.ubtnExport = new UltraButton();
            this.ugeProvision = new UltraGridExcelExporter();
            this.ulblProgreso = new UltraLabel();
            this.panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFecha)).BeginInit();
            this.ugbFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechacorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCompania)).BeginInit();
            this.ugbCompania.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoProceso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugProvision)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugbFecha
            // 
            appearanceFecha.FontData.BoldAsString = "True";
            this.ugbFecha.Appearance = appearanceFecha;
            appearanceFechaContenido.BorderColor = Color.Black;
            this.ugbFecha.ContentAreaAppearance = appearanceFechaContenido;
            this.ugbFecha.Controls.Add(this.ulblFcha);
            this.ugbFecha.Controls.Add(this.udteFechacorte);
            this.ugbFecha.Dock = DockStyle.Top;
            this.ugbFecha.Location = new Point(0, 0);
            this.ugbFecha.Name = "ugbFecha";
            this.ugbFecha.Size = new Size(803, 51);
            this.ugbFecha.TabIndex = 3;
            this.ugbFecha.Text = "Fecha Consulta";
            // 
            // ulblFcha
            // 
            this.ulblFcha.Location = new Point(179, 20);
            this.ulblFcha.Name = "ulblFcha";
            this.ulblFcha.Size = new Size(75, 19);
            this.ulblFcha.TabIndex = 6;
            this.ulblFcha.Text = "Fecha Corte";
            // 
            // udteFechacorte
            // 
            this.udteFechacorte.Location = new Point(260, 17);
            this.udteFechacorte.Name = "udteFechacorte";
            this.udteFechacorte.Size = new Size(127, 21);
            this.udteFechacorte.TabIndex = 5;
            // 
            // ugbCompania
            // 
            appearanceCompania.FontData.BoldAsString = "True";
            this.ugbCompania.Appearance = appearanceCompania;
            appearanceCompaniaContenido.BorderColor = Color.Black;
            this.ugbCompania.ContentAreaAppearance = appearanceCompaniaContenido;
            this.ugbCompania.Controls.Add(this.uosTipoProceso);
            this.ugbCompania.Dock = DockStyle.Top;
            this.ugbCompania.Location = new Point(0, 51);
            this.ugbCompania.Name = "ugbCompania";
            this.ugbCompania.Size = new Size(803, 48);
            this.ugbCompania.TabIndex = 5;
            this.ugbCompania.Text = "Compañía";
            // 
            // uosTipoProceso
            // 
            this.uosTipoProceso.BorderStyle = UIElementBorderStyle.None;
            this.uosTipoProceso.CheckedIndex = 0;
            valueListItemConsultar.DataValue = "C";
            valueListItemConsultar.DisplayText = "Consultar";
            valueListItemGenerar.DataValue = "GA";
            valueListItemGenerar.DisplayText = "Consultar y Generer Asiento";
            this.uosTipoProceso.Items.AddRange(new ValueListItem[] { valueListItemConsultar, valueListItemGenerar });
            this.uosTipoProceso.ItemSpacingHorizontal = 150;
            this.uosTipoProceso.Location = new Point(35, 19);
            this.uosTipoProceso.Name = "uosTipoProceso";
            this.uosTipoProceso.Size = new Size(389, 18);
            this.uosTipoProceso.TabIndex = 0;
            this.uosTipoProceso.Text = "Consultar";
            // 
            // ubtnProcesar
            // 
            this.ubtnProcesar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            appearanceProcesar.ForeColor = Color.Black;
            appearanceProcesar.Image = resources.GetObject("appearance2.Image");
            this.ubtnProcesar.Appearance = appearanceProcesar;
            this.ubtnProcesar.DialogResult = DialogResult.Cancel;
            this.ubtnProcesar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ubtnProcesar.Location = new Point(13, 4);
            this.ubtnProcesar.Name = "ubtnProcesar";
            this.ubtnProcesar.Size = new Size(105, 26);
            this.ubtnProcesar.TabIndex = 132;
            this.ubtnProcesar.Text = "&Procesar";
            this.ubtnProcesar.Click += new EventHandler(this.ubtnProcesar_Click);
            // 
            // ubtnSalir
            // 
            this.ubtnSalir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            appearanceSalir.BackColor = Color.Transparent;
            appearanceSalir.BackColor2 = Color.Transparent;
            appearanceSalir.BackColorDisabled = Color.Transparent;
            appearanceSalir.BackColorDisabled2 = Color.Transparent;
            appearanceSalir.BorderColor = Color.Black;
            appearanceSalir.BorderColor2 = Color.Black;
            appearanceSalir.ForeColor = Color.Black;
            appearanceSalir.ForeColorDisabled = Color.Black;
            appearanceSalir.Image = resources.GetObject("appearance12.Image");
            this.ubtnSalir.Appearance = appearanceSalir;
            this.ubtnSalir.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            this.ubtnSalir.Cursor = Cursors.Hand;
            this.ubtnSalir.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ubtnSalir.Location = new Point(234, 4);
            this.ubtnSalir.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnSalir.Name = "ubtnSalir";
            this.ubtnSalir.Size = new Size(100, 26);
            this.ubtnSalir.TabIndex = 131;
            this.ubtnSalir.Text = "&Salir";
            this.ubtnSalir.Click += new EventHandler(this.ubtnSalir_Click);
            // 
            // ugProvision
            // 
            appearanceGrid.BackColor = SystemColors.Window;
            appearanceGrid.BorderColor = SystemColors.InactiveCaption;
            this.ugProvision.DisplayLayout.Appearance = appearanceGrid;
            this.ugProvision.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearanceGroupByBox.BackColor = SystemColors.ActiveBorder;
            appearanceGroupByBox.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByBox.BackGradientStyle = GradientStyle.Vertical;
            appearanceGroupByBox.BorderColor = SystemColors.Window;
            this.ugProvision.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
            appearanceBandLabel.ForeColor = SystemColors.GrayText;
            this.ugProvision.DisplayLayout.GroupByBox.BandLabelAppearance = appearanceBandLabel;
            this.ugProvision.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearancePrompt.BackColor = SystemColors.ControlLightLight;
            appearancePrompt.BackColor2 = SystemColors.Control;
            appearancePrompt.BackGradientStyle = GradientStyle.Horizontal;
            appearancePrompt.ForeColor = SystemColors.GrayText;
            this.ugProvision.DisplayLayout.GroupByBox.PromptAppearance = appearancePrompt;
            appearanceActiveCell.BackColor = SystemColors.Window;
            appearanceActiveCell.ForeColor = SystemColors.ControlText;
            this.ugProvision.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
            appearanceActiveRow.BackColor = SystemColors.Highlight;
            appearanceActiveRow.ForeColor = SystemColors.HighlightText;
            this.ugProvision.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
            this.ugProvision.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Solid;
            this.ugProvision.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Solid;
            appearanceCardArea.BackColor = SystemColors.Window;
            this.ugProvision.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            appearanceCell.BorderColor = Color.Silver;
            appearanceCell.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugProvision.DisplayLayout.Override.CellAppearance = appearanceCell;
            this.ugProvision.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            appearanceGroupByRow.BackColor = SystemColors.Control;
            appearanceGroupByRow.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByRow.BackGradientAlignment = GradientAlignment.Element;
            appearanceGroupByRow.BackGradientStyle = GradientStyle.Horizontal;
            appearanceGroupByRow.BorderColor = SystemColors.Window;
            this.ugProvision.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
            appearanceHeader.TextHAlignAsString = "Left";
            this.ugProvision.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            this.ugProvision.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearanceMergedCell.BackColor = SystemColors.Info;
            this.ugProvision.DisplayLayout.Override.MergedCellAppearance = appearanceMergedCell;
            this.ugProvision.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VirtualRect;
            this.ugProvision.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Always;
            appearanceRow.BackColor = SystemColors.Window;
            appearanceRow.BorderColor = Color.Silver;
            this.ugProvision.DisplayLayout.Override.RowAppearance = appearanceRow;
            this.ugProvision.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearanceTemplateAddRow.BackColor = SystemColors.ControlLight;
            this.ugProvision.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
            this.ugProvision.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugProvision.Dock = DockStyle.Fill;
            this.ugProvision.Location = new Point(0, 99);
            this.ugProvision.Name = "ugProvision";
            this.ugProvision.Size = new Size(803, 327);
            this.ugProvision.TabIndex = 133;
            this.ugProvision.InitializeLayout += new InitializeLayoutEventHandler(this.ugProvision_InitializeLayout);
            // 
            // ubtnExport
            // 
            this.ubtnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            appearanceExport.ForeColor = Color.Black;
            appearanceExport.Image = resources.GetObject("appearance29.Image");
            this.ubtnExport.Appearance = appearanceExport;
            this.ubtnExport.Enabled = false;
            this.ubtnExport.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ubtnExport.Location = new Point(124, 4);
            this.ubtnExport.Name = "ubtnExport";
            this.ubtnExport.Size = new Size(105, 26);
            this.ubtnExport.TabIndex = 134;
            this.ubtnExport.Text = "&Exportar";
            this.ubtnExport.Click += new EventHandler(this.ubtnExport_Click);
            // 
            // ulblProgreso
            // 
            this.ulblProgreso.Anchor = AnchorStyles.Left;
            this.ulblProgreso.Location = new Point(350, 9);
            this.ulblProgreso.Name = "ulblProgreso";
            this.ulblProgreso.Size = new Size(409, 19);
            this.ulblProgreso.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ulblProgreso);
            this.panel1.Controls.Add(this.ubtnSalir);
            this.panel1.Controls.Add(this.ubtnExport);
            this.panel1.Controls.Add(this.ubtnProcesar);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 426);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(803, 33);
            this.panel1.TabIndex = 135;
            // 
            // CXC_Provisiones
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveBorder;
            this.ClientSize = new Size(803, 459);
            this.Controls.Add(this.ugProvision);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ugbCompania);
            this.Controls.Add(this.ugbFecha);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CXC_Provisiones";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Provisiones";
            ((System.ComponentModel.ISupportInitialize)(this.ugbFecha)).EndInit();
            this.ugbFecha.ResumeLayout(false);
            this.ugbFecha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechacorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCompania)).EndInit();
            this.ugbCompania.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoProceso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugProvision)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
