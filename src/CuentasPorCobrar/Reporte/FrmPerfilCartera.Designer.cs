namespace MdlCuentasPorCobrar.Reporte
{
    partial class FrmPerfilCartera
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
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
            this.ugb_fechas = new Infragistics.Win.Misc.UltraGroupBox();
            this.udte_desde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMaximo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Maximo = new Infragistics.Win.Misc.UltraLabel();
            this.txtMinimo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIntervalo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckb_Sucursal = new System.Windows.Forms.CheckBox();
            this.uwgLocalidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugb_fechas)).BeginInit();
            this.ugb_fechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udte_desde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 274);
            this.stb_mensages.Size = new System.Drawing.Size(396, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 247);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(396, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 247);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(396, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 247);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(396, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox4);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 52);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(396, 195);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // ugb_fechas
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BorderColor = System.Drawing.Color.Black;
            this.ugb_fechas.Appearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Black;
            this.ugb_fechas.ContentAreaAppearance = appearance21;
            this.ugb_fechas.Controls.Add(this.udte_desde);
            this.ugb_fechas.Controls.Add(this.ultraLabel7);
            this.ugb_fechas.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugb_fechas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance22.FontData.BoldAsString = "True";
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.ugb_fechas.HeaderAppearance = appearance22;
            this.ugb_fechas.Location = new System.Drawing.Point(0, 0);
            this.ugb_fechas.Name = "ugb_fechas";
            this.ugb_fechas.Size = new System.Drawing.Size(396, 52);
            this.ugb_fechas.TabIndex = 131;
            this.ugb_fechas.Text = "Filtro";
            // 
            // udte_desde
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColorDisabled = System.Drawing.Color.White;
            appearance23.BorderColor = System.Drawing.Color.Black;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            this.udte_desde.Appearance = appearance23;
            this.udte_desde.BackColor = System.Drawing.Color.White;
            this.udte_desde.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.udte_desde.Location = new System.Drawing.Point(83, 25);
            this.udte_desde.MaskInput = "";
            this.udte_desde.MaximumSize = new System.Drawing.Size(147, 19);
            this.udte_desde.MinDate = new System.DateTime(1890, 1, 1, 0, 0, 0, 0);
            this.udte_desde.Name = "udte_desde";
            this.udte_desde.Size = new System.Drawing.Size(116, 19);
            this.udte_desde.TabIndex = 117;
            // 
            // ultraLabel7
            // 
            appearance27.FontData.Name = "Tahoma";
            appearance27.FontData.SizeInPoints = 8F;
            appearance27.ForeColor = System.Drawing.Color.Black;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance27;
            this.ultraLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(9, 27);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(68, 17);
            this.ultraLabel7.TabIndex = 116;
            this.ultraLabel7.Text = "Fch. Corte";
            // 
            // ultraLabel3
            // 
            appearance28.FontData.Name = "Tahoma";
            appearance28.FontData.SizeInPoints = 8F;
            appearance28.ForeColor = System.Drawing.Color.Black;
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance28;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(30, 47);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(47, 17);
            this.ultraLabel3.TabIndex = 360;
            this.ultraLabel3.Text = "Mínimo";
            // 
            // txtMaximo
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColorDisabled = System.Drawing.Color.White;
            appearance29.ForeColor = System.Drawing.Color.Black;
            appearance29.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtMaximo.Appearance = appearance29;
            this.txtMaximo.BackColor = System.Drawing.Color.White;
            this.txtMaximo.FormatString = "";
            this.txtMaximo.ImageTransparentColor = System.Drawing.Color.Empty;
            this.txtMaximo.Location = new System.Drawing.Point(258, 45);
            this.txtMaximo.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.txtMaximo.MaskInput = "{LOC}$nnn,nnn,nnn.nn";
            this.txtMaximo.MaximumSize = new System.Drawing.Size(125, 19);
            this.txtMaximo.MinValue = 0;
            this.txtMaximo.Name = "txtMaximo";
            this.txtMaximo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMaximo.PromptChar = ' ';
            this.txtMaximo.Size = new System.Drawing.Size(116, 19);
            this.txtMaximo.TabIndex = 359;
            this.txtMaximo.Tag = "6";
            // 
            // Maximo
            // 
            appearance30.FontData.Name = "Tahoma";
            appearance30.FontData.SizeInPoints = 8F;
            appearance30.ForeColor = System.Drawing.Color.Black;
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.Maximo.Appearance = appearance30;
            this.Maximo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Maximo.Location = new System.Drawing.Point(205, 47);
            this.Maximo.Name = "Maximo";
            this.Maximo.Size = new System.Drawing.Size(47, 17);
            this.Maximo.TabIndex = 358;
            this.Maximo.Text = "Máximo";
            // 
            // txtMinimo
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColorDisabled = System.Drawing.Color.White;
            appearance31.ForeColor = System.Drawing.Color.Black;
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtMinimo.Appearance = appearance31;
            this.txtMinimo.BackColor = System.Drawing.Color.White;
            this.txtMinimo.FormatString = "";
            this.txtMinimo.ImageTransparentColor = System.Drawing.Color.Empty;
            this.txtMinimo.Location = new System.Drawing.Point(83, 45);
            this.txtMinimo.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.txtMinimo.MaskInput = "{LOC}$n,nnn,nnn.nn";
            this.txtMinimo.MaximumSize = new System.Drawing.Size(125, 19);
            this.txtMinimo.MinValue = 0;
            this.txtMinimo.Name = "txtMinimo";
            this.txtMinimo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMinimo.PromptChar = ' ';
            this.txtMinimo.Size = new System.Drawing.Size(116, 19);
            this.txtMinimo.TabIndex = 357;
            this.txtMinimo.Tag = "6";
            // 
            // ultraLabel1
            // 
            appearance32.FontData.Name = "Tahoma";
            appearance32.FontData.SizeInPoints = 8F;
            appearance32.ForeColor = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance32;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(30, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(47, 17);
            this.ultraLabel1.TabIndex = 356;
            this.ultraLabel1.Text = "Intervalo";
            // 
            // txtIntervalo
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColorDisabled = System.Drawing.Color.White;
            appearance33.ForeColor = System.Drawing.Color.Black;
            appearance33.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtIntervalo.Appearance = appearance33;
            this.txtIntervalo.BackColor = System.Drawing.Color.White;
            this.txtIntervalo.FormatString = "";
            this.txtIntervalo.ImageTransparentColor = System.Drawing.Color.Empty;
            this.txtIntervalo.Location = new System.Drawing.Point(83, 20);
            this.txtIntervalo.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.txtIntervalo.MaskInput = "{LOC}$n,nnn,nnn.nn";
            this.txtIntervalo.MaximumSize = new System.Drawing.Size(125, 19);
            this.txtIntervalo.MinValue = 0;
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtIntervalo.PromptChar = ' ';
            this.txtIntervalo.Size = new System.Drawing.Size(116, 19);
            this.txtIntervalo.TabIndex = 355;
            this.txtIntervalo.Tag = "6";
            // 
            // ultraGroupBox4
            // 
            appearance34.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance34;
            this.ultraGroupBox4.Controls.Add(this.ckb_Sucursal);
            this.ultraGroupBox4.Controls.Add(this.uwgLocalidad);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance35.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance35;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 71);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(396, 124);
            this.ultraGroupBox4.TabIndex = 361;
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
            this.ckb_Sucursal.Location = new System.Drawing.Point(171, 207);
            this.ckb_Sucursal.Name = "ckb_Sucursal";
            this.ckb_Sucursal.Size = new System.Drawing.Size(65, 17);
            this.ckb_Sucursal.TabIndex = 136;
            this.ckb_Sucursal.Text = "Todos";
            this.ckb_Sucursal.UseVisualStyleBackColor = true;
            // 
            // uwgLocalidad
            // 
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgLocalidad.DisplayLayout.Appearance = appearance36;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 204;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.DefaultCellValue = "True";
            ultraGridColumn3.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn3.Width = 30;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.uwgLocalidad.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgLocalidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgLocalidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.GroupByBox.Appearance = appearance37;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance38;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.uwgLocalidad.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgLocalidad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveCellAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.Highlight;
            appearance41.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveRowAppearance = appearance41;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.CardAreaAppearance = appearance42;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            appearance43.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgLocalidad.DisplayLayout.Override.CellAppearance = appearance43;
            this.uwgLocalidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgLocalidad.DisplayLayout.Override.CellPadding = 0;
            appearance44.BackColor = System.Drawing.SystemColors.Control;
            appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.GroupByRowAppearance = appearance44;
            appearance45.TextHAlignAsString = "Left";
            this.uwgLocalidad.DisplayLayout.Override.HeaderAppearance = appearance45;
            this.uwgLocalidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgLocalidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgLocalidad.DisplayLayout.Override.RowAlternateAppearance = appearance46;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            this.uwgLocalidad.DisplayLayout.Override.RowAppearance = appearance47;
            this.uwgLocalidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgLocalidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.uwgLocalidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgLocalidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgLocalidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgLocalidad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgLocalidad.Location = new System.Drawing.Point(3, 17);
            this.uwgLocalidad.Name = "uwgLocalidad";
            this.uwgLocalidad.Size = new System.Drawing.Size(390, 104);
            this.uwgLocalidad.TabIndex = 1;
            this.uwgLocalidad.Text = "ultraGrid1";
            this.uwgLocalidad.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // ultraGroupBox1
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.Appearance = appearance49;
            appearance24.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance24;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.txtIntervalo);
            this.ultraGroupBox1.Controls.Add(this.txtMaximo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.Maximo);
            this.ultraGroupBox1.Controls.Add(this.txtMinimo);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance50.FontData.BoldAsString = "True";
            appearance50.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.HeaderAppearance = appearance50;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(396, 71);
            this.ultraGroupBox1.TabIndex = 362;
            this.ultraGroupBox1.Text = "Montos";
            // 
            // FrmPerfilCartera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(396, 295);
            this.Controls.Add(this.ugb_fechas);
            this.Name = "FrmPerfilCartera";
            this.Text = "Perfil de Cartera";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.ugb_fechas, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugb_fechas)).EndInit();
            this.ugb_fechas.ResumeLayout(false);
            this.ugb_fechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udte_desde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugb_fechas;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udte_desde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtIntervalo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMaximo;
        private Infragistics.Win.Misc.UltraLabel Maximo;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMinimo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.CheckBox ckb_Sucursal;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgLocalidad;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    }
}
