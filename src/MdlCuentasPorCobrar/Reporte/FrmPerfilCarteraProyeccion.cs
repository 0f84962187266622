namespace MdlCuentasPorCobrar.Reporte
{
    using Common;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using UserControls.Reportes.Rpt.CuentasPorCobrar;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Utilidad_Base;
    using Utilidad_Vo;
    public class FrmPerfilCarteraProyeccion : frm_Base
    {
        /// <summary>
        /// Query delegate called with a procedure name and a parameter array; it supplies both the
        /// branch list and the report data.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private Infragistics.Win.Misc.UltraGroupBox ugb_fechas;
        private UltraDateTimeEditor udte_hasta;
        private UltraDateTimeEditor udte_desde;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private UltraGroupBox ultraGroupBox1;
        private UltraDateTimeEditor udte_hastap;
        private UltraDateTimeEditor udte_desdep;
        private UltraLabel ultraLabel6;
        private UltraGroupBox ultraGroupBox2;
        private UltraGrid ug_ramos;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel1;
        private CheckBox ckb_rtodo;
        private UltraNumericEditor ute_crecimiento;
        private UltraOptionSet estados;
        /// <summary>
        /// Supplies Empresa and Metodo, the first two parameters of both calls made through
        /// _traerFiltrado.
        /// </summary>
        private readonly Acceso _acceso;
        private IContainer components = null;

        /// <summary>
        /// Builds the controls only: the fields stay null and Inicializar is not run, so the grid
        /// gets no data source.
        /// </summary>
        public FrmPerfilCarteraProyeccion()
        {
            this.InitializeComponent();
        }

        public FrmPerfilCarteraProyeccion(Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {
            // Inicializar must come after both fields are set, because it queries through
            // _traerFiltrado with _acceso.
            this.InitializeComponent();
            this._acceso = acceso;
            this._traerFiltrado = traerFiltrado;
            this.Inicializar();
            // Of the toolbar buttons, only export is left visible.
            base.VerBtonNuevo = false;
            base.VerBtonGuardar = false;
            base.VerBtonModificar = false;
            base.VerBtonEliminar = false;
            base.VerBtonBuscar = false;
            base.VerBtonAyuda = false;
            base.VerBtonSalir = false;
            base.VerBtonExportar = true;
        }

        /// <summary>
        /// The splash appears only after validation passes, and each exit after that hides it
        /// again. Consultar shows its own message and returns null on failure, so that case just
        /// hides the splash and stops.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                string ramo = this.AsignaValores(ug_ramos, "id");
                if (!Validar(ramo)) return;
                base.MostrarSplash(this);
                DataSet datos = this.Consultar(ramo);
                if (datos == null)
                {
                    base.OcultarSplash();
                    return;
                }
                rptPerfilCarteraProyectado rpo = new rptPerfilCarteraProyectado();
                rpo.DataSource = datos;
                rpo.lblDesde.Text = this.udte_desde.DateTime.ToString("dd/MM/yyyy");
                rpo.lblHasta.Text = this.udte_hasta.DateTime.ToString("dd/MM/yyyy");
                rpo.lblDesdeProyeccion.Text = this.udte_desdep.DateTime.ToString("dd/MM/yyyy");
                rpo.lblHastaProyeccion.Text = this.udte_hastap.DateTime.ToString("dd/MM/yyyy");
                // A growth value of 5.5 becomes the label "5.5 %".
                rpo.lblTasa.Text = this.ute_crecimiento.Value?.ToString() + " %";
                rpo.CreateDocument();
                // Turning off the parameters panel makes the preview open straight on the
                // generated document.
                ReportPrintTool printTool = new ReportPrintTool(rpo) { AutoShowParametersPanel = false };
                printTool.ShowPreview();
                base.OcultarSplash();
            }
            catch (Exception exc)
            {
                base.OcultarSplash();
                MessageBox.Show(exc.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public override void metExportarFormaBase()
        {
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses a
        /// control. Only a start later than its end is rejected, so equal dates pass. The rate is
        /// compared as text, and a double zero prints as "0". An empty ramo means no grid row is
        /// ticked.
        /// </summary>
        private bool Validar(string ramo)
        {
            if (this.udte_desde.DateTime.CompareTo(this.udte_hasta.DateTime) > 0)
            {
                MessageBox.Show("La fecha Real desde debe ser menor que la fecha Real hasta", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.udte_desde.Focus();
                return false;
            }
            else if (this.udte_desdep.DateTime.CompareTo(this.udte_hastap.DateTime) > 0)
            {
                MessageBox.Show("La fecha de Proyección desde debe ser menor que la fecha de Proyección hasta", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.udte_desde.Focus();
                return false;
            }
            else if (this.ute_crecimiento.Value.ToString() == "0")
            {
                MessageBox.Show("Ingrese un valor para el porcentaje", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.ute_crecimiento.Focus();
                return false;
            }
            else if (ramo == "")
            {
                MessageBox.Show("Escoja uno,varios o todos los Ramos", "Mensaje Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.ug_ramos.Focus();
                return false;
            }
            return true;
        }
        private DataSet Consultar(string ramo)
        {
            try
            {
                // Order the procedure receives: company, method, comma-joined ids, "E" or "P" from
                // the option set, real start, real end, rate.
                object[] parametros = new object[] { _acceso.Empresa, _acceso.Metodo, ramo, estados.Value.ToString(), udte_desde.Value, udte_hasta.Value, ute_crecimiento.Value};
                DataSet ds = _traerFiltrado("SOL_SEGURO_CARTERA_IMP", parametros);
                // The three tables are renamed so the report can bind to them by name. With fewer
                // than three tables the indexer throws, and the catch shows the message and
                // returns null.
                ds.Tables[0].TableName = "CARTERA_IMP";
                ds.Tables[1].TableName = "PERFILES";
                ds.Tables[2].TableName = "IMAGEN1";
                return ds;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
        }
        private void Inicializar()
        {
            // Builds "01/month/year" and parses it with the current culture, so it gives the first
            // of the month only where the day comes first. Setting udte_desde also fires
            // udte_desde_ValueChanged, which copies the value to udte_desdep.
            this.udte_desde.Value = Convert.ToDateTime("01/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
            this.udte_desdep.Value = Convert.ToDateTime("01/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
            // The projection end becomes the real end plus one month, and MinDate is then pinned
            // to it so it cannot be moved earlier.
            this.udte_hastap.Value = this.udte_hasta.DateTime.AddMonths(1);
            this.udte_hastap.MinDate = this.udte_hastap.DateTime;

            object[] parametros = new object[] { _acceso.Empresa, _acceso.Metodo, "A" };
            DataSet ds = _traerFiltrado("SOL_SEGURO_RAMOS_DETALLE_C", parametros);
            // Every row starts ticked, which matches ckb_rtodo starting Checked.
            this.ug_ramos.DataSource = AgregaCheck (ds.Tables[0]);
            string nombreCampo = "TITULO";
            ColumnsCollection columnas = this.ug_ramos.DisplayLayout.Bands[0].Columns;
            // All columns are hidden, then only the title (read-only) and the tick column are
            // shown. Indexing by name throws if either column is absent.
            if (columnas.Count > 0)
            {
                //Ocultamos todas las columnas
                foreach (UltraGridColumn columna in columnas)
                    columna.Hidden = true;
                columnas[nombreCampo].Hidden = false;
                columnas[nombreCampo].Header.Caption = "Descripción";
                columnas[nombreCampo].Width = 185;
                columnas[nombreCampo].CellActivation = Activation.Disabled;
                columnas["Check"].Hidden = false;
                columnas["Check"].Width = 15;
            }
            // These widths replace the 185 and 15 set inside the block above.
            this.ug_ramos.DisplayLayout.Bands[0].Columns["TITULO"].Width = 400;
            this.ug_ramos.DisplayLayout.Bands[0].Columns["check"].Width = 60;
        }
        /// <summary>
        /// Changes the given table in place and returns that same table. A second call on it
        /// throws, because "check" already exists.
        /// </summary>
        public DataTable AgregaCheck(DataTable dt)
        {
            dt.Columns.Add("check", typeof(bool));
            foreach (DataRow dr in dt.Rows)
                dr["check"] = true;
            return dt;
        }
        private void ug_ramos_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            CellChange(sender, ckb_rtodo);
        }
        private void ckb_rtodo_CheckedChanged(object sender, EventArgs e)
        {
            // An Indeterminate state leaves the rows untouched. This matters because CellChange
            // can set that state, which raises this event.
            ChangeCheckbox(this.ug_ramos, "check", ((CheckBox)sender).CheckState);
        }

        private void udte_desde_ValueChanged(object sender, EventArgs e)
        {
            // udte_desdep is read-only, so the projection start only ever follows the real start.
            this.udte_desdep.Value = this.udte_desde.Value;
        }

        private void udte_hasta_ValueChanged(object sender, EventArgs e)
        {
            // MinDate is lowered first so the new value is not held back by the old minimum when
            // the real end moves earlier. It is then pinned again to the new value.
            this.udte_hastap.MinDate = Convert.ToDateTime("01/01/1753");
            this.udte_hastap.Value = this.udte_hasta.DateTime.AddMonths(1);
            this.udte_hastap.MinDate = this.udte_hastap.DateTime;
        }

        private void ug_ramos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        public void CellChange(object sender, CheckBox cb)
        {
            //Asignar al checkbox el estado en base a los chequeos
            UltraGrid ug = (UltraGrid)sender;
            // Commits the cell being edited to the DataTable before counting, so the new tick is
            // included.
            ug.UpdateData();
            DataTable dt = (DataTable)ug.DataSource;
            object countSeleccionados = dt.Compute("count(check)", "check=true");
            int numSelec = Convert.ToInt32(countSeleccionados);
            // With 5 rows, 5 ticked gives Checked, 0 gives Unchecked and 2 gives Indeterminate. An
            // empty table counts as all ticked (0 == 0).
            if (numSelec == dt.Rows.Count)
                cb.CheckState = CheckState.Checked;
            else if (numSelec == 0)
                cb.CheckState = CheckState.Unchecked;
            else
                cb.CheckState = CheckState.Indeterminate;
        }
        public void ChangeCheckbox(UltraGrid ug, string campo, CheckState checkState)
        {
            DataTable dt = (DataTable)ug.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (checkState == CheckState.Unchecked)
                    dr[campo] = false;
                else if (checkState == CheckState.Checked)
                    dr[campo] = true;
            }
        }
        /// <summary>
        /// With ids 3, 7 and 9 ticked this returns "3,7,9". With none ticked it returns "", which
        /// Validar rejects.
        /// </summary>
        public string AsignaValores(UltraGrid ug, string campo)
        {
            string resultado = "";
            DataTable dt = (DataTable)ug.DataSource;
            DataRow[] drSeleccionados = dt.Select("check=true");
            foreach (DataRow dr in drSeleccionados)
            {
                if (!String.IsNullOrEmpty(resultado))
                    resultado += ",";
                resultado += dr[campo]?.ToString();
            }
            return resultado;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            var valueListItem1 = new Infragistics.Win.ValueListItem();
            var valueListItem2 = new Infragistics.Win.ValueListItem();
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
            var ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance22 = new Infragistics.Win.Appearance();
            var appearance23 = new Infragistics.Win.Appearance();
            var appearance24 = new Infragistics.Win.Appearance();
            var appearance25 = new Infragistics.Win.Appearance();
            var appearance26 = new Infragistics.Win.Appearance();
            this.ugb_fechas = new Infragistics.Win.Misc.UltraGroupBox();
            this.estados = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.udte_hasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udte_desde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ute_crecimiento = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.udte_hastap = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udte_desdep = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckb_rtodo = new System.Windows.Forms.CheckBox();
            this.ug_ramos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugb_fechas)).BeginInit();
            this.ugb_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_hasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_desde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_crecimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_hastap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_desdep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug_ramos)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 333);
            this.stb_mensages.Size = new System.Drawing.Size(558, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 306);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(558, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 306);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(558, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 306);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(558, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugb_fechas);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(558, 306);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugb_fechas, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox2, 0);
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
            // ugb_fechas
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ugb_fechas.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ugb_fechas.ContentAreaAppearance = appearance2;
            this.ugb_fechas.Controls.Add(this.estados);
            this.ugb_fechas.Controls.Add(this.udte_hasta);
            this.ugb_fechas.Controls.Add(this.udte_desde);
            this.ugb_fechas.Controls.Add(this.ultraLabel7);
            this.ugb_fechas.Controls.Add(this.ultraLabel8);
            this.ugb_fechas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ugb_fechas.HeaderAppearance = appearance3;
            this.ugb_fechas.Location = new System.Drawing.Point(13, 3);
            this.ugb_fechas.Name = "ugb_fechas";
            this.ugb_fechas.Size = new System.Drawing.Size(538, 56);
            this.ugb_fechas.TabIndex = 130;
            this.ugb_fechas.Text = "Real";
            // 
            // estados
            // 
            this.estados.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.estados.CheckedIndex = 0;
            valueListItem1.DataValue = "E";
            valueListItem1.DisplayText = "Fch. Emitidas";
            valueListItem2.DataValue = "P";
            valueListItem2.DisplayText = "fcha. Producción";
            this.estados.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.estados.Location = new System.Drawing.Point(424, 17);
            this.estados.Name = "estados";
            this.estados.Size = new System.Drawing.Size(108, 30);
            this.estados.TabIndex = 133;
            this.estados.Text = "Fch. Emitidas";
            // 
            // udte_hasta
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColorDisabled = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.Black;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.udte_hasta.Appearance = appearance4;
            this.udte_hasta.BackColor = System.Drawing.Color.White;
            this.udte_hasta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udte_hasta.Location = new System.Drawing.Point(267, 23);
            this.udte_hasta.MaskInput = "";
            this.udte_hasta.MaximumSize = new System.Drawing.Size(147, 19);
            this.udte_hasta.MinDate = new System.DateTime(1890, 1, 1, 0, 0, 0, 0);
            this.udte_hasta.Name = "udte_hasta";
            this.udte_hasta.Size = new System.Drawing.Size(119, 22);
            this.udte_hasta.TabIndex = 118;
            this.udte_hasta.ValueChanged += new System.EventHandler(this.udte_hasta_ValueChanged);
            // 
            // udte_desde
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColorDisabled = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.Color.Black;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.udte_desde.Appearance = appearance5;
            this.udte_desde.BackColor = System.Drawing.Color.White;
            this.udte_desde.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udte_desde.Location = new System.Drawing.Point(74, 22);
            this.udte_desde.MaskInput = "";
            this.udte_desde.MaximumSize = new System.Drawing.Size(147, 19);
            this.udte_desde.MinDate = new System.DateTime(1890, 1, 1, 0, 0, 0, 0);
            this.udte_desde.Name = "udte_desde";
            this.udte_desde.Size = new System.Drawing.Size(119, 22);
            this.udte_desde.TabIndex = 117;
            this.udte_desde.ValueChanged += new System.EventHandler(this.udte_desde_ValueChanged);
            // 
            // ultraLabel7
            // 
            appearance6.FontData.Name = "Tahoma";
            appearance6.FontData.SizeInPoints = 8F;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(0, 23);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel7.TabIndex = 116;
            this.ultraLabel7.Text = "Fch. Desde";
            // 
            // ultraLabel8
            // 
            appearance7.FontData.Name = "Tahoma";
            appearance7.FontData.SizeInPoints = 8F;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance7;
            this.ultraLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(207, 23);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(56, 19);
            this.ultraLabel8.TabIndex = 92;
            this.ultraLabel8.Text = "Fch. Hasta";
            // 
            // ultraGroupBox1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.Appearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance9;
            this.ultraGroupBox1.Controls.Add(this.ute_crecimiento);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.udte_hastap);
            this.ultraGroupBox1.Controls.Add(this.udte_desdep);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance10.FontData.BoldAsString = "True";
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.HeaderAppearance = appearance10;
            this.ultraGroupBox1.Location = new System.Drawing.Point(13, 65);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(538, 47);
            this.ultraGroupBox1.TabIndex = 131;
            this.ultraGroupBox1.Text = "Proyectado";
            // 
            // ute_crecimiento
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColorDisabled = System.Drawing.Color.White;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_crecimiento.Appearance = appearance11;
            this.ute_crecimiento.BackColor = System.Drawing.Color.White;
            this.ute_crecimiento.FormatString = "";
            this.ute_crecimiento.ImageTransparentColor = System.Drawing.Color.Empty;
            this.ute_crecimiento.Location = new System.Drawing.Point(461, 21);
            this.ute_crecimiento.MaximumSize = new System.Drawing.Size(125, 19);
            this.ute_crecimiento.MinValue = 0;
            this.ute_crecimiento.Name = "ute_crecimiento";
            this.ute_crecimiento.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ute_crecimiento.PromptChar = ' ';
            this.ute_crecimiento.Size = new System.Drawing.Size(60, 22);
            this.ute_crecimiento.TabIndex = 353;
            this.ute_crecimiento.Tag = "6";
            // 
            // ultraLabel6
            // 
            appearance12.FontData.Name = "Tahoma";
            appearance12.FontData.SizeInPoints = 8F;
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.Character;
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(400, 17);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(62, 30);
            this.ultraLabel6.TabIndex = 119;
            this.ultraLabel6.Text = "Tasa de Crecimiento";
            // 
            // ultraLabel3
            // 
            appearance13.FontData.Name = "Tahoma";
            appearance13.FontData.SizeInPoints = 8F;
            appearance13.ForeColor = System.Drawing.Color.Black;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance13;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(207, 21);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(56, 19);
            this.ultraLabel3.TabIndex = 120;
            this.ultraLabel3.Text = "Fch. Hasta";
            // 
            // ultraLabel1
            // 
            appearance14.FontData.Name = "Tahoma";
            appearance14.FontData.SizeInPoints = 8F;
            appearance14.ForeColor = System.Drawing.Color.Black;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel1.TabIndex = 119;
            this.ultraLabel1.Text = "Fch. Desde";
            // 
            // udte_hastap
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColorDisabled = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.Black;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            this.udte_hastap.Appearance = appearance15;
            this.udte_hastap.BackColor = System.Drawing.Color.White;
            this.udte_hastap.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udte_hastap.Location = new System.Drawing.Point(267, 20);
            this.udte_hastap.MaskInput = "";
            this.udte_hastap.MaximumSize = new System.Drawing.Size(147, 19);
            this.udte_hastap.MinDate = new System.DateTime(1890, 1, 1, 0, 0, 0, 0);
            this.udte_hastap.Name = "udte_hastap";
            this.udte_hastap.Size = new System.Drawing.Size(119, 22);
            this.udte_hastap.TabIndex = 118;
            // 
            // udte_desdep
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColorDisabled = System.Drawing.Color.White;
            appearance16.BorderColor = System.Drawing.Color.Black;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.udte_desdep.Appearance = appearance16;
            this.udte_desdep.BackColor = System.Drawing.Color.White;
            this.udte_desdep.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.udte_desdep.Location = new System.Drawing.Point(74, 20);
            this.udte_desdep.MaskInput = "";
            this.udte_desdep.MaximumSize = new System.Drawing.Size(147, 19);
            this.udte_desdep.MinDate = new System.DateTime(1890, 1, 1, 0, 0, 0, 0);
            this.udte_desdep.Name = "udte_desdep";
            this.udte_desdep.ReadOnly = true;
            this.udte_desdep.Size = new System.Drawing.Size(119, 22);
            this.udte_desdep.TabIndex = 117;
            // 
            // ultraGroupBox2
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.Appearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance18;
            this.ultraGroupBox2.Controls.Add(this.ckb_rtodo);
            this.ultraGroupBox2.Controls.Add(this.ug_ramos);
            this.ultraGroupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance19.FontData.BoldAsString = "True";
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.HeaderAppearance = appearance19;
            this.ultraGroupBox2.Location = new System.Drawing.Point(13, 118);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(538, 183);
            this.ultraGroupBox2.TabIndex = 134;
            this.ultraGroupBox2.Text = "Ramos";
            // 
            // ckb_rtodo
            // 
            this.ckb_rtodo.AutoSize = true;
            this.ckb_rtodo.Checked = true;
            this.ckb_rtodo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_rtodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_rtodo.ForeColor = System.Drawing.Color.Black;
            this.ckb_rtodo.Location = new System.Drawing.Point(456, 164);
            this.ckb_rtodo.Name = "ckb_rtodo";
            this.ckb_rtodo.Size = new System.Drawing.Size(65, 17);
            this.ckb_rtodo.TabIndex = 135;
            this.ckb_rtodo.Text = "Todos";
            this.ckb_rtodo.UseVisualStyleBackColor = true;
            this.ckb_rtodo.CheckedChanged += new System.EventHandler(this.ckb_rtodo_CheckedChanged);
            // 
            // ug_ramos
            // 
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.CornflowerBlue;
            appearance20.BorderColor3DBase = System.Drawing.Color.White;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            this.ug_ramos.DisplayLayout.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.Color.White;
            ultraGridBand1.Override.HeaderAppearance = appearance21;
            this.ug_ramos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ug_ramos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ug_ramos.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ug_ramos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ug_ramos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ug_ramos.DisplayLayout.Override.CardAreaAppearance = appearance22;
            this.ug_ramos.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(50)))), ((int)(((byte)(150)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.Black;
            appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ug_ramos.DisplayLayout.Override.HeaderAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ug_ramos.DisplayLayout.Override.RowAlternateAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.White;
            this.ug_ramos.DisplayLayout.Override.RowSelectorAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this.ug_ramos.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.ug_ramos.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            this.ug_ramos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ug_ramos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ug_ramos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ug_ramos.Location = new System.Drawing.Point(16, 16);
            this.ug_ramos.Name = "ug_ramos";
            this.ug_ramos.Size = new System.Drawing.Size(505, 148);
            this.ug_ramos.TabIndex = 134;
            this.ug_ramos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_ramos_InitializeLayout);
            this.ug_ramos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ug_ramos_CellChange);
            // 
            // FrmPerfilCarteraProyeccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(558, 354);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPerfilCarteraProyeccion";
            this.Text = "Perfil de Cartera";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugb_fechas)).EndInit();
            this.ugb_fechas.ResumeLayout(false);
            this.ugb_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_hasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_desde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_crecimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_hastap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udte_desdep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug_ramos)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
