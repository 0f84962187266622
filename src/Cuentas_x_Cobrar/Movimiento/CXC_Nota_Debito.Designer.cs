namespace MdlCuentasPorCobrar.Movimiento
{
    partial class CXC_Nota_Debito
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CXC_Nota_Debito));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Valor");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Cuenta_Contable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Excento");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("Valor", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Valor", 2, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Valor", 2, true);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("BUT");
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("BUT");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Total general de la factura", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Detalle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Valor");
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
            this.ultraDataSource5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_factuaplica = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_reversoasi = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbl_asirever = new Infragistics.Win.Misc.UltraLabel();
            this.txtcodigofactura = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtruc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_observacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.combo_motivo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtcliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtfecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_factuaplica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reversoasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtruc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_motivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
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
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(809, 314);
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
            this.ulblExcento.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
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
            this.ulblGravado.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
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
            this.ulblSubtotal.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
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
            this.ulblImpuesto.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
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
            this.ulblMonto.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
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
            this.ulblSaldo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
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
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 85;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance14.Image = resources.GetObject("appearance33.Image");
            ultraGridColumn2.CellButtonAppearance = appearance14;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn2.Width = 421;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance15;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaskInput = "{currency:9.2}";
            ultraGridColumn3.Width = 113;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 88;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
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
            appearance16.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance16;
            summarySettings1.DisplayFormat = "{0:0.00}";
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "";
            this.ug_detalle_factura.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ug_detalle_factura.DisplayLayout.InterBandSpacing = 10;
            this.ug_detalle_factura.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ug_detalle_factura.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(89, 135, 250);
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ug_detalle_factura.DisplayLayout.Override.HeaderAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.ug_detalle_factura.DisplayLayout.Override.RowAlternateAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ug_detalle_factura.DisplayLayout.Override.RowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.FromArgb(89, 135, 250);
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance21.ForeColor = System.Drawing.Color.White;
            this.ug_detalle_factura.DisplayLayout.Override.RowSelectorAppearance = appearance21;
            this.ug_detalle_factura.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ug_detalle_factura.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance22.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.ug_detalle_factura.DisplayLayout.Override.SelectedRowAppearance = appearance22;
            this.ug_detalle_factura.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ug_detalle_factura.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ug_detalle_factura.Dock = System.Windows.Forms.DockStyle.Right;
            this.ug_detalle_factura.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ug_detalle_factura.Location = new System.Drawing.Point(218, 0);
            this.ug_detalle_factura.Name = "ug_detalle_factura";
            this.ug_detalle_factura.Size = new System.Drawing.Size(591, 314);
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
            this.ultraTabPageControl2.Size = new System.Drawing.Size(809, 314);
            // 
            // ucAsientos
            // 
            this.ucAsientos.BackColor = System.Drawing.Color.Transparent;
            this.ucAsientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAsientos.Location = new System.Drawing.Point(0, 0);
            this.ucAsientos.Name = "ucAsientos";
            this.ucAsientos.NumeroAsiento = "";
            this.ucAsientos.Periodo = 0;
            this.ucAsientos.Size = new System.Drawing.Size(809, 314);
            this.ucAsientos.TabIndex = 0;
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
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.ultraTabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(813, 539);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(813, 202);
            this.panel3.TabIndex = 65;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.txt_factuaplica);
            this.groupBox1.Controls.Add(this.txt_reversoasi);
            this.groupBox1.Controls.Add(this.lbl_asirever);
            this.groupBox1.Controls.Add(this.txtcodigofactura);
            this.groupBox1.Controls.Add(this.txtruc);
            this.groupBox1.Controls.Add(this.txt_observacion);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.combo_motivo);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.txtcliente);
            this.groupBox1.Controls.Add(this.txtfecha);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Location = new System.Drawing.Point(5, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(796, 199);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // ultraLabel6
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel6.Appearance = appearance23;
            this.ultraLabel6.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(9, 171);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(135, 23);
            this.ultraLabel6.TabIndex = 100;
            this.ultraLabel6.Text = "Documento a Aplicar :";
            // 
            // txt_factuaplica
            // 
            this.txt_factuaplica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.BackColor = System.Drawing.Color.LightGray;
            appearance24.BackColor2 = System.Drawing.Color.White;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.Color.White;
            this.txt_factuaplica.Appearance = appearance24;
            this.txt_factuaplica.BackColor = System.Drawing.Color.LightGray;
            appearance25.Image = global::MdlCuentasPorCobrar.Properties.Resources.FindHS;
            editorButton1.Appearance = appearance25;
            editorButton1.Key = "BUT";
            editorButton1.Text = "";
            this.txt_factuaplica.ButtonsRight.Add(editorButton1);
            this.txt_factuaplica.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_factuaplica.Location = new System.Drawing.Point(150, 170);
            this.txt_factuaplica.Name = "txt_factuaplica";
            this.txt_factuaplica.ReadOnly = true;
            this.txt_factuaplica.Size = new System.Drawing.Size(276, 22);
            this.txt_factuaplica.TabIndex = 99;
            this.txt_factuaplica.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txt_factuaplica_EditorButtonClick);
            // 
            // txt_reversoasi
            // 
            appearance26.BackColor = System.Drawing.Color.LightGray;
            appearance26.BackColor2 = System.Drawing.Color.White;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.Color.White;
            this.txt_reversoasi.Appearance = appearance26;
            this.txt_reversoasi.BackColor = System.Drawing.Color.LightGray;
            this.txt_reversoasi.Location = new System.Drawing.Point(575, 171);
            this.txt_reversoasi.MaxLength = 17;
            this.txt_reversoasi.Name = "txt_reversoasi";
            this.txt_reversoasi.ReadOnly = true;
            this.txt_reversoasi.Size = new System.Drawing.Size(204, 22);
            this.txt_reversoasi.TabIndex = 98;
            this.txt_reversoasi.ValueChanged += new System.EventHandler(this.ultraTextEditor1_ValueChanged);
            // 
            // lbl_asirever
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BorderColor3DBase = System.Drawing.Color.White;
            this.lbl_asirever.Appearance = appearance27;
            this.lbl_asirever.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.lbl_asirever.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_asirever.Location = new System.Drawing.Point(432, 170);
            this.lbl_asirever.Name = "lbl_asirever";
            this.lbl_asirever.Size = new System.Drawing.Size(137, 23);
            this.lbl_asirever.TabIndex = 97;
            this.lbl_asirever.Text = "Asiento de reverso:";
            // 
            // txtcodigofactura
            // 
            appearance28.BackColor = System.Drawing.Color.LightGray;
            appearance28.BackColor2 = System.Drawing.Color.White;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.Color.White;
            appearance28.TextHAlignAsString = "Right";
            this.txtcodigofactura.Appearance = appearance28;
            this.txtcodigofactura.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtcodigofactura.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtcodigofactura.FormatString = "001-002-00000000";
            this.txtcodigofactura.InputMask = "{LOC}###-###-#########";
            this.txtcodigofactura.Location = new System.Drawing.Point(146, 13);
            this.txtcodigofactura.Name = "txtcodigofactura";
            this.txtcodigofactura.NonAutoSizeHeight = 21;
            this.txtcodigofactura.PromptChar = ' ';
            this.txtcodigofactura.Size = new System.Drawing.Size(124, 21);
            this.txtcodigofactura.TabIndex = 96;
            this.txtcodigofactura.Text = "001-002-000000000";
            this.txtcodigofactura.ValueChanged += new System.EventHandler(this.txtcodigofactura_ValueChanged);
            // 
            // txtruc
            // 
            appearance29.BackColor = System.Drawing.Color.LightGray;
            appearance29.BackColor2 = System.Drawing.Color.White;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.Color.White;
            this.txtruc.Appearance = appearance29;
            this.txtruc.BackColor = System.Drawing.Color.LightGray;
            this.txtruc.Location = new System.Drawing.Point(146, 68);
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
            appearance30.BackColor = System.Drawing.Color.LightGray;
            appearance30.BackColor2 = System.Drawing.Color.White;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.Color.White;
            this.txt_observacion.Appearance = appearance30;
            this.txt_observacion.BackColor = System.Drawing.Color.LightGray;
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.Location = new System.Drawing.Point(110, 96);
            this.txt_observacion.Multiline = true;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.Size = new System.Drawing.Size(679, 57);
            this.txt_observacion.TabIndex = 94;
            // 
            // ultraLabel4
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel4.Appearance = appearance31;
            this.ultraLabel4.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(8, 94);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel4.TabIndex = 93;
            this.ultraLabel4.Text = "Comentario:";
            // 
            // ultraLabel8
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel8.Appearance = appearance32;
            this.ultraLabel8.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(9, 11);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(131, 23);
            this.ultraLabel8.TabIndex = 89;
            this.ultraLabel8.Text = "N° Nota de Debito:";
            // 
            // combo_motivo
            // 
            this.combo_motivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance33.BackColor = System.Drawing.Color.LightGray;
            appearance33.BackColor2 = System.Drawing.Color.White;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.Color.White;
            this.combo_motivo.Appearance = appearance33;
            this.combo_motivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_motivo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.combo_motivo.Location = new System.Drawing.Point(159, 39);
            this.combo_motivo.Name = "combo_motivo";
            this.combo_motivo.Size = new System.Drawing.Size(355, 23);
            this.combo_motivo.TabIndex = 85;
            // 
            // ultraLabel1
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel1.Appearance = appearance34;
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(8, 67);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel1.TabIndex = 86;
            this.ultraLabel1.Text = "Cliente:";
            // 
            // txtcliente
            // 
            this.txtcliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance35.BackColor = System.Drawing.Color.LightGray;
            appearance35.BackColor2 = System.Drawing.Color.White;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.BorderColor = System.Drawing.Color.White;
            this.txtcliente.Appearance = appearance35;
            this.txtcliente.BackColor = System.Drawing.Color.LightGray;
            appearance36.Image = global::MdlCuentasPorCobrar.Properties.Resources.FindHS;
            editorButton2.Appearance = appearance36;
            editorButton2.Key = "BUT";
            editorButton2.Text = "";
            this.txtcliente.ButtonsRight.Add(editorButton2);
            this.txtcliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcliente.Location = new System.Drawing.Point(298, 67);
            this.txtcliente.Name = "txtcliente";
            this.txtcliente.ReadOnly = true;
            this.txtcliente.Size = new System.Drawing.Size(412, 22);
            this.txtcliente.TabIndex = 87;
            this.txtcliente.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtcliente_EditorButtonClick);
            // 
            // txtfecha
            // 
            appearance37.BackColor = System.Drawing.Color.LightGray;
            appearance37.BackColor2 = System.Drawing.Color.White;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.Color.White;
            this.txtfecha.Appearance = appearance37;
            this.txtfecha.BackColor = System.Drawing.Color.LightGray;
            this.txtfecha.DateButtons.Add(dateButton1);
            this.txtfecha.Location = new System.Drawing.Point(412, 13);
            this.txtfecha.Name = "txtfecha";
            this.txtfecha.NonAutoSizeHeight = 21;
            this.txtfecha.Size = new System.Drawing.Size(121, 21);
            this.txtfecha.TabIndex = 92;
            this.txtfecha.Value = new System.DateTime(2012, 10, 29, 0, 0, 0, 0);
            // 
            // ultraLabel9
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel9.Appearance = appearance38;
            this.ultraLabel9.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(349, 13);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(57, 21);
            this.ultraLabel9.TabIndex = 91;
            this.ultraLabel9.Text = "Fecha:";
            // 
            // ultraLabel3
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel3.Appearance = appearance39;
            this.ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(8, 40);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(136, 22);
            this.ultraLabel3.TabIndex = 88;
            this.ultraLabel3.Text = "Tipo de Movimiento:";
            // 
            // ultraTabControl1
            // 
            appearance40.BackColor = System.Drawing.Color.FromArgb(89, 135, 250);
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance40.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance40.FontData.BoldAsString = "True";
            appearance40.ForeColor = System.Drawing.Color.White;
            this.ultraTabControl1.ActiveTabAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            this.ultraTabControl1.Appearance = appearance41;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 202);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(813, 337);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.ultraTabControl1.TabIndex = 64;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Detalle de la factura";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Asiento Contable";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(809, 314);
            // 
            // comentario
            // 
            this.comentario.ContainingControl = this;
            // 
            // ultraMaskedEdit1
            // 
            appearance42.TextHAlignAsString = "Right";
            this.ultraMaskedEdit1.Appearance = appearance42;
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
            appearance43.BackColor = System.Drawing.Color.LightGray;
            appearance43.BackColor2 = System.Drawing.Color.White;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.Color.White;
            this.ultraNumericEditor1.Appearance = appearance43;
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
            appearance44.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGrid1.DisplayLayout.Appearance = appearance44;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            appearance45.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.FromArgb(89, 135, 250);
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance46.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance46.ForeColor = System.Drawing.Color.White;
            appearance46.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance46;
            appearance47.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance48;
            appearance49.BackColor = System.Drawing.Color.FromArgb(89, 135, 250);
            appearance49.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance49.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance49.ForeColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance49;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance50.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance50;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(169, 3);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(557, 206);
            this.ultraGrid1.TabIndex = 49;
            // 
            // ultraLabel2
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            appearance51.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel2.Appearance = appearance51;
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(273, 392);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(85, 19);
            this.ultraLabel2.TabIndex = 42;
            this.ultraLabel2.Text = "Valor del Iva:";
            // 
            // ultraLabel5
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraLabel5.Appearance = appearance52;
            this.ultraLabel5.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(470, 393);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel5.TabIndex = 43;
            this.ultraLabel5.Text = "Total:";
            // 
            // CXC_Nota_Debito
            // 
            this.ClientSize = new System.Drawing.Size(813, 587);
            this.MaximizeBox = false;
            this.Name = "CXC_Nota_Debito";
            this.Text = "Ingreso de Nota de Debito";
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_factuaplica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reversoasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtruc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_motivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_observacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinGrid.UltraCombo combo_motivo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtcliente;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo txtfecha;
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
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtcodigofactura;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_reversoasi;
        private Infragistics.Win.Misc.UltraLabel lbl_asirever;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_factuaplica;
    }
}
