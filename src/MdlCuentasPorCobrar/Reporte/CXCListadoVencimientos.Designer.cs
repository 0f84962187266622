namespace MdlCuentasPorCobrar.Reporte
{
    partial class CXCListadoVencimientos
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titulo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK");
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            this.ugbRamos = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckb_Ramos = new System.Windows.Forms.CheckBox();
            this.uwgRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbLocalidad = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbBroker = new System.Windows.Forms.CheckBox();
            this.ckbSucursal = new System.Windows.Forms.CheckBox();
            this.ckb_Sucursal = new System.Windows.Forms.CheckBox();
            this.uwgLocalidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbTipoCob = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceOtros = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceContado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceCuota = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceLetra = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ugbFechas = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UCC_HASTA = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UCC_DESDE = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ugbEstadosP = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosEstados = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ugbParametros = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosTipoEnt = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugBroker = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ckbETodos = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugCliente = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ckb_Ctodos = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRamos)).BeginInit();
            this.ugbRamos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbLocalidad)).BeginInit();
            this.ugbLocalidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoCob)).BeginInit();
            this.ugbTipoCob.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceOtros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceContado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCuota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLetra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFechas)).BeginInit();
            this.ugbFechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCC_HASTA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCC_DESDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEstadosP)).BeginInit();
            this.ugbEstadosP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbParametros)).BeginInit();
            this.ugbParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoEnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 605);
            this.stb_mensages.Size = new System.Drawing.Size(703, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 578);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(703, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 578);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(703, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 578);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(703, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbParametros);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox3);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbLocalidad);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbRamos);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(703, 578);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbRamos, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbLocalidad, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox3, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbParametros, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ugbRamos
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ugbRamos.ContentAreaAppearance = appearance1;
            this.ugbRamos.Controls.Add(this.ckb_Ramos);
            this.ugbRamos.Controls.Add(this.uwgRamos);
            appearance2.FontData.BoldAsString = "True";
            this.ugbRamos.HeaderAppearance = appearance2;
            this.ugbRamos.Location = new System.Drawing.Point(20, 349);
            this.ugbRamos.Name = "ugbRamos";
            this.ugbRamos.Size = new System.Drawing.Size(334, 222);
            this.ugbRamos.TabIndex = 15;
            this.ugbRamos.Text = "Ramo";
            // 
            // ckb_Ramos
            // 
            this.ckb_Ramos.AutoSize = true;
            this.ckb_Ramos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckb_Ramos.Checked = true;
            this.ckb_Ramos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_Ramos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_Ramos.ForeColor = System.Drawing.Color.Black;
            this.ckb_Ramos.Location = new System.Drawing.Point(257, 199);
            this.ckb_Ramos.Name = "ckb_Ramos";
            this.ckb_Ramos.Size = new System.Drawing.Size(65, 17);
            this.ckb_Ramos.TabIndex = 141;
            this.ckb_Ramos.Text = "Todos";
            this.ckb_Ramos.UseVisualStyleBackColor = true;
            this.ckb_Ramos.CheckedChanged += new System.EventHandler(this.ckb_Ramos_CheckedChanged);
            // 
            // uwgRamos
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgRamos.DisplayLayout.Appearance = appearance3;
            this.uwgRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 274;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.DefaultCellValue = "True";
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn3.Width = 29;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.uwgRamos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.uwgRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.uwgRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgRamos.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgRamos.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.uwgRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgRamos.DisplayLayout.Override.CellAppearance = appearance10;
            this.uwgRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgRamos.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.uwgRamos.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.uwgRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgRamos.DisplayLayout.Override.RowAlternateAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.uwgRamos.DisplayLayout.Override.RowAppearance = appearance14;
            this.uwgRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.uwgRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgRamos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgRamos.Location = new System.Drawing.Point(6, 20);
            this.uwgRamos.Name = "uwgRamos";
            this.uwgRamos.Size = new System.Drawing.Size(322, 177);
            this.uwgRamos.TabIndex = 0;
            this.uwgRamos.Text = "ultraGrid1";
            this.uwgRamos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.uwgRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwgRamos_InitializeLayout);
            this.uwgRamos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwgRamos_CellChange);
            this.uwgRamos.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.uwgRamos_FilterCellValueChanged);
            // 
            // ugbLocalidad
            // 
            appearance16.BorderColor = System.Drawing.Color.Black;
            this.ugbLocalidad.ContentAreaAppearance = appearance16;
            this.ugbLocalidad.Controls.Add(this.ultraGroupBox7);
            this.ugbLocalidad.Controls.Add(this.ckb_Sucursal);
            this.ugbLocalidad.Controls.Add(this.uwgLocalidad);
            appearance17.FontData.BoldAsString = "True";
            this.ugbLocalidad.HeaderAppearance = appearance17;
            this.ugbLocalidad.Location = new System.Drawing.Point(354, 350);
            this.ugbLocalidad.Name = "ugbLocalidad";
            this.ugbLocalidad.Size = new System.Drawing.Size(334, 221);
            this.ugbLocalidad.TabIndex = 16;
            this.ugbLocalidad.Text = "Localidad";
            // 
            // ultraGroupBox7
            // 
            appearance18.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox7.ContentAreaAppearance = appearance18;
            this.ultraGroupBox7.Controls.Add(this.ckbBroker);
            this.ultraGroupBox7.Controls.Add(this.ckbSucursal);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            appearance19.FontData.BoldAsString = "True";
            this.ultraGroupBox7.HeaderAppearance = appearance19;
            this.ultraGroupBox7.Location = new System.Drawing.Point(3, 172);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(328, 46);
            this.ultraGroupBox7.TabIndex = 151;
            this.ultraGroupBox7.Text = "Agrupación de Reporte";
            // 
            // ckbBroker
            // 
            this.ckbBroker.AutoSize = true;
            this.ckbBroker.Location = new System.Drawing.Point(106, 23);
            this.ckbBroker.Name = "ckbBroker";
            this.ckbBroker.Size = new System.Drawing.Size(57, 17);
            this.ckbBroker.TabIndex = 1;
            this.ckbBroker.Text = "Broker";
            this.ckbBroker.UseVisualStyleBackColor = true;
            // 
            // ckbSucursal
            // 
            this.ckbSucursal.AutoSize = true;
            this.ckbSucursal.Location = new System.Drawing.Point(24, 23);
            this.ckbSucursal.Name = "ckbSucursal";
            this.ckbSucursal.Size = new System.Drawing.Size(66, 17);
            this.ckbSucursal.TabIndex = 0;
            this.ckbSucursal.Text = "Sucursal";
            this.ckbSucursal.UseVisualStyleBackColor = true;
            // 
            // ckb_Sucursal
            // 
            this.ckb_Sucursal.AutoSize = true;
            this.ckb_Sucursal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckb_Sucursal.Checked = true;
            this.ckb_Sucursal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_Sucursal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_Sucursal.ForeColor = System.Drawing.Color.Black;
            this.ckb_Sucursal.Location = new System.Drawing.Point(257, 129);
            this.ckb_Sucursal.Name = "ckb_Sucursal";
            this.ckb_Sucursal.Size = new System.Drawing.Size(65, 17);
            this.ckb_Sucursal.TabIndex = 141;
            this.ckb_Sucursal.Text = "Todos";
            this.ckb_Sucursal.UseVisualStyleBackColor = true;
            this.ckb_Sucursal.CheckedChanged += new System.EventHandler(this.ckb_Sucursal_CheckedChanged);
            // 
            // uwgLocalidad
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgLocalidad.DisplayLayout.Appearance = appearance20;
            this.uwgLocalidad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 276;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.DefaultCellValue = "True";
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn6.Width = 27;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.uwgLocalidad.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uwgLocalidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgLocalidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance23.BackColor2 = System.Drawing.SystemColors.Control;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
            this.uwgLocalidad.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgLocalidad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            appearance25.BackColor = System.Drawing.SystemColors.Highlight;
            appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveRowAppearance = appearance25;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgLocalidad.DisplayLayout.Override.CellAppearance = appearance27;
            this.uwgLocalidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgLocalidad.DisplayLayout.Override.CellPadding = 0;
            appearance28.BackColor = System.Drawing.SystemColors.Control;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.GroupByRowAppearance = appearance28;
            appearance29.TextHAlignAsString = "Left";
            this.uwgLocalidad.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.uwgLocalidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgLocalidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgLocalidad.DisplayLayout.Override.RowAlternateAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.uwgLocalidad.DisplayLayout.Override.RowAppearance = appearance31;
            this.uwgLocalidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgLocalidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.uwgLocalidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgLocalidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgLocalidad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgLocalidad.Location = new System.Drawing.Point(6, 19);
            this.uwgLocalidad.Name = "uwgLocalidad";
            this.uwgLocalidad.Size = new System.Drawing.Size(322, 104);
            this.uwgLocalidad.TabIndex = 1;
            this.uwgLocalidad.Text = "ultraGrid1";
            this.uwgLocalidad.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.uwgLocalidad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwgLocalidad_InitializeLayout);
            this.uwgLocalidad.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwgLocalidad_CellChange);
            this.uwgLocalidad.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.uwgLocalidad_FilterCellValueChanged);
            // 
            // ugbTipoCob
            // 
            appearance33.BorderColor = System.Drawing.Color.Black;
            this.ugbTipoCob.ContentAreaAppearance = appearance33;
            this.ugbTipoCob.Controls.Add(this.uceOtros);
            this.ugbTipoCob.Controls.Add(this.uceContado);
            this.ugbTipoCob.Controls.Add(this.uceCuota);
            this.ugbTipoCob.Controls.Add(this.uceLetra);
            appearance34.FontData.BoldAsString = "True";
            this.ugbTipoCob.HeaderAppearance = appearance34;
            this.ugbTipoCob.Location = new System.Drawing.Point(16, 3);
            this.ugbTipoCob.Name = "ugbTipoCob";
            this.ugbTipoCob.Size = new System.Drawing.Size(317, 45);
            this.ugbTipoCob.TabIndex = 17;
            this.ugbTipoCob.Text = "Tipo cobranza";
            // 
            // uceOtros
            // 
            this.uceOtros.Checked = true;
            this.uceOtros.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceOtros.Location = new System.Drawing.Point(201, 17);
            this.uceOtros.Name = "uceOtros";
            this.uceOtros.Size = new System.Drawing.Size(109, 20);
            this.uceOtros.TabIndex = 6;
            this.uceOtros.Text = "Otros Conceptos";
            // 
            // uceContado
            // 
            this.uceContado.Checked = true;
            this.uceContado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceContado.Location = new System.Drawing.Point(131, 17);
            this.uceContado.Name = "uceContado";
            this.uceContado.Size = new System.Drawing.Size(64, 20);
            this.uceContado.TabIndex = 2;
            this.uceContado.Text = "Contado";
            // 
            // uceCuota
            // 
            this.uceCuota.Checked = true;
            this.uceCuota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceCuota.Location = new System.Drawing.Point(64, 17);
            this.uceCuota.Name = "uceCuota";
            this.uceCuota.Size = new System.Drawing.Size(55, 20);
            this.uceCuota.TabIndex = 1;
            this.uceCuota.Text = "Cuota";
            // 
            // uceLetra
            // 
            this.uceLetra.Checked = true;
            this.uceLetra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceLetra.Location = new System.Drawing.Point(7, 17);
            this.uceLetra.Name = "uceLetra";
            this.uceLetra.Size = new System.Drawing.Size(51, 20);
            this.uceLetra.TabIndex = 0;
            this.uceLetra.Text = "Letra";
            // 
            // ugbFechas
            // 
            appearance35.BorderColor = System.Drawing.Color.Black;
            this.ugbFechas.ContentAreaAppearance = appearance35;
            this.ugbFechas.Controls.Add(this.ultraLabel1);
            this.ugbFechas.Controls.Add(this.ultraLabel2);
            this.ugbFechas.Controls.Add(this.UCC_HASTA);
            this.ugbFechas.Controls.Add(this.UCC_DESDE);
            appearance36.FontData.BoldAsString = "True";
            this.ugbFechas.HeaderAppearance = appearance36;
            this.ugbFechas.Location = new System.Drawing.Point(16, 47);
            this.ugbFechas.Name = "ugbFechas";
            this.ugbFechas.Size = new System.Drawing.Size(590, 45);
            this.ugbFechas.TabIndex = 18;
            this.ugbFechas.Text = "Fecha";
            // 
            // ultraLabel1
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance37.ForeColorDisabled = System.Drawing.Color.Black;
            appearance37.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance37;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(55, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel1.TabIndex = 149;
            this.ultraLabel1.Text = "Desde";
            // 
            // ultraLabel2
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance38.ForeColorDisabled = System.Drawing.Color.Black;
            appearance38.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance38;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(280, 17);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel2.TabIndex = 148;
            this.ultraLabel2.Text = "Hasta";
            // 
            // UCC_HASTA
            // 
            this.UCC_HASTA.Location = new System.Drawing.Point(336, 15);
            this.UCC_HASTA.Name = "UCC_HASTA";
            this.UCC_HASTA.Size = new System.Drawing.Size(96, 22);
            this.UCC_HASTA.TabIndex = 146;
            // 
            // UCC_DESDE
            // 
            this.UCC_DESDE.Location = new System.Drawing.Point(111, 16);
            this.UCC_DESDE.Name = "UCC_DESDE";
            this.UCC_DESDE.Size = new System.Drawing.Size(96, 22);
            this.UCC_DESDE.TabIndex = 145;
            // 
            // ugbEstadosP
            // 
            appearance39.BorderColor = System.Drawing.Color.Black;
            this.ugbEstadosP.ContentAreaAppearance = appearance39;
            this.ugbEstadosP.Controls.Add(this.uosEstados);
            appearance40.FontData.BoldAsString = "True";
            this.ugbEstadosP.HeaderAppearance = appearance40;
            this.ugbEstadosP.Location = new System.Drawing.Point(360, 3);
            this.ugbEstadosP.Name = "ugbEstadosP";
            this.ugbEstadosP.Size = new System.Drawing.Size(246, 45);
            this.ugbEstadosP.TabIndex = 18;
            this.ugbEstadosP.Text = "Estado";
            // 
            // uosEstados
            // 
            this.uosEstados.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosEstados.CheckedIndex = 0;
            valueListItem5.DataValue = "I";
            valueListItem5.DisplayText = "Impagas";
            valueListItem6.DataValue = "P";
            valueListItem6.DisplayText = "Emitidas";
            this.uosEstados.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.uosEstados.ItemSpacingHorizontal = 30;
            this.uosEstados.Location = new System.Drawing.Point(19, 20);
            this.uosEstados.Name = "uosEstados";
            this.uosEstados.Size = new System.Drawing.Size(166, 20);
            this.uosEstados.TabIndex = 0;
            this.uosEstados.Text = "Impagas";
            // 
            // ugbParametros
            // 
            appearance41.BorderColor = System.Drawing.Color.Black;
            this.ugbParametros.ContentAreaAppearance = appearance41;
            this.ugbParametros.Controls.Add(this.ugbTipoCob);
            this.ugbParametros.Controls.Add(this.ugbEstadosP);
            this.ugbParametros.Controls.Add(this.ugbFechas);
            this.ugbParametros.Controls.Add(this.ultraGroupBox4);
            this.ugbParametros.Controls.Add(this.ultraGroupBox2);
            this.ugbParametros.Location = new System.Drawing.Point(21, 6);
            this.ugbParametros.Name = "ugbParametros";
            this.ugbParametros.Size = new System.Drawing.Size(667, 97);
            this.ugbParametros.TabIndex = 19;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.ultraGroupBox4.Controls.Add(this.ultraOptionSet1);
            this.ultraGroupBox4.Location = new System.Drawing.Point(614, 34);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(55, 30);
            this.ultraGroupBox4.TabIndex = 19;
            this.ultraGroupBox4.Visible = false;
            // 
            // ultraOptionSet1
            // 
            this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSet1.CheckedIndex = 0;
            valueListItem7.DataValue = "B";
            valueListItem7.DisplayText = "Broker";
            valueListItem8.DataValue = "C";
            valueListItem8.DisplayText = "Cliente";
            this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.ultraOptionSet1.ItemSpacingHorizontal = 30;
            this.ultraOptionSet1.Location = new System.Drawing.Point(19, 9);
            this.ultraOptionSet1.Name = "ultraOptionSet1";
            this.ultraOptionSet1.Size = new System.Drawing.Size(166, 15);
            this.ultraOptionSet1.TabIndex = 0;
            this.ultraOptionSet1.Text = "Broker";
            this.ultraOptionSet1.ValueChanged += new System.EventHandler(this.uosTipoEnt_ValueChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.ultraGroupBox2.Controls.Add(this.uosTipoEnt);
            this.ultraGroupBox2.Location = new System.Drawing.Point(619, 34);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(55, 30);
            this.ultraGroupBox2.TabIndex = 19;
            this.ultraGroupBox2.Visible = false;
            // 
            // uosTipoEnt
            // 
            this.uosTipoEnt.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosTipoEnt.CheckedIndex = 0;
            valueListItem9.DataValue = "B";
            valueListItem9.DisplayText = "Broker";
            valueListItem10.DataValue = "C";
            valueListItem10.DisplayText = "Cliente";
            this.uosTipoEnt.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
            this.uosTipoEnt.ItemSpacingHorizontal = 30;
            this.uosTipoEnt.Location = new System.Drawing.Point(19, 9);
            this.uosTipoEnt.Name = "uosTipoEnt";
            this.uosTipoEnt.Size = new System.Drawing.Size(166, 15);
            this.uosTipoEnt.TabIndex = 0;
            this.uosTipoEnt.Text = "Broker";
            this.uosTipoEnt.ValueChanged += new System.EventHandler(this.uosTipoEnt_ValueChanged);
            // 
            // ultraGroupBox1
            // 
            appearance42.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance42;
            this.ultraGroupBox1.Controls.Add(this.ugBroker);
            this.ultraGroupBox1.Controls.Add(this.ckbETodos);
            appearance43.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance43;
            this.ultraGroupBox1.Location = new System.Drawing.Point(20, 103);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(334, 242);
            this.ultraGroupBox1.TabIndex = 20;
            this.ultraGroupBox1.Text = "Broker";
            // 
            // ugBroker
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugBroker.DisplayLayout.Appearance = appearance44;
            this.ugBroker.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugBroker.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBroker.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBroker.DisplayLayout.GroupByBox.Appearance = appearance45;
            appearance46.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBroker.DisplayLayout.GroupByBox.BandLabelAppearance = appearance46;
            this.ugBroker.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance47.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance47.BackColor2 = System.Drawing.SystemColors.Control;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance47.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBroker.DisplayLayout.GroupByBox.PromptAppearance = appearance47;
            this.ugBroker.DisplayLayout.MaxColScrollRegions = 1;
            this.ugBroker.DisplayLayout.MaxRowScrollRegions = 1;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugBroker.DisplayLayout.Override.ActiveCellAppearance = appearance48;
            appearance49.BackColor = System.Drawing.SystemColors.Highlight;
            appearance49.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugBroker.DisplayLayout.Override.ActiveRowAppearance = appearance49;
            this.ugBroker.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugBroker.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            this.ugBroker.DisplayLayout.Override.CardAreaAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            appearance51.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugBroker.DisplayLayout.Override.CellAppearance = appearance51;
            this.ugBroker.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugBroker.DisplayLayout.Override.CellPadding = 0;
            appearance52.BackColor = System.Drawing.SystemColors.Control;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBroker.DisplayLayout.Override.GroupByRowAppearance = appearance52;
            appearance53.TextHAlignAsString = "Left";
            this.ugBroker.DisplayLayout.Override.HeaderAppearance = appearance53;
            this.ugBroker.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugBroker.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            this.ugBroker.DisplayLayout.Override.RowAppearance = appearance54;
            this.ugBroker.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugBroker.DisplayLayout.Override.TemplateAddRowAppearance = appearance55;
            this.ugBroker.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBroker.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBroker.Location = new System.Drawing.Point(6, 20);
            this.ugBroker.Name = "ugBroker";
            this.ugBroker.Size = new System.Drawing.Size(322, 196);
            this.ugBroker.TabIndex = 142;
            this.ugBroker.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugEntidad_InitializeLayout);
            this.ugBroker.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugEntidad_CellChange);
            this.ugBroker.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.ugEntidad_FilterCellValueChanged);
            // 
            // ckbETodos
            // 
            this.ckbETodos.AutoSize = true;
            this.ckbETodos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbETodos.Checked = true;
            this.ckbETodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbETodos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbETodos.ForeColor = System.Drawing.Color.Black;
            this.ckbETodos.Location = new System.Drawing.Point(257, 220);
            this.ckbETodos.Name = "ckbETodos";
            this.ckbETodos.Size = new System.Drawing.Size(65, 17);
            this.ckbETodos.TabIndex = 141;
            this.ckbETodos.Text = "Todos";
            this.ckbETodos.UseVisualStyleBackColor = true;
            this.ckbETodos.CheckedChanged += new System.EventHandler(this.ckbETodos_CheckedChanged);
            // 
            // ultraGroupBox3
            // 
            appearance56.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance56;
            this.ultraGroupBox3.Controls.Add(this.ugCliente);
            this.ultraGroupBox3.Controls.Add(this.ckb_Ctodos);
            appearance57.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance57;
            this.ultraGroupBox3.Location = new System.Drawing.Point(354, 104);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(334, 242);
            this.ultraGroupBox3.TabIndex = 143;
            this.ultraGroupBox3.Text = "Cliente";
            // 
            // ugCliente
            // 
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCliente.DisplayLayout.Appearance = appearance58;
            this.ugCliente.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCliente.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCliente.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance59.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.GroupByBox.Appearance = appearance59;
            appearance60.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCliente.DisplayLayout.GroupByBox.BandLabelAppearance = appearance60;
            this.ugCliente.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance61.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance61.BackColor2 = System.Drawing.SystemColors.Control;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance61.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCliente.DisplayLayout.GroupByBox.PromptAppearance = appearance61;
            this.ugCliente.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCliente.DisplayLayout.MaxRowScrollRegions = 1;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCliente.DisplayLayout.Override.ActiveCellAppearance = appearance62;
            appearance63.BackColor = System.Drawing.SystemColors.Highlight;
            appearance63.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCliente.DisplayLayout.Override.ActiveRowAppearance = appearance63;
            this.ugCliente.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCliente.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.Override.CardAreaAppearance = appearance64;
            appearance65.BorderColor = System.Drawing.Color.Silver;
            appearance65.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCliente.DisplayLayout.Override.CellAppearance = appearance65;
            this.ugCliente.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCliente.DisplayLayout.Override.CellPadding = 0;
            appearance66.BackColor = System.Drawing.SystemColors.Control;
            appearance66.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance66.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance66.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.Override.GroupByRowAppearance = appearance66;
            appearance67.TextHAlignAsString = "Left";
            this.ugCliente.DisplayLayout.Override.HeaderAppearance = appearance67;
            this.ugCliente.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCliente.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            appearance68.BorderColor = System.Drawing.Color.Silver;
            this.ugCliente.DisplayLayout.Override.RowAppearance = appearance68;
            this.ugCliente.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCliente.DisplayLayout.Override.TemplateAddRowAppearance = appearance69;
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
            this.ckb_Ctodos.Location = new System.Drawing.Point(257, 221);
            this.ckb_Ctodos.Name = "ckb_Ctodos";
            this.ckb_Ctodos.Size = new System.Drawing.Size(65, 17);
            this.ckb_Ctodos.TabIndex = 141;
            this.ckb_Ctodos.Text = "Todos";
            this.ckb_Ctodos.UseVisualStyleBackColor = true;
            this.ckb_Ctodos.CheckedChanged += new System.EventHandler(this.ckb_Ctodos_CheckedChanged);
            // 
            // CXCListadoVencimientos
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(703, 626);
            this.Name = "CXCListadoVencimientos";
            this.Text = "Listado de Vencimientos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRamos)).EndInit();
            this.ugbRamos.ResumeLayout(false);
            this.ugbRamos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbLocalidad)).EndInit();
            this.ugbLocalidad.ResumeLayout(false);
            this.ugbLocalidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoCob)).EndInit();
            this.ugbTipoCob.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceOtros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceContado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCuota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLetra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFechas)).EndInit();
            this.ugbFechas.ResumeLayout(false);
            this.ugbFechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCC_HASTA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCC_DESDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEstadosP)).EndInit();
            this.ugbEstadosP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbParametros)).EndInit();
            this.ugbParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoEnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCliente)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugbRamos;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgRamos;
        private Infragistics.Win.Misc.UltraGroupBox ugbLocalidad;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgLocalidad;
        private Infragistics.Win.Misc.UltraGroupBox ugbTipoCob;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceContado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCuota;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceLetra;
        private Infragistics.Win.Misc.UltraGroupBox ugbFechas;
        private System.Windows.Forms.CheckBox ckb_Ramos;
        private System.Windows.Forms.CheckBox ckb_Sucursal;
        private Infragistics.Win.Misc.UltraGroupBox ugbEstadosP;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosEstados;
        private Infragistics.Win.Misc.UltraGroupBox ugbParametros;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.CheckBox ckbETodos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosTipoEnt;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugBroker;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCliente;
        private System.Windows.Forms.CheckBox ckb_Ctodos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOtros;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private System.Windows.Forms.CheckBox ckbBroker;
        private System.Windows.Forms.CheckBox ckbSucursal;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UCC_HASTA;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UCC_DESDE;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
