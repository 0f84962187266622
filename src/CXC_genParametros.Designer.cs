namespace MdlCuentasPorCobrar.Parametros
{
    partial class CXC_genParametros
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("SOL_CXC_GEN_PARAMETROS", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_contenido1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_contenido2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_mensaje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_usuarioingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_fechamodificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_usuariomodificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_fechaeliminacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_usuarioeliminacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("gen_identificador");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.cmbTipoDatos = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbEstados = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucTipos2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucTipos1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucTipo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ugParametrosGenerales = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.sOLCXCGENPARAMETROSBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugParametrosGenerales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLCXCGENPARAMETROSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 429);
            this.stb_mensages.Size = new System.Drawing.Size(1150, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1150, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1150, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 402);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1150, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(1150, 402);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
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
            // cmbTipoDatos
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.cmbTipoDatos.DisplayLayout.Appearance = appearance1;
            this.cmbTipoDatos.DisplayLayout.InterBandSpacing = 10;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.cmbTipoDatos.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Left";
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cmbTipoDatos.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.cmbTipoDatos.DisplayLayout.Override.RowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmbTipoDatos.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.cmbTipoDatos.DisplayLayout.Override.RowSelectorWidth = 12;
            this.cmbTipoDatos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance6.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.cmbTipoDatos.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.cmbTipoDatos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.cmbTipoDatos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.cmbTipoDatos.DisplayMember = "DESCRIPCION";
            this.cmbTipoDatos.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTipoDatos.Location = new System.Drawing.Point(669, 145);
            this.cmbTipoDatos.Name = "cmbTipoDatos";
            this.cmbTipoDatos.Size = new System.Drawing.Size(109, 23);
            this.cmbTipoDatos.TabIndex = 669;
            this.cmbTipoDatos.ValueMember = "CODIGO";
            this.cmbTipoDatos.Visible = false;
            // 
            // cmbEstados
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.cmbEstados.DisplayLayout.Appearance = appearance7;
            this.cmbEstados.DisplayLayout.InterBandSpacing = 10;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.cmbEstados.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cmbEstados.DisplayLayout.Override.HeaderAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.cmbEstados.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmbEstados.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.cmbEstados.DisplayLayout.Override.RowSelectorWidth = 12;
            this.cmbEstados.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance12.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.cmbEstados.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.cmbEstados.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.cmbEstados.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.cmbEstados.DisplayMember = "DESCRIPCION";
            this.cmbEstados.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbEstados.Location = new System.Drawing.Point(509, 145);
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.Size = new System.Drawing.Size(109, 23);
            this.cmbEstados.TabIndex = 668;
            this.cmbEstados.ValueMember = "CODIGO";
            this.cmbEstados.Visible = false;
            // 
            // ultraGroupBox2
            // 
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ultraGroupBox2.Appearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance14;
            this.ultraGroupBox2.Controls.Add(this.ucTipos2);
            this.ultraGroupBox2.Controls.Add(this.ucTipos1);
            this.ultraGroupBox2.Controls.Add(this.ucTipo);
            this.ultraGroupBox2.Controls.Add(this.cmbTipoDatos);
            this.ultraGroupBox2.Controls.Add(this.cmbEstados);
            this.ultraGroupBox2.Controls.Add(this.ugParametrosGenerales);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance15.BackColor = System.Drawing.Color.FromArgb(85, 135, 210);
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance15.FontData.BoldAsString = "True";
            appearance15.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance15;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1150, 402);
            this.ultraGroupBox2.TabIndex = 474;
            this.ultraGroupBox2.Text = "Información de los Parametros";
            // 
            // ucTipos2
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ucTipos2.DisplayLayout.Appearance = appearance16;
            this.ucTipos2.DisplayLayout.InterBandSpacing = 10;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ucTipos2.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ucTipos2.DisplayLayout.Override.HeaderAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ucTipos2.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ucTipos2.DisplayLayout.Override.RowSelectorAppearance = appearance20;
            this.ucTipos2.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ucTipos2.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance21.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.ucTipos2.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.ucTipos2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ucTipos2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ucTipos2.DisplayMember = "DESCRIPCION";
            this.ucTipos2.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ucTipos2.Location = new System.Drawing.Point(845, 159);
            this.ucTipos2.Name = "ucTipos2";
            this.ucTipos2.Size = new System.Drawing.Size(109, 23);
            this.ucTipos2.TabIndex = 672;
            this.ucTipos2.ValueMember = "CODIGO";
            this.ucTipos2.Visible = false;
            // 
            // ucTipos1
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ucTipos1.DisplayLayout.Appearance = appearance22;
            this.ucTipos1.DisplayLayout.InterBandSpacing = 10;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ucTipos1.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ucTipos1.DisplayLayout.Override.HeaderAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ucTipos1.DisplayLayout.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ucTipos1.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.ucTipos1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ucTipos1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance27.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.ucTipos1.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.ucTipos1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ucTipos1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ucTipos1.DisplayMember = "DESCRIPCION";
            this.ucTipos1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ucTipos1.Location = new System.Drawing.Point(698, 198);
            this.ucTipos1.Name = "ucTipos1";
            this.ucTipos1.Size = new System.Drawing.Size(109, 23);
            this.ucTipos1.TabIndex = 671;
            this.ucTipos1.ValueMember = "CODIGO";
            this.ucTipos1.Visible = false;
            // 
            // ucTipo
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ucTipo.DisplayLayout.Appearance = appearance28;
            this.ucTipo.DisplayLayout.InterBandSpacing = 10;
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ucTipo.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.ForeColor = System.Drawing.Color.White;
            appearance30.TextHAlignAsString = "Left";
            appearance30.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ucTipo.DisplayLayout.Override.HeaderAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ucTipo.DisplayLayout.Override.RowAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ucTipo.DisplayLayout.Override.RowSelectorAppearance = appearance32;
            this.ucTipo.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ucTipo.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance33.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.Black;
            this.ucTipo.DisplayLayout.Override.SelectedRowAppearance = appearance33;
            this.ucTipo.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ucTipo.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ucTipo.DisplayMember = "DESCRIPCION";
            this.ucTipo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ucTipo.Location = new System.Drawing.Point(817, 115);
            this.ucTipo.Name = "ucTipo";
            this.ucTipo.Size = new System.Drawing.Size(109, 23);
            this.ucTipo.TabIndex = 670;
            this.ucTipo.ValueMember = "CODIGO";
            this.ucTipo.Visible = false;
            // 
            // ugParametrosGenerales
            // 
            this.ugParametrosGenerales.DataSource = this.sOLCXCGENPARAMETROSBindingSource;
            appearance34.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ugParametrosGenerales.DisplayLayout.Appearance = appearance34;
            this.ugParametrosGenerales.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 51;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 52;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "CÓDIGO";
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 54;
            ultraGridColumn4.Header.Caption = "DESCRIPCIÓN";
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 316;
            ultraGridColumn5.EditorComponent = this.cmbTipoDatos;
            ultraGridColumn5.Header.Caption = "TIPO";
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 92;
            ultraGridColumn6.Header.Caption = "CONTENIDO 1";
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 145;
            ultraGridColumn7.Header.Caption = "CONTENIDO 2";
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 148;
            ultraGridColumn8.Header.Caption = "MENSAJE";
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 246;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 73;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 78;
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 88;
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 95;
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 85;
            ultraGridColumn14.Header.Editor = null;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 91;
            ultraGridColumn15.EditorComponent = this.cmbEstados;
            ultraGridColumn15.Header.Caption = "ESTADO";
            ultraGridColumn15.Header.Editor = null;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 122;
            ultraGridColumn16.Header.Caption = "IDENTIFICADOR";
            ultraGridColumn16.Header.Editor = null;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 154;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            appearance35.FontData.BoldAsString = "True";
            ultraGridBand1.Header.Appearance = appearance35;
            ultraGridBand1.Header.Caption = "Ingresos";
            ultraGridBand1.Header.Editor = null;
            ultraGridBand1.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.SummaryFooterCaption = "";
            this.ugParametrosGenerales.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugParametrosGenerales.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            appearance36.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.Color.White;
            appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugParametrosGenerales.DisplayLayout.Override.HeaderAppearance = appearance36;
            appearance37.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ugParametrosGenerales.DisplayLayout.Override.RowAlternateAppearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.ForeColor = System.Drawing.Color.White;
            this.ugParametrosGenerales.DisplayLayout.Override.RowSelectorAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.Black;
            this.ugParametrosGenerales.DisplayLayout.Override.SelectedRowAppearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.FontData.BoldAsString = "True";
            appearance40.ForeColor = System.Drawing.Color.White;
            this.ugParametrosGenerales.DisplayLayout.Override.SummaryValueAppearance = appearance40;
            this.ugParametrosGenerales.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugParametrosGenerales.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugParametrosGenerales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugParametrosGenerales.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugParametrosGenerales.Location = new System.Drawing.Point(3, 21);
            this.ugParametrosGenerales.Name = "ugParametrosGenerales";
            this.ugParametrosGenerales.Size = new System.Drawing.Size(1144, 378);
            this.ugParametrosGenerales.TabIndex = 473;
            this.ugParametrosGenerales.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugParametrosGenerales_AfterCellUpdate);
            this.ugParametrosGenerales.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugParametrosGenerales_InitializeLayout);
            this.ugParametrosGenerales.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugParametrosGenerales_BeforeRowsDeleted);
            // 
            // sOLCXCGENPARAMETROSBindingSource
            // 
            this.sOLCXCGENPARAMETROSBindingSource.DataSource = typeof(ModeloDeDatos.SOL_CXC_GEN_PARAMETROS);
            // 
            // CXC_genParametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 450);
            this.Name = "CXC_genParametros";
            this.Text = "CXC_genParametros";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugParametrosGenerales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLCXCGENPARAMETROSBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucTipos2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucTipos1;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucTipo;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoDatos;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbEstados;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugParametrosGenerales;
        private System.Windows.Forms.BindingSource sOLCXCGENPARAMETROSBindingSource;
    }
}
