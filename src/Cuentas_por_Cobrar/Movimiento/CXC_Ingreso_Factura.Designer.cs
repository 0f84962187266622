namespace MdlCuentasPorCobrar.Movimiento
{
    partial class CXC_Ingreso_Factura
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Detalle");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CXC_Ingreso_Factura));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Valor");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cuenta_Contable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Excento");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("Valor", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Valor", 2, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Valor", 2, true);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Detalle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cuenta_Contable");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Excento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Detalle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cuenta_Contable");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Excento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Detalle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cuenta_Contable");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Excento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Detalle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cuenta_Contable");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Detalle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("BUT");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Total general de la factura", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Detalle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor");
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
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ugbValores = new Infragistics.Win.Misc.UltraGroupBox();
            this.umeExcento = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ulblExcento = new Infragistics.Win.Misc.UltraLabel();
            this.umeGravado = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ulblGravado = new Infragistics.Win.Misc.UltraLabel();
            this.umeSubtotal = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ulblSubtotal = new Infragistics.Win.Misc.UltraLabel();
            this.umeImpuestos = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ulblImpuesto = new Infragistics.Win.Misc.UltraLabel();
            this.umeMonto = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ulblMonto = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSaldo = new Infragistics.Win.Misc.UltraLabel();
            this.umeSaldo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ug_detalle_factura = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource6 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucAsientos = new UserControls.UCASIENTODETALLEFAC();
            this.tpArchivos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucArchivos = new UserControls.ucArchivosDigitales();
            this.ultraDataSource5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ugbFecha = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtfecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbSecuencial = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txt_reversoasi = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl_asirever = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtruc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_observacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtcliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.combo_motivo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.comentario = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbValores)).BeginInit();
            this.ugbValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug_detalle_factura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource6)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tpArchivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFecha)).BeginInit();
            this.ugbFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecuencial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reversoasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtruc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_motivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 566);
            this.stb_mensages.Size = new System.Drawing.Size(813, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 539);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(813, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 539);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(813, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 539);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(813, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(813, 539);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(254, 543);
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel2);
            this.ultraTabPageControl1.Controls.Add(this.ug_detalle_factura);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(803, 291);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ugbValores);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(209, 319);
            this.panel2.TabIndex = 55;
            // 
            // ugbValores
            // 
            this.ugbValores.Controls.Add(this.umeExcento);
            this.ugbValores.Controls.Add(this.ulblExcento);
            this.ugbValores.Controls.Add(this.umeGravado);
            this.ugbValores.Controls.Add(this.ulblGravado);
            this.ugbValores.Controls.Add(this.umeSubtotal);
            this.ugbValores.Controls.Add(this.ulblSubtotal);
            this.ugbValores.Controls.Add(this.umeImpuestos);
            this.ugbValores.Controls.Add(this.ulblImpuesto);
            this.ugbValores.Controls.Add(this.umeMonto);
            this.ugbValores.Controls.Add(this.ulblMonto);
            this.ugbValores.Controls.Add(this.ulblSaldo);
            this.ugbValores.Controls.Add(this.umeSaldo);
            this.ugbValores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbValores.Location = new System.Drawing.Point(0, 0);
            this.ugbValores.Name = "ugbValores";
            this.ugbValores.Size = new System.Drawing.Size(209, 319);
            this.ugbValores.TabIndex = 33;
            // 
            // umeExcento
            // 
            appearance1.BackColor = System.Drawing.Color.LightGray;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Right";
            this.umeExcento.Appearance = appearance1;
            this.umeExcento.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.umeExcento.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.umeExcento.FormatString = "###,###,###,##0.00";
            this.umeExcento.InputMask = "{LOC}nnnnnnn.nn";
            this.umeExcento.Location = new System.Drawing.Point(88, 49);
            this.umeExcento.Name = "umeExcento";
            this.umeExcento.NonAutoSizeHeight = 21;
            this.umeExcento.PromptChar = ' ';
            this.umeExcento.ReadOnly = true;
            this.umeExcento.Size = new System.Drawing.Size(111, 21);
            this.umeExcento.TabIndex = 0;
            this.umeExcento.Text = "000";
            // 
            // ulblExcento
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            this.ulblExcento.Appearance = appearance2;
            this.ulblExcento.AutoSize = true;
            this.ulblExcento.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ulblExcento.Location = new System.Drawing.Point(7, 52);
            this.ulblExcento.Name = "ulblExcento";
            this.ulblExcento.Size = new System.Drawing.Size(80, 19);
            this.ulblExcento.TabIndex = 19;
            this.ulblExcento.Text = "Total Excento:";
            // 
            // umeGravado
            // 
            appearance3.BackColor = System.Drawing.Color.LightGray;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Right";
            this.umeGravado.Appearance = appearance3;
            this.umeGravado.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.umeGravado.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.umeGravado.FormatString = "###,###,###,##0.00";
            this.umeGravado.InputMask = "{LOC}nnnnnnn.nn";
            this.umeGravado.Location = new System.Drawing.Point(88, 72);
            this.umeGravado.Name = "umeGravado";
            this.umeGravado.NonAutoSizeHeight = 21;
            this.umeGravado.PromptChar = ' ';
            this.umeGravado.ReadOnly = true;
            this.umeGravado.Size = new System.Drawing.Size(111, 21);
            this.umeGravado.TabIndex = 1;
            this.umeGravado.Text = "000";
            // 
            // ulblGravado
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            this.ulblGravado.Appearance = appearance4;
            this.ulblGravado.AutoSize = true;
            this.ulblGravado.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ulblGravado.Location = new System.Drawing.Point(5, 75);
            this.ulblGravado.Name = "ulblGravado";
            this.ulblGravado.Size = new System.Drawing.Size(82, 19);
            this.ulblGravado.TabIndex = 21;
            this.ulblGravado.Text = "Total Gravado:";
            // 
            // umeSubtotal
            // 
            appearance5.TextHAlignAsString = "Right";
            this.umeSubtotal.Appearance = appearance5;
            this.umeSubtotal.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.umeSubtotal.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.umeSubtotal.FormatString = "###,###,###,##0.00";
            this.umeSubtotal.InputMask = "{LOC}nnnnnnn.nn";
            this.umeSubtotal.Location = new System.Drawing.Point(88, 95);
            this.umeSubtotal.Name = "umeSubtotal";
            this.umeSubtotal.NonAutoSizeHeight = 21;
            this.umeSubtotal.PromptChar = ' ';
            this.umeSubtotal.ReadOnly = true;
            this.umeSubtotal.Size = new System.Drawing.Size(111, 21);
            this.umeSubtotal.TabIndex = 0;
            this.umeSubtotal.TabStop = false;
            this.umeSubtotal.Text = "000";
            // 
            // ulblSubtotal
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            this.ulblSubtotal.Appearance = appearance6;
            this.ulblSubtotal.AutoSize = true;
            this.ulblSubtotal.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ulblSubtotal.Location = new System.Drawing.Point(33, 98);
            this.ulblSubtotal.Name = "ulblSubtotal";
            this.ulblSubtotal.Size = new System.Drawing.Size(53, 19);
            this.ulblSubtotal.TabIndex = 23;
            this.ulblSubtotal.Text = "Subtotal:";
            // 
            // umeImpuestos
            // 
            appearance7.BackColor = System.Drawing.Color.LightGray;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Right";
            this.umeImpuestos.Appearance = appearance7;
            this.umeImpuestos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.umeImpuestos.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.umeImpuestos.FormatString = "###,###,###,##0.00";
            this.umeImpuestos.InputMask = "{LOC}nnnnnnn.nn";
            this.umeImpuestos.Location = new System.Drawing.Point(88, 118);
            this.umeImpuestos.Name = "umeImpuestos";
            this.umeImpuestos.NonAutoSizeHeight = 21;
            this.umeImpuestos.PromptChar = ' ';
            this.umeImpuestos.ReadOnly = true;
            this.umeImpuestos.Size = new System.Drawing.Size(111, 21);
            this.umeImpuestos.TabIndex = 2;
            this.umeImpuestos.Text = "000";
            // 
            // ulblImpuesto
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            this.ulblImpuesto.Appearance = appearance8;
            this.ulblImpuesto.AutoSize = true;
            this.ulblImpuesto.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ulblImpuesto.Location = new System.Drawing.Point(49, 121);
            this.ulblImpuesto.Name = "ulblImpuesto";
            this.ulblImpuesto.Size = new System.Drawing.Size(36, 19);
            this.ulblImpuesto.TabIndex = 25;
            this.ulblImpuesto.Text = "Imp.:";
            // 
            // umeMonto
            // 
            appearance9.TextHAlignAsString = "Right";
            this.umeMonto.Appearance = appearance9;
            this.umeMonto.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.umeMonto.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.umeMonto.FormatString = "###,###,###,##0.00";
            this.umeMonto.InputMask = "{LOC}nnnnnnn.nn";
            this.umeMonto.Location = new System.Drawing.Point(88, 141);
            this.umeMonto.Name = "umeMonto";
            this.umeMonto.NonAutoSizeHeight = 21;
            this.umeMonto.PromptChar = ' ';
            this.umeMonto.ReadOnly = true;
            this.umeMonto.Size = new System.Drawing.Size(111, 21);
            this.umeMonto.TabIndex = 0;
            this.umeMonto.TabStop = false;
            this.umeMonto.Text = "000";
            // 
            // ulblMonto
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            this.ulblMonto.Appearance = appearance10;
            this.ulblMonto.AutoSize = true;
            this.ulblMonto.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ulblMonto.Location = new System.Drawing.Point(42, 144);
            this.ulblMonto.Name = "ulblMonto";
            this.ulblMonto.Size = new System.Drawing.Size(43, 19);
            this.ulblMonto.TabIndex = 27;
            this.ulblMonto.Text = "Monto:";
            // 
            // ulblSaldo
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            this.ulblSaldo.Appearance = appearance11;
            this.ulblSaldo.AutoSize = true;
            this.ulblSaldo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ulblSaldo.Location = new System.Drawing.Point(45, 167);
            this.ulblSaldo.Name = "ulblSaldo";
            this.ulblSaldo.Size = new System.Drawing.Size(39, 19);
            this.ulblSaldo.TabIndex = 29;
            this.ulblSaldo.Text = "Saldo:";
            // 
            // umeSaldo
            // 
            appearance12.TextHAlignAsString = "Right";
            this.umeSaldo.Appearance = appearance12;
            this.umeSaldo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.umeSaldo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.umeSaldo.FormatString = "###,###,###,##0.00";
            this.umeSaldo.InputMask = "{LOC}nnnnnnn.nn";
            this.umeSaldo.Location = new System.Drawing.Point(88, 164);
            this.umeSaldo.Name = "umeSaldo";
            this.umeSaldo.NonAutoSizeHeight = 21;
            this.umeSaldo.PromptChar = ' ';
            this.umeSaldo.ReadOnly = true;
            this.umeSaldo.Size = new System.Drawing.Size(111, 21);
            this.umeSaldo.TabIndex = 0;
            this.umeSaldo.TabStop = false;
            this.umeSaldo.Text = "000";
            // 
            // ug_detalle_factura
            // 
            this.ug_detalle_factura.DataSource = this.ultraDataSource6;
            appearance13.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ug_detalle_factura.DisplayLayout.Appearance = appearance13;
            this.ug_detalle_factura.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 85;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.Image = resources.GetObject("appearance18.Image");
            ultraGridColumn2.CellAppearance = appearance14;
            appearance15.Image = global::MdlCuentasPorCobrar.Properties.Resources.FindHS;
            ultraGridColumn2.CellButtonAppearance = appearance15;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn2.Width = 417;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance16;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaskInput = "{currency:9.2}";
            ultraGridColumn3.Width = 117;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 88;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.NullText = "false";
            ultraGridColumn5.Width = 43;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            appearance17.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance17;
            summarySettings1.DisplayFormat = "{0:0.00}";
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "";
            this.ug_detalle_factura.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ug_detalle_factura.DisplayLayout.InterBandSpacing = 10;
            this.ug_detalle_factura.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ug_detalle_factura.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance19.ForeColor = System.Drawing.Color.White;
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ug_detalle_factura.DisplayLayout.Override.HeaderAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ug_detalle_factura.DisplayLayout.Override.RowAlternateAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ug_detalle_factura.DisplayLayout.Override.RowAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance22.ForeColor = System.Drawing.Color.White;
            this.ug_detalle_factura.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            this.ug_detalle_factura.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ug_detalle_factura.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ug_detalle_factura.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ug_detalle_factura.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ug_detalle_factura.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ug_detalle_factura.Dock = System.Windows.Forms.DockStyle.Right;
            this.ug_detalle_factura.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ug_detalle_factura.Location = new System.Drawing.Point(212, 0);
            this.ug_detalle_factura.Name = "ug_detalle_factura";
            this.ug_detalle_factura.Size = new System.Drawing.Size(591, 291);
            this.ug_detalle_factura.TabIndex = 49;
            this.ug_detalle_factura.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ug_detalle_factura_AfterCellUpdate);
            this.ug_detalle_factura.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ug_detalle_factura_AfterRowInsert);
            this.ug_detalle_factura.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ug_detalle_factura_ClickCellButton);
            this.ug_detalle_factura.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_detalle_factura_BeforeRowsDeleted);
            this.ug_detalle_factura.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.ug_detalle_factura_SummaryValueChanged);
            // 
            // ultraDataSource6
            // 
            ultraDataColumn5.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn5.DataType = typeof(bool);
            this.ultraDataSource6.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ucAsientos);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(803, 292);
            // 
            // ucAsientos
            // 
            this.ucAsientos.BackColor = System.Drawing.Color.Transparent;
            this.ucAsientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAsientos.Location = new System.Drawing.Point(0, 0);
            this.ucAsientos.Name = "ucAsientos";
            this.ucAsientos.NumeroAsiento = "";
            this.ucAsientos.Periodo = 0;
            this.ucAsientos.Size = new System.Drawing.Size(803, 292);
            this.ucAsientos.TabIndex = 0;
            // 
            // tpArchivos
            // 
            this.tpArchivos.Controls.Add(this.ucArchivos);
            this.tpArchivos.Location = new System.Drawing.Point(2, 21);
            this.tpArchivos.Name = "tpArchivos";
            this.tpArchivos.Size = new System.Drawing.Size(803, 291);
            // 
            // ucArchivos
            // 
            this.ucArchivos.Cia = null;
            this.ucArchivos.Cod = null;
            this.ucArchivos.Doc = null;
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArchivos.Location = new System.Drawing.Point(0, 0);
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Size = new System.Drawing.Size(803, 291);
            this.ucArchivos.Suc = ((long)(0));
            this.ucArchivos.TabIndex = 0;
            // 
            // ultraDataSource5
            // 
            ultraDataColumn10.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn10.DataType = typeof(bool);
            this.ultraDataSource5.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // ultraDataSource4
            // 
            ultraDataColumn15.DataType = typeof(bool);
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            // 
            // ultraDataSource3
            // 
            ultraDataColumn18.DataType = typeof(decimal);
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19});
            // 
            // ultraDataSource1
            // 
            ultraDataColumn21.DataType = typeof(decimal);
            ultraDataColumn21.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn20,
            ultraDataColumn21});
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Controls.Add(this.ugbFecha);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(813, 539);
            this.panel1.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            appearance24.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance25;
            this.ultraGroupBox1.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 205);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(813, 334);
            this.ultraGroupBox1.TabIndex = 66;
            this.ultraGroupBox1.Text = "Detalle Factura";
            // 
            // ultraTabControl1
            // 
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance26.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance26.FontData.BoldAsString = "True";
            appearance26.ForeColor = System.Drawing.Color.White;
            this.ultraTabControl1.ActiveTabAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraTabControl1.Appearance = appearance27;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.tpArchivos);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 17);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(807, 314);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.ultraTabControl1.TabIndex = 64;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Detalle de la factura";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Asiento Contable";
            ultraTab3.Key = "tpArchivos";
            ultraTab3.TabPage = this.tpArchivos;
            ultraTab3.Text = "Archivos Adjuntos";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(803, 291);
            // 
            // ugbFecha
            // 
            appearance28.FontData.BoldAsString = "True";
            this.ugbFecha.Appearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Black;
            this.ugbFecha.ContentAreaAppearance = appearance29;
            this.ugbFecha.Controls.Add(this.txtfecha);
            this.ugbFecha.Controls.Add(this.cmbSecuencial);
            this.ugbFecha.Controls.Add(this.txt_reversoasi);
            this.ugbFecha.Controls.Add(this.ultraLabel8);
            this.ugbFecha.Controls.Add(this.lbl_asirever);
            this.ugbFecha.Controls.Add(this.ultraLabel3);
            this.ugbFecha.Controls.Add(this.ultraLabel9);
            this.ugbFecha.Controls.Add(this.txtruc);
            this.ugbFecha.Controls.Add(this.txt_observacion);
            this.ugbFecha.Controls.Add(this.txtcliente);
            this.ugbFecha.Controls.Add(this.ultraLabel4);
            this.ugbFecha.Controls.Add(this.ultraLabel1);
            this.ugbFecha.Controls.Add(this.combo_motivo);
            this.ugbFecha.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbFecha.Location = new System.Drawing.Point(0, 0);
            this.ugbFecha.Name = "ugbFecha";
            this.ugbFecha.Size = new System.Drawing.Size(813, 205);
            this.ugbFecha.TabIndex = 3;
            this.ugbFecha.Text = "Factura";
            // 
            // txtfecha
            // 
            this.txtfecha.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtfecha.Location = new System.Drawing.Point(384, 21);
            this.txtfecha.Name = "txtfecha";
            this.txtfecha.Size = new System.Drawing.Size(92, 20);
            this.txtfecha.TabIndex = 101;
            this.txtfecha.TabStop = false;
            this.txtfecha.AfterCloseUp += new System.EventHandler(this.txtfecha_AfterCloseUp);
            this.txtfecha.Leave += new System.EventHandler(this.txtfecha_Leave);
            // 
            // cmbSecuencial
            // 
            this.cmbSecuencial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.BackColor = System.Drawing.Color.LightGray;
            appearance30.BackColor2 = System.Drawing.Color.White;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.Color.White;
            this.cmbSecuencial.Appearance = appearance30;
            this.cmbSecuencial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbSecuencial.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbSecuencial.Location = new System.Drawing.Point(121, 20);
            this.cmbSecuencial.Name = "cmbSecuencial";
            this.cmbSecuencial.ReadOnly = true;
            this.cmbSecuencial.Size = new System.Drawing.Size(197, 23);
            this.cmbSecuencial.TabIndex = 100;
            this.cmbSecuencial.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbSecuencial_InitializeLayout);
            // 
            // txt_reversoasi
            // 
            appearance31.BackColor = System.Drawing.Color.LightGray;
            appearance31.BackColor2 = System.Drawing.Color.White;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.BorderColor = System.Drawing.Color.White;
            this.txt_reversoasi.Appearance = appearance31;
            this.txt_reversoasi.BackColor = System.Drawing.Color.LightGray;
            this.txt_reversoasi.Location = new System.Drawing.Point(529, 168);
            this.txt_reversoasi.MaxLength = 17;
            this.txt_reversoasi.Name = "txt_reversoasi";
            this.txt_reversoasi.ReadOnly = true;
            this.txt_reversoasi.Size = new System.Drawing.Size(235, 22);
            this.txt_reversoasi.TabIndex = 98;
            // 
            // ultraLabel8
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BorderColor3DBase = System.Drawing.Color.White;
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance32;
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(14, 20);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel8.TabIndex = 89;
            this.ultraLabel8.Text = "N° Factura:";
            // 
            // lbl_asirever
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BorderColor3DBase = System.Drawing.Color.White;
            appearance33.TextVAlignAsString = "Middle";
            this.lbl_asirever.Appearance = appearance33;
            this.lbl_asirever.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lbl_asirever.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_asirever.Location = new System.Drawing.Point(387, 168);
            this.lbl_asirever.Name = "lbl_asirever";
            this.lbl_asirever.Size = new System.Drawing.Size(137, 23);
            this.lbl_asirever.TabIndex = 97;
            this.lbl_asirever.Text = "Asiento de reverso:";
            // 
            // ultraLabel3
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BorderColor3DBase = System.Drawing.Color.White;
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance34;
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(13, 47);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(102, 22);
            this.ultraLabel3.TabIndex = 88;
            this.ultraLabel3.Text = "Tip. Movimiento:";
            // 
            // ultraLabel9
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BorderColor3DBase = System.Drawing.Color.White;
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance35;
            this.ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(324, 20);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(57, 21);
            this.ultraLabel9.TabIndex = 91;
            this.ultraLabel9.Text = "Fecha:";
            // 
            // txtruc
            // 
            appearance36.BackColor = System.Drawing.Color.LightGray;
            appearance36.BackColor2 = System.Drawing.Color.White;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.BorderColor = System.Drawing.Color.White;
            this.txtruc.Appearance = appearance36;
            this.txtruc.BackColor = System.Drawing.Color.LightGray;
            this.txtruc.Location = new System.Drawing.Point(121, 76);
            this.txtruc.MaxLength = 17;
            this.txtruc.Name = "txtruc";
            this.txtruc.ReadOnly = true;
            this.txtruc.Size = new System.Drawing.Size(141, 22);
            this.txtruc.TabIndex = 95;
            this.txtruc.ValueChanged += new System.EventHandler(this.txtruc_ValueChanged);
            // 
            // txt_observacion
            // 
            this.txt_observacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance37.BackColor = System.Drawing.Color.LightGray;
            appearance37.BackColor2 = System.Drawing.Color.White;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.Color.White;
            this.txt_observacion.Appearance = appearance37;
            this.txt_observacion.BackColor = System.Drawing.Color.LightGray;
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.Location = new System.Drawing.Point(121, 103);
            this.txt_observacion.Multiline = true;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.Size = new System.Drawing.Size(643, 57);
            this.txt_observacion.TabIndex = 94;
            // 
            // txtcliente
            // 
            this.txtcliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance38.BackColor = System.Drawing.Color.LightGray;
            appearance38.BackColor2 = System.Drawing.Color.White;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.Color.White;
            this.txtcliente.Appearance = appearance38;
            this.txtcliente.BackColor = System.Drawing.Color.LightGray;
            appearance39.Image = global::MdlCuentasPorCobrar.Properties.Resources.FindHS;
            editorButton1.Appearance = appearance39;
            editorButton1.Key = "BUT";
            editorButton1.Text = "";
            this.txtcliente.ButtonsRight.Add(editorButton1);
            this.txtcliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcliente.Location = new System.Drawing.Point(268, 76);
            this.txtcliente.Name = "txtcliente";
            this.txtcliente.ReadOnly = true;
            this.txtcliente.Size = new System.Drawing.Size(412, 22);
            this.txtcliente.TabIndex = 87;
            this.txtcliente.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtcliente_EditorButtonClick);
            // 
            // ultraLabel4
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.BorderColor3DBase = System.Drawing.Color.White;
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance40;
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(13, 103);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel4.TabIndex = 93;
            this.ultraLabel4.Text = "Comentario:";
            // 
            // ultraLabel1
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.BorderColor3DBase = System.Drawing.Color.White;
            appearance41.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance41;
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(13, 76);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel1.TabIndex = 86;
            this.ultraLabel1.Text = "Cliente:";
            // 
            // combo_motivo
            // 
            this.combo_motivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance42.BackColor = System.Drawing.Color.LightGray;
            appearance42.BackColor2 = System.Drawing.Color.White;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.Color.White;
            this.combo_motivo.Appearance = appearance42;
            this.combo_motivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_motivo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.combo_motivo.Location = new System.Drawing.Point(121, 47);
            this.combo_motivo.Name = "combo_motivo";
            this.combo_motivo.Size = new System.Drawing.Size(355, 23);
            this.combo_motivo.TabIndex = 85;
            // 
            // comentario
            // 
            this.comentario.ContainingControl = this;
            // 
            // ultraMaskedEdit1
            // 
            appearance43.TextHAlignAsString = "Right";
            this.ultraMaskedEdit1.Appearance = appearance43;
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ultraMaskedEdit1.FormatString = "0.00";
            this.ultraMaskedEdit1.InputMask = "nnnnnnn.nn";
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(516, 390);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.NonAutoSizeHeight = 0;
            this.ultraMaskedEdit1.PromptChar = ' ';
            this.ultraMaskedEdit1.ReadOnly = true;
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(128, 20);
            this.ultraMaskedEdit1.TabIndex = 44;
            this.ultraMaskedEdit1.Tag = "";
            this.ultraMaskedEdit1.Text = "0";
            ultraToolTipInfo1.ToolTipText = "Total general de la factura";
            this.comentario.SetUltraToolTip(this.ultraMaskedEdit1, ultraToolTipInfo1);
            // 
            // ultraDataSource2
            // 
            ultraDataColumn24.DataType = typeof(decimal);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24});
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Location = new System.Drawing.Point(152, 394);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(61, 17);
            this.checkBox1.TabIndex = 54;
            this.checkBox1.Text = "Sin IVA";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // ultraNumericEditor1
            // 
            appearance44.BackColor = System.Drawing.Color.LightGray;
            appearance44.BackColor2 = System.Drawing.Color.White;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.BorderColor = System.Drawing.Color.White;
            this.ultraNumericEditor1.Appearance = appearance44;
            this.ultraNumericEditor1.BackColor = System.Drawing.Color.LightGray;
            this.ultraNumericEditor1.Location = new System.Drawing.Point(364, 390);
            this.ultraNumericEditor1.MaskInput = "{double:3.2}";
            this.ultraNumericEditor1.MaxValue = 100;
            this.ultraNumericEditor1.MinValue = -100;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditor1.PromptChar = ' ';
            this.ultraNumericEditor1.ReadOnly = true;
            this.ultraNumericEditor1.Size = new System.Drawing.Size(100, 21);
            this.ultraNumericEditor1.TabIndex = 50;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.ultraDataSource3;
            appearance45.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGrid1.DisplayLayout.Appearance = appearance45;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            appearance46.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance47.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance47.ForeColor = System.Drawing.Color.White;
            appearance47.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance47;
            appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance49;
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance50.ForeColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance50;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance51.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance51.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance51;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(169, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(557, 206);
            this.ultraGrid1.TabIndex = 49;
            // 
            // ultraLabel2
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel2.Appearance = appearance52;
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(273, 392);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(85, 19);
            this.ultraLabel2.TabIndex = 42;
            this.ultraLabel2.Text = "Valor del Iva:";
            // 
            // ultraLabel5
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel5.Appearance = appearance53;
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(470, 393);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel5.TabIndex = 43;
            this.ultraLabel5.Text = "Total:";
            // 
            // CXC_Ingreso_Factura
            // 
            this.ClientSize = new System.Drawing.Size(813, 587);
            this.MaximizeBox = false;
            this.Name = "CXC_Ingreso_Factura";
            this.Text = "Ingreso de factura";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbValores)).EndInit();
            this.ugbValores.ResumeLayout(false);
            this.ugbValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug_detalle_factura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource6)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tpArchivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbFecha)).EndInit();
            this.ugbFecha.ResumeLayout(false);
            this.ugbFecha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecuencial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reversoasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtruc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_motivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager comentario;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private System.Windows.Forms.CheckBox checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug_detalle_factura;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private UserControls.UCASIENTODETALLEFAC ucAsientos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_observacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinGrid.UltraCombo combo_motivo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtcliente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.Misc.UltraGroupBox ugbValores;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeExcento;
        private Infragistics.Win.Misc.UltraLabel ulblExcento;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeGravado;
        private Infragistics.Win.Misc.UltraLabel ulblGravado;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeSubtotal;
        private Infragistics.Win.Misc.UltraLabel ulblSubtotal;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeImpuestos;
        private Infragistics.Win.Misc.UltraLabel ulblImpuesto;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeMonto;
        private Infragistics.Win.Misc.UltraLabel ulblMonto;
        private Infragistics.Win.Misc.UltraLabel ulblSaldo;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeSaldo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtruc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reversoasi;
        private Infragistics.Win.Misc.UltraLabel lbl_asirever;
        private Infragistics.Win.Misc.UltraGroupBox ugbFecha;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbSecuencial;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpArchivos;
        private UserControls.ucArchivosDigitales ucArchivos;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtfecha;
    }
}
