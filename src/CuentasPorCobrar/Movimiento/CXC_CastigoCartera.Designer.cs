using Infragistics.Win;
using Infragistics.Win.Misc;

namespace MdlCuentasPorCobrar.Movimiento
{
    partial class CXC_CastigoCartera
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ulblProvedor = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dtpFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.btnCliente = new System.Windows.Forms.Button();
            this.txtIdCliente = new System.Windows.Forms.TextBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpPolizas = new DevExpress.XtraTab.XtraTabPage();
            this.gcPoliza = new DevExpress.XtraGrid.GridControl();
            this.gvPoliza = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEmision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCastigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarcar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ckbMarcar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRamo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnexo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpAsiento = new DevExpress.XtraTab.XtraTabPage();
            this.ucAsientos = new UserControls.UCASIENTODETALLEFAC();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpPolizas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMarcar)).BeginInit();
            this.tpAsiento.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 429);
            this.stb_mensages.Size = new System.Drawing.Size(800, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 402);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(800, 402);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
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
            // ulblProvedor
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            this.ulblProvedor.Appearance = appearance6;
            this.ulblProvedor.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ulblProvedor.Location = new System.Drawing.Point(12, 45);
            this.ulblProvedor.Name = "ulblProvedor";
            this.ulblProvedor.Size = new System.Drawing.Size(54, 19);
            this.ulblProvedor.TabIndex = 14;
            this.ulblProvedor.Text = "Cliente:";
            // 
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.checkBox1);
            this.ultraGroupBox1.Controls.Add(this.dtpFecha);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.txtCodigo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.btnConsultar);
            this.ultraGroupBox1.Controls.Add(this.txtCliente);
            this.ultraGroupBox1.Controls.Add(this.btnCliente);
            this.ultraGroupBox1.Controls.Add(this.txtIdCliente);
            this.ultraGroupBox1.Controls.Add(this.ulblProvedor);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance5;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(800, 78);
            this.ultraGroupBox1.TabIndex = 15;
            this.ultraGroupBox1.Text = "Datos del Cliente";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(528, 21);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(56, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Activo";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Location = new System.Drawing.Point(406, 18);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(92, 22);
            this.dtpFecha.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel2.Location = new System.Drawing.Point(352, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel2.TabIndex = 21;
            this.ultraLabel2.Text = "Fecha:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(69, 19);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(105, 21);
            this.txtCodigo.TabIndex = 20;
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(54, 19);
            this.ultraLabel1.TabIndex = 19;
            this.ultraLabel1.Text = "Código:";
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = global::MdlCuentasPorCobrar.Properties.Resources.FindHS;
            this.btnConsultar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnConsultar.Location = new System.Drawing.Point(528, 42);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(83, 23);
            this.btnConsultar.TabIndex = 18;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(180, 44);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(342, 21);
            this.txtCliente.TabIndex = 17;
            // 
            // btnCliente
            // 
            this.btnCliente.Image = global::MdlCuentasPorCobrar.Properties.Resources.FindHS;
            this.btnCliente.Location = new System.Drawing.Point(144, 42);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(30, 23);
            this.btnCliente.TabIndex = 16;
            this.btnCliente.UseVisualStyleBackColor = true;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // txtIdCliente
            // 
            this.txtIdCliente.Location = new System.Drawing.Point(69, 44);
            this.txtIdCliente.Name = "txtIdCliente";
            this.txtIdCliente.Size = new System.Drawing.Size(70, 21);
            this.txtIdCliente.TabIndex = 15;
            // 
            // ultraGroupBox2
            // 
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance2;
            this.ultraGroupBox2.Controls.Add(this.tabControl);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance3;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 78);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(800, 324);
            this.ultraGroupBox2.TabIndex = 16;
            this.ultraGroupBox2.Text = "Pólizas Pendientes de Pago";
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(3, 17);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpPolizas;
            this.tabControl.Size = new System.Drawing.Size(794, 304);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPolizas,
            this.tpAsiento});
            // 
            // tpPolizas
            // 
            this.tpPolizas.Controls.Add(this.gcPoliza);
            this.tpPolizas.Name = "tpPolizas";
            this.tpPolizas.Size = new System.Drawing.Size(788, 276);
            this.tpPolizas.Text = "Pólizas Pendientes";
            // 
            // gcPoliza
            // 
            this.gcPoliza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPoliza.Location = new System.Drawing.Point(0, 0);
            this.gcPoliza.MainView = this.gvPoliza;
            this.gcPoliza.Name = "gcPoliza";
            this.gcPoliza.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ckbMarcar});
            this.gcPoliza.Size = new System.Drawing.Size(788, 276);
            this.gcPoliza.TabIndex = 0;
            this.gcPoliza.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPoliza});
            // 
            // gvPoliza
            // 
            this.gvPoliza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPoliza,
            this.colFechaEmision,
            this.colFactura,
            this.colSaldo,
            this.colCastigo,
            this.colMarcar,
            this.colRamo,
            this.colPoliza,
            this.colAnexo,
            this.colSubseccion});
            this.gvPoliza.GridControl = this.gcPoliza;
            this.gvPoliza.Name = "gvPoliza";
            this.gvPoliza.OptionsView.ColumnAutoWidth = false;
            this.gvPoliza.OptionsView.ShowFooter = true;
            this.gvPoliza.OptionsView.ShowGroupPanel = false;
            this.gvPoliza.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPoliza_CellValueChanged);
            // 
            // colCodigoPoliza
            // 
            this.colCodigoPoliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCodigoPoliza.AppearanceHeader.Options.UseFont = true;
            this.colCodigoPoliza.Caption = "Póliza";
            this.colCodigoPoliza.FieldName = "codigoPoliza";
            this.colCodigoPoliza.Name = "colCodigoPoliza";
            this.colCodigoPoliza.OptionsColumn.AllowEdit = false;
            this.colCodigoPoliza.OptionsColumn.ReadOnly = true;
            this.colCodigoPoliza.Visible = true;
            this.colCodigoPoliza.VisibleIndex = 0;
            this.colCodigoPoliza.Width = 195;
            // 
            // colFechaEmision
            // 
            this.colFechaEmision.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colFechaEmision.AppearanceHeader.Options.UseFont = true;
            this.colFechaEmision.Caption = "Fecha Emisión";
            this.colFechaEmision.FieldName = "fechaEmision";
            this.colFechaEmision.Name = "colFechaEmision";
            this.colFechaEmision.OptionsColumn.AllowEdit = false;
            this.colFechaEmision.OptionsColumn.ReadOnly = true;
            this.colFechaEmision.Visible = true;
            this.colFechaEmision.VisibleIndex = 1;
            this.colFechaEmision.Width = 90;
            // 
            // colFactura
            // 
            this.colFactura.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colFactura.AppearanceHeader.Options.UseFont = true;
            this.colFactura.Caption = "No. Factura";
            this.colFactura.FieldName = "factura";
            this.colFactura.Name = "colFactura";
            this.colFactura.OptionsColumn.AllowEdit = false;
            this.colFactura.OptionsColumn.ReadOnly = true;
            this.colFactura.Visible = true;
            this.colFactura.VisibleIndex = 2;
            this.colFactura.Width = 162;
            // 
            // colSaldo
            // 
            this.colSaldo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSaldo.AppearanceHeader.Options.UseFont = true;
            this.colSaldo.Caption = "Saldo Pendiente";
            this.colSaldo.DisplayFormat.FormatString = "C2";
            this.colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaldo.FieldName = "saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.OptionsColumn.AllowEdit = false;
            this.colSaldo.OptionsColumn.ReadOnly = true;
            this.colSaldo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saldo", "{0:C2}")});
            this.colSaldo.Visible = true;
            this.colSaldo.VisibleIndex = 3;
            this.colSaldo.Width = 128;
            // 
            // colCastigo
            // 
            this.colCastigo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCastigo.AppearanceHeader.Options.UseFont = true;
            this.colCastigo.Caption = "Valor Castigo";
            this.colCastigo.DisplayFormat.FormatString = "C2";
            this.colCastigo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCastigo.FieldName = "castigo";
            this.colCastigo.Name = "colCastigo";
            this.colCastigo.OptionsColumn.AllowEdit = false;
            this.colCastigo.OptionsColumn.ReadOnly = true;
            this.colCastigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "castigo", "{0:C2}")});
            this.colCastigo.Visible = true;
            this.colCastigo.VisibleIndex = 4;
            this.colCastigo.Width = 110;
            // 
            // colMarcar
            // 
            this.colMarcar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colMarcar.AppearanceHeader.Options.UseFont = true;
            this.colMarcar.Caption = "OK";
            this.colMarcar.ColumnEdit = this.ckbMarcar;
            this.colMarcar.FieldName = "marcar";
            this.colMarcar.Name = "colMarcar";
            this.colMarcar.Visible = true;
            this.colMarcar.VisibleIndex = 5;
            this.colMarcar.Width = 39;
            // 
            // ckbMarcar
            // 
            this.ckbMarcar.AutoHeight = false;
            this.ckbMarcar.Name = "ckbMarcar";
            this.ckbMarcar.CheckedChanged += new System.EventHandler(this.ckbMarcar_CheckedChanged);
            // 
            // colRamo
            // 
            this.colRamo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colRamo.AppearanceHeader.Options.UseFont = true;
            this.colRamo.Caption = "gridColumn8";
            this.colRamo.FieldName = "ramo";
            this.colRamo.Name = "colRamo";
            // 
            // colPoliza
            // 
            this.colPoliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPoliza.AppearanceHeader.Options.UseFont = true;
            this.colPoliza.Caption = "gridColumn7";
            this.colPoliza.FieldName = "poliza";
            this.colPoliza.Name = "colPoliza";
            // 
            // colAnexo
            // 
            this.colAnexo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAnexo.AppearanceHeader.Options.UseFont = true;
            this.colAnexo.Caption = "gridColumn9";
            this.colAnexo.FieldName = "anexo";
            this.colAnexo.Name = "colAnexo";
            // 
            // colSubseccion
            // 
            this.colSubseccion.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSubseccion.AppearanceHeader.Options.UseFont = true;
            this.colSubseccion.Caption = "gridColumn10";
            this.colSubseccion.FieldName = "subseccion";
            this.colSubseccion.Name = "colSubseccion";
            // 
            // tpAsiento
            // 
            this.tpAsiento.Controls.Add(this.ucAsientos);
            this.tpAsiento.Name = "tpAsiento";
            this.tpAsiento.Size = new System.Drawing.Size(806, 323);
            this.tpAsiento.Text = "Asiento Contable";
            // 
            // ucAsientos
            // 
            this.ucAsientos.BackColor = System.Drawing.Color.Transparent;
            this.ucAsientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAsientos.Location = new System.Drawing.Point(0, 0);
            this.ucAsientos.Name = "ucAsientos";
            this.ucAsientos.NumeroAsiento = "";
            this.ucAsientos.Periodo = 0;
            this.ucAsientos.Size = new System.Drawing.Size(806, 323);
            this.ucAsientos.TabIndex = 1;
            // 
            // CXC_CastigoCartera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "CXC_CastigoCartera";
            this.Text = "CXC_CastigoCartera";
            this.Load += new System.EventHandler(this.CXC_CastigoCartera_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpPolizas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMarcar)).EndInit();
            this.tpAsiento.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private UltraLabel ulblProvedor;
        private UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFecha;
        private UltraLabel ultraLabel2;
        private System.Windows.Forms.TextBox txtCodigo;
        private UltraLabel ultraLabel1;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.Button btnCliente;
        private System.Windows.Forms.TextBox txtIdCliente;
        private UltraGroupBox ultraGroupBox2;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpPolizas;
        private DevExpress.XtraTab.XtraTabPage tpAsiento;
        private DevExpress.XtraGrid.GridControl gcPoliza;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEmision;
        private DevExpress.XtraGrid.Columns.GridColumn colFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn colCastigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckbMarcar;
        private UserControls.UCASIENTODETALLEFAC ucAsientos;
        private DevExpress.XtraGrid.Columns.GridColumn colRamo;
        private DevExpress.XtraGrid.Columns.GridColumn colPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colAnexo;
        private DevExpress.XtraGrid.Columns.GridColumn colSubseccion;
    }
}
