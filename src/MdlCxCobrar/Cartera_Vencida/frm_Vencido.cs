using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Utilidad;
using Utilidad.Windows;
using Utilidad_Vo;

namespace MdlCuentasPorCobrar.Reporte
{
    public partial class FrmCarteraVencidaRangos : Utilidad_Base.frm_Base
    {
        //1. DECLARACION DE VARIABLES
        private readonly Acceso _acceso;
        /// <summary>
        /// Delegate that takes a procedure name and a parameter array and returns a DataSet; both
        /// the initial load and every report query go through it.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Lookup data set from the initial load; its table 1 is bound directly to the locality
        /// grid.
        /// </summary>
        private DataSet _ds;

        #region Constructores de Clase
        /// <summary>
        /// Builds the controls only, leaving _acceso and _traerFiltrado null and skipping
        /// Inicializar, so the grids stay unbound.
        /// </summary>
        public FrmCarteraVencidaRangos()
        {
            InitializeComponent();
        }

        public FrmCarteraVencidaRangos(Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            // Must follow InitializeComponent and the two field assignments, because it binds
            // grids created there and reads both fields.
            Inicializar();
            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonAyuda = false;
            VerBtonSalir = false;
            VerBtonExportar = true;
        }

        private void Inicializar()
        {
            // Company and method come from _acceso; the third argument is passed as an empty
            // string.
            object[] parametros = { _acceso.Empresa, _acceso.Metodo, "" };
            _ds = _traerFiltrado("CXC_VENCIMIENTOS_PRPAR", parametros);
            ugLocalidad.DataSource = _ds.Tables[1];
            ugLocalidad.DataBind();
            // The copy, not the table held in _ds, is handed to AgregaCheck with "CK", so the
            // loaded lookup table is left as it was.
            ugCliente.DataSource = _ds.Tables[3].Copy().AgregaCheck("CK");
            ugLocalidad.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Throws when no locality is ticked and returns null after a warning when no client is;
        /// callers handle both cases.
        /// </summary>
        private DataSet Consulta()
        {
            /*********************LOCALIDAD*****************/
            var local = "";
            // Collects the Codigo of each ticked row into a comma list; with codes 01, 02, 03 and
            // only the first and third ticked, local becomes "01,03".
            for (var i = 0; i < ugLocalidad.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
            {
                var check = Convert.ToBoolean(ugLocalidad.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CK"].Value);
                if (!check)
                    continue;
                // The local == "" test lets the first ticked row start the list even when it is
                // not row 0.
                local = i == 0 || local == ""
                    ? ((ugLocalidad.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Codigo"].Value).ToString())
                    : string.Format("{0},{1}", local, ugLocalidad.DisplayLayout.Bands[0].Layout.Rows[i].Cells["Codigo"].Value);
            }

            // The splash is hidden before throwing; the callers' catch hides it again and shows
            // the exception text.
            if (local == "")
            {
                OcultarSplash();
                throw new Exception("Debe indicar al menos una Localidad");
            }

            /*********************CLIENTE*****************/
            var cliente = ComunCls.AsignaValores(ugCliente, "CODIGO");
            // An empty result from AsignaValores is taken to mean that no client is ticked.
            if (cliente == "")
            {
                OcultarSplash();
                MessageBox.Show("Debe escoger uno o varios Clientes", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning null instead of throwing makes the callers stop without showing a
                // second message.
                return null;
            }

        /*********************MOSTRAMOS LOS DATOS*****************/
            object[] parametros = { _acceso.Empresa, local, cliente, dtpFecProd.Value, dtpFecPago.Value };
            var ds = _traerFiltrado("CXC_EDAD_CARTERA", parametros);
            // The result needs at least two tables; they are renamed so the data set handed to the
            // report exposes them under these names.
            ds.Tables[0].TableName = "CXC_AnalisisVcmto";
            ds.Tables[1].TableName = "IMAGEN";
              return ds;
        }

        public override void metExportarFormaBase()
        {
            try
            {
                MostrarSplash(this);
                var ds = Consulta();
                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }

                // The result is loaded into the base form's grid, because the Excel export works
                // from that control rather than from the data set.
                gridControl1.DataSource = ds.Tables[0];
                gridControl1.RefreshDataSource();
                // The name holds day, month, year, hour, minute and second, so two exports within
                // the same second get the same file name.
                var fileName = string.Format(@"AnalisisVcmto_{0:ddMMyyyyHHmmss}.xlsx", DateTime.Now);
                CargaDeExcel.ExportExcel(gridControl1, fileName);
                OcultarSplash();
                mensaje("Reporte procesado");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metImprimirFormaBase()
        {
            try
            {
                MostrarSplash(this);
                var ds = Consulta();
                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }

                // The filter label shows both cut-off dates, separated by a tab.
                var reporte = new UserControls.Reportes.Rpt.CuentasPorCobrar.rptAnalisisVcmto
                {
                    DataSource = ds,
                    lblUsuario = { Text = _acceso.Usuario.ToString() },
                    lblFiltro =
                    {
                        Text =
                            $"Fecha de Corte : {dtpFecProd.DateTime:dd/MM/yyyy}\tFecha de Corte de Abonos : {dtpFecPago.DateTime:dd/MM/yyyy}"
                    }
                };
                reporte.CreateDocument();
                // The preview opens without the parameters panel, since all values are already
                // set.
                var printTool = new ReportPrintTool(reporte) { AutoShowParametersPanel = false };
                printTool.ShowPreview();
                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Clientes
        /// <summary>
        /// razonSocial is shown under the caption "Nombre" and disabled, so only the CK cell can be
        /// edited.
        /// </summary>
        private void ugCliente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(ugCliente, e);
            const string columna = "razonSocial";
            e.Layout.Bands[0].Columns[columna].Hidden = false;
            e.Layout.Bands[0].Columns[columna].Header.Caption = "Nombre";
            e.Layout.Bands[0].Columns[columna].Width = 250;
            e.Layout.Bands[0].Columns[columna].CellActivation = Activation.Disabled;
            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void ugCliente_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {
            // Filter text typed into the CK column is cancelled; the checkbox column is not
            // filtered.
            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
                return;
            }

            // Applies the typed text against razonSocial, then passes the grid and ckbClientes to
            // the shared change helper.
            ugCliente.GridFilterRowCheck("CK", "razonSocial", e.FilterCell.Text);
            ComunCls.CellChange(sender, ckbClientes);
        }

        private void ugCliente_CellChange(object sender, CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckbClientes);
        }
        #endregion

        #region Sucursales
        private void ugLocalidad_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ComunCls.GridInitializeLayout(ugLocalidad, e);
            e.Layout.Bands[0].Columns["Nombre"].Hidden = false;
            e.Layout.Bands[0].Columns["Nombre"].CellActivation = Activation.Disabled;
            e.Layout.Bands[0].Columns["CK"].Hidden = false;
            e.Layout.Bands[0].Columns["CK"].Width = 55;
        }

        private void ugLocalidad_CellChange(object sender, CellEventArgs e)
        {
            ComunCls.CellChange(sender, ckbSucursales);
        }

        private void ugLocalidad_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {
            // As with clients, edits to the CK filter cell are cancelled.
            if (e.FilterCell.Column.Key == "CK")
            {
                e.FilterCell.CancelUpdate();
                return;
            }

            // Applies the typed text against the Nombre column, then passes the grid and
            // ckbSucursales to the shared change helper.
            ugLocalidad.GridFilterRowCheck("CK", "Nombre", e.FilterCell.Text);
            ComunCls.CellChange(sender, ckbSucursales);
        }
        #endregion

        #region Eventos
        private void ckbClientes_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the checkbox's state to every row's CK column through the grid extension.
            ugCliente.ChangeCheckbox("CK", ckbClientes.CheckState);
        }

        private void ckbSucursales_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown by this helper is shown as an information message instead
                // of propagating.
                Datos.ChangeCheckbox(ugLocalidad, "CK", ckbSucursales.CheckState);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
