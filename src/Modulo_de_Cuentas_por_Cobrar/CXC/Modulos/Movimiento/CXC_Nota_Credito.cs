/*
 * Windows form for entering, viewing, annulling and printing credit notes against receivables for
 * a client entity. After a save it also runs the electronic-document steps: generate, sign, send
 * and authorize. Amounts typed in the value editors flow through umeValores_ValueChanged, which
 * derives subtotal, tax, total and balance. At each step it calls CrearRegistroAsiento to add
 * accounting lines to ucaAsientoContable, using template rows chosen in
 * uceTipoMovimiento_ValueChanged. GuardarRegistro packs the header, the entry as XML, the
 * attachments and any coinsurance row into one DataSet and passes it to the Transaction delegate;
 * reads go through TraerFiltrado and two Entity Framework contexts. Shared fields such as
 * _codigoProveedor, _plantillaContable, _tablaPlantilla, _valorIva and _codigofactura impose an
 * order: choose the entity and movement type before typing amounts, and save or load a note before
 * printing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using MdlCuentasPorPagar.Clases;
using ModeloDeDatos;
using UserControls.Reportes;
using UserControls.Reportes.Rpt.EFact;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using Common_UI.Busqueda;
using System.Data.Entity;
using System.Collections.Generic;
using Utilidad.Enumeradores;
using Consultas = MdlCuentasPorPagar.Clases.Consultas;
using System.Threading;
using Common;
using EFact;
using EFact.EnvioWS;
using EFact.FirmaXml;
using DevExpress.Utils;
using System.Data;
using VariablesGlobales = Utilidad.VariablesGlobales;
using DevExpress.XtraGrid.Views.Grid;
using Archivos_CXC = ModeloDeDatos.Archivos_CXC;

namespace MdlCuentasPorCobrar.Movimiento
{
    public class CXC_Nota_Credito : frm_Base
    {
        #region Atributos

        /// <summary>
        /// Context for the main database, built once per form from the global connection pieces and
        /// queried with First or FirstOrDefault in the load, save, coinsurance and accounting
        /// paths.
        /// </summary>
        readonly scEntities _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
        /// <summary>
        /// Separate context over the digital archive database; only CargarfacturaNc reads it, to
        /// list the attachments stored for a saved note.
        /// </summary>
        private readonly archivo_digitalEntities _ad = new archivo_digitalEntities(Utilidad.VariablesGlobales.BaseArchivoDigital + Utilidad.VariablesGlobales.ModoConexion);
        readonly Acceso _acceso;
        /// <summary>
        /// Set to 1 by Validafac when the typed number already exists for the selected entity;
        /// ValidarIngreso reads it, refuses the save and resets it to 0.
        /// </summary>
        int _band;
        /// <summary>
        /// Document code stamped on saved rows, searches, attachments, annulments and lookups of
        /// this form; CargarfacturaNc and Validafac match stored records on it.
        /// </summary>
        private const string CodigoDoc = "220006";
        /// <summary>
        /// Result of the FACT_IMPTO_T query; its first cell feeds _valorIva in Inicializar and the
        /// IVA column written by GuardarRegistro.
        /// </summary>
        System.Data.DataSet _iva;
        /// <summary>
        /// Filled from the reinsurer linked to a coinsurance entity and appended to the account
        /// numbers of the Carguero template.
        /// </summary>
        string _auxContable;
        /// <summary>
        /// A value of -1 means no entity is selected; ValidarIngreso and ubtnBuscarFactura_Click
        /// both refuse to continue on that value.
        /// </summary>
        int _codigoProveedor;
        /// <summary>
        /// Number of the note last saved or loaded; the print query and the coinsurance
        /// numero_aplicacion column read it.
        /// </summary>
        string _codigofactura = "";
        /// <summary>
        /// Document code of the invoice picked in Cargarfactura, written to DOCUMENTONDYNC; it
        /// stays empty until an invoice is chosen.
        /// </summary>
        string _documentondc = "";
        readonly string _usuario;
        readonly string _ciaId;
        /// <summary>
        /// Branch taken from SucursalMatriz, the same source as _sucursalMatriz but held as a long;
        /// CrearRegistroAsiento picks accounts by whether it equals 1.
        /// </summary>
        readonly long _sucursal;
        readonly int _sucursalMatriz;
        readonly Consultas _consultaCxp;
        readonly Utilidad.Consultas _consultaSeguros;
        /// <summary>
        /// Tax rate as a percentage; umeValores_ValueChanged divides it by 100, and the date
        /// handlers reload it for the chosen date.
        /// </summary>
        double _valorIva;
        /// <summary>
        /// Null until a movement type is chosen; umeValores_ValueChanged reads .Value, so the type
        /// has to be set before amounts are recalculated.
        /// </summary>
        private EnumPlantillasContables? _plantillaContable;
        /// <summary>
        /// Template rows whose positions (row 0, row 1, row 4 and so on) supply the account numbers
        /// used in CrearRegistroAsiento.
        /// </summary>
        System.Data.DataTable _tablaPlantilla;
        string _codigoAsiento;
        System.Data.DataTable _tablaPlantilla2;
        /// <summary>
        /// Set only by the second constructor; when present, the save adds a coinsurance row and
        /// closes the form instead of offering to print.
        /// </summary>
        private SOL_SEGURO_POLIZAS_COASEGUROS _coaseguro;

        private event Traer_FiltradoHandler TraerFiltrado;

        private event TransactionHandler Transaction;
        #endregion
        #region Constructor
        /// <summary>
        /// Wires the data delegates into the form and the accounting control, loads accounts,
        /// movement types, tax rate and the next number, and leaves the form in its Inicio lock
        /// state.
        /// </summary>
        public CXC_Nota_Credito(Traer_FiltradoHandler traerFiltrado,
                                     TransactionHandler transaction,
                                     Acceso acceso)
        {
            InitializeComponent();
            TraerFiltrado = traerFiltrado;
            Transaction = transaction;
            _acceso = acceso;
            // Converted through a string to fit the long field; _sucursalMatriz below keeps the
            // same value as an int.
            _sucursal = Convert.ToInt64(_acceso.SucursalMatriz.ToString());
            _usuario = acceso.Usuario.ToString();
            _ciaId = acceso.Empresa.ToString();
            _codigoProveedor = -1;
            _valorIva = 0;
            _plantillaContable = null;
            // The accounting control gets the same Transaction delegate, branch and company before
            // CargarControlAsiento fills its account lists.
            ucaAsientoContable.Leer = Transaction;
            _sucursalMatriz = acceso.SucursalMatriz;
            ucaAsientoContable.SucursalContable = _sucursalMatriz;
            ucaAsientoContable.CiaId = _ciaId;
            _tablaPlantilla = new System.Data.DataTable();
            _tablaPlantilla2 = new System.Data.DataTable();
            // CargarControlAsiento reads through TraerFiltrado with _ciaId and _sucursalMatriz, so
            // it runs only after all three are assigned.
            CargarControlAsiento();
            ucaAsientoContable.Forma = this;
            ucaAsientoContable.MostrarAgregarQuitarCuenta = true;
            _consultaCxp = new Consultas(traerFiltrado);
            _consultaSeguros = new Utilidad.Consultas(traerFiltrado);
            // Inicializar queries through _consultaCxp, so it must come after the two Consultas
            // objects are created.
            Inicializar();

            object[] parametros = { _ciaId, _sucursal, "000000", "IVA" };
            // Replaces the data set Inicializar already loaded from the same query; _valorIva
            // keeps the rate Inicializar parsed.
            _iva = traerFiltrado("FACT_IMPTO_T", parametros);
            AccionesBloqueo(Controls, AccionEnum.Inicio);
            // Selecting the third tab and then the first activates the attachments page once
            // before the form opens on the detail page.
            utcFacturas.SelectedTab = utcFacturas.Tabs[2];
            utcFacturas.SelectedTab = utcFacturas.Tabs[0];
            // The attachment table is created only when the control has none yet, so later code
            // can add rows to ucArchivos.Dt.
            if (ucArchivos.Dt == null)
                ucArchivos.CargarTabla();
        }

        /// <summary>
        /// Same setup as the first constructor, followed by prefilling the form from a coinsurance
        /// record.
        /// </summary>
        public CXC_Nota_Credito(Traer_FiltradoHandler traerFiltrado,
                                    TransactionHandler transaction,
                                    Acceso acceso, SOL_SEGURO_POLIZAS_COASEGUROS coaseguro)
        {
            InitializeComponent();
            TraerFiltrado = traerFiltrado;
            Transaction = transaction;
            _acceso = acceso;
            _sucursal = Convert.ToInt64(_acceso.SucursalMatriz.ToString());
            _usuario = acceso.Usuario.ToString();
            _ciaId = acceso.Empresa.ToString();
            _codigoProveedor = -1;
            _valorIva = 0;
            _plantillaContable = null;
            ucaAsientoContable.Leer = Transaction;
            _sucursalMatriz = acceso.SucursalMatriz;
            ucaAsientoContable.SucursalContable = _sucursalMatriz;
            ucaAsientoContable.CiaId = _ciaId;
            _tablaPlantilla = new System.Data.DataTable();
            _tablaPlantilla2 = new System.Data.DataTable();
            CargarControlAsiento();
            ucaAsientoContable.Forma = this;
            ucaAsientoContable.MostrarAgregarQuitarCuenta = true;
            _consultaCxp = new Consultas(traerFiltrado);
            _consultaSeguros = new Utilidad.Consultas(traerFiltrado);
            Inicializar();

            object[] parametros = { _ciaId, _sucursal, "000000", "IVA" };
            _iva = traerFiltrado("FACT_IMPTO_T", parametros);
            AccionesBloqueo(Controls, AccionEnum.Inicio);
            utcFacturas.SelectedTab = utcFacturas.Tabs[2];
            utcFacturas.SelectedTab = utcFacturas.Tabs[0];
            if (ucArchivos.Dt == null)
                ucArchivos.CargarTabla();

            _coaseguro = coaseguro;
            // Runs last because it calls metNuevoFormaBase and sets control values that fire the
            // recalculation handlers, which need all the setup above.
            CargaFactCoaseguro();
        }
        #endregion
        
        #region Herencia

        /// <summary>
        /// Starts a new note: metLimpiarFormaBase clears and locks the form and reads the next
        /// consecutive number, then the fields are unlocked and the number is replaced by the
        /// electronic sequence.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            Cursor.Current = Cursors.WaitCursor;
            metLimpiarFormaBase();
            // ActivarControles(false) makes the number, type and amount fields editable and
            // enables the entity search; true does the opposite.
            ActivarControles(false);
            AccionesBloqueo(Controls, AccionEnum.Adicionar);
            ucaAsientoContable.AccionVarUltima = AccionVar.ToString();
            Cursor.Current = Cursors.Default;
            btnBuscar.Focus();
            // The date is editable only while a note is being entered; Limpiar locks it again.
            udteDigitacion.ReadOnly = false;
            if (ucArchivos.Dt == null)
                ucArchivos.CargarTabla();
            else
                ucArchivos.Dt.Rows.Clear();

            // Sequence rows are filtered to tipoDocumentoComercial 'N' and the first match's
            // Secuencial replaces the number set by Limpiar; with no match that number stays and
            // an error is shown.
            var dts = TraerFiltrado("SOL_SEGURO_AUTORIZACIONES_SIB_SECUENCIAS_C");
            if (dts.Tables[0].Select("tipoDocumentoComercial = 'N'").Length > 0)
            {
                if (dts.Tables[0].Rows.Count > 0)
                {
                    DataRow[] result = dts.Tables[0].Select("tipoDocumentoComercial = 'N'");
                    DataTable salida = result.CopyToDataTable();
                    umeNotaCredito.Value = salida.Rows[0]["Secuencial"].ToString();
                }
            }
            else
            {
                MessageBox.Show(@"No existe Secuencial para Nota de Credito Electronica, Verifique", @"Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void metModificarFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Modificar);
        }

        /// <summary>
        /// Only the Adicionar state saves; in Modificar the cursor is just restored, so nothing is
        /// written for an edited note from here.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            Cursor.Current = Cursors.WaitCursor;
            switch (AccionVar)
            {
                case AccionEnum.Adicionar:
                    GuardarRegistro();
                    break;
                case AccionEnum.Modificar:
                    Cursor.Current = Cursors.Default;
                    break;
            }
        }

        /// <summary>
        /// Annulment of the loaded note is handled by ElimiarRegistro.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            ElimiarRegistro();
        }

        /// <summary>
        /// Returns the form to the Consultar state: empties the fields, makes them read-only and
        /// clears the status message.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            Cursor.Current = Cursors.WaitCursor;
            Limpiar();
            ActivarControles(true);
            AccionesBloqueo(Controls, AccionEnum.Consultar);
            mensaje("");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the note search docked at the bottom of the MDI area; the row the user exports
        /// arrives in CargarfacturaNc.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                var busqueda = new SegurosBusqueda(this)
                {
                    MdiParent = MdiParent,
                    Dock = DockStyle.Bottom
                };

                // A maximized form is restored to normal before the docked search window is shown.
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                busqueda.Buscar += Transaction;
                busqueda.Exportar += CargarfacturaNc;

                busqueda.sp_bus.InitializeLayout += sp_busintefactura_InitializeLayout;
                busqueda.Procedimiento = "SOL_CXC_FACT_T";
                busqueda.NumeroColumnaCampoConsulta = 0;
                busqueda.NumeroColumnaValorConsulta = 1;
                // Positional parameters for SOL_CXC_FACT_T: fixed leading values, then the
                // company, the branch from _acceso.Metodo and this form's document code.
                object[] parametros = { "2", null, "True", 9999, _ciaId, _acceso.Metodo, CodigoDoc };
                busqueda.DatosBusqueda = parametros;
                busqueda.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Hides every column, then shows seven and retitles FACTURA; a missing column name throws
        /// and is reported through mensaje.
        /// </summary>
        private void sp_busintefactura_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                foreach (var c in e.Layout.Bands[0].Columns)
                    c.Hidden = true;
                e.Layout.Bands[0].Columns["NOMBRE"].Hidden = false;
                e.Layout.Bands[0].Columns["RUC/CEDULA"].Hidden = false;
                e.Layout.Bands[0].Columns["FACTURA"].Hidden = false;
                e.Layout.Bands[0].Columns["FECHA"].Hidden = false;
                e.Layout.Bands[0].Columns["TOTAL"].Hidden = false;
                e.Layout.Bands[0].Columns["ASIENTO"].Hidden = false;
                e.Layout.Bands[0].Columns["Estado"].Hidden = false;
                e.Layout.Bands[0].Columns["FACTURA"].Header.Caption = "NOTA DE CREDITO";
                e.Layout.Bands[0].Columns["NOMBRE"].Width = 300;
                e.Layout.Bands[0].Columns["RUC/CEDULA"].Width = 150;
                e.Layout.Bands[0].Columns["FACTURA"].Width = 150;
                e.Layout.Bands[0].Columns["FECHA"].Width = 150;
                e.Layout.Bands[0].Columns["TOTAL"].Width = 100;
                e.Layout.Bands[0].Columns["ASIENTO"].Width = 100;
                e.Layout.Bands[0].Columns["Estado"].Width = 100;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

        }

        /// <summary>
        /// Loads a saved note picked in the search: header and amounts from the row, accounting
        /// lines from the stored entry, and attachments from the archive database. A null or empty
        /// data set returns without changes.
        /// </summary>
        private void CargarfacturaNc(DataSet datos)
        {
            try
            {
                if (datos == null) return;
                if (datos.Tables.Count <= 0) return;
                if (datos.Tables[0].Rows.Count <= 0) return;
                // Amounts are zeroed with the change handlers detached before the stored amounts
                // are written below.
                EncerarValores();
                var datosFactura = datos.Tables[0];
                _codigoProveedor = Convert.ToInt32(datosFactura.Rows[0]["CXC_Cliente"]);
                umeNotaCredito.Value = Convert.ToString(datosFactura.Rows[0]["FACTURA"]);
                _codigofactura = umeNotaCredito.Value.ToString();
                uteProveedor.Value = Convert.ToString(datosFactura.Rows[0]["NOMBRE"]);
                uteIdentificacionProveedor.Value = Convert.ToString(datosFactura.Rows[0]["RUC/CEDULA"]);
                uceTipoMovimiento.Value = Convert.ToString(datosFactura.Rows[0]["CXC_Movimiento"]);
                udteDigitacion.Value = Convert.ToDateTime(datosFactura.Rows[0]["FECHA"]);
                uteObservacion.Value = Convert.ToString(datosFactura.Rows[0]["CXC_Comentario"]);
                // DBNullToNull plus Convert.ToString turns a missing entry code into an empty
                // string.
                _codigoAsiento = Convert.ToString(datosFactura.Rows[0]["ASIENTO"].DBNullToNull());
                umeFacturaNC.Value = Convert.ToString(datosFactura.Rows[0]["CXC_FacturaNDyNC"].DBNullToNull());
                umeExcento.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Excento"].ToString());
                umeGravado.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Gravado"].ToString());
                umeSubtotal.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Subtotal"].ToString());
                umeImpuestos.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Impuesto"].ToString());
                umeMonto.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["TOTAL"].ToString());
                umeSaldo.Value = Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Saldo"].ToString());
                ucaAsientoContable.LimpiarControl();
                CargarControlAsiento();
                ucaAsientoContable.AccionVarUltima = AccionVar.ToString();
                // After the control is cleared and its accounts reloaded, the detail lines of the
                // stored entry are appended one by one.
                System.Data.DataTable dt = _consultaCxp.ConsultarAsientoDetalle(_codigoAsiento, _ciaId, _sucursalMatriz);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                        ucaAsientoContable.DetContAgregar(dr);
                }

                // Shows the reversal entry number when the row has one, otherwise the original
                // entry; with reverso empty and ASIENTO "A1" the control shows "A1".
                ucaAsientoContable.NumeroAsiento = Convert.ToString(Convert.ToString(datosFactura.Rows[0]["reverso"].DBNullToNull()) == string.Empty ? datosFactura.Rows[0]["ASIENTO"] : datosFactura.Rows[0]["reverso"]);

                var suc = long.Parse(_acceso.Metodo.ToString());
                var numFac = datos.Tables[0].Rows[0]["FACTURA"].ToString();
                // First throws when no billing row matches number and branch; the catch reports it
                // and the rest is skipped, leaving the attachment grid unchanged.
                var factura = _context.SOL_CXC_FACTURACION.First(c => c.CXC_NumeroFactura == numFac && c.CXC_Sucursal == suc);
                // The receivable movement is matched on this document code plus the billing row's
                // number, client and movement; its MOV_CODIGO keys the attachments.
                var cxc = _context.SOL_CXC_MOV.First(c => c.MOV_DOC == CodigoDoc && c.MOV_NUM_FACT == factura.CXC_NumeroFactura && c.MOV_COD_CLIENTE == factura.CXC_Cliente && c.MOV_TMOV == factura.CXC_Movimiento);

                var adjuntos = _ad.Archivos_CXC.Where(c => c.doc == CodigoDoc && c.cod == cxc.MOV_CODIGO).ToList();
                if (ucArchivos.Dt == null)
                    ucArchivos.CargarTabla();
                else
                    ucArchivos.Dt.Rows.Clear();
                // Each stored attachment is copied into the grid with its archive id, modulo "CXC"
                // and accion "M".
                foreach(Archivos_CXC ad in adjuntos)
                {
                    DataRow dr = ucArchivos.Dt.NewRow();
                    dr["id"] = ad.id;
                    dr["cia"] = ad.cia;
                    dr["suc"] = ad.suc;
                    dr["doc"] = ad.doc;
                    dr["cod"] = ad.cod;
                    dr["nombre"] = ad.nombre;
                    dr["extension"] = ad.extension;
                    dr["archivo"] = ad.archivo;
                    dr["modulo"] = "CXC";
                    dr["accion"] = "M";
                    ucArchivos.Dt.Rows.Add(dr);
                }

                // The form is locked for viewing, then the attachment control is re-enabled so
                // stored files stay reachable.
                AccionesBloqueo(Controls, AccionEnum.Consultar);
                ucArchivos.Enabled = true;
                ucArchivos.gcArchivos.Enabled = true;
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        #endregion
        #region Metodos
        /// <summary>
        /// Annuls the loaded note: asks for confirmation, refuses when any payment exists for it,
        /// then sends a one-row SOL_CXC_FACTURA_E table through Transaction.
        /// </summary>
        private void ElimiarRegistro()
        {
            try
            {
                if (MessageBox.Show(@"Esta seguro que desea anular la Nota de Debito", @"Mensaje de sistema",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No) return;

                // Payment check by company, branch, entity, number, document and movement type;
                // any returned row blocks the annulment.
                var existepago = TraerFiltrado("SOL_SEGURO_CONSULTAR_PAGOSANULA_C_COBRAR", new object[] { _ciaId, _sucursal,
                        _codigoProveedor.ToString(),umeNotaCredito.Value, CodigoDoc, uceTipoMovimiento.Value });

                if (existepago.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show(@"Esta Nota de debito no puede ser eliminada porque ya posee pagos", @"Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The DataTable name travels with the data set into Transaction, together with the
                // four columns below.
                var datosEnvio = new System.Data.DataSet();
                var tablaAnular = new System.Data.DataTable("SOL_CXC_FACTURA_E");
                tablaAnular.Columns.Add("codigoEntidad", typeof(int)).AllowDBNull = true;
                tablaAnular.Columns.Add("numFactura", typeof(string)).AllowDBNull = true;
                tablaAnular.Columns.Add("sucursalContable", typeof(int)).AllowDBNull = true;
                tablaAnular.Columns.Add("documento", typeof(string)).AllowDBNull = true;

                var filaAnular = tablaAnular.NewRow();
                filaAnular["codigoEntidad"] = _codigoProveedor;
                // The number is taken from the masked text of the note field.
                filaAnular["numFactura"] = umeNotaCredito.Text;
                filaAnular["sucursalContable"] = _sucursal;
                filaAnular["documento"] = CodigoDoc;
                tablaAnular.Rows.Add(filaAnular);

                datosEnvio.Tables.Add(tablaAnular);
                // The inner try keeps the form as it is when Transaction throws; only a successful
                // call clears it and switches to the Anular lock state.
                try
                {
                    Transaction(datosEnvio);
                    MessageBox.Show(@"Nota de Debito Anulada con Exito", @"Información...", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    Limpiar();
                    AccionesBloqueo(Controls, AccionEnum.Anular);
                    ActivarControles(true);
                }
                catch (Exception ex)
                {
                    mensaje(ex.Message);
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Loads the movement-type list, the tax rate and the first electronic sequence number;
        /// throws if FACT_IMPTO_T returns no row, since the rate is read from row 0, column 0.
        /// </summary>
        private void Inicializar()
        {
            // The combo shows DESCRIPCION and stores CODIGO, which uceTipoMovimiento_ValueChanged
            // converts to an int.
            uceTipoMovimiento.DataSource = _consultaCxp.ConsultarTipoMovimientoCxp(_ciaId, _sucursal,CodigoDoc).DefaultView;
            uceTipoMovimiento.ValueMember = "CODIGO";
            uceTipoMovimiento.DisplayMember = "DESCRIPCION";

            _iva = TraerFiltrado("FACT_IMPTO_T", new object[] { _ciaId, _sucursal, "000000", "IVA" });
            // A rate text such as "12" parses to 12.0, later used as gravado * 12 / 100.
            _valorIva = Convert.ToDouble(_iva.Tables[0].Rows[0][0].ToString());
            btnBuscar.Focus();

            var dts = TraerFiltrado("SOL_SEGURO_AUTORIZACIONES_SIB_SECUENCIAS_C");
            if (dts.Tables[0].Select("tipoDocumentoComercial = 'N'").Length > 0)
            {
                if (dts.Tables[0].Rows.Count > 0)
                {
                    DataRow[] result = dts.Tables[0].Select("tipoDocumentoComercial = 'N'");
                    DataTable salida = result.CopyToDataTable();
                    umeNotaCredito.Value = salida.Rows[0]["Secuencial"].ToString();
                }
            }
            else
            {
                MessageBox.Show(@"No existe Secuencial para la Nota de Credito Electronica, Verifique", @"Mensaje del Sistema",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// true makes the value fields and observation read-only with the default background and
        /// disables the entity search; false makes them editable on ivory and enables the search.
        /// </summary>
        private void ActivarControles(bool valor)
        {
            if (valor)
            {
                umeNotaCredito.Appearance.BackColor = Color.Empty;
                uceTipoMovimiento.Appearance.BackColor = Color.Empty;
                umeExcento.Appearance.BackColor = Color.Empty;
                umeGravado.Appearance.BackColor = Color.Empty;
                umeImpuestos.Appearance.BackColor = Color.Empty;
            }
            else
            {
                umeNotaCredito.Appearance.BackColor = Color.Ivory;
                uceTipoMovimiento.Appearance.BackColor = Color.Ivory;
                umeExcento.Appearance.BackColor = Color.Ivory;
                umeGravado.Appearance.BackColor = Color.Ivory;
                umeImpuestos.Appearance.BackColor = Color.Ivory;
            }
            umeNotaCredito.ReadOnly = valor;
            uceTipoMovimiento.ReadOnly = valor;
            umeExcento.ReadOnly = valor;
            umeGravado.ReadOnly = valor;
            umeImpuestos.ReadOnly = valor;
            uteObservacion.ReadOnly = valor;
            btnBuscar.Enabled = !valor;
        }

        /// <summary>
        /// Receives the entity picked in the search: sets _codigoProveedor and shows the trimmed
        /// identification and name; an empty result only warns and keeps the previous entity.
        /// </summary>
        private void SetProveedor(DataSet proveedor)
        {
            var datosProveedor = proveedor.Tables[0];
            if (datosProveedor.Rows.Count > 0)
            {
                // int.Parse throws on a non-numeric CODIGO, and nothing in this method catches it.
                _codigoProveedor = int.Parse(datosProveedor.Rows[0]["CODIGO"].ToString());
                uteIdentificacionProveedor.Value = datosProveedor.Rows[0]["RUC/CEDULA"].ToString().Trim();
                uteProveedor.Value = datosProveedor.Rows[0]["RAZON SOCIAL"].ToString().Trim();

                datosProveedor.Rows[0]["CUENTA"].ToString().Trim();
                _consultaSeguros.ConsultarEntidadDefualt(_codigoProveedor);
                _consultaSeguros.ConsultarTipoIdentificacion(_codigoProveedor);
            }
            else
                MessageBox.Show(@"Seleccione un registro valido", @"Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Account list comes from table 0 and cost centres from table 2 of CON_ASI_DECO, so the
        /// result must hold at least three tables.
        /// </summary>
        private void CargarControlAsiento()
        {
            var consultas = TraerFiltrado("CON_ASI_DECO", new object[] { _ciaId, _sucursalMatriz, "" });
            ucaAsientoContable.Cuentas = consultas.Tables[0];
            ucaAsientoContable.CentrosDeCosto = consultas.Tables[2];
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Builds a new, empty header table on every get, so each save starts without rows;
        /// GuardarRegistro fills these columns by name.
        /// </summary>
        private static System.Data.DataTable Factura
        {
            get
            {
                var contabilidadFactura = new System.Data.DataTable("SOL_CXC_FACT_INGRESO_OTRO");
                contabilidadFactura.Columns.Add("EMPRESA", typeof(String)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("SUC", typeof(long)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("DOCUMENTO", typeof(String)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("FACTURA", typeof(String)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("CLIENTE", typeof(long)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("MOVIMIENTO", typeof(String)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("EXCENTO", typeof(double)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("GRAVADO", typeof(double)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("SUBTOTAL", typeof(double)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("IMPUESTO", typeof(double)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("MONTO", typeof(double)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("SALDO", typeof(double)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("DOCUMENTONDYNC", typeof(String)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("FACTURANDYNC", typeof(String)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("COMENTARIO", typeof(String)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("FECHA", typeof(DateTime)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("IVA", typeof(int)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("DATE_INSERTA", typeof(DateTime)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("USER_INSERTA", typeof(String)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("DETALLE_XML", typeof(String)).AllowDBNull = true;
                contabilidadFactura.Columns.Add("TIPO_DOC", typeof(String)).AllowDBNull = true;
                return contabilidadFactura;
            }
        }

        /// <summary>
        /// Also built fresh on each get; GuardarRegistro adds exactly one header row to it and
        /// serializes it with the entry lines.
        /// </summary>
        public static System.Data.DataTable AsientoCabecera
        {
            get
            {
                var contabilidadAsientoCabecera = new System.Data.DataTable("AsientoCabecera");
                contabilidadAsientoCabecera.Columns.Add("Documento", typeof(String)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("Descripcion", typeof(String)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("Codigo", typeof(String)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("CodigoAuxiliar", typeof(String)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("Cod", typeof(String)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("TotalDebe", typeof(decimal)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("TotalHaber", typeof(decimal)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("Tipo", typeof(String)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("Aplicado", typeof(Boolean)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("Anulado", typeof(Boolean)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("HechoPor", typeof(String)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("Automatico", typeof(Boolean)).AllowDBNull = true;
                contabilidadAsientoCabecera.Columns.Add("Modulo", typeof(int)).AllowDBNull = true;
                return contabilidadAsientoCabecera;
            }
        }


        #endregion

        /// <summary>
        /// Checks entity, number, duplicate, source invoice, movement type and balance in that
        /// order, stopping at the first failure with a warning and focus on the field concerned.
        /// </summary>
        private bool ValidarIngreso()
        {
            if (_codigoProveedor == -1)
            {
                MessageBox.Show(@"Debe seleccionar la entidad de la factura", @"Advertencia...", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                btnBuscar.Focus();
                return false;
            }
            // A number whose third dash-separated part is all zeros, e.g. "001-001-000000000",
            // counts as not entered; the input mask keeps the three-part shape that Split('-')[2]
            // relies on.
            if (Convert.ToString(umeNotaCredito.Value) == string.Empty || Convert.ToString(umeNotaCredito.Value).Split('-')[2] == "000000000")
            {
                MessageBox.Show(@"Debe ingresar el numero de la Nota de Crédito", @"Advertencia...", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                umeNotaCredito.Focus();
                return false;
            }
            // Validafac sets _band to 1 on a duplicate; the flag is reset here so the next attempt
            // validates again.
            Validafac();
            if (_band == 1)
            {
                umeNotaCredito.Focus();
                _band = 0;
                return false;
            }
            // umeFacturaNC still holding its reset value means no invoice was chosen through
            // ubtnBuscarFactura_Click.
            if (umeFacturaNC.Value.ToString() == "001-001-000000000")
            {
                MessageBox.Show(@"Debe seleccionar la factura", @"Advertencia...", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                umeFacturaNC.Focus();
                return false;
            }

            if (Convert.ToString(uceTipoMovimiento.Value) == @"")
            {
                MessageBox.Show(@"Debe seleccionar un tipo de movimiento", @"Advertencia...", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                uceTipoMovimiento.Focus();
                return false;
            }
            // Debit and credit totals must be exactly equal: 122.00 against 122.00 passes, 122.00
            // against 121.99 fails.
            var asientoTotalDebe = ucaAsientoContable.AsientoTotalDebe;
            var asientoTotalHaber = ucaAsientoContable.AsientoTotalHaber;
            if (asientoTotalDebe == asientoTotalHaber) return true;
            MessageBox.Show(@"El Asiento Contable no Cuadra", @"Advertencia...", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Validates, builds and sends the new note, then runs the electronic-document steps and
        /// either closes the form (coinsurance) or offers printing.
        /// </summary>
        public void GuardarRegistro()
        {
            if (!ValidarIngreso()) return;
            var datosEnvio = new System.Data.DataSet();
            var contabilidadDetallesAsiento = new System.Data.DataSet("Detalle");
            var contabilidadFactura = Factura;
            var contabilidadAsientoCabecera = AsientoCabecera;
            datosEnvio.Tables.Add(contabilidadFactura);
            contabilidadDetallesAsiento.Tables.Add(contabilidadAsientoCabecera);
            // DefaultView.ToTable() copies the entry lines and keeps the source table name, which
            // the numbering step below looks up as DETALLEASIENTO.
            contabilidadDetallesAsiento.Tables.Add(ucaAsientoContable.TablaContabilidadDataSource.DefaultView.ToTable());

            var newRowFac = contabilidadFactura.NewRow();
            newRowFac["EMPRESA"] = _ciaId;
            // SUC comes from _acceso.Metodo, while the queries in Inicializar and Validafac use
            // _sucursal; each value is passed as it stands.
            newRowFac["SUC"] = _acceso.Metodo;
            newRowFac["DOCUMENTO"] = CodigoDoc;
            newRowFac["FACTURA"] = umeNotaCredito.Value;
            newRowFac["CLIENTE"] = _codigoProveedor;
            newRowFac["MOVIMIENTO"] = uceTipoMovimiento.Value;
            newRowFac["EXCENTO"] = Convert.ToDouble(umeExcento.Value);
            newRowFac["GRAVADO"] = Convert.ToDouble(umeGravado.Value);
            newRowFac["SUBTOTAL"] = Convert.ToDouble(umeSubtotal.Value);
            newRowFac["IMPUESTO"] = Convert.ToDouble(umeImpuestos.Value);
            newRowFac["MONTO"] = Convert.ToDouble(umeMonto.Value);
            newRowFac["SALDO"] = Convert.ToDouble(umeSaldo.Value);
            newRowFac["DOCUMENTONDYNC"] = _documentondc;
            newRowFac["FACTURANDYNC"] = umeFacturaNC.Text;
            newRowFac["COMENTARIO"] = uteObservacion.Text;
            // The date goes in as the editor's text and the DataRow converts it to the DateTime
            // column, throwing if the text does not parse.
            newRowFac["FECHA"] = udteDigitacion.Text;
            // The IVA column is an int, so a rate text such as "12" fits while "12.5" would make
            // Convert.ToInt32 throw.
            newRowFac["IVA"] = Convert.ToInt32(_iva.Tables[0].Rows[0][0].ToString());
            newRowFac["DATE_INSERTA"] = DateTime.Now.Date;
            newRowFac["USER_INSERTA"] = _usuario;
            // Set here so the coinsurance row below carries the typed number; after the save it is
            // replaced by the number Transaction returns.
            _codigofactura = Convert.ToString(umeNotaCredito.Value);
            DataRow contabilidadDtRow = contabilidadAsientoCabecera.NewRow();
            // The header row is added before its fields are set; DataRow values can still be
            // assigned after Rows.Add.
            contabilidadAsientoCabecera.Rows.Add(contabilidadDtRow);
            contabilidadDtRow["Documento"] = "";
            contabilidadDtRow["Descripcion"] = $@"Nota de Credito  {umeNotaCredito.Value} De {Convert.ToString(uteProveedor.Value)}";
            contabilidadDtRow["Codigo"] = "AUTOMATICO";
            contabilidadDtRow["CodigoAuxiliar"] = "ACTIVADO";
            contabilidadDtRow["Cod"] = "NOR";
            // Totals are rounded to two decimals, e.g. 121.999 becomes 122.00.
            contabilidadDtRow["TotalDebe"] = decimal.Round(Convert.ToDecimal(ucaAsientoContable.AsientoTotalDebe), 2);
            contabilidadDtRow["TotalHaber"] = decimal.Round(Convert.ToDecimal(ucaAsientoContable.AsientoTotalHaber), 2);
            contabilidadDtRow["Tipo"] = "N";
            contabilidadDtRow["Aplicado"] = false;
            contabilidadDtRow["Anulado"] = false;
            contabilidadDtRow["HechoPor"] = _usuario;
            contabilidadDtRow["Automatico"] = true;
            contabilidadDtRow["Modulo"] = 14;

            // Sec numbers the entry lines from 1; with three lines they get 1, 2, 3 and the single
            // DETALLEFACTURA row continues at 4.
            contabilidadDetallesAsiento.Tables["DETALLEASIENTO"].Columns.Add("Sec", typeof(int));
            var secuencial = 0;
            foreach (DataRow dt in contabilidadDetallesAsiento.Tables["DETALLEASIENTO"].Rows)
                {
                secuencial++;
                dt["Sec"] = secuencial;
            }

            // DETALLEFACTURA carries one placeholder row with an empty detail, zero value and
            // ValExcento true.
            var detalleFactura = new System.Data.DataTable("DETALLEFACTURA");
            detalleFactura.Columns.Add("Sec", typeof(long)).AllowDBNull = true;
            detalleFactura.Columns.Add("Detalle", typeof(string)).AllowDBNull = true;
            detalleFactura.Columns.Add("Valor", typeof(double)).AllowDBNull = true;
            detalleFactura.Columns.Add("ValExcento", typeof(bool)).AllowDBNull = true;
            var filaDetalle = detalleFactura.NewRow();
            secuencial += 1;
            filaDetalle["Sec"] = secuencial;
            filaDetalle["Detalle"] = "";
            filaDetalle["Valor"] = 0;
            filaDetalle["ValExcento"] = true;
            detalleFactura.Rows.Add(filaDetalle);
            contabilidadDetallesAsiento.Tables.Add(detalleFactura);
            // The whole Detalle data set (header, entry lines and placeholder) is serialized into
            // one XML string in the note row.
            newRowFac["DETALLE_XML"] = contabilidadDetallesAsiento.GetXml();
            newRowFac["TIPO_DOC"] = "N";

            contabilidadFactura.Rows.Add(newRowFac);

            // Attachments are restamped with company, branch, document, module and accion "M"
            // before a copy is sent as InsertaDocumentosAdjuntos; the grid keeps its own rows.
            if (ucArchivos.Dt != null && ucArchivos.Dt.Rows.Count > 0)
            {
                foreach(DataRow dr in ucArchivos.Dt.Rows)
                {
                    dr["cia"] = _acceso.Empresa.ToString();
                    dr["suc"] = long.Parse(_acceso.Metodo.ToString());
                    dr["doc"] = CodigoDoc;
                    dr["modulo"] = "CXC";
                    dr["accion"] = "M";
                }
                DataTable ad = ucArchivos.Dt.Copy();
                ad.TableName = "InsertaDocumentosAdjuntos";
                datosEnvio.Tables.Add(ad);
            }

            // The coinsurance row links the note to the policy: numero_aplicacion is the typed
            // note number, accion is MODIFIED and the nullable commission taxes default to 0.
            if (_coaseguro != null)
            {
                DataTable coaseguros = GeneradorTablas.PolizaCoaseguros;
                DataRow coaseguro = coaseguros.NewRow();

                coaseguro["ciaId"] = _coaseguro.ciaId;
                coaseguro["sucursal"] = _coaseguro.sucursal;
                coaseguro["ramo"] = _coaseguro.ramo;
                coaseguro["poliza"] = _coaseguro.poliza;
                coaseguro["anexo"] = _coaseguro.anexo;
                coaseguro["codigo_compania"] = _coaseguro.codigo_compania;
                coaseguro["tipoContrato"] = _coaseguro.tipoContrato;
                coaseguro["polizaCedente"] = _coaseguro.polizaCedente;
                coaseguro["anexoCedente"] = _coaseguro.AnexoCedente;
                coaseguro["documento"] = _coaseguro.documento;
                coaseguro["numero_aplicacion"] = _codigofactura;
                coaseguro["participacion"] = _coaseguro.participacion;
                coaseguro["comision_manejo"] = _coaseguro.comision_manejo;
                coaseguro["comision_broker"] = _coaseguro.comision_broker;
                coaseguro["accion"] = "MODIFIED";
                coaseguro["impuesto_comision_manejo"] = _coaseguro.impuesto_comision_manejo.GetValueOrDefault();
                coaseguro["iva_comision_manejo"] = _coaseguro.iva_comision_manejo.GetValueOrDefault();
                coaseguro["renta_comision_broker"] = _coaseguro.renta_comision_broker.GetValueOrDefault();

                coaseguros.Rows.Add(coaseguro);

                datosEnvio.Tables.Add(coaseguros);
            }

            try
            {
                // Transaction returns a data set whose first cell holds the saved note number;
                // printing later uses it through _codigofactura.
                var result = Transaction(datosEnvio);
                _codigofactura = result.Tables[0].Rows[0][0].ToString();
                MessageBox.Show(@"Ingreso de Nota de Crédito Exitoso", @"Información...", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                AccionesBloqueo(Controls, AccionEnum.Consultar);
                ActivarControles(true);
                AccionVar = AccionEnum.Consultar;

                GeneraArchivo generar = new GeneraArchivo();
                EnviarWS enviar = new EnviarWS();
                FirmarXml firma = new FirmarXml();

                // Environment setting from the parameter row with code 1 and branch 1; First
                // throws when it is missing, and DOCE_CONTENIDO1 must parse as an int.
                var ambiente = _context.SOL_DOCELECTRONICOS_PARAMETROS.First(c => c.DOCE_CODIGO == 1 && c.DOCE_SUCURSAL == 1);
                var ambienteOut = int.Parse(ambiente.DOCE_CONTENIDO1);

                var suc = long.Parse(_acceso.Metodo.ToString());
                // The billing row is looked up by the displayed note number and branch; if it is
                // absent only a warning is shown and the electronic steps are skipped.
                var facturas = _context.SOL_CXC_FACTURACION.FirstOrDefault(c => c.CXC_NumeroFactura == umeNotaCredito.Text && c.CXC_Sucursal == suc);

                if (facturas == null)
                    MessageBox.Show("No se encontró el documento para el envío electrónico", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                {

                // The XML is generated, the file nomArc + ".xml" is signed, and it is sent for
                // reception; every step works on that same file name.
                string nomArc = generar.CreacionNotaCreditoXml("ASEGURADORA EJEMPLO S.A", "POR", int.Parse(_acceso.Metodo.ToString()), facturas.CXC_NumeroFactura);
                firma.InsertarFirma(nomArc + ".xml", "ASEGURADORA EJEMPLO S.A");
                var retRec = enviar.RecepcionComprobantesNotaCredito("ASEGURADORA EJEMPLO S.A", facturas.CXC_Sucursal, facturas.CXC_NumeroFactura, nomArc, ambienteOut);
                // Reception outcomes other than Recibido show one warning each; a value not listed
                // shows nothing.
                switch (retRec)
                {
                    case EstadosFactElect.Recibido:
                        string msg = "";
                        bool aut = false;
                        // After a Recibido answer the code sleeps five seconds on the UI thread
                        // before asking for the authorization result, so the form does not respond
                        // during that pause.
                        Thread.Sleep(5000);
                        var retAut = enviar.RecepcionAutorizacionNotaCredito(facturas.CXC_Sucursal, facturas.CXC_NumeroFactura, nomArc, ambienteOut);
                        // Each authorization outcome maps to one message; only Autorizado sets aut
                        // and shows the information icon, the others show a warning.
                        switch (retAut)
                        {
                            case EstadosFactElect.Pendiente:
                                msg = "El documento todavia no ha sido autorizado por el SRI,\nintentar en unos minutos desde la opción\nAutoriza Doc Pendientes";
                                break;
                            case EstadosFactElect.NoExiste:
                                msg = "El documento indicado no existe en el SRI";
                                break;
                            case EstadosFactElect.NoAutorizado:
                                msg = "El documento no fue autorizado\n" + enviar.mensajes;
                                break;
                            case EstadosFactElect.Catch:
                                msg = "Se ha generado un error en el sistema\n" + enviar.mensajes;
                                break;
                            case EstadosFactElect.Autorizado:
                                msg = "El documento se encuentra autorizado por el SRI";
                                aut = true;
                                break;
                        }
                        MessageBox.Show(msg, "Administrador", MessageBoxButtons.OK, aut ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
                        break;
                    case EstadosFactElect.SinConexion:
                        MessageBox.Show("El SRI no se encuentra disponible en este momento", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case EstadosFactElect.Devuelto:
                        MessageBox.Show("El documento fue devuelto por el SRI", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case EstadosFactElect.Catch:
                        MessageBox.Show("El sistema a generado un error durante el proceso", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
                }

                // A coinsurance note closes the form right after saving, skipping the print prompt
                // and Limpiar.
                if (_coaseguro != null)
                {
                    Close();
                    return;
                }
                // Printing asks for confirmation twice: here and again at the start of
                // metImprimirFormaBase.
                if (validar_desicion(this, "Desea Imprimir la Nota de Credito"))
                {
                    metImprimirFormaBase();
                    mensaje("Reporte procesado");
                }
                Limpiar();
            }
            catch (Exception ex)
            {
                // This catch also covers the electronic steps and the print, so an exception after
                // Transaction succeeded shows the save-error message for a note already stored.
                MessageBox.Show(@"Error al ingresar la Factura", @"Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// After confirmation, loads the note's printable data by company, branch and
        /// _codigofactura and shows a preview; the stored procedure must return at least five
        /// tables.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                if (!validar_desicion(this, "Desea Imprimir el Comprobante de Nota de Credito"))
                    return;

                var datasource = TraerFiltrado("sprRideXml_NotaCredito", new object[] { _acceso.Empresa.ToString(), _acceso.Metodo, _codigofactura });
                // The report binds to these table names, so the returned tables are renamed by
                // position.
                datasource.Tables[0].TableName = "NC_RIDE_CABECERA";
                datasource.Tables[1].TableName = "SOL_CON_FACT_RIDE_DETALLE";
                datasource.Tables[2].TableName = "SOL_CON_FACT_RIDE_IMPUESTO";
                datasource.Tables[3].TableName = "SOL_CON_FACT_RIDE_ADICIONAL";
                datasource.Tables[4].TableName = "SOL_FACTORING_IMAGE";

                var reporte = new rptNotaCreditoOtros { DataSource = datasource };
                // The additional-information subreport shares the same data set as the main
                // report.
                var sub = new rptAdicionalFac { DataSource = datasource };
                reporte.xrAdicional.ReportSource = sub;

                reporte.CreateDocument();

                var printReporte = new ReportPrintTool(reporte);
                printReporte.AutoShowParametersPanel = false;
                printReporte.ShowPreview();
                mensaje("Reporte procesado");
            }                
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Resets entity, observation, date, number, amounts, movement type, accounting lines and
        /// chosen invoice, then reads the next consecutive number from CXC_CONSECUTIVOS_T.
        /// </summary>
        private void Limpiar()
        {
            _codigoProveedor = -1;
            uteProveedor.Value = string.Empty;
            uteObservacion.Value = string.Empty;
            // The date is locked again; metNuevoFormaBase unlocks it for entry.
            udteDigitacion.ReadOnly = true;
            udteDigitacion.Value = DateTime.Now;
            _band = 0;
            uteIdentificacionProveedor.Value = @"";
            // Number in mask shape that stays when the consecutive query returns no row.
            umeNotaCredito.Value = @"001-001-000000000";
            _documentondc = "";
            // Amounts are zeroed with the handlers detached before the movement type is cleared,
            // so no accounting lines are rebuilt by the zeroing.
            EncerarValores();
            uceTipoMovimiento.Text = "";
            ucaAsientoContable.LimpiarControl();
            // LimpiarDatosFactura resets the invoice only in the Adicionar state.
            LimpiarDatosFactura();
            object[] parametros = { _acceso.Empresa.ToString(), _acceso.SucursalMatriz.ToString(), CodigoDoc, "SECUENCIAL1" };
            
            var tablaNume = TraerFiltrado("CXC_CONSECUTIVOS_T", parametros);
            if (tablaNume.Tables[0].Rows.Count > 0)
                umeNotaCredito.Value = tablaNume.Tables[0].Rows[0][0].ToString();
            else
                MessageBox.Show(@"No existe Secuencial para Nota de Credito Electronica, Verifique", @"Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Sets all six amount editors to 0.00 with umeValores_ValueChanged detached, so the
        /// zeroing neither adds accounting lines nor cascades; the handlers are reattached in the
        /// same order afterwards.
        /// </summary>
        private void EncerarValores()
        {
            umeSaldo.ValueChanged -= umeValores_ValueChanged;
            umeImpuestos.ValueChanged -= umeValores_ValueChanged;
            umeMonto.ValueChanged -= umeValores_ValueChanged;
            umeExcento.ValueChanged -= umeValores_ValueChanged;
            umeGravado.ValueChanged -= umeValores_ValueChanged;
            umeSubtotal.ValueChanged -= umeValores_ValueChanged;

            umeSaldo.Value = "0.00";
            umeImpuestos.Value = "0.00";
            umeMonto.Value = "0.00";
            umeExcento.Value = "0.00";
            umeGravado.Value = "0.00";
            umeSubtotal.Value = "0.00";

            umeSaldo.ValueChanged += umeValores_ValueChanged;
            umeImpuestos.ValueChanged += umeValores_ValueChanged;
            umeMonto.ValueChanged += umeValores_ValueChanged;
            umeExcento.ValueChanged += umeValores_ValueChanged;
            umeGravado.ValueChanged += umeValores_ValueChanged;
            umeSubtotal.ValueChanged += umeValores_ValueChanged;
        }

        /// <summary>
        /// Only a note being added loses its chosen invoice; a saved note being viewed keeps it.
        /// </summary>
        private void LimpiarDatosFactura()
        {
            if (AccionEnum.Adicionar == AccionVar)
                umeFacturaNC.Value = @"001-001-000000000";
        }

        /// <summary>
        /// Prefills a new note from the coinsurance record: entity, movement type, observation and
        /// the commission amount; does nothing without a record.
        /// </summary>
        private void CargaFactCoaseguro()
        {
            if (_coaseguro == null) return;

            MostrarSplash(this);
            // metNuevoFormaBase clears and unlocks the form first, so the values set below are not
            // wiped afterwards.
            metNuevoFormaBase();
            var entidad = _context.SOL_SEGURO_ENTIDAD.FirstOrDefault(c => c.codigo == _coaseguro.codigo_compania);
            if (entidad != null)
            {
                AccionVar = AccionEnum.Adicionar;
                // Setting the movement first fires uceTipoMovimiento_ValueChanged: "000107"
                // converts to 107 and selects the Carguero template, which umeValores_ValueChanged
                // needs before umeGravado is set.
                uceTipoMovimiento.Value = "000107";

                var reasegura = _context.SOL_SEGURO_REASEGURADORA.FirstOrDefault(c => c.id_reaseguradora == entidad.codigo);
                // The reinsurer's auxiliary account, when found, is appended to the Carguero
                // accounts; otherwise _auxContable keeps its previous value.
                if (reasegura != null) _auxContable = reasegura.codAuxContable;

                uteProveedor.Tag = entidad.codigo;
                _codigoProveedor = entidad.codigo;
                uteProveedor.Text = entidad.razonSocial;
                uteProveedor.ReadOnly = true;
                uteIdentificacionProveedor.Text = entidad.num_Id;
                uteObservacion.Text = "Nota de Crédito Coaseguro : " + _coaseguro.documento + " Poliza " + _coaseguro.SOL_SEGURO_POLIZAS.codigo_poliza;

                // Gravado is the sum of the two commissions, e.g. 30.00 + 20.00 = 50.00; with a 12
                // % rate the handlers then derive tax 6.00 and total 56.00.
                umeGravado.Value = _coaseguro.valor_comision_manejo + _coaseguro.valor_comision_broker;
            }
            // Reached on both branches of the entity check, so the splash closes even when no
            // entity matches.
            OcultarSplash();
        }


        #region Contabilidad
        /// <summary>
        /// Adds the base line when the exempt or taxed amount is non-zero, using the rounded
        /// subtotal, and the tax line when tax is non-zero; each CrearRegistroAsiento call also
        /// adds a net line.
        /// </summary>
        private void CrearAsiento(EnumPlantillasContables plantilla)
        {
            if (Convert.ToDouble(umeExcento.Value.DBNullToNull()) != 0 || Convert.ToDouble(umeGravado.Value.DBNullToNull()) != 0)
                CrearRegistroAsiento(plantilla, "BaseImponible", Math.Round(Convert.ToDouble(umeSubtotal.Value.DBNullToNull()), 2));
            if (Convert.ToDouble(umeImpuestos.Value.DBNullToNull()) != 0)
                CrearRegistroAsiento(plantilla, "Impuestos", Math.Round(Convert.ToDouble(umeImpuestos.Value.DBNullToNull()), 2));
        }
        /// <summary>
        /// Appends accounting lines to ucaAsientoContable for the given template and does nothing
        /// while viewing. "BaseImponible" or "Impuestos" adds that line, and every call, including
        /// one with an empty tipoRegistro, then adds the VP1 net line for the current saldo.
        /// </summary>
        private void CrearRegistroAsiento(EnumPlantillasContables plantilla, string tipoRegistro, double valor)
        {
            if (AccionVar == AccionEnum.Consultar)
                return;
            // Rounded to cents, e.g. 109.996 becomes 110.00.
            valor = Math.Round(valor, 2);
            string cuenta;
            var sucursal = int.Parse(_sucursal.ToString());
            var numFactura = umeNotaCredito.Value.ToString();
            string referencia;
            decimal gravado = 0;

            // Gravado and saldo are parsed with TryParse, so unparseable text counts as 0; gravado
            // appears only in the tax line's reference text.
            decimal.TryParse(umeGravado.Value.ToString(), out gravado);
            double saldo = 0;
            double.TryParse(umeSaldo.Value.ToString(), out saldo);
            switch (plantilla)
            {
                // NotaCredito takes accounts from template rows 0 (base), 1 (tax) and 4 (net); the
                // net line passes true as the flag, the other two false.
                case EnumPlantillasContables.NotaCredito:

                    switch (tipoRegistro)
                    {
                        case "BaseImponible":
                            referencia = "Registro Nota de Crédito Nro " + numFactura + " Por Base Imponible ";
                            cuenta = _tablaPlantilla.Rows[0]["cuenta"].ToString();
                            ucaAsientoContable.DetContAgregar1(sucursal, "B1", "1", cuenta, null, valor, false, referencia);
                            break;
                        case "Impuestos":
                            cuenta = _tablaPlantilla.Rows[1]["cuenta"].ToString();
                            referencia = string.Format("Registro Nota de Crédito Nro {0} Por Impuestos a base imponible: [{1}]", numFactura, gravado);
                            ucaAsientoContable.DetContAgregar1(sucursal, "I1", "1", cuenta, null, valor, false, referencia);
                            break;
                    }

                    cuenta = _tablaPlantilla.Rows[4]["cuenta"].ToString();
                    referencia = "Nota de Crédito Factura Nro " + numFactura + " de Valor Neto a Pagar";
                    ucaAsientoContable.DetContAgregar1(sucursal, "VP1", "1", cuenta, null, saldo, true, referencia);
                    break;

                // Same row layout and flags as NotaCredito, except that the base account is
                // trimmed.
                case EnumPlantillasContables.FiniquitoDeAgenciamiento:
                    switch (tipoRegistro)
                    {
                        case "BaseImponible":
                            referencia = "Registro Nota de Crédito Nro " + numFactura + " Por Base Imponible ";
                            cuenta = _tablaPlantilla.Rows[0]["cuenta"].ToString().Trim();
                            ucaAsientoContable.DetContAgregar1(sucursal, "B1", "1", cuenta, null, valor, false, referencia);
                            break;
                        case "Impuestos":
                            referencia = string.Format("Registro Nota de Crédito Nro {0} Por Impuestos a base imponible: [{1}]", numFactura, gravado);
                            cuenta = _tablaPlantilla.Rows[1]["cuenta"].ToString();
                            ucaAsientoContable.DetContAgregar1(sucursal, "I1", "1", cuenta, null, valor, false, referencia);
                            break;
                    }
                    cuenta = _tablaPlantilla.Rows[4]["cuenta"].ToString();
                    referencia = "Nota de Crédito Factura Nro " + numFactura + " de Valor Neto a Pagar";
                    ucaAsientoContable.DetContAgregar1(sucursal, "VP1", "1", cuenta, null, saldo, true, referencia);
                    break;
                // FinanciamientoPrima depends on the branch: base from row 0 when _sucursal is 1,
                // else row 1; tax from row 2; net from row 7 or row 9, so the template then needs
                // at least ten rows.
                case EnumPlantillasContables.FinanciamientoPrima:
                    switch (tipoRegistro)
                    {
                        case "BaseImponible":
                            cuenta = _sucursal == 1 ? _tablaPlantilla.Rows[0]["cuenta"].ToString() : _tablaPlantilla.Rows[1]["cuenta"].ToString();
                            referencia = "Registro Nota de Crédito Nro " + numFactura + " Por Base Imponible ";
                            ucaAsientoContable.DetContAgregar1(sucursal, "B1", "1", cuenta, null, valor, false, referencia);
                            break;
                        case "Impuestos":
                            cuenta = _tablaPlantilla.Rows[2]["cuenta"].ToString();
                            referencia = string.Format("Registro Nota de Crédito Nro {0} Por Impuestos a base imponible: [{1}]", numFactura, gravado);
                            ucaAsientoContable.DetContAgregar1(sucursal, "I1", "1", cuenta, null, valor, false, referencia);
                            break;
                    }
                    referencia = "Nota de Crédito Factura Nro " + numFactura + " de Valor Neto a Pagar";
                    if (_sucursal == 1)
                    {
                        cuenta = _tablaPlantilla.Rows[7]["cuenta"].ToString();
                        ucaAsientoContable.DetContAgregar1(sucursal, "VP1", "1", cuenta, null, saldo, true, referencia);
                    }
                    else
                    {
                        cuenta = _tablaPlantilla.Rows[9]["cuenta"].ToString();
                        ucaAsientoContable.DetContAgregar1(sucursal, "VP1", "1", cuenta, null, saldo, true, referencia);
                    }
                    break;

                // OtrasEntidades passes true for base and tax; the net line passes false when its
                // account comes from parameter gen_codigo 1 (branch 1) and true when it comes from
                // template row 5.
                case EnumPlantillasContables.OtrasEntidades:
                    switch (tipoRegistro)
                    {
                        case "BaseImponible":
                            cuenta = _tablaPlantilla.Rows[0]["cuenta"].ToString();
                            referencia = "Registro Nota de Crédito Nro " + numFactura + " Por Base Imponible ";
                            ucaAsientoContable.DetContAgregar1(sucursal, "B1", "1", cuenta, null, valor, true, referencia);
                            break;
                        case "Impuestos":
                            cuenta = _tablaPlantilla.Rows[1]["cuenta"].ToString();
                            referencia = string.Format("Registro Nota de Crédito Nro {0} Por Impuestos a base imponible: [{1}] ", numFactura, gravado);
                            ucaAsientoContable.DetContAgregar1(sucursal, "I1", "1", cuenta, null, valor, true, referencia);
                            break;
                    }
                    referencia = "Nota de Crédito Factura Nro " + numFactura + " de Valor Neto a Pagar";
                    if (_sucursal == 1)
                    {
                        // FirstOrDefault followed by .gen_contenido1 throws when no parameter row
                        // has gen_codigo 1.
                        cuenta = _context.SOL_CXC_GEN_PARAMETROS.FirstOrDefault(c => c.gen_codigo == 1).gen_contenido1;
                        ucaAsientoContable.DetContAgregar1(sucursal, "VP1", "1", cuenta, null, saldo, false, referencia);
                    }
                    else
                    {
                        cuenta = _tablaPlantilla.Rows[5]["cuenta"].ToString();
                        ucaAsientoContable.DetContAgregar1(sucursal, "VP1", "1", cuenta, null, saldo, true, referencia);
                    }
                    break;
                // Carguero appends _auxContable to rows 0 and 2, so account "2101" with auxiliary
                // "05" gives "210105"; with no auxiliary the account stays as read.
                case EnumPlantillasContables.Carguero:
                    switch (tipoRegistro)
                    {
                        case "BaseImponible":
                            referencia = "Registro Nota de Crédito Nro " + numFactura + " Por Base Imponible ";
                            // The ?. guards only a null object; a DBNull cell gives an empty
                            // string, so the result is just the auxiliary.
                            cuenta = _tablaPlantilla.Rows[0]["cuenta"]?.ToString() + _auxContable;
                            ucaAsientoContable.DetContAgregar1(sucursal, "B1", "1", cuenta, null, valor, true, referencia);
                            break;
                        case "Impuestos":
                            cuenta = _tablaPlantilla.Rows[1]["cuenta"].ToString();
                            referencia = string.Format("Registro Nota de Crédito Nro {0} Por Impuestos a base imponible: [{1}] ", numFactura, gravado);
                            ucaAsientoContable.DetContAgregar1(sucursal, "I1", "1", cuenta, null, valor, true, referencia);
                            break;
                    }

                    cuenta = _tablaPlantilla.Rows[2]["cuenta"]?.ToString() + _auxContable;
                    referencia = "Nota de Crédito Factura Nro " + numFactura + " de Valor Neto a Pagar";
                    ucaAsientoContable.DetContAgregar1(sucursal, "VP1", "1", cuenta, null, saldo, false, referencia);
                    break;
                    
            }
        }
        #endregion

        #region EventosControles

        #region Entidad

        /// <summary>
        /// Opens the entity search with "%" and the company id among its parameters; the chosen row
        /// arrives in SetProveedor.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            var busqueda = new SegurosBusqueda(this)
            {
                MdiParent = MdiParent,
                Dock = DockStyle.Bottom
            };
            if (WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;
            busqueda.Buscar += Transaction;
            busqueda.sp_bus.InitializeLayout += sp_busCliente_InitializeLayout;
            busqueda.Exportar += SetProveedor;

            busqueda.Procedimiento = "SOL_CXC_BUSCA_ENTIDAD_FACTURA";
            busqueda.NumeroColumnaCampoConsulta = 0;
            busqueda.NumeroColumnaValorConsulta = 1;
            object[] parametros = { "0", @"%", "True", 9999, _ciaId };
            busqueda.DatosBusqueda = parametros;
            busqueda.Show();
        }

        /// <summary>
        /// Clears any sort, hides CODIGO (still read from the exported row by SetProveedor) and
        /// widens the visible columns.
        /// </summary>
        private void sp_busCliente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                ((UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                ColumnsCollection columnas = ((UltraGrid)sender).DisplayLayout.Bands[0].Columns;
                ((UltraGrid)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                columnas["CODIGO"].Hidden = true;
                columnas["RAZON SOCIAL"].Width = 300;
                columnas["RUC/CEDULA"].Width = 100;
                columnas["CUENTA"].Width = 100;
                columnas["TIPO"].Width = 100;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion

        #region Factura

        /// <summary>
        /// One handler for all six amount editors: recomputes subtotal, tax and total from the
        /// exempt and taxed amounts and cascades through the editors, adding accounting lines at
        /// each step. It is ignored while viewing, at start, or with no action.
        /// </summary>
        private void umeValores_ValueChanged(object sender, EventArgs e)
        {
            if (AccionEnum.Consultar == AccionVar | AccionEnum.Inicio == AccionVar |
                AccionEnum.Ninguno == AccionVar)
                return;
            // Without a movement type there is no template, so a change to exempt, taxed or tax
            // zeroes all three again and moves focus to the type.
            if (uceTipoMovimiento.Text == string.Empty)
            {
                MessageBox.Show(
                    @"Debe seleccionar el tipo de movimiento antes de ingresar los valores de la factura",
                    @"Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                uceTipoMovimiento.Focus();
                switch (((UltraMaskedEdit)sender).Name)
                {
                    case @"umeExcento":
                    case @"umeGravado":
                    case @"umeImpuestos":
                        umeImpuestos.Value = 0;
                        umeGravado.Value = 0;
                        umeExcento.Value = 0;
                        break;
                }
            }
            else
            {
                double excento;
                double.TryParse(umeExcento.Value.ToString(), out excento);
                double gravado;
                double.TryParse(umeGravado.Value.ToString(), out gravado);

                // With excento 10, gravado 100 and rate 12 this gives subTotal 110.00, impuestos
                // 12.00 and monto 122.00; halves round away from zero, so 0.125 becomes 0.13.
                var subTotal = Math.Round(excento + gravado, 2, MidpointRounding.AwayFromZero);
                var impuestos = Math.Round(gravado * _valorIva / 100, 2, MidpointRounding.AwayFromZero);
                var monto = Math.Round((subTotal + impuestos), 2, MidpointRounding.AwayFromZero);
                switch (((UltraMaskedEdit)sender).Name)
                {
                    case @"umeExcento":
                    case @"umeGravado":
                        // Exempt or taxed changed: the base line is added and the subtotal
                        // written, which fires this handler again as umeSubtotal; tax is then
                        // written with its handler detached and this handler is called by hand for
                        // umeImpuestos.
                        CrearRegistroAsiento(_plantillaContable.Value, "BaseImponible", subTotal);
                        umeSubtotal.Value = subTotal;

                        // Detaching stops the automatic event for umeImpuestos, so the explicit
                        // call on the next lines runs that case exactly once.
                        umeImpuestos.ValueChanged -= umeValores_ValueChanged;
                        umeImpuestos.Value = impuestos;
                        umeImpuestos.ValueChanged += umeValores_ValueChanged;

                        umeValores_ValueChanged(umeImpuestos, null);
                        break;
                    case @"umeSubtotal":
                        if (AccionEnum.Inicio == AccionVar) return;
                        // Subtotal changed: the tax line is added and the total written, which
                        // fires the umeMonto case.
                        CrearRegistroAsiento(_plantillaContable.Value, "Impuestos", impuestos);
                        umeMonto.Value = monto;
                        break;
                    case @"umeImpuestos":
                        if (AccionEnum.Inicio == AccionVar) return;
                        // Tax changed: the same tax line and total update as for the subtotal.
                        CrearRegistroAsiento(_plantillaContable.Value, "Impuestos", impuestos);
                        umeMonto.Value = monto;
                        break;
                    case @"umeMonto":
                        // Total changed: the balance is set equal to it, which fires the umeSaldo
                        // case.
                        umeSaldo.Value = monto;
                        break;
                    case @"umeSaldo":
                        // An empty tipoRegistro makes CrearRegistroAsiento add only the VP1 net
                        // line for the current balance.
                        CrearRegistroAsiento(_plantillaContable.Value, "", monto);
                        break;
                }
            }
        }

        /// <summary>
        /// Entering an editor calls Control.Select on it.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            ((Control)sender).Select();
        }

        /// <summary>
        /// Maps the movement code to a template: 102 NotaCredito, 101 FinanciamientoPrima, 103
        /// FiniquitoDeAgenciamiento, 107 Carguero, any other code OtrasEntidades; "000102" converts
        /// to 102.
        /// </summary>
        private void uceTipoMovimiento_ValueChanged(object sender, EventArgs e)
        {
            EnumPlantillasContables enumPlantillasContables;

            switch (Convert.ToInt32(uceTipoMovimiento.Value))
            {
                case 102:
                    enumPlantillasContables = EnumPlantillasContables.NotaCredito;
                    break;
                case 101:
                    enumPlantillasContables = EnumPlantillasContables.FinanciamientoPrima;
                    break;
                case 103:
                    enumPlantillasContables = EnumPlantillasContables.FiniquitoDeAgenciamiento;
                    break;
                case 107:
                    enumPlantillasContables = EnumPlantillasContables.Carguero;
                    break;
                default:
                    enumPlantillasContables = EnumPlantillasContables.OtrasEntidades;
                    break;
            }

            _plantillaContable = enumPlantillasContables;
            // Template rows are loaded in every state; only the rebuild of the accounting lines
            // below is skipped while viewing or at start.
            _tablaPlantilla = _consultaSeguros.ConsultarDetallePlantilla((int)enumPlantillasContables);
            _tablaPlantilla2 = _consultaSeguros.ConsultarDetallePlantilla((int)EnumPlantillasContables.Aumento_Disminucion_Siniestros);
            if (AccionVar == AccionEnum.Consultar || AccionVar == AccionEnum.Inicio) return;

            // The accounting lines are cleared and rebuilt from the amounts currently on screen.
            ucaAsientoContable.LimpiarControl();
            CrearAsiento(enumPlantillasContables);
        }
        #endregion       
        #endregion

        #region EventosControles

        #region Entidad


        #endregion

        #region Factura

        /// <summary>
        /// Opens the search for the invoice the note applies to, only while adding or modifying and
        /// with an entity chosen, otherwise returning silently; the entity code is the last
        /// parameter and the chosen row arrives in Cargarfactura.
        /// </summary>
        private void ubtnBuscarFactura_Click(object sender, EventArgs e)
        {
            try
            {
                if (AccionEnum.Modificar != AccionVar && AccionEnum.Adicionar != AccionVar) return;
                if (_codigoProveedor == -1) return;

                var busqueda = new SegurosBusqueda(this)
                {
                    MdiParent = MdiParent,
                    Dock = DockStyle.Bottom
                };

                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                busqueda.Buscar += Transaction;
                busqueda.Exportar += Cargarfactura;
                busqueda.sp_bus.InitializeLayout += sp_busfactura_InitializeLayout;
                busqueda.Procedimiento = "SOL_CXC_FACT_APLICAR";
                busqueda.NumeroColumnaCampoConsulta = 0;
                busqueda.NumeroColumnaValorConsulta = 1;

                object[] parametros = { "2", @"%", "True", 9999, _ciaId, _acceso.Metodo, "140002", _codigoProveedor };
                busqueda.DatosBusqueda = parametros;
                busqueda.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Hides all columns, then shows eight, including DOCUMENTO, with fixed widths.
        /// </summary>
        private void sp_busfactura_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                foreach (var c in e.Layout.Bands[0].Columns)
                    c.Hidden = true;
                e.Layout.Bands[0].Columns["NOMBRE"].Hidden = false;
                e.Layout.Bands[0].Columns["DOCUMENTO"].Hidden = false;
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
                e.Layout.Bands[0].Columns["DOCUMENTO"].Hidden = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }

        }

        /// <summary>
        /// Takes the chosen invoice: records its number and document code, loads the matching
        /// movement and its payments into the master-detail grid, and proposes the taxed amount
        /// from the invoice balance.
        /// </summary>
        private void Cargarfactura(DataSet datos)
        {
            try
            {
                if (datos == null) return;
                if (datos.Tables.Count <= 0) return;
                if (datos.Tables[0].Rows.Count <= 0) return;
                MostrarSplash(this);
                umeFacturaNC.Text = datos.Tables[0].Rows[0]["FACTURA"].ToString();
                _documentondc = datos.Tables[0].Rows[0]["COD_DOC"].ToString();
                
                // Movements are matched by number under either of two document codes; dts[0]
                // throws when none match, and the catch reports it and hides the splash.
                var dts = _context.SOL_CXC_MOV.Include(p => p.pagos).Where(c => c.MOV_NUM_FACT == umeFacturaNC.Text && (c.MOV_DOC == "220001" || c.MOV_DOC == "140002")).ToList();
                string codigoAsiento;
                // For the first document code the entry comes from the policy with that commercial
                // document number, otherwise from the movement itself.
                if (dts[0].MOV_DOC == "220001")
                    codigoAsiento = _context.SOL_SEGURO_POLIZAS.FirstOrDefault(p => p.numero_documento_comercial == umeFacturaNC.Text).codigo_asiento;
                else
                    codigoAsiento = dts[0].MOV_CODASI;

                var tabla = TablaConsulta();

                var nuevaFac = tabla.Tables["cab"].NewRow();
                nuevaFac["Numero"] = dts[0].MOV_NUM_FACT;
                nuevaFac["Fecha"] = dts[0].MOV_FECHA;
                nuevaFac["Valor"] = dts[0].MOV_TOTAL;
                nuevaFac["Saldo"] = dts[0].MOV_SALDO;
                nuevaFac["Asiento"] = codigoAsiento;
                tabla.Tables["cab"].Rows.Add(nuevaFac);

                // One payment row per linked receipt: description from SOL_BCO_DOC by DOCFNT, then
                // date, amount and entry from the receipt; First throws when the document code is
                // unknown.
                foreach (SOL_CXC_DNO dno in dts[0].pagos)
                {
                    var detalle = _context.SOL_BCO_DOC.First(c => c.DOC_COD == dno.DOCFNT).DOC_DESCRIP;
                    var fecha = dno.recibos.MOV_FECHA;
                    var valor = dno.recibos.MOV_TOTAL;
                    var asiento = dno.recibos.MOV_CODASI;
                    tabla.Tables["det"].Rows.Add(new object[] { dts[0].MOV_NUM_FACT, detalle, fecha, valor, asiento });
                }
                // Binding the cab table lets gvPagos show the det rows under each invoice through
                // the "pagos" relation.
                gcFactura.DataSource = tabla.Tables["cab"];
                gcFactura.RefreshDataSource();
                // Base before tax from the balance: saldo 112.00 with rate 12 gives 112 / 1.12 =
                // 100.00; assigning it fires umeValores_ValueChanged, and .Value throws when
                // MOV_SALDO is null.
                umeGravado.Value = Math.Round((dts[0].MOV_SALDO / (1 + _valorIva / 100)).Value, 2);
                OcultarSplash();
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
                OcultarSplash();
            }
        }

        /// <summary>
        /// Clears the chosen invoice, but only while adding.
        /// </summary>
        private void ubtnLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarDatosFactura();
        }
        #region Validacion de Factura Ingresada
        /// <summary>
        /// Each change of the note number reruns the duplicate check while the entity text is not
        /// null.
        /// </summary>
        private void umeNotaCredito_ValueChanged(object sender, EventArgs e)
        {
            if (uteProveedor.Text != null)
                Validafac();
        }

        /// <summary>
        /// While adding only, looks up records with this document code and number and sets _band to
        /// 1 when one belongs to the selected entity (column 1), warning and focusing the number. A
        /// row for another entity sets _band to 0 and the loop continues; no rows leave _band
        /// unchanged.
        /// </summary>
        public void Validafac()
        {
            try
            {
                if (!(AccionEnum.Adicionar == AccionVar)) return;
                var consultaDatosCompras = TraerFiltrado("CXP_FACTPROV_T", new object[] { _ciaId, _sucursal, CodigoDoc, " ", umeNotaCredito.Value, "FACTURASCXC" });
                if (consultaDatosCompras.Tables[0].Rows.Count <= 0) return;
                int count = consultaDatosCompras.Tables[0].Rows.Count;
                for (var i = 0; i < count; i++)
                    if (_codigoProveedor.ToString() == consultaDatosCompras.Tables[0].Rows[i][1].ToString())
                    {
                        MessageBox.Show(@"Esta factura ya fue generada para este Proveedor", @"Advertencia...",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        umeNotaCredito.Focus();
                        _band = 1;
                        return;
                    }
                    else
                        _band = 0;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Builds the master-detail data set for gcFactura: cab holds the invoice and det its
        /// payments, linked by Numero in a relation named "pagos", the name the grid's level node
        /// uses. The relation's constraints reject a det row whose Numero has no cab row.
        /// </summary>
        public System.Data.DataSet TablaConsulta()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataTable dtPadre = new System.Data.DataTable("cab");
            dtPadre.Columns.Add("Numero", typeof(string));
            dtPadre.Columns.Add("Fecha", typeof(DateTime));
            dtPadre.Columns.Add("Valor", typeof(double));
            dtPadre.Columns.Add("Saldo", typeof(double));
            dtPadre.Columns.Add("Asiento", typeof(string));
            ds.Tables.Add(dtPadre);

            System.Data.DataTable dtHijo = new System.Data.DataTable("det");
            dtHijo.Columns.Add("Numero", typeof(string));
            dtHijo.Columns.Add("Documento", typeof(string));
            dtHijo.Columns.Add("Fecha", typeof(DateTime));
            dtHijo.Columns.Add("Valor", typeof(double));
            dtHijo.Columns.Add("Asiento", typeof(string));
            ds.Tables.Add(dtHijo);

            System.Data.DataRelation dtRelacion = new System.Data.DataRelation("pagos",
                   ds.Tables["cab"].Columns["Numero"],
                   ds.Tables["det"].Columns["Numero"]);
            ds.Relations.Add(dtRelacion);
            return ds;
        }
        /// <summary>
        /// Leaving the date reloads the rate for that date and reruns the amount chain as if
        /// umeGravado had changed, rebuilding tax, total and accounting lines.
        /// </summary>
        private void udteDigitacion_Leave(object sender, EventArgs e)
        {
            _valorIva = _consultaSeguros.ConsultarValorIva(_acceso.Empresa.ToString(), long.Parse(_acceso.SucursalMatriz.ToString()), udteDigitacion.DateTime);
            umeValores_ValueChanged(umeGravado, null);
        }

        /// <summary>
        /// Same reload and recalculation, triggered when the calendar dropdown closes.
        /// </summary>
        private void udteDigitacion_AfterCloseUp(object sender, EventArgs e)
        {
            _valorIva = _consultaSeguros.ConsultarValorIva(_acceso.Empresa.ToString(), long.Parse(_acceso.SucursalMatriz.ToString()), udteDigitacion.DateTime);
            umeValores_ValueChanged(umeGravado, null);
        }
        #endregion

        #region Diseño

        private Infragistics.Win.Misc.UltraButton btnBuscar;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceTipoMovimiento;
        private Infragistics.Win.Misc.UltraLabel ulblTipoMovimiento;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteProveedor;
        private Infragistics.Win.Misc.UltraLabel ulblProvedor;
        private Infragistics.Win.Misc.UltraLabel ulblFacura;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteObservacion;
        private Infragistics.Win.Misc.UltraLabel ulblObservacion;
        private Infragistics.Win.Misc.UltraLabel ulblDigitacion;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteDigitacion;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraGroupBox ugbInfoPrincipal;
        private Infragistics.Win.Misc.UltraLabel ulblIdentificacion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteIdentificacionProveedor;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcFacturas;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAsiento;
        /// <summary>
        /// Note number with mask ###-###-#########; its change event triggers the duplicate check.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeNotaCredito;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Accounting-entry control that holds the lines added by CrearRegistroAsiento and supplies
        /// the debit and credit totals checked on save.
        /// </summary>
        private UserControls.UCASIENTODETALLE ucaAsientoContable;
        private Infragistics.Win.Misc.UltraGroupBox ugbFactura;
        private Infragistics.Win.Misc.UltraButton ubtnLimpiar;
        private Infragistics.Win.Misc.UltraButton ubtnBuscarFactura;
        /// <summary>
        /// Number of the invoice the note applies to; read-only, filled by Cargarfactura and reset
        /// by LimpiarDatosFactura.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeFacturaNC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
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
        /// <summary>
        /// Master-detail grid: gvFactura shows the cab rows and gvPagos the det rows through the
        /// "pagos" level.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcFactura;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPagos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFactura;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        /// <summary>
        /// Attachment control whose Dt table is filled when a note is loaded and copied into the
        /// data set on save.
        /// </summary>
        private UserControls.ucArchivosDigitales ucArchivos;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when disposing, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a split panel with header fields above and three tabs below (amounts
        /// and invoice, accounting entry, attachments), and wires the change, click, enter and
        /// leave handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CXC_Nota_Credito));
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            gvPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcFactura = new DevExpress.XtraGrid.GridControl();
            gvFactura = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ugbFactura = new Infragistics.Win.Misc.UltraGroupBox();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            panel1 = new System.Windows.Forms.Panel();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            umeFacturaNC = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ubtnBuscarFactura = new Infragistics.Win.Misc.UltraButton();
            ubtnLimpiar = new Infragistics.Win.Misc.UltraButton();
            ugbValores = new Infragistics.Win.Misc.UltraGroupBox();
            umeExcento = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ulblExcento = new Infragistics.Win.Misc.UltraLabel();
            umeGravado = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ulblGravado = new Infragistics.Win.Misc.UltraLabel();
            umeSubtotal = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ulblSubtotal = new Infragistics.Win.Misc.UltraLabel();
            umeImpuestos = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ulblImpuesto = new Infragistics.Win.Misc.UltraLabel();
            umeMonto = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ulblMonto = new Infragistics.Win.Misc.UltraLabel();
            ulblSaldo = new Infragistics.Win.Misc.UltraLabel();
            umeSaldo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ucaAsientoContable = new UserControls.UCASIENTODETALLE();
            ugAsiento = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            ucArchivos = new UserControls.ucArchivosDigitales();
            uceTipoMovimiento = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ulblTipoMovimiento = new Infragistics.Win.Misc.UltraLabel();
            uteProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ulblProvedor = new Infragistics.Win.Misc.UltraLabel();
            ulblFacura = new Infragistics.Win.Misc.UltraLabel();
            btnBuscar = new Infragistics.Win.Misc.UltraButton();
            uteObservacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ulblObservacion = new Infragistics.Win.Misc.UltraLabel();
            ulblDigitacion = new Infragistics.Win.Misc.UltraLabel();
            udteDigitacion = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            ugbInfoPrincipal = new Infragistics.Win.Misc.UltraGroupBox();
            umeNotaCredito = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ulblIdentificacion = new Infragistics.Win.Misc.UltraLabel();
            uteIdentificacionProveedor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            utcFacturas = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)utbm_menu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPagos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcFactura).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvFactura).BeginInit();
            ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ugbFactura).BeginInit();
            ugbFactura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ugbValores).BeginInit();
            ugbValores.SuspendLayout();
            ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ugAsiento).BeginInit();
            ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uceTipoMovimiento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uteProveedor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uteObservacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udteDigitacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ugbInfoPrincipal).BeginInit();
            ugbInfoPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uteIdentificacionProveedor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)utcFacturas).BeginInit();
            utcFacturas.SuspendLayout();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 425);
            stb_mensages.Size = new System.Drawing.Size(782, 19);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 398);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(782, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 398);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(782, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 398);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(782, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.Controls.Add(splitContainer1);
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(782, 398);
            frm_Base_Fill_Panel.Controls.SetChildIndex(splitContainer1, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);
            // 
            // progressBar
            // 
            progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Location = new System.Drawing.Point(278, 90);
            // 
            // gvPagos
            // 
            gvPagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn6,
            gridColumn7,
            gridColumn8,
            gridColumn9,
            gridColumn10});
            gvPagos.GridControl = gcFactura;
            gvPagos.Name = "gvPagos";
            gvPagos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Numero";
            gridColumn6.FieldName = "Numero";
            gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.Caption = "Documento";
            gridColumn7.FieldName = "Documento";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.Caption = "Fecha";
            gridColumn8.DisplayFormat.FormatString = "d";
            gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn8.FieldName = "Fecha";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn9.AppearanceHeader.Options.UseFont = true;
            gridColumn9.Caption = "Valor";
            gridColumn9.DisplayFormat.FormatString = "C2";
            gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn9.FieldName = "Valor";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 2;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.Caption = "Asiento";
            gridColumn10.FieldName = "Asiento";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 3;
            // 
            // gcFactura
            // 
            gcFactura.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = gvPagos;
            gridLevelNode1.RelationName = "pagos";
            gcFactura.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            gcFactura.Location = new System.Drawing.Point(2, 52);
            gcFactura.MainView = gvFactura;
            gcFactura.Name = "gcFactura";
            gcFactura.Size = new System.Drawing.Size(576, 182);
            gcFactura.TabIndex = 0;
            gcFactura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvFactura,
            gvPagos});
            // 
            // gvFactura
            // 
            gvFactura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            gridColumn3,
            gridColumn4,
            gridColumn5});
            gvFactura.GridControl = gcFactura;
            gvFactura.Name = "gvFactura";
            gvFactura.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Factura";
            gridColumn1.FieldName = "Numero";
            gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.Caption = "Fecha";
            gridColumn2.DisplayFormat.FormatString = "d";
            gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn2.FieldName = "Fecha";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 113;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.Caption = "Valor";
            gridColumn3.DisplayFormat.FormatString = "C2";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "Valor";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            gridColumn3.Width = 115;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.Caption = "Saldo";
            gridColumn4.DisplayFormat.FormatString = "C2";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "Saldo";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 2;
            gridColumn4.Width = 110;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.Caption = "Asiento";
            gridColumn5.FieldName = "Asiento";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 3;
            gridColumn5.Width = 220;
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(ugbFactura);
            ultraTabPageControl1.Controls.Add(ugbValores);
            ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new System.Drawing.Size(778, 236);
            // 
            // ugbFactura
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            ugbFactura.ContentAreaAppearance = appearance1;
            ugbFactura.Controls.Add(gcFactura);
            ugbFactura.Controls.Add(ultraGroupBox1);
            ugbFactura.Controls.Add(panel1);
            ugbFactura.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.FromArgb(89, 125, 250);
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            ugbFactura.HeaderAppearance = appearance2;
            ugbFactura.Location = new System.Drawing.Point(198, 0);
            ugbFactura.Name = "ugbFactura";
            ugbFactura.Size = new System.Drawing.Size(580, 236);
            ugbFactura.TabIndex = 133;
            ugbFactura.Text = "Documento";
            ugbFactura.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // ultraGroupBox1
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox1.Appearance = appearance3;
            ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance4.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox1.ContentAreaAppearance = appearance4;
            ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGroupBox1.Location = new System.Drawing.Point(2, 52);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new System.Drawing.Size(576, 182);
            ultraGroupBox1.TabIndex = 136;
            ultraGroupBox1.Text = "Información de Factura";
            // 
            // panel1
            // 
            panel1.Controls.Add(ultraLabel2);
            panel1.Controls.Add(umeFacturaNC);
            panel1.Controls.Add(ubtnBuscarFactura);
            panel1.Controls.Add(ubtnLimpiar);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(2, 19);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(576, 33);
            panel1.TabIndex = 137;
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ultraLabel2.Appearance = appearance5;
            ultraLabel2.AutoSize = true;
            ultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ultraLabel2.Location = new System.Drawing.Point(6, 8);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(69, 19);
            ultraLabel2.TabIndex = 135;
            ultraLabel2.Text = "Documento:";
            // 
            // umeFacturaNC
            // 
            appearance6.TextHAlignAsString = "Right";
            umeFacturaNC.Appearance = appearance6;
            umeFacturaNC.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            umeFacturaNC.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            umeFacturaNC.FormatString = "001-001-000000000";
            umeFacturaNC.InputMask = "{LOC}###-###-#########";
            umeFacturaNC.Location = new System.Drawing.Point(78, 6);
            umeFacturaNC.Name = "umeFacturaNC";
            umeFacturaNC.NonAutoSizeHeight = 21;
            umeFacturaNC.PromptChar = ' ';
            umeFacturaNC.ReadOnly = true;
            umeFacturaNC.Size = new System.Drawing.Size(129, 21);
            umeFacturaNC.TabIndex = 2;
            umeFacturaNC.Text = "001-001-000000000";
            // 
            // ubtnBuscarFactura
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.Image = resources.GetObject("appearance18.Image");
            ubtnBuscarFactura.Appearance = appearance18;
            ubtnBuscarFactura.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            ubtnBuscarFactura.Cursor = System.Windows.Forms.Cursors.Hand;
            ubtnBuscarFactura.Location = new System.Drawing.Point(210, 3);
            ubtnBuscarFactura.Margin = new System.Windows.Forms.Padding(0);
            ubtnBuscarFactura.Name = "ubtnBuscarFactura";
            ubtnBuscarFactura.Size = new System.Drawing.Size(24, 26);
            ubtnBuscarFactura.TabIndex = 133;
            toolTip1.SetToolTip(ubtnBuscarFactura, "Buscar Facturas");
            ubtnBuscarFactura.Click += new System.EventHandler(ubtnBuscarFactura_Click);
            // 
            // ubtnLimpiar
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            ubtnLimpiar.Appearance = appearance7;
            ubtnLimpiar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            ubtnLimpiar.Cursor = System.Windows.Forms.Cursors.Hand;
            ubtnLimpiar.Location = new System.Drawing.Point(234, 3);
            ubtnLimpiar.Margin = new System.Windows.Forms.Padding(0);
            ubtnLimpiar.Name = "ubtnLimpiar";
            ubtnLimpiar.Size = new System.Drawing.Size(24, 26);
            ubtnLimpiar.TabIndex = 134;
            toolTip1.SetToolTip(ubtnLimpiar, "Limpiar datos de Factura");
            ubtnLimpiar.Click += new System.EventHandler(ubtnLimpiar_Click);
            // 
            // ugbValores
            // 
            ugbValores.Controls.Add(umeExcento);
            ugbValores.Controls.Add(ulblExcento);
            ugbValores.Controls.Add(umeGravado);
            ugbValores.Controls.Add(ulblGravado);
            ugbValores.Controls.Add(umeSubtotal);
            ugbValores.Controls.Add(ulblSubtotal);
            ugbValores.Controls.Add(umeImpuestos);
            ugbValores.Controls.Add(ulblImpuesto);
            ugbValores.Controls.Add(umeMonto);
            ugbValores.Controls.Add(ulblMonto);
            ugbValores.Controls.Add(ulblSaldo);
            ugbValores.Controls.Add(umeSaldo);
            ugbValores.Dock = System.Windows.Forms.DockStyle.Left;
            ugbValores.Location = new System.Drawing.Point(0, 0);
            ugbValores.Name = "ugbValores";
            ugbValores.Size = new System.Drawing.Size(198, 236);
            ugbValores.TabIndex = 30;
            // 
            // umeExcento
            // 
            appearance8.BackColor = System.Drawing.Color.LightGray;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Right";
            umeExcento.Appearance = appearance8;
            umeExcento.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            umeExcento.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            umeExcento.FormatString = "###,###,###,##0.00";
            umeExcento.InputMask = "{LOC}nnnnnnn.nn";
            umeExcento.Location = new System.Drawing.Point(94, 21);
            umeExcento.Name = "umeExcento";
            umeExcento.NonAutoSizeHeight = 20;
            umeExcento.PromptChar = ' ';
            umeExcento.Size = new System.Drawing.Size(88, 21);
            umeExcento.TabIndex = 0;
            umeExcento.Text = "000";
            umeExcento.ValueChanged += new System.EventHandler(umeValores_ValueChanged);
            umeExcento.Enter += new System.EventHandler(control_Enter);
            // 
            // ulblExcento
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblExcento.Appearance = appearance9;
            ulblExcento.AutoSize = true;
            ulblExcento.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblExcento.Location = new System.Drawing.Point(8, 21);
            ulblExcento.Name = "ulblExcento";
            ulblExcento.Size = new System.Drawing.Size(80, 19);
            ulblExcento.TabIndex = 19;
            ulblExcento.Text = "Total Excento:";
            // 
            // umeGravado
            // 
            appearance10.BackColor = System.Drawing.Color.LightGray;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Right";
            umeGravado.Appearance = appearance10;
            umeGravado.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            umeGravado.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            umeGravado.FormatString = "###,###,###,##0.00";
            umeGravado.InputMask = "{LOC}nnnnnnn.nn";
            umeGravado.Location = new System.Drawing.Point(94, 44);
            umeGravado.Name = "umeGravado";
            umeGravado.NonAutoSizeHeight = 20;
            umeGravado.PromptChar = ' ';
            umeGravado.Size = new System.Drawing.Size(88, 21);
            umeGravado.TabIndex = 1;
            umeGravado.Text = "000";
            umeGravado.ValueChanged += new System.EventHandler(umeValores_ValueChanged);
            umeGravado.Enter += new System.EventHandler(control_Enter);
            // 
            // ulblGravado
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblGravado.Appearance = appearance12;
            ulblGravado.AutoSize = true;
            ulblGravado.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblGravado.Location = new System.Drawing.Point(6, 46);
            ulblGravado.Name = "ulblGravado";
            ulblGravado.Size = new System.Drawing.Size(82, 19);
            ulblGravado.TabIndex = 21;
            ulblGravado.Text = "Total Gravado:";
            // 
            // umeSubtotal
            // 
            appearance13.TextHAlignAsString = "Right";
            umeSubtotal.Appearance = appearance13;
            umeSubtotal.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            umeSubtotal.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            umeSubtotal.FormatString = "###,###,###,##0.00";
            umeSubtotal.InputMask = "{LOC}nnnnnnn.nn";
            umeSubtotal.Location = new System.Drawing.Point(94, 67);
            umeSubtotal.Name = "umeSubtotal";
            umeSubtotal.NonAutoSizeHeight = 20;
            umeSubtotal.PromptChar = ' ';
            umeSubtotal.ReadOnly = true;
            umeSubtotal.Size = new System.Drawing.Size(88, 21);
            umeSubtotal.TabIndex = 0;
            umeSubtotal.TabStop = false;
            umeSubtotal.Text = "000";
            umeSubtotal.ValueChanged += new System.EventHandler(umeValores_ValueChanged);
            // 
            // ulblSubtotal
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblSubtotal.Appearance = appearance14;
            ulblSubtotal.AutoSize = true;
            ulblSubtotal.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblSubtotal.Location = new System.Drawing.Point(35, 69);
            ulblSubtotal.Name = "ulblSubtotal";
            ulblSubtotal.Size = new System.Drawing.Size(53, 19);
            ulblSubtotal.TabIndex = 23;
            ulblSubtotal.Text = "Subtotal:";
            // 
            // umeImpuestos
            // 
            appearance15.BackColor = System.Drawing.Color.LightGray;
            appearance15.BackColor2 = System.Drawing.Color.White;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Right";
            umeImpuestos.Appearance = appearance15;
            umeImpuestos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            umeImpuestos.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            umeImpuestos.FormatString = "###,###,###,##0.00";
            umeImpuestos.InputMask = "{LOC}nnnnnnn.nn";
            umeImpuestos.Location = new System.Drawing.Point(94, 90);
            umeImpuestos.Name = "umeImpuestos";
            umeImpuestos.NonAutoSizeHeight = 20;
            umeImpuestos.PromptChar = ' ';
            umeImpuestos.Size = new System.Drawing.Size(88, 21);
            umeImpuestos.TabIndex = 2;
            umeImpuestos.Text = "000";
            umeImpuestos.ValueChanged += new System.EventHandler(umeValores_ValueChanged);
            umeImpuestos.Enter += new System.EventHandler(control_Enter);
            // 
            // ulblImpuesto
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblImpuesto.Appearance = appearance16;
            ulblImpuesto.AutoSize = true;
            ulblImpuesto.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblImpuesto.Location = new System.Drawing.Point(52, 92);
            ulblImpuesto.Name = "ulblImpuesto";
            ulblImpuesto.Size = new System.Drawing.Size(36, 19);
            ulblImpuesto.TabIndex = 25;
            ulblImpuesto.Text = "Imp.:";
            // 
            // umeMonto
            // 
            appearance17.TextHAlignAsString = "Right";
            umeMonto.Appearance = appearance17;
            umeMonto.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            umeMonto.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            umeMonto.FormatString = "###,###,###,##0.00";
            umeMonto.InputMask = "{LOC}nnnnnnn.nn";
            umeMonto.Location = new System.Drawing.Point(94, 113);
            umeMonto.Name = "umeMonto";
            umeMonto.NonAutoSizeHeight = 20;
            umeMonto.PromptChar = ' ';
            umeMonto.ReadOnly = true;
            umeMonto.Size = new System.Drawing.Size(88, 21);
            umeMonto.TabIndex = 0;
            umeMonto.TabStop = false;
            umeMonto.Text = "000";
            umeMonto.ValueChanged += new System.EventHandler(umeValores_ValueChanged);
            // 
            // ulblMonto
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblMonto.Appearance = appearance19;
            ulblMonto.AutoSize = true;
            ulblMonto.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblMonto.Location = new System.Drawing.Point(45, 115);
            ulblMonto.Name = "ulblMonto";
            ulblMonto.Size = new System.Drawing.Size(43, 19);
            ulblMonto.TabIndex = 27;
            ulblMonto.Text = "Monto:";
            // 
            // ulblSaldo
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblSaldo.Appearance = appearance20;
            ulblSaldo.AutoSize = true;
            ulblSaldo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblSaldo.Location = new System.Drawing.Point(49, 138);
            ulblSaldo.Name = "ulblSaldo";
            ulblSaldo.Size = new System.Drawing.Size(39, 19);
            ulblSaldo.TabIndex = 29;
            ulblSaldo.Text = "Saldo:";
            // 
            // umeSaldo
            // 
            appearance21.TextHAlignAsString = "Right";
            umeSaldo.Appearance = appearance21;
            umeSaldo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            umeSaldo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            umeSaldo.FormatString = "###,###,###,##0.00";
            umeSaldo.InputMask = "{LOC}nnnnnnn.nn";
            umeSaldo.Location = new System.Drawing.Point(94, 136);
            umeSaldo.Name = "umeSaldo";
            umeSaldo.NonAutoSizeHeight = 20;
            umeSaldo.PromptChar = ' ';
            umeSaldo.ReadOnly = true;
            umeSaldo.Size = new System.Drawing.Size(88, 21);
            umeSaldo.TabIndex = 0;
            umeSaldo.TabStop = false;
            umeSaldo.Text = "000";
            umeSaldo.ValueChanged += new System.EventHandler(umeValores_ValueChanged);
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(ucaAsientoContable);
            ultraTabPageControl2.Controls.Add(ugAsiento);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(778, 236);
            // 
            // ucaAsientoContable
            // 
            ucaAsientoContable.BackColor = System.Drawing.Color.Transparent;
            ucaAsientoContable.CiaId = null;
            ucaAsientoContable.CtaContSobrantesDev = "";
            ucaAsientoContable.CtaContSobrantesUtilidad = "";
            ucaAsientoContable.Dock = System.Windows.Forms.DockStyle.Fill;
            ucaAsientoContable.Forma = null;
            ucaAsientoContable.Leer = null;
            ucaAsientoContable.Location = new System.Drawing.Point(0, 0);
            ucaAsientoContable.Name = "ucaAsientoContable";
            ucaAsientoContable.NumeroAsiento = "";
            ucaAsientoContable.Size = new System.Drawing.Size(778, 236);
            ucaAsientoContable.SucursalContable = 0;
            ucaAsientoContable.TabIndex = 1;
            // 
            // ugAsiento
            // 
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ugAsiento.DisplayLayout.Appearance = appearance22;
            ugAsiento.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ugAsiento.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            ugAsiento.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            ugAsiento.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            ugAsiento.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            ugAsiento.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            ugAsiento.DisplayLayout.MaxColScrollRegions = 1;
            ugAsiento.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            ugAsiento.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            ugAsiento.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            ugAsiento.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ugAsiento.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            ugAsiento.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ugAsiento.DisplayLayout.Override.CellAppearance = appearance29;
            ugAsiento.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ugAsiento.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            ugAsiento.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            ugAsiento.DisplayLayout.Override.HeaderAppearance = appearance31;
            ugAsiento.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ugAsiento.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            ugAsiento.DisplayLayout.Override.RowAppearance = appearance32;
            ugAsiento.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            ugAsiento.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            ugAsiento.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ugAsiento.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ugAsiento.Dock = System.Windows.Forms.DockStyle.Fill;
            ugAsiento.Location = new System.Drawing.Point(0, 0);
            ugAsiento.Name = "ugAsiento";
            ugAsiento.Size = new System.Drawing.Size(778, 236);
            ugAsiento.TabIndex = 0;
            ugAsiento.Text = "ultraGrid1";
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Controls.Add(ucArchivos);
            ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new System.Drawing.Size(778, 236);
            // 
            // ucArchivos
            // 
            ucArchivos.Cia = null;
            ucArchivos.Cod = null;
            ucArchivos.Doc = null;
            ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            ucArchivos.Location = new System.Drawing.Point(0, 0);
            ucArchivos.Name = "ucArchivos";
            ucArchivos.Size = new System.Drawing.Size(778, 236);
            ucArchivos.Suc = 0L;
            ucArchivos.TabIndex = 0;
            // 
            // uceTipoMovimiento
            // 
            appearance34.BackColor = System.Drawing.Color.LightGray;
            appearance34.BackColor2 = System.Drawing.Color.White;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.BorderColor = System.Drawing.Color.White;
            uceTipoMovimiento.Appearance = appearance34;
            uceTipoMovimiento.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            uceTipoMovimiento.BackColor = System.Drawing.Color.LightGray;
            uceTipoMovimiento.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            valueListItem1.DataValue = "S";
            valueListItem1.DisplayText = "Servicio";
            valueListItem2.DataValue = "B";
            valueListItem2.DisplayText = "Bien";
            uceTipoMovimiento.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            uceTipoMovimiento.Location = new System.Drawing.Point(121, 73);
            uceTipoMovimiento.Name = "uceTipoMovimiento";
            uceTipoMovimiento.Size = new System.Drawing.Size(314, 20);
            uceTipoMovimiento.TabIndex = 4;
            uceTipoMovimiento.ValueChanged += new System.EventHandler(uceTipoMovimiento_ValueChanged);
            // 
            // ulblTipoMovimiento
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblTipoMovimiento.Appearance = appearance35;
            ulblTipoMovimiento.AutoSize = true;
            ulblTipoMovimiento.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblTipoMovimiento.Location = new System.Drawing.Point(21, 77);
            ulblTipoMovimiento.Name = "ulblTipoMovimiento";
            ulblTipoMovimiento.Size = new System.Drawing.Size(95, 19);
            ulblTipoMovimiento.TabIndex = 18;
            ulblTipoMovimiento.Text = "Tipo Movimiento:";
            // 
            // uteProveedor
            // 
            uteProveedor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            uteProveedor.Location = new System.Drawing.Point(121, 8);
            uteProveedor.Name = "uteProveedor";
            uteProveedor.ReadOnly = true;
            uteProveedor.Size = new System.Drawing.Size(388, 20);
            uteProveedor.TabIndex = 0;
            uteProveedor.TabStop = false;
            // 
            // ulblProvedor
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblProvedor.Appearance = appearance36;
            ulblProvedor.AutoSize = true;
            ulblProvedor.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblProvedor.Location = new System.Drawing.Point(70, 9);
            ulblProvedor.Name = "ulblProvedor";
            ulblProvedor.Size = new System.Drawing.Size(46, 19);
            ulblProvedor.TabIndex = 13;
            ulblProvedor.Text = "Cliente:";
            // 
            // ulblFacura
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblFacura.Appearance = appearance37;
            ulblFacura.AutoSize = true;
            ulblFacura.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblFacura.Location = new System.Drawing.Point(25, 55);
            ulblFacura.Name = "ulblFacura";
            ulblFacura.Size = new System.Drawing.Size(91, 19);
            ulblFacura.TabIndex = 11;
            ulblFacura.Text = "Nota de Credito:";
            // 
            // btnBuscar
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.Image = resources.GetObject("appearance11.Image");
            btnBuscar.Appearance = appearance11;
            btnBuscar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            btnBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBuscar.Location = new System.Drawing.Point(510, 5);
            btnBuscar.Margin = new System.Windows.Forms.Padding(0);
            btnBuscar.Name = "btnBuscar";
            btnBuscar.Size = new System.Drawing.Size(24, 26);
            btnBuscar.TabIndex = 0;
            toolTip1.SetToolTip(btnBuscar, "Buscar la Entidad");
            btnBuscar.Click += new System.EventHandler(btnBuscar_Click);
            // 
            // uteObservacion
            // 
            appearance38.BackColor = System.Drawing.Color.LightGray;
            appearance38.BackColor2 = System.Drawing.Color.White;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.Color.White;
            uteObservacion.Appearance = appearance38;
            uteObservacion.BackColor = System.Drawing.Color.LightGray;
            uteObservacion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            uteObservacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            uteObservacion.ImageTransparentColor = System.Drawing.Color.Empty;
            uteObservacion.Location = new System.Drawing.Point(121, 95);
            uteObservacion.Multiline = true;
            uteObservacion.Name = "uteObservacion";
            uteObservacion.Size = new System.Drawing.Size(441, 30);
            uteObservacion.TabIndex = 5;
            // 
            // ulblObservacion
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblObservacion.Appearance = appearance39;
            ulblObservacion.AutoSize = true;
            ulblObservacion.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblObservacion.Location = new System.Drawing.Point(43, 99);
            ulblObservacion.Name = "ulblObservacion";
            ulblObservacion.Size = new System.Drawing.Size(73, 19);
            ulblObservacion.TabIndex = 117;
            ulblObservacion.Text = "Observacion:";
            // 
            // ulblDigitacion
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblDigitacion.Appearance = appearance40;
            ulblDigitacion.AutoSize = true;
            ulblDigitacion.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblDigitacion.Location = new System.Drawing.Point(583, 13);
            ulblDigitacion.Name = "ulblDigitacion";
            ulblDigitacion.Size = new System.Drawing.Size(90, 19);
            ulblDigitacion.TabIndex = 123;
            ulblDigitacion.Text = "Fecha Remision:";
            // 
            // udteDigitacion
            // 
            udteDigitacion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            udteDigitacion.Location = new System.Drawing.Point(678, 11);
            udteDigitacion.Name = "udteDigitacion";
            udteDigitacion.Size = new System.Drawing.Size(92, 20);
            udteDigitacion.TabIndex = 0;
            udteDigitacion.TabStop = false;
            udteDigitacion.AfterCloseUp += new System.EventHandler(udteDigitacion_AfterCloseUp);
            udteDigitacion.Leave += new System.EventHandler(udteDigitacion_Leave);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(ugbInfoPrincipal);
            splitContainer1.Panel2.Controls.Add(utcFacturas);
            splitContainer1.Size = new System.Drawing.Size(782, 398);
            splitContainer1.SplitterDistance = 135;
            splitContainer1.TabIndex = 124;
            // 
            // ugbInfoPrincipal
            // 
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
            ugbInfoPrincipal.Appearance = appearance41;
            ugbInfoPrincipal.Controls.Add(umeNotaCredito);
            ugbInfoPrincipal.Controls.Add(ulblIdentificacion);
            ugbInfoPrincipal.Controls.Add(uteIdentificacionProveedor);
            ugbInfoPrincipal.Controls.Add(ulblProvedor);
            ugbInfoPrincipal.Controls.Add(uteObservacion);
            ugbInfoPrincipal.Controls.Add(ulblDigitacion);
            ugbInfoPrincipal.Controls.Add(ulblFacura);
            ugbInfoPrincipal.Controls.Add(uceTipoMovimiento);
            ugbInfoPrincipal.Controls.Add(udteDigitacion);
            ugbInfoPrincipal.Controls.Add(ulblObservacion);
            ugbInfoPrincipal.Controls.Add(ulblTipoMovimiento);
            ugbInfoPrincipal.Controls.Add(btnBuscar);
            ugbInfoPrincipal.Controls.Add(uteProveedor);
            ugbInfoPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            ugbInfoPrincipal.Location = new System.Drawing.Point(0, 0);
            ugbInfoPrincipal.Name = "ugbInfoPrincipal";
            ugbInfoPrincipal.Size = new System.Drawing.Size(782, 135);
            ugbInfoPrincipal.TabIndex = 125;
            // 
            // umeNotaCredito
            // 
            appearance42.BackColor = System.Drawing.Color.LightGray;
            appearance42.BackColor2 = System.Drawing.Color.White;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.Color.White;
            appearance42.TextHAlignAsString = "Right";
            umeNotaCredito.Appearance = appearance42;
            umeNotaCredito.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            umeNotaCredito.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            umeNotaCredito.FormatString = "001-001-000000000";
            umeNotaCredito.InputMask = "{LOC}###-###-#########";
            umeNotaCredito.Location = new System.Drawing.Point(121, 51);
            umeNotaCredito.Name = "umeNotaCredito";
            umeNotaCredito.NonAutoSizeHeight = 20;
            umeNotaCredito.PromptChar = ' ';
            umeNotaCredito.Size = new System.Drawing.Size(124, 21);
            umeNotaCredito.TabIndex = 1;
            umeNotaCredito.Text = "001-001-000000000";
            umeNotaCredito.ValueChanged += new System.EventHandler(umeNotaCredito_ValueChanged);
            umeNotaCredito.Enter += new System.EventHandler(control_Enter);
            // 
            // ulblIdentificacion
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            ulblIdentificacion.Appearance = appearance43;
            ulblIdentificacion.AutoSize = true;
            ulblIdentificacion.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            ulblIdentificacion.Location = new System.Drawing.Point(67, 32);
            ulblIdentificacion.Name = "ulblIdentificacion";
            ulblIdentificacion.Size = new System.Drawing.Size(49, 19);
            ulblIdentificacion.TabIndex = 126;
            ulblIdentificacion.Text = "RUC/CI:";
            // 
            // uteIdentificacionProveedor
            // 
            uteIdentificacionProveedor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            uteIdentificacionProveedor.ImageTransparentColor = System.Drawing.Color.Empty;
            uteIdentificacionProveedor.Location = new System.Drawing.Point(121, 30);
            uteIdentificacionProveedor.Name = "uteIdentificacionProveedor";
            uteIdentificacionProveedor.ReadOnly = true;
            uteIdentificacionProveedor.Size = new System.Drawing.Size(257, 20);
            uteIdentificacionProveedor.TabIndex = 0;
            uteIdentificacionProveedor.TabStop = false;
            // 
            // utcFacturas
            // 
            appearance44.BackColor = System.Drawing.Color.FromArgb(89, 135, 250);
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance44.BorderColor = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance44.FontData.BoldAsString = "True";
            appearance44.ForeColor = System.Drawing.Color.White;
            utcFacturas.ActiveTabAppearance = appearance44;
            utcFacturas.Controls.Add(ultraTabSharedControlsPage1);
            utcFacturas.Controls.Add(ultraTabPageControl1);
            utcFacturas.Controls.Add(ultraTabPageControl2);
            utcFacturas.Controls.Add(ultraTabPageControl3);
            utcFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            utcFacturas.Location = new System.Drawing.Point(0, 0);
            utcFacturas.Name = "utcFacturas";
            utcFacturas.SharedControlsPage = ultraTabSharedControlsPage1;
            utcFacturas.Size = new System.Drawing.Size(782, 259);
            utcFacturas.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            utcFacturas.TabIndex = 0;
            ultraTab1.TabPage = ultraTabPageControl1;
            ultraTab1.Text = "Detalle Factura";
            ultraTab2.TabPage = ultraTabPageControl2;
            ultraTab2.Text = "Asiento Contable";
            ultraTab3.Key = "archivos";
            ultraTab3.TabPage = ultraTabPageControl3;
            ultraTab3.Text = "Archivos Adjuntos";
            utcFacturas.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(778, 236);
            // 
            // CXC_Nota_Credito
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(782, 444);
            Name = "CXC_Nota_Credito";
            Text = "Nota de Credito";
            ((System.ComponentModel.ISupportInitialize)utbm_menu).EndInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPagos).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcFactura).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvFactura).EndInit();
            ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ugbFactura).EndInit();
            ugbFactura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ugbValores).EndInit();
            ugbValores.ResumeLayout(false);
            ugbValores.PerformLayout();
            ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ugAsiento).EndInit();
            ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uceTipoMovimiento).EndInit();
            ((System.ComponentModel.ISupportInitialize)uteProveedor).EndInit();
            ((System.ComponentModel.ISupportInitialize)uteObservacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)udteDigitacion).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ugbInfoPrincipal).EndInit();
            ugbInfoPrincipal.ResumeLayout(false);
            ugbInfoPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)uteIdentificacionProveedor).EndInit();
            ((System.ComponentModel.ISupportInitialize)utcFacturas).EndInit();
            utcFacturas.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
