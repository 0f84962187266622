namespace MdlCuentasPorCobrar.Reporte
{
    partial class CXCListadoCobranzas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titulo", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Titulo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CK");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nombre");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CK");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            this.ucmFormulas = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager();
            this.ultraGridDocumentExporter1 = new Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter();
            this.uwgExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.sfdExport = new System.Windows.Forms.SaveFileDialog();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceOtros = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceContado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceCuota = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceLetra = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckb_Ramos = new System.Windows.Forms.CheckBox();
            this.uwgRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource11 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckb_Sucursal = new System.Windows.Forms.CheckBox();
            this.uwgLocalidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource12 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugCliente = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ckb_Ctodos = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugEntidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ckbETodos = new System.Windows.Forms.CheckBox();
            this.ugbParametros = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbBroker = new System.Windows.Forms.CheckBox();
            this.ckbSucursal = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmFormulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceOtros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceContado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCuota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLetra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbParametros)).BeginInit();
            this.ugbParametros.SuspendLayout();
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
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbParametros);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox5);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox4);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox3);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox6);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(716, 566);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox6, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox3, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox4, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox5, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbParametros, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox7, 0);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(264, 570);
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ucmFormulas
            // 
            this.ucmFormulas.ContainingControl = this;
            // 
            // sfdExport
            // 
            this.sfdExport.Filter = "Excel 2003|*.xls|Excel 2007|*.xlsx|PDF|*.pdf";
            // 
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.uceOtros);
            this.ultraGroupBox1.Controls.Add(this.uceContado);
            this.ultraGroupBox1.Controls.Add(this.uceCuota);
            this.ultraGroupBox1.Controls.Add(this.uceLetra);
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(6, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(370, 45);
            this.ultraGroupBox1.TabIndex = 12;
            this.ultraGroupBox1.Text = "Tipo cobranza";
            // 
            // uceOtros
            // 
            this.uceOtros.Checked = true;
            this.uceOtros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceOtros.Location = new System.Drawing.Point(255, 18);
            this.uceOtros.Name = "uceOtros";
            this.uceOtros.Size = new System.Drawing.Size(109, 20);
            this.uceOtros.TabIndex = 6;
            this.uceOtros.Text = "Otros Conceptos";
            // 
            // uceContado
            // 
            this.uceContado.Checked = true;
            this.uceContado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceContado.Location = new System.Drawing.Point(173, 18);
            this.uceContado.Name = "uceContado";
            this.uceContado.Size = new System.Drawing.Size(64, 20);
            this.uceContado.TabIndex = 2;
            this.uceContado.Text = "Contado";
            // 
            // uceCuota
            // 
            this.uceCuota.Checked = true;
            this.uceCuota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceCuota.Location = new System.Drawing.Point(83, 18);
            this.uceCuota.Name = "uceCuota";
            this.uceCuota.Size = new System.Drawing.Size(55, 20);
            this.uceCuota.TabIndex = 1;
            this.uceCuota.Text = "Cuota";
            // 
            // uceLetra
            // 
            this.uceLetra.Checked = true;
            this.uceLetra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceLetra.Location = new System.Drawing.Point(7, 20);
            this.uceLetra.Name = "uceLetra";
            this.uceLetra.Size = new System.Drawing.Size(51, 20);
            this.uceLetra.TabIndex = 0;
            this.uceLetra.Text = "Letra";
            // 
            // ultraGroupBox2
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox2.Controls.Add(this.dtpHasta);
            this.ultraGroupBox2.Controls.Add(this.dtpDesde);
            appearance4.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance4;
            this.ultraGroupBox2.Location = new System.Drawing.Point(382, 4);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(322, 45);
            this.ultraGroupBox2.TabIndex = 13;
            this.ultraGroupBox2.Text = "Fecha";
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(161, 19);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel2.TabIndex = 146;
            this.ultraLabel2.Text = "Hasta";
            // 
            // ultraLabel25
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance6;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel25.TabIndex = 145;
            this.ultraLabel25.Text = "Desde";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(217, 16);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(99, 22);
            this.dtpHasta.TabIndex = 144;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(62, 17);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(96, 22);
            this.dtpDesde.TabIndex = 143;
            // 
            // ultraGroupBox3
            // 
            appearance7.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance7;
            this.ultraGroupBox3.Controls.Add(this.ckb_Ramos);
            this.ultraGroupBox3.Controls.Add(this.uwgRamos);
            appearance8.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance8;
            this.ultraGroupBox3.Location = new System.Drawing.Point(24, 305);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(334, 252);
            this.ultraGroupBox3.TabIndex = 14;
            this.ultraGroupBox3.Text = "Ramo";
            // 
            // ckb_Ramos
            // 
            this.ckb_Ramos.AutoSize = true;
            this.ckb_Ramos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckb_Ramos.Checked = true;
            this.ckb_Ramos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_Ramos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_Ramos.ForeColor = System.Drawing.Color.Black;
            this.ckb_Ramos.Location = new System.Drawing.Point(248, 229);
            this.ckb_Ramos.Name = "ckb_Ramos";
            this.ckb_Ramos.Size = new System.Drawing.Size(65, 17);
            this.ckb_Ramos.TabIndex = 139;
            this.ckb_Ramos.Text = "Todos";
            this.ckb_Ramos.UseVisualStyleBackColor = true;
            this.ckb_Ramos.CheckedChanged += new System.EventHandler(this.ckb_Ramos_CheckedChanged);
            // 
            // uwgRamos
            // 
            this.uwgRamos.CalcManager = this.ucmFormulas;
            this.uwgRamos.DataSource = this.ultraDataSource11;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgRamos.DisplayLayout.Appearance = appearance9;
            this.uwgRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 280;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.DefaultCellValue = "True";
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn3.Width = 40;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.uwgRamos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.uwgRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.uwgRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgRamos.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgRamos.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.uwgRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgRamos.DisplayLayout.Override.CellAppearance = appearance16;
            this.uwgRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgRamos.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Left";
            this.uwgRamos.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.uwgRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgRamos.DisplayLayout.Override.RowAlternateAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.uwgRamos.DisplayLayout.Override.RowAppearance = appearance20;
            this.uwgRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.uwgRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgRamos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // ultraDataSource11
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(bool);
            this.ultraDataSource11.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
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
            this.ultraGroupBox4.Size = new System.Drawing.Size(333, 150);
            this.ultraGroupBox4.TabIndex = 15;
            this.ultraGroupBox4.Text = "Localidad";
            // 
            // ckb_Sucursal
            // 
            this.ckb_Sucursal.AutoSize = true;
            this.ckb_Sucursal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckb_Sucursal.Checked = true;
            this.ckb_Sucursal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_Sucursal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_Sucursal.ForeColor = System.Drawing.Color.Black;
            this.ckb_Sucursal.Location = new System.Drawing.Point(247, 125);
            this.ckb_Sucursal.Name = "ckb_Sucursal";
            this.ckb_Sucursal.Size = new System.Drawing.Size(65, 17);
            this.ckb_Sucursal.TabIndex = 139;
            this.ckb_Sucursal.Text = "Todos";
            this.ckb_Sucursal.UseVisualStyleBackColor = true;
            this.ckb_Sucursal.CheckedChanged += new System.EventHandler(this.ckb_Sucursal_CheckedChanged);
            // 
            // uwgLocalidad
            // 
            this.uwgLocalidad.CalcManager = this.ucmFormulas;
            this.uwgLocalidad.DataSource = this.ultraDataSource12;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgLocalidad.DisplayLayout.Appearance = appearance24;
            this.uwgLocalidad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 279;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.DefaultCellValue = "True";
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn6.Width = 41;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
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
            this.uwgLocalidad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgLocalidad.Location = new System.Drawing.Point(6, 19);
            this.uwgLocalidad.Name = "uwgLocalidad";
            this.uwgLocalidad.Size = new System.Drawing.Size(322, 100);
            this.uwgLocalidad.TabIndex = 1;
            this.uwgLocalidad.Text = "ultraGrid1";
            this.uwgLocalidad.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwgLocalidad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwgLocalidad_InitializeLayout);
            this.uwgLocalidad.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwgLocalidad_CellChange);
            this.uwgLocalidad.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.uwgLocalidad_FilterCellValueChanged);
            // 
            // ultraDataSource12
            // 
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(bool);
            this.ultraDataSource12.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ultraGroupBox5
            // 
            appearance37.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance37;
            this.ultraGroupBox5.Controls.Add(this.ugCliente);
            this.ultraGroupBox5.Controls.Add(this.ckb_Ctodos);
            appearance38.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance38;
            this.ultraGroupBox5.Location = new System.Drawing.Point(358, 61);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(334, 242);
            this.ultraGroupBox5.TabIndex = 147;
            this.ultraGroupBox5.Text = "Cliente";
            // 
            // ugCliente
            // 
            this.ugCliente.CalcManager = this.ucmFormulas;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCliente.DisplayLayout.Appearance = appearance39;
            this.ugCliente.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCliente.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCliente.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCliente.DisplayLayout.GroupByBox.BandLabelAppearance = appearance41;
            this.ugCliente.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance42.BackColor2 = System.Drawing.SystemColors.Control;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCliente.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
            this.ugCliente.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCliente.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCliente.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Highlight;
            appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCliente.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.ugCliente.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCliente.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCliente.DisplayLayout.Override.CellAppearance = appearance46;
            this.ugCliente.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCliente.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            this.ugCliente.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.ugCliente.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCliente.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            this.ugCliente.DisplayLayout.Override.RowAppearance = appearance49;
            this.ugCliente.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCliente.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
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
            this.ckb_Ctodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_Ctodos.ForeColor = System.Drawing.Color.Black;
            this.ckb_Ctodos.Location = new System.Drawing.Point(247, 219);
            this.ckb_Ctodos.Name = "ckb_Ctodos";
            this.ckb_Ctodos.Size = new System.Drawing.Size(65, 17);
            this.ckb_Ctodos.TabIndex = 141;
            this.ckb_Ctodos.Text = "Todos";
            this.ckb_Ctodos.UseVisualStyleBackColor = true;
            this.ckb_Ctodos.CheckedChanged += new System.EventHandler(this.ckb_Ctodos_CheckedChanged);
            // 
            // ultraGroupBox6
            // 
            appearance51.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox6.ContentAreaAppearance = appearance51;
            this.ultraGroupBox6.Controls.Add(this.ugEntidad);
            this.ultraGroupBox6.Controls.Add(this.ckbETodos);
            appearance52.FontData.BoldAsString = "True";
            this.ultraGroupBox6.HeaderAppearance = appearance52;
            this.ultraGroupBox6.Location = new System.Drawing.Point(24, 61);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(334, 242);
            this.ultraGroupBox6.TabIndex = 146;
            this.ultraGroupBox6.Text = "Broker";
            // 
            // ugEntidad
            // 
            this.ugEntidad.CalcManager = this.ucmFormulas;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugEntidad.DisplayLayout.Appearance = appearance53;
            this.ugEntidad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugEntidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugEntidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance54.BorderColor = System.Drawing.SystemColors.Window;
            this.ugEntidad.DisplayLayout.GroupByBox.Appearance = appearance54;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugEntidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance55;
            this.ugEntidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance56.BackColor2 = System.Drawing.SystemColors.Control;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugEntidad.DisplayLayout.GroupByBox.PromptAppearance = appearance56;
            this.ugEntidad.DisplayLayout.MaxColScrollRegions = 1;
            this.ugEntidad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugEntidad.DisplayLayout.Override.ActiveCellAppearance = appearance57;
            appearance58.BackColor = System.Drawing.SystemColors.Highlight;
            appearance58.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugEntidad.DisplayLayout.Override.ActiveRowAppearance = appearance58;
            this.ugEntidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugEntidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            this.ugEntidad.DisplayLayout.Override.CardAreaAppearance = appearance59;
            appearance60.BorderColor = System.Drawing.Color.Silver;
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugEntidad.DisplayLayout.Override.CellAppearance = appearance60;
            this.ugEntidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugEntidad.DisplayLayout.Override.CellPadding = 0;
            appearance61.BackColor = System.Drawing.SystemColors.Control;
            appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance61.BorderColor = System.Drawing.SystemColors.Window;
            this.ugEntidad.DisplayLayout.Override.GroupByRowAppearance = appearance61;
            appearance62.TextHAlignAsString = "Left";
            this.ugEntidad.DisplayLayout.Override.HeaderAppearance = appearance62;
            this.ugEntidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugEntidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            this.ugEntidad.DisplayLayout.Override.RowAppearance = appearance63;
            this.ugEntidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance64.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugEntidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance64;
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
            this.ckbETodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbETodos.ForeColor = System.Drawing.Color.Black;
            this.ckbETodos.Location = new System.Drawing.Point(248, 219);
            this.ckbETodos.Name = "ckbETodos";
            this.ckbETodos.Size = new System.Drawing.Size(65, 17);
            this.ckbETodos.TabIndex = 141;
            this.ckbETodos.Text = "Todos";
            this.ckbETodos.UseVisualStyleBackColor = true;
            this.ckbETodos.CheckedChanged += new System.EventHandler(this.ckbETodos_CheckedChanged);
            // 
            // ugbParametros
            // 
            appearance65.BorderColor = System.Drawing.Color.Black;
            this.ugbParametros.ContentAreaAppearance = appearance65;
            this.ugbParametros.Controls.Add(this.ultraGroupBox1);
            this.ugbParametros.Controls.Add(this.ultraGroupBox2);
            this.ugbParametros.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbParametros.Location = new System.Drawing.Point(0, 0);
            this.ugbParametros.Name = "ugbParametros";
            this.ugbParametros.Size = new System.Drawing.Size(716, 55);
            this.ugbParametros.TabIndex = 148;
            // 
            // ultraGroupBox7
            // 
            appearance66.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox7.ContentAreaAppearance = appearance66;
            this.ultraGroupBox7.Controls.Add(this.ckbBroker);
            this.ultraGroupBox7.Controls.Add(this.ckbSucursal);
            appearance67.FontData.BoldAsString = "True";
            this.ultraGroupBox7.HeaderAppearance = appearance67;
            this.ultraGroupBox7.Location = new System.Drawing.Point(358, 456);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(333, 101);
            this.ultraGroupBox7.TabIndex = 149;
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
            // CXCListadoCobranzas
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(716, 614);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CXCListadoCobranzas";
            this.Text = "Listado de Cobranzas";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmFormulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceOtros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceContado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLetra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbParametros)).EndInit();
            this.ugbParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter ultraGridDocumentExporter1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter uwgExport;
        private System.Windows.Forms.SaveFileDialog sfdExport;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ucmFormulas;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgRamos;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCuota;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceLetra;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceContado;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgLocalidad;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource12;
        private System.Windows.Forms.CheckBox ckb_Ramos;
        private System.Windows.Forms.CheckBox ckb_Sucursal;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCliente;
        private System.Windows.Forms.CheckBox ckb_Ctodos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugEntidad;
        private System.Windows.Forms.CheckBox ckbETodos;
        private Infragistics.Win.Misc.UltraGroupBox ugbParametros;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOtros;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private System.Windows.Forms.CheckBox ckbBroker;
        private System.Windows.Forms.CheckBox ckbSucursal;
    }
}
