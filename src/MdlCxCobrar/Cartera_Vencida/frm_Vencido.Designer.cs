namespace MdlCuentasPorCobrar.Reporte
{
    partial class FrmCarteraVencidaRangos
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
        #region CodigoDiseñador

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            this.ugbFechas = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFecPago = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpFecProd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugCliente = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ckbClientes = new System.Windows.Forms.CheckBox();
            this.ugbLocalidad = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbSucursales = new System.Windows.Forms.CheckBox();
            this.ugLocalidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbBroker = new System.Windows.Forms.CheckBox();
            this.ckbSucursal = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFechas)).BeginInit();
            this.ugbFechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbLocalidad)).BeginInit();
            this.ugbLocalidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugLocalidad)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 344);
            this.stb_mensages.Size = new System.Drawing.Size(692, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 317);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(692, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 317);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(692, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 317);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(692, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox7);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbLocalidad);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox3);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbFechas);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(692, 317);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbFechas, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox3, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbLocalidad, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox7, 0);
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
            // ugbFechas
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.ugbFechas.ContentAreaAppearance = appearance3;
            this.ugbFechas.Controls.Add(this.ultraLabel1);
            this.ugbFechas.Controls.Add(this.ultraLabel2);
            this.ugbFechas.Controls.Add(this.dtpFecPago);
            this.ugbFechas.Controls.Add(this.dtpFecProd);
            appearance4.FontData.BoldAsString = "True";
            this.ugbFechas.HeaderAppearance = appearance4;
            this.ugbFechas.Location = new System.Drawing.Point(12, 12);
            this.ugbFechas.Name = "ugbFechas";
            this.ugbFechas.Size = new System.Drawing.Size(674, 45);
            this.ugbFechas.TabIndex = 19;
            this.ugbFechas.Text = "Fecha";
            // 
            // ultraLabel1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(145, 19);
            this.ultraLabel1.TabIndex = 149;
            this.ultraLabel1.Text = "Fecha Corte (Producción)";
            // 
            // ultraLabel2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel2.Location = new System.Drawing.Point(259, 18);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(122, 19);
            this.ultraLabel2.TabIndex = 148;
            this.ultraLabel2.Text = "Fecha Corte ( Pagos )";
            this.ultraLabel2.Visible = false;
            // 
            // dtpFecPago
            // 
            this.dtpFecPago.Location = new System.Drawing.Point(387, 16);
            this.dtpFecPago.Name = "dtpFecPago";
            this.dtpFecPago.Size = new System.Drawing.Size(96, 22);
            this.dtpFecPago.TabIndex = 146;
            this.dtpFecPago.Visible = false;
            // 
            // dtpFecProd
            // 
            this.dtpFecProd.Location = new System.Drawing.Point(157, 16);
            this.dtpFecProd.Name = "dtpFecProd";
            this.dtpFecProd.Size = new System.Drawing.Size(96, 22);
            this.dtpFecProd.TabIndex = 145;
            // 
            // ultraGroupBox3
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance5;
            this.ultraGroupBox3.Controls.Add(this.ugCliente);
            this.ultraGroupBox3.Controls.Add(this.ckbClientes);
            appearance17.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance17;
            this.ultraGroupBox3.Location = new System.Drawing.Point(12, 63);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(334, 242);
            this.ultraGroupBox3.TabIndex = 145;
            this.ultraGroupBox3.Text = "Cliente";
            // 
            // ugCliente
            // 
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCliente.DisplayLayout.Appearance = appearance22;
            this.ugCliente.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCliente.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCliente.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCliente.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.ugCliente.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCliente.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.ugCliente.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCliente.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCliente.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCliente.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.ugCliente.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCliente.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCliente.DisplayLayout.Override.CellAppearance = appearance29;
            this.ugCliente.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCliente.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCliente.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.ugCliente.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.ugCliente.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCliente.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.ugCliente.DisplayLayout.Override.RowAppearance = appearance32;
            this.ugCliente.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCliente.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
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
            // ckbClientes
            // 
            this.ckbClientes.AutoSize = true;
            this.ckbClientes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbClientes.Checked = true;
            this.ckbClientes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbClientes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbClientes.ForeColor = System.Drawing.Color.Black;
            this.ckbClientes.Location = new System.Drawing.Point(257, 221);
            this.ckbClientes.Name = "ckbClientes";
            this.ckbClientes.Size = new System.Drawing.Size(65, 17);
            this.ckbClientes.TabIndex = 141;
            this.ckbClientes.Text = "Todos";
            this.ckbClientes.UseVisualStyleBackColor = true;
            this.ckbClientes.CheckedChanged += new System.EventHandler(this.ckbClientes_CheckedChanged);
            // 
            // ugbLocalidad
            // 
            appearance7.BorderColor = System.Drawing.Color.Black;
            this.ugbLocalidad.ContentAreaAppearance = appearance7;
            this.ugbLocalidad.Controls.Add(this.ckbSucursales);
            this.ugbLocalidad.Controls.Add(this.ugLocalidad);
            appearance21.FontData.BoldAsString = "True";
            this.ugbLocalidad.HeaderAppearance = appearance21;
            this.ugbLocalidad.Location = new System.Drawing.Point(352, 63);
            this.ugbLocalidad.Name = "ugbLocalidad";
            this.ugbLocalidad.Size = new System.Drawing.Size(334, 151);
            this.ugbLocalidad.TabIndex = 146;
            this.ugbLocalidad.Text = "Localidad";
            // 
            // ckbSucursales
            // 
            this.ckbSucursales.AutoSize = true;
            this.ckbSucursales.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbSucursales.Checked = true;
            this.ckbSucursales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSucursales.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSucursales.ForeColor = System.Drawing.Color.Black;
            this.ckbSucursales.Location = new System.Drawing.Point(257, 129);
            this.ckbSucursales.Name = "ckbSucursales";
            this.ckbSucursales.Size = new System.Drawing.Size(65, 17);
            this.ckbSucursales.TabIndex = 141;
            this.ckbSucursales.Text = "Todos";
            this.ckbSucursales.UseVisualStyleBackColor = true;
            this.ckbSucursales.CheckedChanged += new System.EventHandler(this.ckbSucursales_CheckedChanged);
            // 
            // ugLocalidad
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugLocalidad.DisplayLayout.Appearance = appearance8;
            this.ugLocalidad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 276;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.DefaultCellValue = "True";
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn3.Width = 27;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ugLocalidad.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugLocalidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugLocalidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugLocalidad.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugLocalidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.ugLocalidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugLocalidad.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.ugLocalidad.DisplayLayout.MaxColScrollRegions = 1;
            this.ugLocalidad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugLocalidad.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugLocalidad.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ugLocalidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugLocalidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ugLocalidad.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugLocalidad.DisplayLayout.Override.CellAppearance = appearance18;
            this.ugLocalidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugLocalidad.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ugLocalidad.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Left";
            this.ugLocalidad.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ugLocalidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugLocalidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugLocalidad.DisplayLayout.Override.RowAlternateAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ugLocalidad.DisplayLayout.Override.RowAppearance = appearance36;
            this.ugLocalidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugLocalidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ugLocalidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugLocalidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugLocalidad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugLocalidad.Location = new System.Drawing.Point(6, 19);
            this.ugLocalidad.Name = "ugLocalidad";
            this.ugLocalidad.Size = new System.Drawing.Size(322, 104);
            this.ugLocalidad.TabIndex = 1;
            this.ugLocalidad.Text = "ultraGrid1";
            this.ugLocalidad.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugLocalidad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugLocalidad_InitializeLayout);
            this.ugLocalidad.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugLocalidad_CellChange);
            this.ugLocalidad.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.ugLocalidad_FilterCellValueChanged);
            // 
            // ultraGroupBox7
            // 
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox7.ContentAreaAppearance = appearance6;
            this.ultraGroupBox7.Controls.Add(this.ckbBroker);
            this.ultraGroupBox7.Controls.Add(this.ckbSucursal);
            appearance88.FontData.BoldAsString = "True";
            this.ultraGroupBox7.HeaderAppearance = appearance88;
            this.ultraGroupBox7.Location = new System.Drawing.Point(352, 259);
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
            // FrmCarteraVencidaRangos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 365);
            this.Name = "FrmCarteraVencidaRangos";
            this.Text = "FrmCarteraVencidaRangos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFechas)).EndInit();
            this.ugbFechas.ResumeLayout(false);
            this.ugbFechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbLocalidad)).EndInit();
            this.ugbLocalidad.ResumeLayout(false);
            this.ugbLocalidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugLocalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugbFechas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFecPago;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFecProd;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCliente;
        private System.Windows.Forms.CheckBox ckbClientes;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private System.Windows.Forms.CheckBox ckbBroker;
        private System.Windows.Forms.CheckBox ckbSucursal;
        private Infragistics.Win.Misc.UltraGroupBox ugbLocalidad;
        private System.Windows.Forms.CheckBox ckbSucursales;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugLocalidad;
    }
}
