/*
 * Runs the entry form for receivable invoices. It loads movement types, the tax account, invoice
 * sequences and the chart of accounts. The user then picks a client and concept lines, and the
 * form keeps an accounting entry in ucAsientos that follows the detail grid. Any grid edit,
 * summary change or date change calls asiento_realiza, which clears the entry through
 * LimpiarAsiento and rebuilds it: one debit to the client account, one credit per line, and a tax
 * credit. Saving packs the header, the entry and the detail, as XML, into one row set for the
 * transaction delegate, then creates, signs and submits the electronic invoice. Searching loads an
 * existing invoice through Cargarfactura, which sets the _factura and _cxc records that cancelling
 * and printing read.
 */
using Common;
using Common_UI.Busqueda;
using DevExpress.XtraPrinting;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ModeloDeDatos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using UserControls;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using EFact;
using System.Data.Entity;

namespace MdlCuentasPorCobrar.Movimiento
{
    public partial class CXC_Ingreso_Factura : frm_Base
    {
        #region Declaración de Variables.
        /// <summary>
        /// Numeric client code. It is set only when an existing invoice is loaded, and it is then
        /// passed to the detail query.
        /// </summary>
        public int Cliente;
        /// <summary>
        /// Invoice number as read from cmbSecuencial at the start of each save. It is used in the
        /// header row, the entry description and the coinsurance row.
        /// </summary>
        private string _codigofactura = "";
        /// <summary>
        /// Entity context for the main database. It is created anew in metNuevoFormaBase, in
        /// metBuscarFormaBase and after each successful save. Every LINQ lookup in this class
        /// assumes one of those has already run.
        /// </summary>
        private scEntities _context;
        /// <summary>
        /// Entity context for stored attachments. It is created alongside _context and read only by
        /// Cargarfactura.
        /// </summary>
        private archivo_digitalEntities _ad;
        /// <summary>
        /// Billing record of the loaded invoice, found by invoice number and branch. It supplies
        /// the client and movement values used to find _cxc.
        /// </summary>
        private SOL_CXC_FACTURACION _factura;
        /// <summary>
        /// Receivable movement of the loaded invoice. Its MOV_CODIGO keys the attachment lookup,
        /// and cancellation sends its MOV_CODIGO and MOV_TMOV, so cancelling only works after
        /// Cargarfactura has run.
        /// </summary>
        private SOL_CXC_MOV _cxc;
        /// <summary>
        /// Tax rate as a percentage for the date in txtfecha. asiento_realiza divides it by 100, so
        /// a value of 12 taxes 100.00 at 12.00. It is refreshed by the constructors and by both
        /// date handlers.
        /// </summary>
        private double _porcentajeIva;
        private readonly Acceso _acceso;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Account code debited for the client's total in asiento_realiza. It is set by
        /// CargarCliente, or from the concept's account by CargaFactCoaseguro.
        /// </summary>
        private string _cuentaprov = "";
        /// <summary>
        /// Accounting parameters from CON_ASI_DECO. Table 0 is the account list searched with MOV =
        /// 1, table 2 the cost centres, and table 4 holds the fiscal year read in CargarParametros.
        /// </summary>
        private DataSet _dsInicio;
        /// <summary>
        /// Tax setup rows from FACT_IMPTO_T. The CUENTA of the first row is the account credited
        /// with the computed tax.
        /// </summary>
        private DataSet _iva = new DataSet();
        /// <summary>
        /// Number of the stored accounting entry of a loaded invoice. Consult mode reads it back to
        /// redisplay that entry.
        /// </summary>
        private string _asiento = "";
        private int _anoFiscal;
        /// <summary>
        /// Grid row index recorded when the concept search opens. Cargar_concepto writes the chosen
        /// concept into this row, or into a newly added one.
        /// </summary>
        private int _index = 0;
        /// <summary>
        /// These three fields (_cuentaVarios, _cuentaDesVarios, _cuentaVariosCostos) are scratch
        /// state shared by the posting helpers. ContabilizaCedenteD and ContabilizaCedenteH load an
        /// account's code, description and cost flag into them, FilaCuenta writes them into a row,
        /// and VerificarFila and DevolverFila match rows on _cuentaVarios.
        /// </summary>
        private string _cuentaVarios = "";
        private string _cuentaDesVarios = "";
        private string _cuentaVariosCostos = "";
        /// <summary>
        /// Rows of accounting template 15. CargarCliente takes the account labelled CLIENTES from
        /// it when the chosen client has none of its own.
        /// </summary>
        private DataTable _tablaPlantilla;
        private readonly Consultas _consultaSeguros;
        /// <summary>
        /// Duplicate-invoice flag. Validafac sets it to 1 when the number is already used for the
        /// client, and metGuardarFormaBase reads it and resets it to 0.
        /// </summary>
        private int _band = 0;
        private const string Doc = "140002";   //140002 Documento Factura Por Cobrar
        /// <summary>
        /// Coinsurance record given to the second constructor. When it is present the form is
        /// prefilled, an extra row set is saved, and the form closes after saving.
        /// </summary>
        private SOL_SEGURO_POLIZAS_COASEGUROS _coaseguro;
        #endregion
        #region Constructor.
        /// <summary>
        /// Standard constructor. metLimpiarFormaBase runs before the tax lookup because Limpiar
        /// puts today's date into txtfecha, which DateTime.Parse then reads to fetch the rate in
        /// force.
        /// </summary>
        public CXC_Ingreso_Factura(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;

            // Loads the combos, sequences and accounting setup and resets the form to its empty
            // state before the rate lookup below.
            metLimpiarFormaBase();
            VerBtonImprimir = false;
            VerBtonModificar = false;
            _tablaPlantilla = new DataTable();
            _consultaSeguros = new Consultas(_traerFiltrado);

            // The rate is fetched for the main branch, not for _acceso.Metodo, which the save and
            // search code use as the branch.
            _porcentajeIva = _consultaSeguros.ConsultarValorIva(_acceso.Empresa.ToString(), long.Parse(_acceso.SucursalMatriz.ToString()), DateTime.Parse(txtfecha.Text));
        }
        /// <summary>
        /// Constructor for invoicing a coinsurance commission. It does not call
        /// metLimpiarFormaBase, so it sets txtfecha itself before the rate lookup parses it, then
        /// prefills the invoice through CargaFactCoaseguro.
        /// </summary>
        public CXC_Ingreso_Factura(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction, SOL_SEGURO_POLIZAS_COASEGUROS coaseguro)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            _coaseguro = coaseguro;
           
            VerBtonImprimir = false;
            VerBtonModificar = false;
            _tablaPlantilla = new DataTable();
            _consultaSeguros = new Consultas(_traerFiltrado);
            // Without this assignment the date editor would have no value set by this point, and
            // the DateTime.Parse call on the next step relies on its text.
            txtfecha.Value = DateTime.Now;
            _porcentajeIva = _consultaSeguros.ConsultarValorIva(_acceso.Empresa.ToString(), long.Parse(_acceso.SucursalMatriz.ToString()), DateTime.Parse(txtfecha.Text));

            // Runs after _porcentajeIva is known, because filling the detail row fires the grid
            // events that rebuild the entry using the rate.
            CargaFactCoaseguro();
        }

        #endregion
        #region Metodos.
        /// <summary>
        /// Resets every input and total to empty or zero. It reloads the movement types, the tax
        /// setup and the invoice sequences, then rebuilds an empty accounting entry. It is called
        /// by metLimpiarFormaBase, metNuevoFormaBase, Cargarfactura and after cancellation.
        /// </summary>
        private void Limpiar()
        {
            try
            {
                // Clears any duplicate flag left by an earlier Validafac, so a fresh invoice is
                // not rejected.
                _band = 0;
                txtcliente.Text = "";
                txtcliente.Tag = null;
                // cmbSecuencial.Tag holds the client or concept account rather than anything about
                // the sequence. It is cleared here along with the client.
                cmbSecuencial.Tag = "";
                // The reversal entry box only appears for cancelled invoices shown by
                // Cargarfactura.
                txt_reversoasi.Visible = false;
                lbl_asirever.Visible = false;
                txt_reversoasi.Text = "";
                Datos.LimpiarUltraGrid(ug_detalle_factura);
                umeExcento.Value = 0.00;
                umeGravado.Value = 0.00;
                umeSubtotal.Value = 0.00;
                umeImpuestos.Value = 0.00;
                umeMonto.Value = 0.00;
                umeSaldo.Value = 0.00;
                txtcliente.ReadOnly = true;
                txtruc.Text = "";
                combo_motivo.Value = null;
                _asiento = "";
                txt_observacion.Text = "";
                txtfecha.Value = DateTime.Now.Date;
                // The empty form allows row adding with the default mode. metNuevoFormaBase and
                // metModificarFormaBase switch to a fixed add row on top.
                ug_detalle_factura.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
                AccionesBloqueo(Controls, AccionEnum.Limpiar);
                // The first request lists the movement types for this document, filtered by the
                // values shown. The last element selects the combo listing.
                object[] param = new object[] {_acceso.Empresa, _acceso.SucursalMatriz, Doc, "", "", true, DateTime.Now.Date, "", "", "COMBOXTMOV"};
                DataSet ds = _traerFiltrado("SOL_CXC_TMOV_AME", param);
                // Tax setup for the tax named IVA. It fills _iva, from which asiento_realiza takes
                // the tax account.
                param = new object[] { _acceso.Empresa, _acceso.SucursalMatriz, "000000", "IVA" };
                _iva = _traerFiltrado("FACT_IMPTO_T", param);
               
                // The combo is only rebound when movement types exist. Otherwise it keeps whatever
                // list it had.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    combo_motivo.DataSource = ds.Tables[0];
                    combo_motivo.DisplayMember = "DESCRIPCION";
                    combo_motivo.ValueMember = "CODIGO";

                    ColumnsCollection column = combo_motivo.DisplayLayout.Bands[0].Columns;
                    if (column.Count > 0)
                    {
                        // Hides every column except DESCRIPCION, and hides the headers, so the
                        // drop-down shows only the description while CODIGO stays the stored
                        // value.
                        foreach (UltraGridColumn col in column)
                        {
                            col.Hidden = true;
                        }
                        column["DESCRIPCION"].Hidden = false;
                    }
                    combo_motivo.DisplayLayout.Bands[0].ColHeadersVisible = false;
                    combo_motivo.DisplayLayout.Bands[0].Columns["DESCRIPCION"].Width = 199;
                }

                txtcliente.ButtonsRight["BUT"].Enabled = true;
                // Rebuilds the accounting parameters and the empty entry grid, so a later
                // asiento_realiza starts from clean state.
                LimpiarAsiento();
                
                param = new object[] { _acceso.Empresa.ToString(), _acceso.SucursalMatriz.ToString(), Doc, "SECUENCIAL1" };
                // Reads every sequence row, then keeps only those whose tipoDocumentoComercial is
                // F. The param array built just above is not sent with this call.
                DataSet datoss = _traerFiltrado("SOL_SEGURO_AUTORIZACIONES_SIB_SECUENCIAS_C");
                // When no F row exists, the user is warned and the combo keeps its previous data
                // source.
                if (datoss.Tables[0].Select("tipoDocumentoComercial = 'F'").Length > 0)
                {
                    if (datoss.Tables[0].Rows.Count > 0)
                    {
                        var datosSecuencial = datoss.Tables[0].Select("tipoDocumentoComercial = 'F'");
                        DataTable seq = datosSecuencial.CopyToDataTable();
                        cmbSecuencial.DataSource = seq;
                        cmbSecuencial.DisplayMember = "Secuencial";
                        cmbSecuencial.ValueMember = "Secuencial";
                        // The first F sequence becomes the proposed invoice number, and
                        // cmbSecuencial.Text then feeds Validafac and the save.
                        cmbSecuencial.Value = seq.Rows[0]["Secuencial"].ToString();
                    }
                }
                else
                    MessageBox.Show("No existe Secuencial para la facturación Electronica, Verifique", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Receives the row picked in the client search, through the search form's Exportar event.
        /// Null input, an empty set or zero rows leave the form unchanged. Only the first row is
        /// used.
        /// </summary>
        private void CargarCliente(DataSet datos)
        {
            try
            {
                if (datos == null) return;
                if (datos.Tables.Count <= 0) return;
                if (datos.Tables[0].Rows.Count <= 0) return;
                // Template 15 is read on every selection so the fallback account is current.
                _tablaPlantilla = _consultaSeguros.ConsultarDetallePlantilla(15);
                string cuenta;
                // A client with no CUENTA takes the template row labelled CLIENTES. Otherwise its
                // own account is used. The account chosen becomes the debit account for the
                // invoice total.
                if (datos.Tables[0].Rows[0]["CUENTA"] == DBNull.Value)
                {
                    DataRow[] drTemp = _tablaPlantilla.Select("etiqueta = 'CLIENTES'");
                    cuenta = drTemp[0]["cuenta"].ToString();
                }
                else
                {                    
                    cuenta = datos.Tables[0].Rows[0]["CUENTA"].ToString();                    
                }
                // The client code goes into Tag before txtruc changes below. txtruc_ValueChanged
                // calls Validafac, which compares this Tag against the invoices already issued.
                txtcliente.Tag = datos.Tables[0].Rows[0]["CODIGO"].ToString();
                txtcliente.Text = datos.Tables[0].Rows[0]["RAZON SOCIAL"].ToString();
                cmbSecuencial.Tag = cuenta;
                txtcliente.ReadOnly = true;
                // Later recalculations of the entry debit this account through asiento_realiza.
                _cuentaprov = cuenta;
                // Setting the ID fires txtruc_ValueChanged, which checks the current invoice
                // number for a duplicate for this client.
                txtruc.Text = datos.Tables[0].Rows[0]["RUC/CEDULA"].ToString();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Builds a fresh, empty header table on every read, with the columns the save fills in.
        /// Its table name SOL_CXC_FACT_INGRESO_OTRO is the name carried by the row set passed to
        /// the transaction delegate.
        /// </summary>
        private static DataTable Factura
        {
            get
            {
                var data = new DataTable("SOL_CXC_FACT_INGRESO_OTRO");
                data.Columns.Add("EMPRESA", typeof(string)).AllowDBNull = true;
                data.Columns.Add("SUC", typeof(long)).AllowDBNull = true;
                data.Columns.Add("DOCUMENTO", typeof(string)).AllowDBNull = true;
                data.Columns.Add("FACTURA", typeof(string)).AllowDBNull = true;
                data.Columns.Add("CLIENTE", typeof(long)).AllowDBNull = true;
                data.Columns.Add("MOVIMIENTO", typeof(string)).AllowDBNull = true;
                data.Columns.Add("EXCENTO", typeof(double)).AllowDBNull = true;
                data.Columns.Add("GRAVADO", typeof(double)).AllowDBNull = true;
                data.Columns.Add("SUBTOTAL", typeof(double)).AllowDBNull = true;
                data.Columns.Add("IMPUESTO", typeof(double)).AllowDBNull = true;
                data.Columns.Add("MONTO", typeof(double)).AllowDBNull = true;
                data.Columns.Add("SALDO", typeof(double)).AllowDBNull = true;
                data.Columns.Add("DOCUMENTONDYNC", typeof(string)).AllowDBNull = true;
                data.Columns.Add("FACTURANDYNC", typeof(string)).AllowDBNull = true;
                data.Columns.Add("COMENTARIO", typeof(string)).AllowDBNull = true;
                data.Columns.Add("FECHA", typeof(DateTime)).AllowDBNull = true;
                // IVA is an integer column, and metGuardarFormaBase stores the rate percentage
                // here.
                data.Columns.Add("IVA", typeof(int)).AllowDBNull = true;
                data.Columns.Add("DATE_INSERTA", typeof(DateTime)).AllowDBNull = true;
                data.Columns.Add("USER_INSERTA", typeof(string)).AllowDBNull = true;
                // Receives the accounting entry and the invoice detail serialized as one XML
                // document in metGuardarFormaBase.
                data.Columns.Add("DETALLE_XML", typeof(string)).AllowDBNull = true;
                data.Columns.Add("TIPO_DOC", typeof(string)).AllowDBNull = true;
                return data;
            }
        }
        /// <summary>
        /// Returns a fresh table with the header columns of the accounting entry.
        /// metGuardarFormaBase adds one row to it and serializes it together with the entry lines.
        /// </summary>
        public static DataTable AsientoCabecera
        {
            get
            {
                var data = new DataTable("AsientoCabecera");
                data.Columns.Add("Documento", typeof(string)).AllowDBNull = true;
                data.Columns.Add("Descripcion", typeof(string)).AllowDBNull = true;
                data.Columns.Add("Codigo", typeof(string)).AllowDBNull = true;
                data.Columns.Add("CodigoAuxiliar", typeof(string)).AllowDBNull = true;
                data.Columns.Add("Cod", typeof(string)).AllowDBNull = true;
                data.Columns.Add("TotalDebe", typeof(decimal)).AllowDBNull = true;
                data.Columns.Add("TotalHaber", typeof(decimal)).AllowDBNull = true;
                data.Columns.Add("Tipo", typeof(string)).AllowDBNull = true;
                data.Columns.Add("Aplicado", typeof(bool)).AllowDBNull = true;
                data.Columns.Add("Anulado", typeof(bool)).AllowDBNull = true;
                data.Columns.Add("HechoPor", typeof(string)).AllowDBNull = true;
                data.Columns.Add("Automatico", typeof(bool)).AllowDBNull = true;
                data.Columns.Add("Modulo", typeof(int)).AllowDBNull = true;

                return data;
            }
        }
        /// <summary>
        /// Receives the invoice picked in the search started by metBuscarFormaBase. It fills the
        /// header, the detail lines, the stored totals and the attachments, then locks the form
        /// into consult mode. Empty input is ignored.
        /// </summary>
        private void Cargarfactura(DataSet datos)
        {
            try
            {
                if (datos == null) return;
                if (datos.Tables.Count <= 0) return;
                if (datos.Tables[0].Rows.Count <= 0) return;

                // Limpiar runs first and rebinds the sequence combo, so it must come before the
                // combo is replaced below.
                Limpiar();

                // A one-row table holding only this invoice's number replaces the sequence list,
                // so the combo can show a number that is not among the free sequences.
                DataTable seq = new DataTable();
                seq.Columns.Add("Secuencial", typeof(string));
                seq.Rows.Add(new object[] { datos.Tables[0].Rows[0]["FACTURA"].ToString() });

                cmbSecuencial.DataSource = seq;
                cmbSecuencial.Value = datos.Tables[0].Rows[0]["FACTURA"].ToString();

                // The invoice branch is taken from _acceso.Metodo, the same value the save writes
                // to SUC.
                var sucur = long.Parse(_acceso.Metodo.ToString());
                string numFac = datos.Tables[0].Rows[0]["FACTURA"].ToString();

                // First throws when no billing record matches. The catch then shows the message
                // and stops the load partway. _context must already exist, which
                // metBuscarFormaBase ensures.
                _factura = _context.SOL_CXC_FACTURACION.First(c => c.CXC_NumeroFactura == numFac && c.CXC_Sucursal == sucur);
                // The movement is matched on document, number, client and movement type copied
                // from the billing record just found.
                _cxc = _context.SOL_CXC_MOV.First(c => c.MOV_DOC == Doc && c.MOV_NUM_FACT == _factura.CXC_NumeroFactura && c.MOV_COD_CLIENTE == _factura.CXC_Cliente && c.MOV_TMOV == _factura.CXC_Movimiento);

                ug_detalle_factura.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
                txtcliente.Tag = datos.Tables[0].Rows[0]["CXC_Cliente"].ToString();
                Cliente = Convert.ToInt32(txtcliente.Tag);
                txtcliente.Text = datos.Tables[0].Rows[0]["NOMBRE"].ToString();
                txtfecha.Value = Convert.ToDateTime(datos.Tables[0].Rows[0]["FECHA"]);
                combo_motivo.Value = datos.Tables[0].Rows[0]["CXC_Movimiento"].ToString();
                _asiento = datos.Tables[0].Rows[0]["ASIENTO"].ToString();
                txtcliente.ReadOnly = true;
                txtruc.Text = datos.Tables[0].Rows[0]["RUC/CEDULA"].ToString();
                txt_observacion.Text = datos.Tables[0].Rows[0]["CXC_Comentario"].ToString();
                // Disables the client search button so a stored invoice cannot change client.
                txtcliente.ButtonsRight["BUT"].Enabled = false;

                // Only cancelled invoices show the reversal entry number.
                if (datos.Tables[0].Rows[0]["Estado"].ToString() == "ANULADO")
                {
                    txt_reversoasi.Visible = true;
                    lbl_asirever.Visible = true;
                    txt_reversoasi.Text = datos.Tables[0].Rows[0]["reverso"].ToString();
                }

                // The detail query uses cmbSecuencial.Text, combo_motivo.Value and Cliente, which
                // is why those three are set above before this call.
                DataSet detalleFac = _traerFiltrado("SOL_CXC_FACT_T_D", _acceso.Empresa, _acceso.Metodo, cmbSecuencial.Text,
                   Doc, combo_motivo.Value, Cliente);
                ultraDataSource6.Rows.Clear();

                // Each AddNew appends a row, and the last row (index count minus 1) is filled.
                // Cells 0 to 4 follow the band order of Codigo, Detalle, Valor, Cuenta_Contable
                // and Excento.
                foreach (DataRow dr in detalleFac.Tables[0].Rows)
                {
                    ug_detalle_factura.DisplayLayout.Bands[0].AddNew();
                    var index = ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows.Count;
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[0].Value = dr["CODIGO"];
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[1].Value = dr["CONCEPTO"];
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[2].Value = dr["VALOR"];
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[3].Value = dr["CUENTA"];
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[index - 1].Cells[4].Value = dr["EXCENTO"];
                }
                // Totals are taken from the stored header rather than recomputed, so the figures
                // shown are the saved ones.
                umeExcento.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Excento"].ToString());
                umeGravado.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Gravado"].ToString());
                umeSubtotal.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Subtotal"].ToString());
                umeImpuestos.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Impuesto"].ToString());
                umeMonto.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["TOTAL"].ToString());
                umeSaldo.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Saldo"].ToString());

                // Attachments are matched on the document code and the movement code of _cxc.
                List<Archivos_CXC> archivos = _ad.Archivos_CXC.Where(c => c.doc == Doc && c.cod == _cxc.MOV_CODIGO).ToList();

                // The attachment table is created on first use and emptied on later loads, so
                // attachments from earlier invoices never remain.
                if (ucArchivos.Dt == null) ucArchivos.CargarTabla(); else ucArchivos.Dt.Rows.Clear();
                foreach (var a in archivos)
                {
                    var row = ucArchivos.Dt.NewRow();
                    row["id"] = a.id;
                    row["cia"] = a.cia;
                    row["suc"] = a.suc;
                    row["doc"] = a.doc;
                    row["cod"] = a.cod;
                    row["nombre"] = a.nombre;
                    row["extension"] = a.extension;
                    row["archivo"] = a.archivo;
                    row["modulo"] = "CXC";
                    // Rows are marked with action M, the same mark the save gives to attachment
                    // rows.
                    row["accion"] = "M";
                    ucArchivos.Dt.Rows.Add(row);
                }
                // Consult mode locks the controls. The attachment control is then re-enabled so
                // files stay viewable and addable.
                AccionesBloqueo(Controls, AccionEnum.Consultar);
                ucArchivos.Enabled = true;
                ucArchivos.gcArchivos.Enabled = true;
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Layout handler for the invoice search grid. It hides every column, then shows and sizes
        /// the seven listed. If a listed column is absent, the exception stops the remaining
        /// settings.
        /// </summary>
        private void sp_busfactura_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
                {
                    col.Hidden = true;
                }
                e.Layout.Bands[0].Columns["NOMBRE"].Hidden = false;
                e.Layout.Bands[0].Columns["RUC/CEDULA"].Hidden = false;
                e.Layout.Bands[0].Columns["FACTURA"].Hidden = false;
                e.Layout.Bands[0].Columns["FECHA"].Hidden = false;
                e.Layout.Bands[0].Columns["TOTAL"].Hidden = false;
                e.Layout.Bands[0].Columns["ASIENTO"].Hidden = false;
                e.Layout.Bands[0].Columns["Estado"].Hidden = false;
                e.Layout.Bands[0].Columns["NOMBRE"].Width = 300;
                e.Layout.Bands[0].Columns["RUC/CEDULA"].Width = 150;
                e.Layout.Bands[0].Columns["FACTURA"].Width = 150;
                e.Layout.Bands[0].Columns["FECHA"].Width = 150;
                e.Layout.Bands[0].Columns["TOTAL"].Width = 100;
                e.Layout.Bands[0].Columns["ASIENTO"].Width = 100;
                e.Layout.Bands[0].Columns["Estado"].Width = 100;
            }
            catch
            {
            }
        }
                
        /// <summary>
        /// Receives the concept picked in the concept search and writes its description, code and
        /// account into grid row _index. Null input, an empty set or zero rows leave the grid
        /// unchanged.
        /// </summary>
        private void Cargar_concepto(DataSet datos)
        {
            try
            {
                if (datos == null) return;
                if (datos.Tables.Count <= 0) return;
                if (datos.Tables[0].Rows.Count <= 0) return;
                var cuentaCoas = datos.Tables[0].Rows[0]["Cuenta_Contable"].ToString();
                var codigo = datos.Tables[0].Rows[0]["CODIGO"].ToString();
                // Concept 000003 (the one CargaFactCoaseguro uses) needs the client to exist as a
                // reinsurer, and it appends that reinsurer's auxiliary code to the concept
                // account. An account A with auxiliary B becomes AB.
                if (codigo == "000003")
                {
                    // Reads the client code from txtcliente.Tag. The concept search only opens
                    // once a client is filled.
                    var idReaseguradora = int.Parse(txtcliente.Tag.ToString());
                    var reaseg = _context.SOL_SEGURO_REASEGURADORA.FirstOrDefault(c => c.id_reaseguradora == idReaseguradora);
                    if (reaseg == null)
                    {
                        MessageBox.Show("La entidad seleccionada no esta registrada como coaseguradora", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Without a reinsurer record nothing is written to the grid.
                        return;
                    }
                    cuentaCoas += reaseg.codAuxContable;

                }

                // When _index is at or past the last row, a row is added before the cells at
                // _index are written. With 3 rows, _index 2 adds a row, while _index 1 overwrites
                // the existing row 1.
                if (!(_index < ug_detalle_factura.Rows.Count - 1))
                {
                    ug_detalle_factura.DisplayLayout.Bands[0].AddNew();
                    ug_detalle_factura.Rows[_index].Cells["Detalle"].Value = datos.Tables[0].Rows[0]["DESCRIPCION"].ToString();
                    ug_detalle_factura.Rows[_index].Cells["Codigo"].Value = codigo;
                    ug_detalle_factura.Rows[_index].Cells["Cuenta_Contable"].Value = cuentaCoas;
                }
                else
                {
                    ug_detalle_factura.Rows[_index].Cells["Detalle"].Value = datos.Tables[0].Rows[0]["DESCRIPCION"].ToString();
                    ug_detalle_factura.Rows[_index].Cells["Codigo"].Value = codigo;
                    ug_detalle_factura.Rows[_index].Cells["Cuenta_Contable"].Value = cuentaCoas;
                }



            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }
                
        /// <summary>
        /// Rebuilds the accounting entry from scratch. Consult mode replays the stored entry
        /// _asiento. Other modes derive the entry from the grid. For a taxed line of 100.00, an
        /// exempt line of 50.00 and a rate of 12, it credits 100.00 and 50.00, credits 12.00 tax,
        /// debits 162.00 to the client account, and shows 50.00, 100.00, 150.00, 12.00, 162.00,
        /// 162.00 in the totals.
        /// </summary>
        private void asiento_realiza()
        {
            try
            {
                // Empties the entry and reloads the accounting parameters, so repeated calls never
                // add lines twice.
                LimpiarAsiento();
                if (AccionVar == AccionEnum.Consultar)
                {
                    ucAsientos.NumeroAsiento = _asiento;

                    object[] param = new object[] { _acceso.Empresa, _acceso.SucursalMatriz, _asiento };
                    DataSet asientodata = _traerFiltrado("SOL_ASI_CONSULTA", param);

                    foreach (DataRow t in asientodata.Tables[0].Rows)
                    {
                        double debito = Convert.ToDouble(t["MOV_DEBITO"].ToString());
                        double credito = Convert.ToDouble(t["MOV_CREDITO"].ToString());
                        // Each stored line is looked up in the account list. When no account
                        // matches, CopyToDataTable throws InvalidOperationException, which the
                        // outer catch reports.
                        DataTable CtaContablet = _dsInicio.Tables[0].Select(string.Format("MOV = 1 AND CODIGO = '{0}'",
                            t["MOV_CTA"])).CopyToDataTable().DefaultView.ToTable();

                        // A line with a nonzero debit goes to the debit side. Any other line is
                        // posted as a credit with its credit value.
                        if (debito != 0)
                            ContabilizaCedenteD(debito, CtaContablet);
                        else
                        {
                            ContabilizaCedenteH(credito, CtaContablet);
                        }
                    }
                }
                else
                {
                    // Without a movement type the entry is left empty.
                    if (combo_motivo.Value == null) return;
                    double porcentajeIva = _porcentajeIva;
                    double suma = 0;
                    double sumaExcento = 0;
                    // Only rows with a non-empty, nonzero Valor are posted. Zero or blank rows add
                    // neither to the totals nor to the entry.
                    foreach (UltraGridRow row in ug_detalle_factura.Rows.Cast<UltraGridRow>().Where(row => row.Cells["Valor"] != null).Where(row => row.Cells["Valor"].Value.ToString() != "").Where(row => (double.Parse(row.Cells["Valor"].Value.ToString()) != 0)))
                    {
                        
                        // Exempt rows add to sumaExcento and are kept out of the taxed base. All
                        // other rows add to suma.
                        if (Convert.ToBoolean(row.Cells["Excento"].Value.ToString()))
                            sumaExcento += Convert.ToDouble(row.Cells["Valor"].Value.ToString());
                        else
                            suma += Convert.ToDouble(row.Cells["Valor"].Value.ToString());


                        var ctaContableh = _dsInicio.Tables[0].Select("MOV = 1 AND CODIGO = '" + row.Cells["Cuenta_Contable"].Value + "'");

                        // When the row's account is not in the list with MOV = 1, null is passed
                        // and ContabilizaCedenteH posts the credit with an empty account and the
                        // prompt description.
                        var ctaContabler =
                            ctaContableh.Any()
                                ? ctaContableh.CopyToDataTable()
                                : null;

                        // Every posted row gets its own credit line for its own value, exempt or
                        // not.
                        ContabilizaCedenteH(Convert.ToDouble(row.Cells["Valor"].Value), ctaContabler);
                    }
                    suma = Math.Round(suma, 2);
                    // Tax is computed only on the taxed sum, rounded to cents with midpoint away
                    // from zero. 100.05 at 12 gives 12.006, which becomes 12.01.
                    porcentajeIva = Math.Round((suma * (_porcentajeIva / 100)), 2, MidpointRounding.AwayFromZero);
                    // total is the subtotal before tax, and total2 adds the tax to it. total2 is
                    // both the debit to the client and the amount shown as due and outstanding.
                    double total = suma + sumaExcento;
                    double total2 = porcentajeIva + total;
                    total2 = Math.Round(total2, 2);
                    porcentajeIva = Math.Round(porcentajeIva, 2);

                    var cuentaProv = _dsInicio.Tables[0].Select("MOV = 1 AND CODIGO = '" + _cuentaprov + "'");

                    var ctaContablep =
                        cuentaProv.Any() ? cuentaProv.CopyToDataTable() : null;

                    // The single debit line carries the full invoice amount on the client account
                    // from _cuentaprov.
                    ContabilizaCedenteD(total2, ctaContablep);

                    // The tax credit line appears only when tax is positive, so fully exempt
                    // invoices have no tax line.
                    if (porcentajeIva > 0)
                    {
                        // The tax account comes from the first FACT_IMPTO_T row loaded by Limpiar.
                        string targetCode = _iva.Tables[0].Rows[0]["CUENTA"].ToString();

                        DataRow[] ctaContableIva = _dsInicio.Tables[0].Select("MOV = 1 AND CODIGO = '" + targetCode + "'");
                       
                        DataTable ctaContableivar = ctaContableIva.Any() ? ctaContableIva.CopyToDataTable() : null;
                        
                        ContabilizaCedenteH(porcentajeIva, ctaContableivar);

                    }
                    // The totals box displays the figures computed here, and metGuardarFormaBase
                    // saves them as they stand.
                    umeExcento.Value = sumaExcento;
                    umeGravado.Value = suma;
                    umeSubtotal.Value = total;
                    umeImpuestos.Value = porcentajeIva;
                    umeMonto.Value = total2;
                    umeSaldo.Value = total2;

                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Checks whether the invoice number in cmbSecuencial has already been issued to the
        /// selected client, only while creating. On a match it warns and sets _band to 1 for
        /// metGuardarFormaBase. Otherwise _band ends at 0.
        /// </summary>
        public void Validafac()
        {
            try
            {
                if (AccionVar != AccionEnum.Nuevo) return;
                // Returns issued invoices with this number. Column 1 of each row is compared to
                // the client code.
                DataSet dsprov = _traerFiltrado("CXP_FACTPROV_T", _acceso.Empresa, _acceso.Metodo, Doc, " ", cmbSecuencial.Text, "FACTURASCXC");
                if (dsprov.Tables[0].Rows.Count <= 0) return;
                for (int i = 0; i < dsprov.Tables[0].Rows.Count; i++)
                {
                    // Stops at the first row for this client. A non-matching row later in the list
                    // would otherwise reset _band to 0.
                    if (txtcliente.Tag.ToString() == dsprov.Tables[0].Rows[i][1].ToString())
                    {
                        MessageBox.Show("Esta factura ya fue generada para este Proveedor", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        cmbSecuencial.Focus();
                        _band = 1;
                        break;
                    }
                    _band = 0;
                }

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Prefills a new invoice from the coinsurance record. It selects movement 000001 and the
        /// company entity as client, and adds one detail row with concept 000003 whose value is the
        /// handling commission plus the broker commission. Nothing happens without a record.
        /// </summary>
        private void CargaFactCoaseguro()
        {
            if(_coaseguro == null) 
                return;
            
            
            MostrarSplash(this);
            // metNuevoFormaBase clears the form and creates _context, which the entity lookups
            // below need.
            metNuevoFormaBase();
            //cargar factura compañia
            var entidad = _context.SOL_SEGURO_ENTIDAD.FirstOrDefault(c => c.codigo == _coaseguro.codigo_compania);
            // If the company is not found, the form stays empty apart from the new-invoice setup.
            if (entidad != null)
            {
                combo_motivo.Value = "000001";//coaseguradora
                txtcliente.Tag = entidad.codigo;
                txtcliente.Text = entidad.razonSocial;
                txtcliente.ReadOnly = true;
                txtruc.Text = entidad.num_Id;
                txt_observacion.Text = "Factura por Pagar : " + _coaseguro.documento;
                //cargar detalle de fact
                var concepto = _context.SOL_CXC_TIPCONCEPTO.FirstOrDefault(c => c.Codigo == "000003");
                var reaseg = _context.SOL_SEGURO_REASEGURADORA.FirstOrDefault(c => c.id_reaseguradora == entidad.codigo);
                // Both the concept and the reinsurer must exist. Otherwise no detail row is added
                // and no account is set.
                if (concepto != null && reaseg != null)
                {
                    cmbSecuencial.Tag = concepto.Cuenta_Contable;
                    // The concept account itself is the debit account here, while the detail row's
                    // account gets the reinsurer's auxiliary code appended.
                    _cuentaprov = concepto.Cuenta_Contable;
                    var band = ug_detalle_factura.DisplayLayout.Bands[0];
                    band.AddNew();
                    var row = ug_detalle_factura.Rows[0];
                    row.Cells["Codigo"].Value = concepto.Codigo;
                    row.Cells["Detalle"].Value = concepto.Descrip_Larga;
                    row.Cells["Cuenta_Contable"].Value = concepto.Cuenta_Contable + reaseg.codAuxContable;
                    // Setting the value fires the grid events that recompute the totals and the
                    // accounting entry.
                    row.Cells["Valor"].Value = _coaseguro.valor_comision_manejo + _coaseguro.valor_comision_broker;
                }
            }
            OcultarSplash();
        }
        #endregion
        #region MetodosBase
        /// <summary>
        /// Starts a new invoice. It clears and unlocks the form, switches to a fixed add row at the
        /// top, reloads the invoice sequences, empties the attachment table and opens fresh entity
        /// contexts.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            Cursor.Current = Cursors.WaitCursor;
            Limpiar();
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
            // AccionVar must be Nuevo for Validafac and the concept search to run.
            AccionVar = AccionEnum.Nuevo;
            ug_detalle_factura.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
            Cursor.Current = Cursors.Default;
            txtcliente.ReadOnly = true;
            txtruc.ReadOnly = true;
            umeExcento.ReadOnly = true;
            umeGravado.ReadOnly = true;
            umeSubtotal.ReadOnly = true;
            umeImpuestos.ReadOnly = true;
            umeMonto.ReadOnly = true;
            umeSaldo.ReadOnly = true;
            // Reloads the sequences and selects the first F row, as Limpiar does, after the mode
            // has changed.
            DataSet secuencial = _traerFiltrado("SOL_SEGURO_AUTORIZACIONES_SIB_SECUENCIAS_C");
            if (secuencial.Tables[0].Select("tipoDocumentoComercial = 'F'").Length > 0)
            {
                if (secuencial.Tables[0].Rows.Count > 0)
                {
                    var datosSecuencial = secuencial.Tables[0].Select("tipoDocumentoComercial = 'F'");
                    DataTable seq = datosSecuencial.CopyToDataTable();
                    cmbSecuencial.DataSource = seq;
                    cmbSecuencial.DisplayMember = "Secuencial";
                    cmbSecuencial.ValueMember = "Secuencial";
                    cmbSecuencial.Value = seq.Rows[0]["Secuencial"].ToString();
                }
            }
            else
                MessageBox.Show("No existe Secuencial para la facturación Electronica, Verifique", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            
            if (ucArchivos.Dt == null) ucArchivos.CargarTabla(); else ucArchivos.Dt.Rows.Clear();
            // The contexts are created last, so nothing earlier in this method can use them.
            _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            _ad = new archivo_digitalEntities(VariablesGlobales.BaseArchivoDigital + VariablesGlobales.ModoConexion);
        }
        public override void metLimpiarFormaBase()
        {
            try
            {
                AccionVar = AccionEnum.Limpiar;
                Limpiar();

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Saves the invoice. It validates the input, builds the header row with the entry and the
        /// detail as XML, adds attachment and coinsurance rows, and sends everything in one call to
        /// the transaction delegate. It then submits the electronic invoice and reports its status.
        /// Some failed checks only set val to false so that all their messages are shown. The
        /// accounting-entry checks and the empty-detail check return at once.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                _codigofactura = cmbSecuencial.Text;

                bool val = true;
                if (_codigofactura == "")
                {
                    MessageBox.Show("Por favor Ingrese el numero de la Factura", "Advertencia",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    val = false;
                }
                if (txtcliente.Text == "")
                {
                    MessageBox.Show("Debe ingresar un Cliente", "Mensaje del sistema",
                      MessageBoxButtons.OK, MessageBoxIcon.Information);
                    val = false;
                }
                // Sets _band when the number is already issued to this client. _band is read and
                // reset just below.
                Validafac();

                if (_band == 1)
                {
                    val = false;
                    cmbSecuencial.Focus();
                    _band = 0;
                }
                if (Convert.ToString(combo_motivo.Value) == "")
                {
                    MessageBox.Show("Debe seleccionar el motivo de la factura", "Mensaje del sistema",
                  MessageBoxButtons.OK, MessageBoxIcon.Information);
                    val = false;
                }

                if (ucAsientos.existeDetalleContable == false)
                {
                    MessageBox.Show("Verifique que haya ingresado el asiento contable", "Mensaje del Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                // Debit and credit totals must be exactly equal. Any difference, however small,
                // stops the save.
                if (Math.Abs(ucAsientos.AsientoTotalDebe - ucAsientos.AsientoTotalHaber) > 0)
                {
                    MessageBox.Show("Verifique que el asiento contable cuadre los valores", "Mensaje del Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                // Lines whose MOV_DOC is COSTOSI, which FilaCuenta copies from the account's MAN.
                // COS. value, need a cost centre in MOV_GAS. FilaCuenta leaves it null, whose text
                // is empty, so the user must choose one in the entry grid.
                if (ucAsientos.tablaContabilidadDataSource.Rows.Cast<DataRow>().Any(dr1 => dr1["MOV_DOC"].ToString().Equals("COSTOSI") && dr1["MOV_GAS"].ToString().Equals("")))
                {
                    MessageBox.Show("Verifique la selección de los centros de costos en el asiento", "Mensaje del Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    val = false;
                }
                if (ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows.Count == 0)
                {
                    MessageBox.Show("Verifique que haya registro del detalle de factura", "Mensaje del Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                if (val == false) return;
                DataSet ds = new DataSet();
                DataSet asiento = new DataSet("Detalle");
                DataTable tablaPrincipal = Factura;
                DataTable tablaAsientoCabecera = AsientoCabecera;

                // ds is what the transaction delegate receives. asiento is kept apart because it
                // is serialized into the header's DETALLE_XML rather than sent as separate tables.
                ds.Tables.Add(tablaPrincipal);
                asiento.Tables.Add(tablaAsientoCabecera);
                // DataView.ToTable keeps the source table's name. The code below refers to this
                // copy as DETALLEASIENTO, so the ucAsientos table must carry that name.
                asiento.Tables.Add(ucAsientos.tablaContabilidadDataSource.DefaultView.ToTable());
                

                DataRow registroPrincipal = tablaPrincipal.NewRow();
                registroPrincipal["EMPRESA"] = _acceso.Empresa;
                registroPrincipal["SUC"] = _acceso.Metodo;
                registroPrincipal["DOCUMENTO"] = Doc;
                registroPrincipal["FACTURA"] = _codigofactura;
                registroPrincipal["CLIENTE"] = txtcliente.Tag;
                registroPrincipal["MOVIMIENTO"] = combo_motivo.Value;
                registroPrincipal["EXCENTO"] = Convert.ToDouble(umeExcento.Value);
                registroPrincipal["GRAVADO"] = Convert.ToDouble(umeGravado.Value);
                registroPrincipal["SUBTOTAL"] = Convert.ToDouble(umeSubtotal.Value);
                registroPrincipal["IMPUESTO"] = Convert.ToDouble(umeImpuestos.Value);
                registroPrincipal["MONTO"] = Convert.ToDouble(umeMonto.Value);
                registroPrincipal["SALDO"] = Convert.ToDouble(umeSaldo.Value);
                registroPrincipal["FACTURANDYNC"] = "";
                registroPrincipal["COMENTARIO"] = txt_observacion.Text;
                registroPrincipal["FECHA"] = txtfecha.Text;
                // Stores the rate percentage in the integer IVA column.
                registroPrincipal["IVA"] = Convert.ToDecimal(_porcentajeIva.ToString());
                registroPrincipal["DATE_INSERTA"] = DateTime.Now.Date;
                registroPrincipal["USER_INSERTA"] = _acceso.Usuario;

                DataRow registroAsientoCabecera = tablaAsientoCabecera.NewRow();
                tablaAsientoCabecera.Rows.Add(registroAsientoCabecera);
                registroAsientoCabecera["Documento"] = "";
                registroAsientoCabecera["Descripcion"] ="FACTURA  " + _codigofactura + " De " + Convert.ToString(txtcliente.Value);
                registroAsientoCabecera["Codigo"] = "AUTOMATICO";
                registroAsientoCabecera["CodigoAuxiliar"] = "ACTIVADO";
                registroAsientoCabecera["Cod"] = "NOR";
                // Entry totals are rounded to two decimals in the header.
                registroAsientoCabecera["TotalDebe"] = decimal.Round(Convert.ToDecimal(ucAsientos.AsientoTotalDebe), 2);
                registroAsientoCabecera["TotalHaber"] = decimal.Round(Convert.ToDecimal(ucAsientos.AsientoTotalHaber), 2);
                registroAsientoCabecera["Tipo"] = "N";
                registroAsientoCabecera["Aplicado"] = false;
                registroAsientoCabecera["Anulado"] = false;
                registroAsientoCabecera["HechoPor"] = _acceso.Usuario;
                registroAsientoCabecera["Automatico"] = true;
                registroAsientoCabecera["Modulo"] = 14;

                asiento.Tables["DETALLEASIENTO"].Columns.Add("Sec", typeof(int));
                var cont = 0;
                foreach (DataRow t in asiento.Tables["DETALLEASIENTO"].Rows)
                {
                    cont++;
                    t["Sec"] = cont;
                }

                DataTable tablaDetalle = new DataTable("DETALLEFACTURA");
                tablaDetalle.Columns.Add("Sec", typeof(long)).AllowDBNull = true;
                tablaDetalle.Columns.Add("Detalle", typeof(string)).AllowDBNull = true;
                tablaDetalle.Columns.Add("Valor", typeof(double)).AllowDBNull = true;
                tablaDetalle.Columns.Add("ValExcento", typeof(bool)).AllowDBNull = true;
                cont = 0;
                // Every grid row is written to the detail, in grid order with Sec from 1. The
                // Detalle column receives the concept code, not the description.
                foreach (UltraGridRow row in ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows)
                {
                    var rowDetalle = tablaDetalle.NewRow();
                    cont = cont + 1;
                    rowDetalle["Sec"] = cont;
                    rowDetalle["Detalle"] = row.Cells["Codigo"].Value.ToString();
                    rowDetalle["Valor"] = row.Cells["Valor"].Value;
                    rowDetalle["ValExcento"] = Convert.ToBoolean(row.Cells["Excento"].Value);
                    tablaDetalle.Rows.Add(rowDetalle);
                }

                asiento.Tables.Add(tablaDetalle);
                // The entry header, the entry lines and the invoice detail travel as one XML
                // document inside the header row.
                registroPrincipal["DETALLE_XML"] = asiento.GetXml();
                registroPrincipal["TIPO_DOC"] = "F";

                // The header row is added only after DETALLE_XML and TIPO_DOC are set.
                tablaPrincipal.Rows.Add(registroPrincipal);

                //Insertar documentos adjuntos
                if (ucArchivos.Dt != null && ucArchivos.Dt.Rows.Count > 0)
                {
                    // Each attachment row is stamped with this company, branch, document, module
                    // and action M before a copy goes into the save set.
                    foreach (DataRow fila in ucArchivos.Dt.Rows)
                    {
                        fila["cia"] = _acceso.Empresa.ToString();
                        fila["suc"] = long.Parse(_acceso.Metodo.ToString());
                        fila["doc"] = Doc;
                        fila["modulo"] = "CXC";
                        fila["accion"] = "M";
                    }
                    DataTable archivos = ucArchivos.Dt.Copy();
                    archivos.TableName = "InsertaDocumentosAdjuntos";
                    ds.Tables.Add(archivos);
                } 
                // For a coinsurance invoice, a PolizaCoaseguros row links the policy to the new
                // invoice number with action MODIFIED.
                if (_coaseguro != null)
                {
                    var tablaCoaseg = Utilidad.GeneradorTablas.PolizaCoaseguros;
                    DataRow newRowCoasg = tablaCoaseg.NewRow();
                    newRowCoasg["ciaId"] = _coaseguro.ciaId;
                    newRowCoasg["sucursal"] = _coaseguro.sucursal;
                    newRowCoasg["ramo"] = _coaseguro.ramo;
                    newRowCoasg["poliza"] = _coaseguro.poliza;
                    newRowCoasg["anexo"] = _coaseguro.anexo;
                    newRowCoasg["codigo_compania"] = _coaseguro.codigo_compania;
                    newRowCoasg["tipoContrato"] = _coaseguro.tipoContrato;
                    newRowCoasg["polizaCedente"] = _coaseguro.polizaCedente;
                    newRowCoasg["anexoCedente"] = _coaseguro.AnexoCedente;
                    newRowCoasg["documento"] = _coaseguro.documento;
                    newRowCoasg["numero_aplicacion"] = _codigofactura;
                    newRowCoasg["participacion"] = _coaseguro.participacion;
                    newRowCoasg["comision_manejo"] = _coaseguro.comision_manejo;
                    newRowCoasg["comision_broker"] = _coaseguro.comision_broker;
                    newRowCoasg["accion"] = "MODIFIED";
                    newRowCoasg["impuesto_comision_manejo"] = _coaseguro.impuesto_comision_manejo;
                    newRowCoasg["iva_comision_manejo"] = _coaseguro.iva_comision_manejo;
                    newRowCoasg["renta_comision_broker"] =_coaseguro.renta_comision_broker;
                    tablaCoaseg.Rows.Add(newRowCoasg);
                    ds.Tables.Add(tablaCoaseg);
                }


                // One call persists everything in ds. An exception here skips the electronic steps
                // and reaches the catch at the end.
                DataSet dataSetRetorno = _transaction(ds);
                mensaje("Ingreso de Factura Exitoso");
                MessageBox.Show("Ingreso de Factura Exitoso", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // A new context is created so the lookup below is not answered from entities
                // cached before the insert.
                _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
                // The stored invoice number comes back in the first cell of the second returned
                // table. Electronic issuing and the printout use it.
                var factura = dataSetRetorno.Tables[1].Rows[0][0].ToString();
                string empresa = _acceso.Empresa.ToString();
                int sucursal = int.Parse(_acceso.Metodo.ToString());
                string claveAcceso = "";
                var aux = _context.SOL_CXC_FACTURACION.FirstOrDefault(c => c.CXC_NumeroFactura == factura);
                // The electronic steps run only when the billing record can be read back.
                if (aux != null)
                {
                    GeneraArchivo generarArchivo = new GeneraArchivo();
                    EnvioWS.EnviarWS enviarWs = new EnvioWS.EnviarWS();
                    FirmaXml.FirmarXml firmarXml = new FirmaXml.FirmarXml();
                    var ambienteSri = _context.SOL_DOCELECTRONICOS_PARAMETROS.First(c => c.DOCE_CODIGO == 1 && c.DOCE_SUCURSAL == 1);
                    // The environment value passed to both web service calls is read from the
                    // first content field of electronic document parameter 1 for branch 1.
                    int ambiente = int.Parse(ambienteSri.DOCE_CONTENIDO1);
                    //creacion xml
                    claveAcceso = generarArchivo.CreacionXmlFactura("EMPRESA EJEMPLO S.A", empresa, sucursal, factura);
                    firmarXml.InsertarFirma(claveAcceso + ".xml", "EMPRESA EJEMPLO S.A");
                    var resEnvio = enviarWs.RecepcionComprobantesFactura("EMPRESA EJEMPLO S.A", sucursal, factura, claveAcceso, ambiente);
                    // The authorization query is made only after a Recibida reply from the
                    // submission, so a document is never queried before it has been accepted.
                    switch (resEnvio)
                    {
                        case Utilidad.Enumeradores.EstadosFactElect.Recibida:
                            string msg = "";
                            // A fixed five-second pause comes before the authorization query,
                            // blocking the UI thread meanwhile.
                            bool aut = false;
                            //hilo de espera respuesta 
                            System.Threading.Thread.Sleep(5000);
                            //recepcion  
                            var respuesta = enviarWs.RecepcionAutorizacionFactura(sucursal, factura, claveAcceso, ambiente);
                            switch (respuesta)
                            {
                                case Utilidad.Enumeradores.EstadosFactElect.ErrorWS:
                                    MessageBox.Show("El SRI no se encuentra disponible en este momento", "Administrador",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                                case Utilidad.Enumeradores.EstadosFactElect.EnProceso:
                                    msg = "El documento todavia no ha sido autorizado por el SRI,\n" +
                                          "intentar en unos minutos desde la opción\n" +
                                          "Autoriza Doc Pendientes";
                                    break;
                                case Utilidad.Enumeradores.EstadosFactElect.NoExiste:
                                    msg = "El documento indicado no existe en el SRI";
                                    break;
                                case Utilidad.Enumeradores.EstadosFactElect.NoAutorizado:
                                    msg = "El documento no fue autorizado\n" + enviarWs.mensajes;
                                    break;
                                case Utilidad.Enumeradores.EstadosFactElect.ErrorSistema:
                                    msg = "Se ha generado un error en el sistema\n" + enviarWs.mensajes;
                                    break;
                                case Utilidad.Enumeradores.EstadosFactElect.Autorizado:
                                    msg = "El documento se encuentra autorizado por el SRI";
                                    // Only an authorized document gets the information icon. Every
                                    // other outcome is shown as a warning.
                                    aut = true;
                                    break;
                            }
                            MessageBox.Show(msg, "Administrador",
                                MessageBoxButtons.OK, aut ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
                            break;
                        case Utilidad.Enumeradores.EstadosFactElect.ErrorWS:
                            MessageBox.Show("El SRI no se encuentra disponible en este momento", "Administrador",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;                        
                        case Utilidad.Enumeradores.EstadosFactElect.Devuelta:
                            MessageBox.Show("El documento fue devuelto por el SRI", "Administrador",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                        case Utilidad.Enumeradores.EstadosFactElect.ErrorSistema:
                            MessageBox.Show("El sistema a generado un error durante el proceso", "Administrador",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                    }

                }
                // Coinsurance invoices close the form after saving. Ordinary ones offer the
                // printout and then clear the form for the next invoice.
                if (_coaseguro != null)
                {
                    Close();
                }
                else
                {
                    if (validar_desicion(this, "Desea Imprimir la Factura"))
                    {
                        EnvioCorreos enviar = new EnvioCorreos("F", int.Parse(_acceso.Metodo.ToString()));
                        // The printable document is generated from the number and access key
                        // obtained above and opened with the system's default handler.
                        var rutaPdf = enviar.CreacionRideFactura(factura, claveAcceso);
                        Process.Start(rutaPdf);
                    }
                    metLimpiarFormaBase();
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }
        }
        /// <summary>
        /// Opens the invoice search docked at the bottom. It creates fresh contexts first, because
        /// Cargarfactura, which receives the chosen row, queries both of them.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
                _ad = new archivo_digitalEntities(VariablesGlobales.BaseArchivoDigital + VariablesGlobales.ModoConexion);
                VerBtonImprimir = true;
                var buscar = new SegurosBusqueda(this) { MdiParent = MdiParent, Dock = DockStyle.Bottom };
                // A maximized form is restored, presumably so the docked search window stays
                // visible.
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                buscar.Buscar += _transaction;
                buscar.Exportar += Cargarfactura;
                buscar.sp_bus.InitializeLayout += sp_busfactura_InitializeLayout;
                buscar.Procedimiento = "SOL_CXC_FACT_T";
                buscar.NumeroColumnaCampoConsulta = 0;
                buscar.NumeroColumnaValorConsulta = 1;
                // Search arguments. The empresa, branch and document values restrict the list to
                // this document type for the current company and branch.
                object[] param = { "2", null, "True", 9999, _acceso.Empresa, _acceso.Metodo, Doc };
                buscar.DatosBusqueda = param;
                buscar.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Unlocks the form for editing but keeps the client and movement type fixed. It adds a
        /// fixed row at the top for new lines.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                txtcliente.ReadOnly = true;
                combo_motivo.ReadOnly = true;
                ug_detalle_factura.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Cancels the loaded invoice. In the current month, or in the previous month up to day 7,
        /// only the movement is cancelled. Later, a credit note is also generated. After
        /// confirmation and a check for linked payments, one row naming the chosen procedure is
        /// sent to the transaction delegate.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {   
                int diaActual = DateTime.Now.Day;
                DateTime fecha = txtfecha.DateTime;
                string msg = "¿Esta seguro de anular la factura?\n";
                string nombreSp;
                // Counts calendar months between the invoice date and today. An invoice from
                // December checked in January gives 12 + (1 − 12) = 1.
                var mesDiferncia = (DateTime.Now.Year - fecha.Year) * 12 + (DateTime.Now.Month - fecha.Month);
                if(mesDiferncia == 0)
                {
                    msg += "Unicamente se anulara el movimiento";
                    nombreSp = "sp_cxc_EliminaFactura_Sin_Nc";
                }
                else if(mesDiferncia == 1 && diaActual <= 7)
                {                    
                    msg += "Unicamente se anulara el movimiento";  
                    nombreSp = "sp_cxc_EliminaFactura_Sin_Nc";
                }
                else
                {
                    msg += "Se anulara el movimiento y se generar una Nota de Crédito";
                    nombreSp = "sp_cxc_EliminaFactura";
                }

                    
                if (MessageBox.Show(msg, "Mensaje de sistema",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                //Validar que la factura no tenga pagos asociados
                string empresa = _acceso.Empresa.ToString();
                long suc = long.Parse(_acceso.Metodo.ToString());
                int cliente = int.Parse(txtcliente.Tag.ToString());
                string secuencial = cmbSecuencial.Text;
                
                // Payments are loaded explicitly through Include. The movement is only used to
                // count them.
                _context.Configuration.LazyLoadingEnabled = true;

                SOL_CXC_MOV movimiento = _context.SOL_CXC_MOV.Include(d => d.pagos).FirstOrDefault(c => c.MOV_CIA == empresa &&
                c.MOV_SUC == suc && c.MOV_COD_CLIENTE == cliente && c.MOV_NUM_FACT == secuencial && c.MOV_ANULADO == false);
                // Cancelling a movement with payments needs a second confirmation, which warns
                // that the payments go too.
                if (movimiento != null && movimiento.pagos.Count > 0)
                {
                    msg = "Esta factura posee pagos asociados, desea eliminar la factura y sus pagos?";
                    if (MessageBox.Show(msg, Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                }
                DataSet data = new DataSet();
                // The table is named after the selected procedure, which is how the two
                // cancellation paths differ in the row set sent.
                DataTable table = new DataTable(nombreSp);
                table.Columns.Add("mov_cia", typeof(string)).AllowDBNull = true;
                table.Columns.Add("mov_suc", typeof(long)).AllowDBNull = true;
                table.Columns.Add("mov_doc", typeof(string)).AllowDBNull = true;
                table.Columns.Add("mov_codigo", typeof(string)).AllowDBNull = true;
                table.Columns.Add("mov_tmov", typeof(string)).AllowDBNull = true;
                table.Columns.Add("mov_cod_cliente", typeof(int)).AllowDBNull = true;
                table.Columns.Add("usuario", typeof(string)).AllowDBNull = true;

                DataRow row = table.NewRow();
                row["mov_cia"] = empresa;
                row["mov_suc"] = suc;
                row["mov_doc"] = Doc;
                // _cxc is set only by Cargarfactura, so an invoice must have been loaded from the
                // search first.
                row["mov_codigo"] = _cxc.MOV_CODIGO;
                row["mov_tmov"] = _cxc.MOV_TMOV;
                row["mov_cod_cliente"] = cliente;
                row["usuario"] = _acceso.Usuario.ToString();

                table.Rows.Add(row);
                data.Tables.Add(table);
                try
                {
                    _transaction(data);
                    MessageBox.Show("Factura Anulada con Exito", "Información...",
                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After success, the form is cleared and the controls are set to the state
                    // after a delete.
                    Limpiar();
                    AccionesBloqueo(Controls, AccionEnum.Eliminar);
                }
                catch (Exception exception)
                {
                    throw exception;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Opens the printable document of the displayed invoice using the access key stored on its
        /// billing record. Nothing happens when no record matches the number and branch.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {

                var numFact = cmbSecuencial.Value.ToString();
                var suc = long.Parse(_acceso.Metodo.ToString());
                var factu = _context.SOL_CXC_FACTURACION.FirstOrDefault(c => c.CXC_NumeroFactura == numFact && c.CXC_Sucursal == suc);
                
                if (factu == null) return;
                EnvioCorreos enviar = new EnvioCorreos("F", int.Parse(_acceso.Metodo.ToString()));
                var rutaPdf = enviar.CreacionRideFactura(factu.CXC_NumeroFactura, factu.TX_CLAVEACCESO);
                Process.Start(rutaPdf);
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion
        #region Asientos
        /// <summary>
        /// Reloads the accounting parameters, resets ucAsientos, and gives it an empty line table
        /// with three extra columns. Modulo, Tipo and TCuenta are hidden in the grid, written by
        /// FilaCuenta and matched by VerificarFila and DevolverFila. Every rebuild of the entry
        /// starts here.
        /// </summary>
        private void LimpiarAsiento()
        {
            try
            {
                CargarParametros();
                InicializaAsientos();
                // Copies the current structure, then drops all rows, so the column layout survives
                // while the lines are discarded.
                DataTable table = ucAsientos.tablaContabilidadDataSource.DefaultView.ToTable();
                table.Rows.Clear();
                // The columns are added only when missing, so repeated calls do not fail on
                // duplicates.
                if (!table.Columns.Contains("Modulo"))
                    table.Columns.Add("Modulo", typeof(string));
                if (!table.Columns.Contains("Tipo"))
                    table.Columns.Add("Tipo", typeof(string));
                if (!table.Columns.Contains("TCuenta"))
                    table.Columns.Add("TCuenta", typeof(string));

                ucAsientos.SetContabilidadDataSource = table;
                ucAsientos.uwgContabilidad.DisplayLayout.Bands[0].Columns["Modulo"].Hidden = true;
                ucAsientos.uwgContabilidad.DisplayLayout.Bands[0].Columns["Tipo"].Hidden = true;
                ucAsientos.uwgContabilidad.DisplayLayout.Bands[0].Columns["TCuenta"].Hidden = true;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Refreshes _dsInicio and the fiscal year. InicializaAsientos reads both, so this must run
        /// before it.
        /// </summary>
        private void CargarParametros()
        {
            try
            {
                _dsInicio = _traerFiltrado("CON_ASI_DECO", _acceso.Empresa, _acceso.SucursalMatriz, "");
                _anoFiscal = Convert.ToInt32(_dsInicio.Tables[4].Rows[0]["PCON_ANONATNAC"]);


            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

        }
        /// <summary>
        /// Points ucAsientos at this form, clears it, and hands it the fiscal year, the transaction
        /// delegate, company, branch, account list and cost centres from _dsInicio.
        /// </summary>
        private void InicializaAsientos()
        {
            try
            {
                ucAsientos.Forma = this;
                ucAsientos.LimpiarControl();
                ucAsientos.Periodo = _anoFiscal;
                ucAsientos.Leer = _transaction;
                ucAsientos.CiaID = _acceso.Empresa.ToString();
                ucAsientos.SucursalContable = Convert.ToInt32(_acceso.SucursalMatriz);
                ucAsientos.AccionVarUltima = "NUEVO";
                ucAsientos.Cuentas = _dsInicio.Tables[0];
               
                ucAsientos.CentrosDeCosto = _dsInicio.Tables[2];
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Fills one entry line from the account held in the _cuentaVarios fields. debe and haber
        /// are the debit and credit amounts. modulo, tipo and orden go into the hidden matching
        /// columns. MOV_GAS, the cost centre, is left null for the user to fill.
        /// </summary>
        private void FilaCuenta(DataRow drc, double debe, double haber, string modulo, string tipo, string orden)
        {
            try
            {
                drc["MOV_SUC"] = _acceso.SucursalMatriz.ToString();
                // MOV_DOC receives the account's MAN. COS. value. The save checks this value for
                // COSTOSI.
                drc["MOV_DOC"] = _cuentaVariosCostos;
                drc["MOV_COD"] = _cuentaVarios;
                drc["MOV_CTA"] = _cuentaVarios;
                drc["CuentaNombre"] = _cuentaDesVarios;
                drc["MOV_GAS"] = DBNull.Value;
                drc["MOV_DEBITO"] = debe;
                drc["MOV_CREDITO"] = haber;
                drc["MOV_DES"] = DBNull.Value;
                drc["MOV"] = "CUENTA";
                drc["MOV_CTABCO"] = DBNull.Value;
                drc["Comodin"] = DBNull.Value;
                drc["Modulo"] = modulo;
                drc["Tipo"] = tipo;
                drc["TCuenta"] = orden;

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Posts or updates the debit line. dt's first row supplies the account, and null gives an
        /// empty account. A matching line is deleted when valor is zero, or else its amounts are
        /// rewritten. Without a match, a line is added only when valor is positive.
        /// </summary>
        private void ContabilizaCedenteD(double valor, DataTable dt)
        {
            try
            {
                var tableTemporal = ucAsientos.tablaContabilidadDataSource;
                var tabla = ucAsientos.tablaContabilidadDataSource;
                string filter = "MOV_COD='" + _cuentaVarios + "' and Tipo='0' and TCuenta='D'";
                // The filter is built from _cuentaVarios before it is replaced below, so it uses
                // the account from the previous posting.
                tableTemporal.DefaultView.RowFilter = filter;

                if (dt == null)
                {
                    _cuentaVarios = "";
                    _cuentaVariosCostos = "";
                    _cuentaDesVarios = "";
                }
                else
                {
                    // The account code, cost flag and description are trimmed, so padded database
                    // values match in later comparisons.
                    _cuentaVarios = dt.Rows[0]["CODIGO"].ToString().Trim();
                    _cuentaVariosCostos = dt.Rows[0]["MAN. COS."].ToString().Trim();
                    _cuentaDesVarios = dt.Rows[0]["DESCRIPCION"].ToString().Trim();

                }

                // Searches for a line with this account and Modulo empty, Tipo 0, TCuenta D, while
                // FilaCuenta here writes Modulo 0 and Tipo empty.
                if (VerificarFila("", "0", "D", tabla))
                {
                    if (valor.Equals(0))
                        DevolverFila("0", "", "D", tabla).Delete();
                    else
                        FilaCuenta(DevolverFila("0", "", "D", tabla), valor, 0, "0", "", "D");

                }
                else
                {
                    if (valor > 0)
                    {
                        var rowContabilizar = tabla.NewRow();
                        FilaCuenta(rowContabilizar, valor, 0, "0", "", "D");
                        tabla.Rows.Add(rowContabilizar);

                    }

                }

                // Commits the additions, edits and deletions, so deleted rows are physically
                // removed before the table is handed back.
                tabla.AcceptChanges();

                ucAsientos.SetContabilidadDataSource = tabla;


            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Posts a credit line for valor on the account in dt's first row. Each call appends a new
        /// line, and zero or negative values add nothing. When dt is null the line has no account
        /// and reads INGRESE CUENTA, so the user sees where an account must be entered.
        /// </summary>
        private void ContabilizaCedenteH(double valor, DataTable dt)
        {
            try
            {
                var tableTemporal = ucAsientos.tablaContabilidadDataSource;
                var tabla = ucAsientos.tablaContabilidadDataSource;
                string filter = "MOV_COD='" + _cuentaVarios + "' and Tipo='0' and TCuenta='H'";
                tableTemporal.DefaultView.RowFilter = filter;

                if (dt == null)
                {
                    _cuentaVarios = "";
                    _cuentaVariosCostos = "";
                    _cuentaDesVarios = "INGRESE CUENTA";
                }
                else
                {

                    _cuentaVarios = dt.Rows[0]["CODIGO"].ToString().Trim();
                    _cuentaVariosCostos = dt.Rows[0]["MAN. COS."].ToString().Trim();
                    _cuentaDesVarios = dt.Rows[0]["DESCRIPCION"].ToString().Trim();

                }

                if (valor > 0)
                {
                    var rowContabilizar = tabla.NewRow();
                    FilaCuenta(rowContabilizar, 0, valor, "", "0", "H");
                    tabla.Rows.Add(rowContabilizar);

                }

                tabla.AcceptChanges();

                ucAsientos.SetContabilidadDataSource = tabla;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Returns true when any entry line has the current _cuentaVarios code with the given
        /// Modulo, Tipo and TCuenta values, compared as text. It returns false on error.
        /// </summary>
        private bool VerificarFila(string modulo, string tipo, string orden, DataTable dtContabilidad)
        {
            bool v = false;
            try
            {
                if (dtContabilidad.Rows.Cast<DataRow>().Any(dr => dr["MOV_COD"].ToString().Equals(_cuentaVarios)
              && dr["Modulo"].ToString().Equals(modulo)
              && dr["Tipo"].ToString().Equals(tipo)
              && dr["TCuenta"].ToString().Equals(orden)))
                {
                    v = true;
                }

                return v;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                return v;
            }
        }
        /// <summary>
        /// Returns the first entry line matching the current _cuentaVarios and the given Modulo,
        /// Tipo and TCuenta, or null when none matches.
        /// </summary>
        private DataRow DevolverFila(string modulo, string tipo, string orden, DataTable dtContabilidad)
        {
            DataRow r = null;
            try
            {
                foreach (var dr in dtContabilidad.Rows.Cast<DataRow>().Where(dr => dr["MOV_COD"].ToString().Equals(_cuentaVarios)
            && dr["Modulo"].ToString().Equals(modulo)
            && dr["Tipo"].ToString().Equals(tipo)
            && dr["TCuenta"].ToString().Equals(orden)))
                {
                    r = dr;
                    break;
                }
                return r;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                return r;
            }
        }
        #endregion
        /// <summary>
        /// Handles the search button in the Detalle cell. Only while creating, and only after a
        /// movement type and a client are chosen, it opens the concept search and passes the picked
        /// concept to Cargar_concepto.
        /// </summary>
        private void ug_detalle_factura_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                switch (e.Cell.Column.Key)
                {
                    case "Detalle":
                        {
                            if (AccionEnum.Nuevo == AccionVar)
                            {
                                if (combo_motivo.Text == "" )
                                {
                                    MessageBox.Show("Debe escoger el tipo de movimiento", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    combo_motivo.Focus();
                                    return;
                                }

                                if(txtcliente.Value == null)
                                {
                                    MessageBox.Show("Debe Seleccionar una Entidad antes de ingresar los concepto de la factura", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    txtcliente.Focus();
                                    return;
                                }

                                // Remembers which row opened the search. Cargar_concepto runs
                                // later, when the search raises Exportar, and by then the active
                                // row may differ.
                                _index = ug_detalle_factura.ActiveRow.Index;
                                var buscar = new SegurosBusqueda(this) { MdiParent = MdiParent, Dock = DockStyle.Bottom };
                                if (WindowState == FormWindowState.Maximized)
                                    WindowState = FormWindowState.Normal;
                                buscar.Buscar += _transaction;
                                buscar.Exportar += Cargar_concepto;
                                buscar.sp_bus.InitializeLayout += sp_bus_InitializeLayoutconcepto;
                                buscar.Procedimiento = "SOL_CXC_TIPOCONCEPTO_T";
                                buscar.NumeroColumnaCampoConsulta = 0;
                                buscar.NumeroColumnaValorConsulta = 1;
                                object[] param = { "0", "", "TRUE", 9999, _acceso.Empresa, _acceso.SucursalMatriz, "TODO" };
                                buscar.DatosBusqueda = param;
                                buscar.Show();
                            }
                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Layout of the concept search grid. It sizes the code, description and account columns,
        /// relabels the account header, and hides the short description and the state.
        /// </summary>
        private static void sp_bus_InitializeLayoutconcepto(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                e.Layout.Bands[0].Columns["CODIGO"].Width = 150;
                e.Layout.Bands[0].Columns["DESCRIPCION"].Width = 150;
                e.Layout.Bands[0].Columns["Cuenta_Contable"].Width = 150;
                e.Layout.Bands[0].Columns["Cuenta_Contable"].Header.Caption = "CUENTA CONTABLE"; 
                e.Layout.Bands[0].Columns["Estado"].Width = 100;
                e.Layout.Bands[0].Columns["Descrip_Corta"].Hidden = true;
                e.Layout.Bands[0].Columns["Estado"].Hidden = true;

            }
            catch
            {
            }
        }
        /// <summary>
        /// Recalculates the entry when the Valor sum changes to a positive amount. A zero sum
        /// leaves the previous entry in place.
        /// </summary>
        private void ug_detalle_factura_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            try
            {
                if (Convert.ToDouble(e.SummaryValue.Value) > 0)
                    asiento_realiza();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Rows are deleted without the grid's confirmation prompt.
        /// </summary>
        private void ug_detalle_factura_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Layout of the client search grid. It hides the code and sizes the visible columns. A
        /// missing column is reported through mensaje.
        /// </summary>
        private void sp_busCliente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                ((UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                ColumnsCollection column = ((UltraGrid)sender).DisplayLayout.Bands[0].Columns;
                ((UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                
                column["CODIGO"].Hidden = true;
                column["RAZON SOCIAL"].Width = 300;
                column["RUC/CEDULA"].Width = 100;
                column["CUENTA"].Width = 100;
                column["TIPO"].Width = 100;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        private void txtcliente_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                // The client search opens only in Nuevo or Modificar, compared with the action
                // text without regard to case.
                if (!string.Equals(Accion, AccionEnum.Nuevo.ToString(), StringComparison.CurrentCultureIgnoreCase) &&
                    !string.Equals(Accion, AccionEnum.Modificar.ToString(), StringComparison.CurrentCultureIgnoreCase))
                    return;

                var buscar = new SegurosBusqueda(this) { MdiParent = MdiParent, Dock = DockStyle.Bottom };
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                buscar.Buscar += _transaction;
                buscar.Exportar += CargarCliente;
                buscar.sp_bus.InitializeLayout += sp_busCliente_InitializeLayout;
                // Client search procedure. Its first row reaches CargarCliente through Exportar.
                buscar.Procedimiento = "SOL_CXC_BUSCA_ENTIDAD_FACTURA";
                buscar.NumeroColumnaCampoConsulta = 0;
                buscar.NumeroColumnaValorConsulta = 1;
                object[] param = { "2", null, "True", 99, _acceso.Empresa };
                buscar.DatosBusqueda = param;
                buscar.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// New rows start as not exempt. The Excento data column disallows null and asiento_realiza
        /// converts it to a boolean.
        /// </summary>
        private void ug_detalle_factura_AfterRowInsert(object sender, RowEventArgs e)
        {
            ug_detalle_factura.Rows[ug_detalle_factura.ActiveRow.Index].Cells["EXCENTO"].Value = false;
        }
        /// <summary>
        /// Any cell change recalculates the entry, but only when the Valor sum is positive and the
        /// active row's Excento cell has a value.
        /// </summary>
        private void ug_detalle_factura_AfterCellUpdate(object sender, CellEventArgs e)
        {            
            try
            {
              if (Convert.ToDouble(ug_detalle_factura.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["Valor"].Value) > 0)
                    if (ug_detalle_factura.Rows[ug_detalle_factura.ActiveRow.Index].Cells["Excento"].Value != null)
                        asiento_realiza();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Fires when CargarCliente or another loader sets the ID, so the duplicate check runs as
        /// soon as a client is chosen with a number present.
        /// </summary>
        private void txtruc_ValueChanged(object sender, EventArgs e)
        {
            if (cmbSecuencial.Text != "")
                Validafac();
        }
        /// <summary>
        /// Shows only the Secuencial column in the sequence drop-down.
        /// </summary>
        private void cmbSecuencial_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
            {
                col.Hidden = true;
            }
            e.Layout.Bands[0].Columns["Secuencial"].Hidden = false;
        }
        /// <summary>
        /// A new date can change the tax rate, so the rate is reread and the entry and totals are
        /// recomputed.
        /// </summary>
        private void txtfecha_AfterCloseUp(object sender, EventArgs e)
        {
            _porcentajeIva = _consultaSeguros.ConsultarValorIva(_acceso.Empresa.ToString(), long.Parse(_acceso.SucursalMatriz.ToString()), DateTime.Parse(txtfecha.Text));
            asiento_realiza();
        }

        /// <summary>
        /// Same refresh as after closing the calendar, for dates typed by hand.
        /// </summary>
        private void txtfecha_Leave(object sender, EventArgs e)
        {
            _porcentajeIva = _consultaSeguros.ConsultarValorIva(_acceso.Empresa.ToString(), long.Parse(_acceso.SucursalMatriz.ToString()), DateTime.Parse(txtfecha.Text));
            asiento_realiza();
        }
    }
}
