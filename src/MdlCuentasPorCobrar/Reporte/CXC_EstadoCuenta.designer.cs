#region

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Resources;
using Utilidad;

#endregion

namespace MdlCuentasPorCobrar.Reporte
{
	partial class CXC_EstadoCuenta
	{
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

		private void InitializeComponent()
		{
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            EditorButton editorButtonWithCaption1 = new EditorButton();
            Appearance appearance4 = new Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CXC_EstadoCuenta));
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            ValueListItem valueListItem3 = new ValueListItem();
            ValueListItem valueListItem4 = new ValueListItem();
            ValueListItem valueListItem5 = new ValueListItem();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            ValueListItem valueListItem6 = new ValueListItem();
            ValueListItem valueListItem7 = new ValueListItem();
            ValueListItem valueListItem8 = new ValueListItem();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("ID");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Titulo", -1, null, 0, SortIndicator.Ascending, false);
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("CK");
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            Appearance appearance25 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            Appearance appearance28 = new Appearance();
            Appearance appearance29 = new Appearance();
            Appearance appearance30 = new Appearance();
            Appearance appearance31 = new Appearance();
            UltraGridBand ultraGridBand2 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("Codigo");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("Nombre");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("CK", -1, null, 0, SortIndicator.Ascending, false);
            Appearance appearance32 = new Appearance();
            Appearance appearance33 = new Appearance();
            Appearance appearance34 = new Appearance();
            Appearance appearance35 = new Appearance();
            Appearance appearance36 = new Appearance();
            Appearance appearance37 = new Appearance();
            Appearance appearance38 = new Appearance();
            Appearance appearance39 = new Appearance();
            Appearance appearance40 = new Appearance();
            Appearance appearance41 = new Appearance();
            Appearance appearance42 = new Appearance();
            ValueListItem valueListItem9 = new ValueListItem();
            ValueListItem valueListItem10 = new ValueListItem();

            ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            txtEntidad = new UltraTextEditor();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            uosTipoEntidad = new UltraOptionSet();
            panel1 = new System.Windows.Forms.Panel();
            ckbInteresNoFac = new System.Windows.Forms.CheckBox();
            ckbInteresFact = new System.Windows.Forms.CheckBox();
            ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            uosCriterios = new UltraOptionSet();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            uosTipoReporte = new UltraOptionSet();
            ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            dtpFecha = new UltraDateTimeEditor();
            ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            uwgRamos = new UltraGrid();
            panel4 = new System.Windows.Forms.Panel();
            ckbRamos = new System.Windows.Forms.CheckBox();
            ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            uwgLocalidad = new UltraGrid();
            panel2 = new System.Windows.Forms.Panel();
            ckbSucursal = new System.Windows.Forms.CheckBox();
            panel3 = new System.Windows.Forms.Panel();
            uosFecha = new UltraOptionSet();

            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoEntidad)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosCriterios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoReporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosFecha)).BeginInit();
            this.SuspendLayout();

            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            this.stb_mensages.Location = new System.Drawing.Point(0, 412);
            this.stb_mensages.Size = new System.Drawing.Size(721, 21);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 385);
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(721, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 385);
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(721, 0);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 385);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(721, 27);

            frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox7);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox6);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel3);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(721, 385);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel3, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox6, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox7, 0);
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.txtEntidad);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.Location = new System.Drawing.Point(128, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(442, 69);
            this.ultraGroupBox5.TabIndex = 371;
            this.ultraGroupBox5.Text = "Cliente";
            appearance3.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.FontData.Name = "Courier New";
            appearance3.FontData.SizeInPoints = 8F;
            this.txtEntidad.Appearance = appearance3;
            this.txtEntidad.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance4.Image = ((object)(resources.GetObject("appearance35.Image")));
            editorButtonWithCaption1.Appearance = appearance4;
            this.txtEntidad.ButtonsRight.Add(editorButtonWithCaption1);
            this.txtEntidad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntidad.Location = new System.Drawing.Point(6, 20);
            this.txtEntidad.Name = "txtEntidad";
            this.txtEntidad.ReadOnly = true;
            this.txtEntidad.Size = new System.Drawing.Size(426, 21);
            this.txtEntidad.TabIndex = 368;
            this.txtEntidad.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtEntidad_EditorButtonClick);
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance5;
            this.ultraGroupBox1.Controls.Add(this.uosTipoEntidad);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            appearance6.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance6;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(128, 69);
            this.ultraGroupBox1.TabIndex = 372;
            this.ultraGroupBox1.Text = "Tipo de Entidad";
            this.uosTipoEntidad.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosTipoEntidad.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = "CLI";
            valueListItem1.DisplayText = "Cliente";
            valueListItem2.DataValue = "GRP";
            valueListItem2.DisplayText = "Grupo Económico";
            this.uosTipoEntidad.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosTipoEntidad.Location = new System.Drawing.Point(12, 20);
            this.uosTipoEntidad.Name = "uosTipoEntidad";
            this.uosTipoEntidad.Size = new System.Drawing.Size(113, 32);
            this.uosTipoEntidad.TabIndex = 0;
            this.uosTipoEntidad.Text = "Cliente";
            this.uosTipoEntidad.ValueChanged += new System.EventHandler(this.uosTipoEntidad_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ckbInteresNoFac);
            this.panel1.Controls.Add(this.ckbInteresFact);
            this.panel1.Controls.Add(this.ultraGroupBox3);
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(721, 43);
            this.panel1.TabIndex = 373;
            // 
            // ckbInteresNoFac
            // 
            this.ckbInteresNoFac.AutoSize = true;
            this.ckbInteresNoFac.Location = new System.Drawing.Point(589, 25);
            this.ckbInteresNoFac.Name = "ckbInteresNoFac";
            this.ckbInteresNoFac.Size = new System.Drawing.Size(127, 17);
            this.ckbInteresNoFac.TabIndex = 376;
            this.ckbInteresNoFac.Text = "Inc. Interes No Fact.";
            this.ckbInteresNoFac.UseVisualStyleBackColor = true;
            // 
            // ckbInteresFact
            // 
            this.ckbInteresFact.AutoSize = true;
            this.ckbInteresFact.Checked = true;
            this.ckbInteresFact.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbInteresFact.Location = new System.Drawing.Point(589, 8);
            this.ckbInteresFact.Name = "ckbInteresFact";
            this.ckbInteresFact.Size = new System.Drawing.Size(111, 17);
            this.ckbInteresFact.TabIndex = 375;
            this.ckbInteresFact.Text = "Inc. Interes Fact.";
            this.ckbInteresFact.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBox3
            // 
            appearance7.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance7;
            this.ultraGroupBox3.Controls.Add(this.uosCriterios);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            appearance8.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance8;
            this.ultraGroupBox3.Location = new System.Drawing.Point(288, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(295, 43);
            this.ultraGroupBox3.TabIndex = 374;
            this.ultraGroupBox3.Text = "Criterios";
            this.uosCriterios.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem3.DataValue = "FAC";
            valueListItem3.DisplayText = "Solo Facturadas";
            valueListItem4.DataValue = "NFAC";
            valueListItem4.DisplayText = "Solo No Facturadas";
            valueListItem5.DataValue = "TOD";
            valueListItem5.DisplayText = "Todas";
            this.uosCriterios.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.uosCriterios.Location = new System.Drawing.Point(12, 20);
            this.uosCriterios.Name = "uosCriterios";
            this.uosCriterios.Size = new System.Drawing.Size(277, 17);
            this.uosCriterios.TabIndex = 0;
            this.uosCriterios.ValueChanged += new System.EventHandler(this.uosCriterios_ValueChanged);
            // 
            // ultraGroupBox2
            // 
            appearance9.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance9;
            this.ultraGroupBox2.Controls.Add(this.uosTipoReporte);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            appearance10.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance10;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(288, 43);
            this.ultraGroupBox2.TabIndex = 373;
            this.ultraGroupBox2.Text = "Tipo de Reporte";
            this.uosTipoReporte.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosTipoReporte.CheckedIndex = 0;
            valueListItem6.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem6.DataValue = "CON";
            valueListItem6.DisplayText = "Consolidado";
            valueListItem7.DataValue = "EST";
            valueListItem7.DisplayText = "Estado de Cuenta";
            valueListItem8.DataValue = "HIS";
            valueListItem8.DisplayText = "Histórico";
            this.uosTipoReporte.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.uosTipoReporte.Location = new System.Drawing.Point(12, 20);
            this.uosTipoReporte.Name = "uosTipoReporte";
            this.uosTipoReporte.Size = new System.Drawing.Size(270, 16);
            this.uosTipoReporte.TabIndex = 0;
            this.uosTipoReporte.Text = "Consolidado";
            // 
            // ultraGroupBox4
            // 
            appearance11.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance11;
            this.ultraGroupBox4.Controls.Add(this.uosFecha);
            this.ultraGroupBox4.Controls.Add(this.dtpFecha);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance12.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance12;
            this.ultraGroupBox4.Location = new System.Drawing.Point(570, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(151, 69);
            this.ultraGroupBox4.TabIndex = 374;
            this.ultraGroupBox4.Text = "Fecha de Corte";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Location = new System.Drawing.Point(19, 41);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(94, 22);
            this.dtpFecha.TabIndex = 374;
            // 
            // ultraGroupBox6
            // 
            appearance13.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox6.ContentAreaAppearance = appearance13;
            this.ultraGroupBox6.Controls.Add(this.uwgRamos);
            this.ultraGroupBox6.Controls.Add(this.panel4);
            this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Left;
            appearance14.FontData.BoldAsString = "True";
            this.ultraGroupBox6.HeaderAppearance = appearance14;
            this.ultraGroupBox6.Location = new System.Drawing.Point(0, 112);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(444, 273);
            this.ultraGroupBox6.TabIndex = 374;
            this.ultraGroupBox6.Text = "Ramo";
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgRamos.DisplayLayout.Appearance = appearance15;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 387;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.DefaultCellValue = "True";
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = ColumnStyle.CheckBox;
            ultraGridColumn3.Width = 27;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.uwgRamos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgRamos.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.uwgRamos.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.uwgRamos.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.uwgRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgRamos.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgRamos.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.uwgRamos.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.uwgRamos.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = TextTrimming.EllipsisCharacter;
            this.uwgRamos.DisplayLayout.Override.CellAppearance = appearance22;
            this.uwgRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgRamos.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = GradientAlignment.Element;
            appearance23.BackGradientStyle = GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.uwgRamos.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.uwgRamos.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.uwgRamos.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgRamos.DisplayLayout.Override.RowAlternateAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.uwgRamos.DisplayLayout.Override.RowAppearance = appearance26;
            this.uwgRamos.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.uwgRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgRamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgRamos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgRamos.Location = new System.Drawing.Point(3, 17);
            this.uwgRamos.Name = "uwgRamos";
            this.uwgRamos.Size = new System.Drawing.Size(438, 230);
            this.uwgRamos.TabIndex = 0;
            this.uwgRamos.Text = "ultraGrid1";
            this.uwgRamos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ckbRamos);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 247);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(438, 23);
            this.panel4.TabIndex = 138;
            // 
            // ckbRamos
            // 
            this.ckbRamos.AutoSize = true;
            this.ckbRamos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbRamos.Checked = true;
            this.ckbRamos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbRamos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbRamos.ForeColor = System.Drawing.Color.Black;
            this.ckbRamos.Location = new System.Drawing.Point(279, 3);
            this.ckbRamos.Name = "ckbRamos";
            this.ckbRamos.Size = new System.Drawing.Size(65, 17);
            this.ckbRamos.TabIndex = 137;
            this.ckbRamos.Text = "Todos";
            this.ckbRamos.UseVisualStyleBackColor = true;
            this.ckbRamos.CheckedChanged += new System.EventHandler(this.ckbRamos_CheckedChanged);
            // 
            // ultraGroupBox7
            // 
            appearance28.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox7.ContentAreaAppearance = appearance28;
            this.ultraGroupBox7.Controls.Add(this.uwgLocalidad);
            this.ultraGroupBox7.Controls.Add(this.panel2);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance29.FontData.BoldAsString = "True";
            this.ultraGroupBox7.HeaderAppearance = appearance29;
            this.ultraGroupBox7.Location = new System.Drawing.Point(444, 112);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(277, 273);
            this.ultraGroupBox7.TabIndex = 375;
            this.ultraGroupBox7.Text = "Localidad";
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgLocalidad.DisplayLayout.Appearance = appearance30;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 207;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.DefaultCellValue = "True";
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Style = ColumnStyle.CheckBox;
            ultraGridColumn7.Width = 27;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.uwgLocalidad.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uwgLocalidad.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.uwgLocalidad.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientStyle = GradientStyle.Vertical;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.GroupByBox.Appearance = appearance31;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance33.BackColor2 = System.Drawing.SystemColors.Control;
            appearance33.BackGradientStyle = GradientStyle.Horizontal;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
            this.uwgLocalidad.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgLocalidad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveCellAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.Highlight;
            appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveRowAppearance = appearance35;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.CardAreaAppearance = appearance36;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            appearance37.TextTrimming = TextTrimming.EllipsisCharacter;
            this.uwgLocalidad.DisplayLayout.Override.CellAppearance = appearance37;
            this.uwgLocalidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgLocalidad.DisplayLayout.Override.CellPadding = 0;
            appearance38.BackColor = System.Drawing.SystemColors.Control;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientAlignment = GradientAlignment.Element;
            appearance38.BackGradientStyle = GradientStyle.Horizontal;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.GroupByRowAppearance = appearance38;
            appearance39.TextHAlignAsString = "Left";
            this.uwgLocalidad.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.uwgLocalidad.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.uwgLocalidad.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgLocalidad.DisplayLayout.Override.RowAlternateAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.uwgLocalidad.DisplayLayout.Override.RowAppearance = appearance41;
            this.uwgLocalidad.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgLocalidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.uwgLocalidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgLocalidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgLocalidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgLocalidad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgLocalidad.Location = new System.Drawing.Point(3, 17);
            this.uwgLocalidad.Name = "uwgLocalidad";
            this.uwgLocalidad.Size = new System.Drawing.Size(271, 231);
            this.uwgLocalidad.TabIndex = 1;
            this.uwgLocalidad.Text = "ultraGrid1";
            this.uwgLocalidad.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ckbSucursal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 248);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(271, 22);
            this.panel2.TabIndex = 138;
            // 
            // ckbSucursal
            // 
            this.ckbSucursal.AutoSize = true;
            this.ckbSucursal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbSucursal.Checked = true;
            this.ckbSucursal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSucursal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSucursal.ForeColor = System.Drawing.Color.Black;
            this.ckbSucursal.Location = new System.Drawing.Point(200, 3);
            this.ckbSucursal.Name = "ckbSucursal";
            this.ckbSucursal.Size = new System.Drawing.Size(65, 17);
            this.ckbSucursal.TabIndex = 137;
            this.ckbSucursal.Text = "Todos";
            this.ckbSucursal.UseVisualStyleBackColor = true;
            this.ckbSucursal.CheckedChanged += new System.EventHandler(this.ckbSucursal_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraGroupBox4);
            this.panel3.Controls.Add(this.ultraGroupBox5);
            this.panel3.Controls.Add(this.ultraGroupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(721, 69);
            this.panel3.TabIndex = 376;
            // 
            // uosFecha
            // 
            this.uosFecha.BorderStyle = UIElementBorderStyle.None;
            this.uosFecha.CheckedIndex = 0;
            valueListItem9.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem9.DataValue = "FAC";
            valueListItem9.DisplayText = "Facturación";
            valueListItem10.DataValue = "EMI";
            valueListItem10.DisplayText = "Emisión";
            this.uosFecha.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
            this.uosFecha.Location = new System.Drawing.Point(6, 20);
            this.uosFecha.Name = "uosFecha";
            this.uosFecha.Size = new System.Drawing.Size(140, 21);
            this.uosFecha.TabIndex = 377;
            this.uosFecha.Text = "Facturación";
            // 
            // CXC_EstadoCuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 433);
            this.Name = "CXC_EstadoCuenta";
            this.Text = "CXC_EstadoCuenta";
            this.Load += new System.EventHandler(this.CXC_EstadoCuenta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoEntidad)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosCriterios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosFecha)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
