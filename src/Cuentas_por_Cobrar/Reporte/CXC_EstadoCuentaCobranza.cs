/*
 * Builds a receivables statement report for one client or economic group. On load, the injected
 * `_traerFiltrado` delegate fills two checkbox grids (`uwgRamos` and `uwgLocalidad`). The user
 * picks an entity through a search dialog, which stores its code in `txtEntidad.Tag`, and sets a
 * cut-off date and option filters. Printing then packs those values, plus the checked grid codes
 * joined with commas, into a positional parameter array for one of two procedures. It renames the
 * returned tables, computes interest ranges from the FACTURA rows and opens a preview of the
 * report. Because the Load handler dereferences `_acceso` and `_traerFiltrado`, the form must be
 * built with the three-argument constructor.
 */
using Common;
using MdlCuentasPorCobrar.Clases;
using ModeloDeDatos.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using UserControls;
using UserControls.Reportes.Rpt.CuentasPorCobrar;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace MdlCuentasPorCobrar.Reporte
{
    public class CXC_EstadoCuentaCobranza : frm_Base
    {
        /// <summary>
        /// Source of the company and `Metodo` values for the load query, and of the user name
        /// printed on the report.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Load result: table 0 binds `uwgRamos` and table 1 binds `uwgLocalidad`, so the load
        /// procedure must return at least two tables.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// The only data path in the form: it takes a procedure name and a positional argument
        /// array and returns a `DataSet`. It is used at load, for the entity lookup and for the
        /// report.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Used only to construct `FrmBuscador`.
        /// </summary>
        private readonly EjecutaString _ejecutaString;

        private IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosTipoEntidad;
        private Infragistics.Win.Misc.UltraGroupBox ugbCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEntidad;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosFecha;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFecha;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosCriterios;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosInteres;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgRamos;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox ckbRamos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwgLocalidad;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox ckbSucursal;

        /// <summary>
        /// Leaves `_acceso` and both delegates null, so the Load handler's first line would throw a
        /// NullReferenceException with a form built this way.
        /// </summary>
        public CXC_EstadoCuentaCobranza()
        {
            InitializeComponent();
        }

        public CXC_EstadoCuentaCobranza(Acceso acceso, Traer_FiltradoHandler traerFiltrado,EjecutaString ejecutaString)
        {
            InitializeComponent();
            this._acceso = acceso;
            this._traerFiltrado = traerFiltrado;
            this._ejecutaString = ejecutaString;
            VerBtonNuevo = false;
            VerBtonBuscar = false;
            VerBtonGuardar = false;
            VerBtonEliminar = false;
            VerBtonModificar = false;
        }

        /// <summary>
        /// Clears `Tag` along with `Text` because `Tag` holds the entity code the report sends. The
        /// filters and grid checks keep their values.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            txtEntidad.Text = string.Empty;
            txtEntidad.Tag = null;
            dtpFecha.Value = DateTime.Now;
        }

        /// <summary>
        /// The guard tests `Text`, which is sound only because the lookup and `metLimpiarFormaBase`
        /// always set or clear `Text` and `Tag` together.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                if (string.IsNullOrEmpty(txtEntidad.Text))
                {
                    MessageBox.Show("Debe de seleccionar un cliente", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                this.GenerarRptConsolidado();
            }
            catch (Exception e)
            {
                // Hides the splash here because an exception thrown inside `GenerarRptConsolidado`
                // after `MostrarSplash` would otherwise leave it visible.
                OcultarSplash();
                MessageBox.Show("Ocurrio un error\n" + e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Column index 1 (`Titulo` / `Nombre`) is made read-only after binding, which leaves the
        /// `CK` checkbox as the cell the user edits.
        /// </summary>
        private void CXC_EstadoCuentaCobranza_Load(object sender, EventArgs e)
        {
            object[] objFiltro = { _acceso.Empresa, _acceso.Metodo, "" };

            _ds = _traerFiltrado("CXC_VENCIMIENTOS_PRPAR", objFiltro);

            uwgRamos.DataSource = _ds.Tables[0];
            uwgRamos.DataBind();
            uwgRamos.DisplayLayout.Bands[0].Columns[1].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            uwgLocalidad.DataSource = _ds.Tables[1];
            uwgLocalidad.DisplayLayout.Bands[0].Columns[1].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            uwgLocalidad.DataBind();
            uwgLocalidad.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            uwgRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;

            // Setting `uosCriterios` raises its `ValueChanged` event, which copies `FAC` into
            // `uosInteres`. The designer gives `uosInteres` no checked item, so this is where it
            // gets its first value.
            dtpFecha.Value = DateTime.Now;
            uosCriterios.Value = "FAC";
        }

        /// <summary>
        /// Joins the `ID` of every row whose `CK` cell is true, in grid order. For example, IDs 3
        /// (checked), 5 (unchecked) and 8 (checked) give "3,8", and a grid with no checked rows
        /// gives "". A `CK` value whose text is not "True" or "False" makes `bool.Parse` throw, and
        /// `metImprimirFormaBase` catches that.
        /// </summary>
        private string ObtenerRamos()
        {
            string fil = "";

            for (int i = 0; i < this.uwgRamos.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
            {
                UltraGridRow ultraGridRow = uwgRamos.DisplayLayout.Bands[0].Layout.Rows[i];

                var val = bool.Parse(ultraGridRow.Cells["CK"].Value.ToString());
                if (!val)
                    continue;

                // The `fil == ""` test lets the first checked row start the list even when row 0
                // is unchecked, so the result never begins with a comma.
                if (i == 0 || fil == "")
                   fil = ultraGridRow.Cells["ID"].Value.ToString();
                else
                   fil = String.Format("{0},{1}",fil,ultraGridRow.Cells["ID"].Value);
            }
            return fil;
        }

        /// <summary>
        /// Same joining rule as `ObtenerRamos`, but it reads the `Codigo` column and converts `CK`
        /// with `Convert.ToBoolean` instead of parsing its text.
        /// </summary>
        private string ObtenerSucursales()
        {
            string fil = "";

            for (int i = 0; i < this.uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
            {
                UltraGridRow ultraGridRow = uwgLocalidad.DisplayLayout.Bands[0].Layout.Rows[i];

                var val = Convert.ToBoolean(ultraGridRow.Cells["CK"].Value);
                if (!val)
                    continue;

                if (i == 0 || fil == "")
                    fil = ultraGridRow.Cells["Codigo"].Value.ToString();
                else
                    fil = String.Format("{0},{1}", fil, ultraGridRow.Cells["Codigo"].Value);
            }
            return fil;
        }

        /// <summary>
        /// The argument order is positional and must match the called procedure: entity code,
        /// cut-off date as yyyy-MM-dd, `uosCriterios` value, two flags from `uosInteres`,
        /// `uosFecha` value, the ramo list and the sucursal list.
        /// </summary>
        private void GenerarRptConsolidado()
        {
            MostrarSplash(this);

            var ramo = ObtenerRamos();

            // `uosInteres` "FAC" yields the flags true,false and "NFAC" yields false,true. `Tag`
            // is non-null here only because `metImprimirFormaBase` has already checked that an
            // entity was chosen.
            object[] obj = { txtEntidad.Tag.ToString() , dtpFecha.DateTime.ToString("yyyy-MM-dd"), uosCriterios.Value.ToString(), uosInteres.Value.ToString() == "FAC" , uosInteres.Value.ToString() == "NFAC", uosFecha.Value.ToString(), ramo, ObtenerSucursales() };

            var ds = _traerFiltrado(uosTipoEntidad.Value.ToString() == "CLI" ? "SOL_CXC_ESTADO_CTA_CARTERA_CONSOLIDADO" : "SOL_CXC_ESTADO_CTA_CARTERA_CONSOLIDADO_GRUPO", obj);

            // Only table 0 is checked for rows, and the branches below index tables 1 to 3 without
            // checking that they exist.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No se produjeron resultados para su búsqueda", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                OcultarSplash();
                return;
            }
            else
            {
                // The tables are renamed before the lookup by name on the next statement, and the
                // report binds to these names.
                if (uosTipoEntidad.Value.ToString() == "CLI")
                {
                    ds.Tables[0].TableName = "dtDetalle";
                    ds.Tables[1].TableName = "dtCabecera";
                    ds.Tables[2].TableName = "IMAGEN";

                    // Only FACTURA rows feed the interest calculation. Both dates come from
                    // `Vcto`, or from `Emision` when `Vcto` is empty, so every item enters the
                    // loop below with equal dates.
                    var list = ds.Tables["dtDetalle"].Rows.Cast<DataRow>().Where(row => row["Tipo Doc"].ToString() == "FACTURA").Select(row => new CalculaInteres.Valores()
                    {
                        FechaInicio = string.IsNullOrEmpty(row["Vcto"].ToString()) ? DateTime.Parse(row["Emision"].ToString()) : DateTime.Parse(row["Vcto"].ToString()),
                        FechaFin = string.IsNullOrEmpty(row["Vcto"].ToString()) ? DateTime.Parse(row["Emision"].ToString()) : DateTime.Parse(row["Vcto"].ToString()),
                        Monto = decimal.Parse(row["Saldo por Pagar"].ToString()),
                        Interes = decimal.Parse(row["Intereses"].ToString()),
                        Dias = decimal.Parse(row["Dias"].ToString())
                    }).ToList();

                    // Because the dates are always equal, each item's start becomes the cut-off
                    // day. For example, a due date D with cut-off C gives start C and end D.
                    foreach (var val in list)
                    {
                        if (val.FechaFin == val.FechaInicio)
                            val.FechaInicio = dtpFecha.DateTime.Date;
                    }

                    var lisInteres = CalculaInteres.CalcularRangos(list);

                    // The label reads "Facturadas Hasta " or "Emitidas Hasta " depending on
                    // `uosFecha`, followed by the date as dd/MM/yyyy. `CreateDocument` runs before
                    // the splash is hidden, so the splash stays up while the report renders, and
                    // the preview is modal.
                    var report = new rptEstadoConsolidado(lisInteres) { DataSource = ds, lblUsuario = { Text = _acceso.Usuario.ToString() }, lblFechaCorte = { Text = (uosFecha.Value.ToString() == "FAC" ? "Facturadas Hasta " : "Emitidas Hasta ") + dtpFecha.DateTime.ToString("dd/MM/yyyy") } };
                    report.CreateDocument();
                    OcultarSplash();
                    var tool = new ReportPrintTool(report) { AutoShowParametersPanel = false };
                    tool.ShowPreviewDialog();
                }
                else
                {
                    // The group result must carry a fourth table, which becomes `dtGrupo`.
                    ds.Tables[0].TableName = "dtDetalleGrupo";
                    ds.Tables[1].TableName = "dtCabecera";
                    ds.Tables[2].TableName = "IMAGEN";
                    ds.Tables[3].TableName = "dtGrupo";

                    // This differs from the client branch: with `Vcto` empty, the end date comes
                    // from `Fin`, `Interes` is not read, and no cut-off date replaces the start.
                    var list = ds.Tables["dtDetalleGrupo"].Rows.Cast<DataRow>().Where(row => row["Tipo Doc"].ToString() == "FACTURA").Select(row => new CalculaInteres.Valores()
                    {
                        FechaInicio = string.IsNullOrEmpty(row["Vcto"].ToString()) ? DateTime.Parse(row["Emision"].ToString()) : DateTime.Parse(row["Vcto"].ToString()),
                        FechaFin = string.IsNullOrEmpty(row["Vcto"].ToString()) ? DateTime.Parse(row["Fin"].ToString()) : DateTime.Parse(row["Vcto"].ToString()),
                        Monto = decimal.Parse(row["Saldo por Pagar"].ToString()),
                        Dias = decimal.Parse(row["Dias"].ToString())
                    }).ToList();

                    var lisInteres = CalculaInteres.CalcularRangos(list);


                    var report = new rptEstadoConsolidadoGrupo(lisInteres) { DataSource = ds, lblUsuario = { Text = _acceso.Usuario.ToString() }, lblFechaCorte = { Text = (uosFecha.Value.ToString() == "FAC" ? "Facturadas Hasta " : "Emitidas Hasta ") + dtpFecha.DateTime.ToString("dd/MM/yyyy") } };
                    report.CreateDocument();
                    OcultarSplash();
                    var tool = new ReportPrintTool(report) { AutoShowParametersPanel = false };
                    tool.ShowPreviewDialog();
                }
            }
        }

        private void ckbRamos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                 Datos.ChangeCheckbox(uwgRamos, "CK", ckbRamos.CheckState);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ckbSucursal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Datos.ChangeCheckbox(uwgLocalidad, "CK", ckbSucursal.CheckState);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Changes only the caption. Any entity already chosen stays in `txtEntidad` and its `Tag`.
        /// </summary>
        private void uosTipoEntidad_ValueChanged(object sender, EventArgs e)
        {
            ugbCliente.Text = uosTipoEntidad.Value.ToString() == "CLI" ? "Cliente" : "Grupo Económico";
        }

        /// <summary>
        /// The lookup procedure depends on the entity type and is called with a single false
        /// argument. On a selection, `GRUPO` or `CLIENTE` fills the text and `CODIGO` fills the
        /// `Tag` sent to the report. The dialog is disposed explicitly because a form shown with
        /// `ShowDialog` is not disposed when it closes.
        /// </summary>
        private void txtEntidad_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                var metodo = uosTipoEntidad.Value.ToString() == "GRP" ? "SOL_CXC_GRUPO_ENTIDADES_CON_SALDO" : "SOL_CXC_ENTIDADES_CON_SALDO";
                var ds = _traerFiltrado(metodo, new object[] { false });
                var frmBuscadorEntidad = new FrmBuscador(_ejecutaString)
                {
                    Tipo = new Estilo {Datos = ds.Tables[0], ObjTipo = Estilo.TipoEstilo.Mediano, Paginado = false},
                    StartPosition = FormStartPosition.CenterParent
                };

                frmBuscadorEntidad.ShowDialog();
                if (frmBuscadorEntidad.Selecciono)
                {
                    if (uosTipoEntidad.Value.ToString() == "GRP")
                    {
                        txtEntidad.Text = frmBuscadorEntidad.Row["GRUPO"].ToString();
                        txtEntidad.Tag = frmBuscadorEntidad.Row["CODIGO"].ToString();
                    }
                    else
                    {
                        txtEntidad.Text = frmBuscadorEntidad.Row["CLIENTE"].ToString();
                        txtEntidad.Tag = frmBuscadorEntidad.Row["CODIGO"].ToString();
                    }
                }
                frmBuscadorEntidad.Dispose();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// TOD has no case, so choosing it leaves `uosInteres` at its last value.
        /// </summary>
        private void uosCriterios_ValueChanged(object sender, EventArgs e)
        {
            switch (uosCriterios.Value.ToString())
            {
                case "FAC":
                    uosInteres.Value = "FAC";
                    break;
                case "NFAC":
                    uosInteres.Value = "NFAC";
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CXC_EstadoCuentaCobranza));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Titulo", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CK", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosTipoEntidad = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugbCliente = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtEntidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosFecha = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.dtpFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosInteres = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosCriterios = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uwgRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ckbRamos = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uwgLocalidad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ckbSucursal = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoEntidad)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbCliente)).BeginInit();
            this.ugbCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntidad)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosInteres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosCriterios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).BeginInit();
            this.panel3.SuspendLayout();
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
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox7);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox6);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(800, 402);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox6, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox7, 0);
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
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.uosTipoEntidad);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 46);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(251, 51);
            this.ultraGroupBox1.TabIndex = 373;
            this.ultraGroupBox1.Text = "Tipo de Entidad";
            // 
            // uosTipoEntidad
            // 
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
            this.uosTipoEntidad.Location = new System.Drawing.Point(23, 21);
            this.uosTipoEntidad.Name = "uosTipoEntidad";
            this.uosTipoEntidad.Size = new System.Drawing.Size(222, 20);
            this.uosTipoEntidad.TabIndex = 0;
            this.uosTipoEntidad.Text = "Cliente";
            this.uosTipoEntidad.ValueChanged += new System.EventHandler(this.uosTipoEntidad_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ugbCliente);
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 97);
            this.panel1.TabIndex = 374;
            // 
            // ugbCliente
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.ugbCliente.ContentAreaAppearance = appearance3;
            this.ugbCliente.Controls.Add(this.txtEntidad);
            this.ugbCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance4.FontData.BoldAsString = "True";
            this.ugbCliente.HeaderAppearance = appearance4;
            this.ugbCliente.Location = new System.Drawing.Point(251, 46);
            this.ugbCliente.Name = "ugbCliente";
            this.ugbCliente.Size = new System.Drawing.Size(549, 51);
            this.ugbCliente.TabIndex = 374;
            this.ugbCliente.Text = "Cliente";
            // 
            // txtEntidad
            // 
            appearance7.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.FontData.Name = "Courier New";
            appearance7.FontData.SizeInPoints = 8F;
            this.txtEntidad.Appearance = appearance7;
            this.txtEntidad.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance9.Image = ((object)(resources.GetObject("appearance33.Image")));
            editorButton1.Appearance = appearance9;
            this.txtEntidad.ButtonsRight.Add(editorButton1);
            this.txtEntidad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntidad.Location = new System.Drawing.Point(9, 20);
            this.txtEntidad.Name = "txtEntidad";
            this.txtEntidad.ReadOnly = true;
            this.txtEntidad.Size = new System.Drawing.Size(528, 21);
            this.txtEntidad.TabIndex = 368;
            this.txtEntidad.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtEntidad_EditorButtonClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGroupBox4);
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Controls.Add(this.ultraGroupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 46);
            this.panel2.TabIndex = 376;
            // 
            // ultraGroupBox4
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance5;
            this.ultraGroupBox4.Controls.Add(this.uosFecha);
            this.ultraGroupBox4.Controls.Add(this.dtpFecha);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance6.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance6;
            this.ultraGroupBox4.Location = new System.Drawing.Point(548, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(252, 46);
            this.ultraGroupBox4.TabIndex = 375;
            this.ultraGroupBox4.Text = "Fecha de Corte";
            // 
            // uosFecha
            // 
            this.uosFecha.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosFecha.CheckedIndex = 0;
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = "FAC";
            valueListItem3.DisplayText = "Facturación";
            valueListItem4.DataValue = "EMI";
            valueListItem4.DisplayText = "Emisión";
            this.uosFecha.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.uosFecha.Location = new System.Drawing.Point(6, 20);
            this.uosFecha.Name = "uosFecha";
            this.uosFecha.Size = new System.Drawing.Size(140, 21);
            this.uosFecha.TabIndex = 377;
            this.uosFecha.Text = "Facturación";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Location = new System.Drawing.Point(152, 16);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(94, 22);
            this.dtpFecha.TabIndex = 374;
            // 
            // ultraGroupBox2
            // 
            appearance8.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance8;
            this.ultraGroupBox2.Controls.Add(this.uosInteres);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            appearance10.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance10;
            this.ultraGroupBox2.Location = new System.Drawing.Point(295, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(253, 46);
            this.ultraGroupBox2.TabIndex = 376;
            this.ultraGroupBox2.Text = "Intereses";
            // 
            // uosInteres
            // 
            this.uosInteres.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem5.DataValue = "FAC";
            valueListItem5.DisplayText = "Inc. Interes Fact.";
            valueListItem6.DataValue = "NFAC";
            valueListItem6.DisplayText = "Inc. Interes No Fact.";
            this.uosInteres.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.uosInteres.Location = new System.Drawing.Point(12, 20);
            this.uosInteres.Name = "uosInteres";
            this.uosInteres.Size = new System.Drawing.Size(234, 17);
            this.uosInteres.TabIndex = 0;
            // 
            // ultraGroupBox3
            // 
            appearance11.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance11;
            this.ultraGroupBox3.Controls.Add(this.uosCriterios);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            appearance12.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance12;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(295, 46);
            this.ultraGroupBox3.TabIndex = 375;
            this.ultraGroupBox3.Text = "Tipo";
            // 
            // uosCriterios
            // 
            this.uosCriterios.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem7.DataValue = "FAC";
            valueListItem7.DisplayText = "Solo Facturadas";
            valueListItem8.DataValue = "NFAC";
            valueListItem8.DisplayText = "Solo No Facturadas";
            valueListItem9.DataValue = "TOD";
            valueListItem9.DisplayText = "Todas";
            this.uosCriterios.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.uosCriterios.Location = new System.Drawing.Point(12, 20);
            this.uosCriterios.Name = "uosCriterios";
            this.uosCriterios.Size = new System.Drawing.Size(277, 17);
            this.uosCriterios.TabIndex = 0;
            this.uosCriterios.ValueChanged += new System.EventHandler(this.uosCriterios_ValueChanged);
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
            this.ultraGroupBox6.Location = new System.Drawing.Point(0, 97);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(516, 305);
            this.ultraGroupBox6.TabIndex = 375;
            this.ultraGroupBox6.Text = "Ramo";
            // 
            // uwgRamos
            // 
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
            ultraGridColumn2.Width = 445;
            ultraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn40.DefaultCellValue = "True";
            ultraGridColumn40.Header.Editor = null;
            ultraGridColumn40.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridColumn40.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn40.Width = 27;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn40});
            this.uwgRamos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.GroupByBox.Appearance = appearance25;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance26;
            this.uwgRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance27;
            this.uwgRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgRamos.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgRamos.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.uwgRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgRamos.DisplayLayout.Override.CellAppearance = appearance31;
            this.uwgRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgRamos.DisplayLayout.Override.CellPadding = 0;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgRamos.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            appearance33.TextHAlignAsString = "Left";
            this.uwgRamos.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.uwgRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgRamos.DisplayLayout.Override.RowAlternateAppearance = appearance34;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.uwgRamos.DisplayLayout.Override.RowAppearance = appearance35;
            this.uwgRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.uwgRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgRamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgRamos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgRamos.Location = new System.Drawing.Point(3, 17);
            this.uwgRamos.Name = "uwgRamos";
            this.uwgRamos.Size = new System.Drawing.Size(510, 262);
            this.uwgRamos.TabIndex = 0;
            this.uwgRamos.Text = "ultraGrid1";
            this.uwgRamos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ckbRamos);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 279);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(510, 23);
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
            this.ckbRamos.Location = new System.Drawing.Point(410, 4);
            this.ckbRamos.Name = "ckbRamos";
            this.ckbRamos.Size = new System.Drawing.Size(65, 17);
            this.ckbRamos.TabIndex = 137;
            this.ckbRamos.Text = "Todos";
            this.ckbRamos.UseVisualStyleBackColor = true;
            this.ckbRamos.CheckedChanged += new System.EventHandler(this.ckbRamos_CheckedChanged);
            // 
            // ultraGroupBox7
            // 
            appearance37.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox7.ContentAreaAppearance = appearance37;
            this.ultraGroupBox7.Controls.Add(this.uwgLocalidad);
            this.ultraGroupBox7.Controls.Add(this.panel3);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance38.FontData.BoldAsString = "True";
            this.ultraGroupBox7.HeaderAppearance = appearance38;
            this.ultraGroupBox7.Location = new System.Drawing.Point(516, 97);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(284, 305);
            this.ultraGroupBox7.TabIndex = 376;
            this.ultraGroupBox7.Text = "Localidad";
            // 
            // uwgLocalidad
            // 
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgLocalidad.DisplayLayout.Appearance = appearance39;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 207;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.DefaultCellValue = "True";
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.None;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn5.Width = 27;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.uwgLocalidad.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uwgLocalidad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgLocalidad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.uwgLocalidad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgLocalidad.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.uwgLocalidad.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgLocalidad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgLocalidad.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgLocalidad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgLocalidad.DisplayLayout.Override.CellAppearance = appearance22;
            this.uwgLocalidad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgLocalidad.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgLocalidad.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.uwgLocalidad.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.uwgLocalidad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgLocalidad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uwgLocalidad.DisplayLayout.Override.RowAlternateAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.Color.Silver;
            this.uwgLocalidad.DisplayLayout.Override.RowAppearance = appearance41;
            this.uwgLocalidad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgLocalidad.DisplayLayout.Override.TemplateAddRowAppearance = appearance42;
            this.uwgLocalidad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgLocalidad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgLocalidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgLocalidad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgLocalidad.Location = new System.Drawing.Point(3, 17);
            this.uwgLocalidad.Name = "uwgLocalidad";
            this.uwgLocalidad.Size = new System.Drawing.Size(278, 263);
            this.uwgLocalidad.TabIndex = 1;
            this.uwgLocalidad.Text = "ultraGrid1";
            this.uwgLocalidad.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ckbSucursal);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 280);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(278, 22);
            this.panel3.TabIndex = 138;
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
            // CXC_EstadoCuentaCobranza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "CXC_EstadoCuentaCobranza";
            this.Text = "CXC_EstadoCuentaCobranza";
            this.Load += new System.EventHandler(this.CXC_EstadoCuentaCobranza_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoEntidad)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbCliente)).EndInit();
            this.ugbCliente.ResumeLayout(false);
            this.ugbCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntidad)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosInteres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosCriterios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgRamos)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgLocalidad)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
