/*
 * Windows form that records, looks up and voids a customer debit note in accounts receivable, and
 * builds its accounting entry alongside it. Limpiar prepares an empty note by fetching the motive
 * list, the tax row and the next sequence number through _traerFiltrado. The user then picks a
 * client, concept lines and an optional applied document through pop-up search forms, whose
 * Exportar callbacks fill the controls. Each change to the detail grid's Valor total calls
 * asiento_realiza, which rebuilds the entry in ucAsientos from an empty table: one credit per
 * valued concept line, one for tax, and one debit to the client account. metGuardarFormaBase
 * validates the note, packs header, entry and lines into one DataSet and hands it to _transaction.
 * metBuscarFormaBase loads a stored note through Cargarfactura, and metEliminarFormaBase voids it
 * when no payments exist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using Infragistics.Win.UltraWinEditors;
using Common_UI.Busqueda;
using Common_UI;

namespace MdlCuentasPorCobrar.Movimiento
{
    public partial class CXC_Nota_Debito : frm_Base
    {
        /// <summary>
        /// Numeric client code, parsed from txtcliente.Tag whenever a client or a stored note is
        /// loaded; it is passed to the detail, print and void queries.
        /// </summary>
        public int Cliente = 0;
        /// <summary>
        /// Supplies the company, Metodo, head-branch and user values that every query and saved row
        /// carries.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Runs a named query with positional parameters and returns its DataSet; every read in
        /// this form goes through it.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Submits DataSets for writing; it is also handed to each search form as its Buscar
        /// handler and to ucAsientos as Leer.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Result of CON_ASI_DECO. Table 0 is the account list searched by CODIGO with MOV = 1,
        /// table 2 holds the cost centres, and table 4 holds the fiscal year; it is reloaded by
        /// every LimpiarAsiento.
        /// </summary>
        private DataSet _dsInicio;
        private int _anoFiscal;
        /// <summary>
        /// Grid row whose Detalle button opened the concept search; Cargar_concepto later writes
        /// the chosen concept into this row.
        /// </summary>
        private int _index;
        /// <summary>
        /// Note number captured at save; when the user prints, it is overwritten by the value the
        /// report query returns.
        /// </summary>
        String _codigofactura = "";
        /// <summary>
        /// Duplicate flag: Validafac sets it to 1 when the number already exists for this client,
        /// and metGuardarFormaBase reads it and sets it back to 0.
        /// </summary>
        int _band = 0;
        /// <summary>
        /// Applied document number captured at save so the print query can receive it.
        /// </summary>
        String _cod2 = "";
        /// <summary>
        /// Account code of the selected client; asiento_realiza builds the debit and tax lines only
        /// when it is non-empty.
        /// </summary>
        String _cuentaprov = "";
        /// <summary>
        /// Entry number of a loaded note; asiento_realiza reads that entry back when the form is in
        /// the Eliminar state.
        /// </summary>
        String _asiento = "";
        /// <summary>
        /// Tax row from FACT_IMPTO_T: column 0 of its first row is read as the tax percentage,
        /// column 1 as the account for the tax credit line.
        /// </summary>
        DataSet _iva = new DataSet();
        /// <summary>
        /// Document code sent with every query and write of this form and stored in the DOCUMENTO
        /// column of the header row.
        /// </summary>
        const string Doc = "240003";
        /// <summary>
        /// Working account for the Contabiliza methods. Each call sets it from the first row of its
        /// account table, FilaCuenta copies it into the row, and VerificarFila and DevolverFila
        /// match rows against it.
        /// </summary>
        string _cuentaVarios = "";
        /// <summary>
        /// Name of the working account, written to CuentaNombre by FilaCuenta.
        /// </summary>
        string _cuentaDesVarios = "";
        /// <summary>
        /// MAN. COS. value of the working account; FilaCuenta writes it to MOV_DOC, where the save
        /// check looks for COSTOSI.
        /// </summary>
        string _cuentaVariosCostos = "";
        /// <summary>
        /// Document code of the applied document picked in CargarfacturaNDyNc; it is saved as
        /// DOCUMENTONDYNC and reset by Limpiar.
        /// </summary>
        string _documentoncynd = "";


        /// <summary>
        /// Stores the access data and handlers, then resets the form. The handlers must be assigned
        /// first, because the reset queries through _traerFiltrado at once.
        /// </summary>
        public CXC_Nota_Debito(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;

            // Must follow the assignments above: Limpiar calls _traerFiltrado and would hit a null
            // handler if it ran earlier.
            metLimpiarFormaBase();

            VerBtonImprimir = false;
            VerBtonModificar = false; 
        }

        /// <summary>
        /// Resets every control and the working fields to an empty note, then reloads the lookups
        /// that saving depends on: motives, the tax row, the empty entry grid and the next sequence
        /// number. The order of the query results matters, because the later steps read _iva and
        /// _dsInicio.
        /// </summary>
        private void Limpiar()
        {
            _band = 0;
            txtcliente.Text = "";
            txtcliente.Tag = null;
            // Placeholder number; metGuardarFormaBase rejects a note that still carries it, and
            // the sequence lookup below replaces it when a sequence exists.
            txtcodigofactura.Text = "001-002-000000000";
            txtcodigofactura.Tag = "";
            txt_reversoasi.Visible = false;
            lbl_asirever.Visible = false;
            txt_reversoasi.Text = "";
            txt_factuaplica.Text = "";
            _documentoncynd = "";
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
            // Plain add-new mode; metNuevoFormaBase switches to the fixed add row on top when a
            // new note actually starts.
            ug_detalle_factura.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            AccionesBloqueo(Controls, AccionEnum.Habilitar);
            // Motives for this document type fill combo_motivo. Only DESCRIPCION stays visible,
            // and CODIGO is the value that gets saved as MOVIMIENTO.
            DataSet dsMotivos = _traerFiltrado.Invoke("SOL_CXC_TMOV_AME", new object[]{_acceso.Empresa, _acceso.Metodo, Doc, "", "", true, DateTime.Now.Date, "", "", "COMBOXTMOV"});
            // Reloaded on every reset, so the save step and asiento_realiza read the current tax
            // percentage and tax account.
            _iva = _traerFiltrado.Invoke("FACT_IMPTO_T", new object[]{_acceso.Empresa, _acceso.Metodo, "000000", "IVA"});
            if (dsMotivos.Tables[0].Rows.Count > 0)
            {
                combo_motivo.DataSource = dsMotivos.Tables[0];
                combo_motivo.DisplayMember = "DESCRIPCION";
                combo_motivo.ValueMember = "CODIGO";
                var columnas = combo_motivo.DisplayLayout.Bands[0].Columns;
                if (columnas.Count > 0)
                {
                    foreach (var column in columnas)
                        column.Hidden = true;
                    columnas["DESCRIPCION"].Hidden = false;
                }
                combo_motivo.DisplayLayout.Bands[0].ColHeadersVisible = false;
                combo_motivo.DisplayLayout.Bands[0].Columns["DESCRIPCION"].Width = 199;
            }
            txtcliente.ButtonsRight["BUT"].Enabled = true;
            // Empties the entry grid and reloads the account catalogue, so every Contabiliza call
            // starts from a table with the helper columns.
            LimpiarAsiento();
            // Sequence for this document at the head branch. With no row, the placeholder number
            // stays and the warning is shown, and saving is then refused.
            DataSet dsSecuencial = _traerFiltrado.Invoke("CXC_CONSECUTIVOS_T", new object[]{_acceso.Empresa.ToString(), _acceso.SucursalMatriz.ToString(), Doc, "SECUENCIAL1"});
            if (dsSecuencial.Tables[0].Rows.Count > 0)
                txtcodigofactura.Value = dsSecuencial.Tables[0].Rows[0][0].ToString();
            else
                MessageBox.Show("No existe Secuencial para la Nota de Debito Electronica, Verifique", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Exportar callback of the client search. It takes the first row of the chosen result, and
        /// a null or empty result leaves the form untouched. The CUENTA value goes both to
        /// txtcodigofactura.Tag, which asiento_realiza requires to be non-empty, and to
        /// _cuentaprov, the account debited in the entry.
        /// </summary>
        private void CargarCliente(DataSet datos)
        {
            try
            {
                if (datos == null)
                    return;
                if (!(datos.Tables.Count > 0))
                    return;
                if (!(datos.Tables[0].Rows.Count > 0))
                    return;
                txtcliente.Tag = datos.Tables[0].Rows[0]["CODIGO"].ToString();
                // Throws when CODIGO is not an integer; the catch then shows the message, and the
                // Tag above has already been set.
                Cliente = System.Convert.ToInt32(txtcliente.Tag);
                txtcliente.Text = datos.Tables[0].Rows[0]["RAZON SOCIAL"].ToString();
                txtcodigofactura.Tag = datos.Tables[0].Rows[0]["CUENTA"].ToString();
                txtcliente.ReadOnly = true;
                _cuentaprov = datos.Tables[0].Rows[0]["CUENTA"].ToString();
                // Setting the RUC raises txtruc_ValueChanged, which runs the duplicate check for
                // the newly chosen client.
                txtruc.Text = datos.Tables[0].Rows[0]["RUC/CEDULA"].ToString();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Builds a fresh, empty header table on each read, so every save gets its own table. The
        /// column names and types are the layout handed to _transaction.
        /// </summary>
        private DataTable Factura
        {
            get
            {
                DataTable dt = new DataTable("SOL_CXC_FACT_INGRESO");
                dt.Columns.Add("EMPRESA", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("SUC", typeof(long)).AllowDBNull = true;
                dt.Columns.Add("DOCUMENTO", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("FACTURA", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("CLIENTE", typeof(long)).AllowDBNull = true;
                dt.Columns.Add("MOVIMIENTO", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("EXCENTO", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("GRAVADO", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("SUBTOTAL", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("IMPUESTO", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("MONTO", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("SALDO", typeof(double)).AllowDBNull = true;
                dt.Columns.Add("DOCUMENTONDYNC", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("FACTURANDYNC", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("COMENTARIO", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("FECHA", typeof(DateTime)).AllowDBNull = true;
                dt.Columns.Add("IVA", typeof(int)).AllowDBNull = true;
                dt.Columns.Add("DATE_INSERTA", typeof(DateTime)).AllowDBNull = true;
                dt.Columns.Add("USER_INSERTA", typeof(string)).AllowDBNull = true;
                // Carries the whole accounting entry and the detail lines as one XML string, built
                // in metGuardarFormaBase.
                dt.Columns.Add("DETALLE_XML", typeof(string)).AllowDBNull = true;
                return dt;
            }
        }

        /// <summary>
        /// Creates a new single-purpose table on each read for the entry header;
        /// metGuardarFormaBase fills exactly one row of it.
        /// </summary>
        public static DataTable AsientoCabecera
        {
            get
            {
                DataTable dt = new DataTable("AsientoCabecera");
                dt.Columns.Add("Documento", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("Descripcion", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("Codigo", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("CodigoAuxiliar", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("Cod", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("TotalDebe", typeof(decimal)).AllowDBNull = true;
                dt.Columns.Add("TotalHaber", typeof(decimal)).AllowDBNull = true;
                dt.Columns.Add("Tipo", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("Aplicado", typeof(bool)).AllowDBNull = true;
                dt.Columns.Add("Anulado", typeof(bool)).AllowDBNull = true;
                dt.Columns.Add("HechoPor", typeof(string)).AllowDBNull = true;
                dt.Columns.Add("Automatico", typeof(bool)).AllowDBNull = true;
                dt.Columns.Add("Modulo", typeof(int)).AllowDBNull = true;
                return dt;
            }
        }

        /// <summary>
        /// Starts a new note: reset, move the controls to the Nuevo state, then open the fixed add
        /// row on top of the detail grid so lines can be typed. The total fields are locked because
        /// asiento_realiza computes them.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            Cursor.Current = Cursors.WaitCursor;
            Limpiar();
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
            ug_detalle_factura.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
            Cursor.Current = Cursors.Default;
            txtcliente.ReadOnly = true;
            txtruc.ReadOnly = true;
            txtcliente.ReadOnly = true;
            txtruc.ReadOnly = true;
            umeExcento.ReadOnly = true;
            umeGravado.ReadOnly = true;
            umeSubtotal.ReadOnly = true;
            umeImpuestos.ReadOnly = true;
            umeMonto.ReadOnly = true;
            umeSaldo.ReadOnly = true;
            // Reads the sequence again after the state change, with the same warning as Limpiar
            // when none exists.
            DataSet dsSecuencial = _traerFiltrado.Invoke("CXC_CONSECUTIVOS_T", new object[]{_acceso.Empresa.ToString(), _acceso.SucursalMatriz.ToString(), Doc, "SECUENCIAL1"});

            if (dsSecuencial.Tables[0].Rows.Count > 0)
                txtcodigofactura.Value = dsSecuencial.Tables[0].Rows[0][0].ToString();
            else
                MessageBox.Show("No existe Secuencial para la Nota de Debito Electronica, Verifique", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                Limpiar();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Validates the note, then writes it in one call. Most checks only clear booEstado, so
        /// several messages can appear in one pass; a missing or unbalanced entry and an empty grid
        /// return at once. The written DataSet holds one header row whose DETALLE_XML column embeds
        /// the entry header, the entry rows and the detail lines. A failure anywhere is shown as a
        /// message and leaves the form as it was.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                bool booEstado = true;
                if (txtcodigofactura.Text == "")
                {
                    MessageBox.Show("Por favor Ingrese el numero de la Nota de Debito", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    booEstado = false;
                }
                if (txtcliente.Text == "")
                {
                    MessageBox.Show("Debe ingresar un Cliente", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    booEstado = false;
                }
                // The placeholder counts as no number; only a real number goes through the
                // duplicate check in Validafac.
                if (txtcodigofactura.Text == "001-002-000000000")
                {
                    MessageBox.Show("Por favor Ingrese el numero de la Nota de Debito", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    booEstado = false;
                }
                else
                {
                    Validafac();
                    // Validafac reports a duplicate through _band, and the flag is cleared here so
                    // the next save attempt checks again.
                    if (_band == 1)
                    {
                        booEstado = false;
                        txtcodigofactura.Focus();
                        _band = 0;
                    }
                }
                if (System.Convert.ToString(combo_motivo.Value) == "")
                {
                    MessageBox.Show("Debe seleccionar el motivo de la Nota de Debito", "Mensaje del sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    booEstado = false;
                }
                // Checked after the motive test but before the remaining ones; an entry that is
                // missing or out of balance stops saving at once.
                if (!ucAsientos.existeDetalleContable)
                {
                    MessageBox.Show("Verifique que haya ingresado el asiento contable", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!(ucAsientos.AsientoTotalDebe == ucAsientos.AsientoTotalHaber))
                {
                    MessageBox.Show("Verifique que el asiento contable cuadre los valores", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Rows built by FilaCuenta carry the account's MAN. COS. value in MOV_DOC and a
                // null MOV_GAS, whose text is empty. Any line on an account marked COSTOSI
                // therefore blocks saving until a cost centre is chosen for it in the entry grid.
                bool faltaCentroCosto = ucAsientos.tablaContabilidadDataSource.Rows.Cast<DataRow>()
                    .Any(dr1 => dr1["MOV_DOC"].ToString().Equals("COSTOSI") && dr1["MOV_GAS"].ToString().Equals(""));
                if (faltaCentroCosto)
                {
                    MessageBox.Show("Verifique la selección de los centros de costos en el asiento", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    booEstado = false;
                }
                if (ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows.Count == 0)
                {
                    MessageBox.Show("Verifique que haya registro del detalle de Nota de Debito", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!booEstado)
                    return;
                _codigofactura = System.Convert.ToString(txtcodigofactura.Value);
                _cod2 = System.Convert.ToString(txt_factuaplica.Value);
                DataSet dataset = new DataSet();
                DataSet dsDetalleContable = new DataSet("Detalle");
                DataTable Facturas = Factura;
                DataTable AsientoCabece = AsientoCabecera;
                dataset.Tables.Add(Facturas);
                dsDetalleContable.Tables.Add(AsientoCabece);
                // The entry rows are copied through the default view; the code below expects this
                // copy to be named DETALLEASIENTO and addresses it by that name.
                dsDetalleContable.Tables.Add(ucAsientos.tablaContabilidadDataSource.DefaultView.ToTable());
                DataRow _rowFacturas = Facturas.NewRow();
                _rowFacturas["EMPRESA"] = _acceso.Empresa;
                _rowFacturas["SUC"] = _acceso.Metodo;
                _rowFacturas["DOCUMENTO"] = Doc;
                _rowFacturas["FACTURA"] = txtcodigofactura.Value;
                _rowFacturas["CLIENTE"] = txtcliente.Tag;
                _rowFacturas["MOVIMIENTO"] = combo_motivo.Value;
                _rowFacturas["EXCENTO"] = System.Convert.ToDouble(umeExcento.Value);
                _rowFacturas["GRAVADO"] = System.Convert.ToDouble(umeGravado.Value);
                _rowFacturas["SUBTOTAL"] = System.Convert.ToDouble(umeSubtotal.Value);
                _rowFacturas["IMPUESTO"] = System.Convert.ToDouble(umeImpuestos.Value);
                _rowFacturas["MONTO"] = System.Convert.ToDouble(umeMonto.Value);
                _rowFacturas["SALDO"] = System.Convert.ToDouble(umeSaldo.Value);
                _rowFacturas["DOCUMENTONDYNC"] = _documentoncynd;
                _rowFacturas["FACTURANDYNC"] = txt_factuaplica.Text;
                _rowFacturas["COMENTARIO"] = txt_observacion.Text;
                // The control's text is stored into a DateTime column, so it must parse under the
                // current culture or the assignment throws.
                _rowFacturas["FECHA"] = txtfecha.Text;
                // Tax percentage from the first cell of _iva, stored as an integer; that cell's
                // text must parse as one.
                _rowFacturas["IVA"] = System.Convert.ToInt32(_iva.Tables[0].Rows[0][0].ToString());
                _rowFacturas["DATE_INSERTA"] = (DateTime.Now.Date);
                _rowFacturas["USER_INSERTA"] = _acceso.Usuario;
                DataRow _rowAsiCabecera = AsientoCabece.NewRow();
                // The header row is added before it is filled; values set afterwards still land in
                // the table because the row is already attached.
                AsientoCabece.Rows.Add(_rowAsiCabecera);
                _rowAsiCabecera["Documento"] = "";
                _rowAsiCabecera["Descripcion"] = ("Nota de Debito  " + txtcodigofactura.Value?.ToString() + " De " + System.Convert.ToString(txtcliente.Value));
                _rowAsiCabecera["Codigo"] = "AUTOMATICO";
                _rowAsiCabecera["CodigoAuxiliar"] = "ACTIVADO";
                _rowAsiCabecera["Cod"] = "NOR";
                // Totals are rounded to two decimals; the balance check above compared the
                // unrounded values.
                _rowAsiCabecera["TotalDebe"] = decimal.Round(System.Convert.ToDecimal(ucAsientos.AsientoTotalDebe), 2);
                _rowAsiCabecera["TotalHaber"] = decimal.Round(System.Convert.ToDecimal(ucAsientos.AsientoTotalHaber), 2);
                _rowAsiCabecera["Tipo"] = "N";
                _rowAsiCabecera["Aplicado"] = false;
                _rowAsiCabecera["Anulado"] = false;
                _rowAsiCabecera["HechoPor"] = _acceso.Usuario;
                _rowAsiCabecera["Automatico"] = true;
                _rowAsiCabecera["Modulo"] = 14;
                // Adds a running number to the entry rows in their current order; with three rows
                // they get 1, 2 and 3.
                dsDetalleContable.Tables["DETALLEASIENTO"].Columns.Add("Sec", typeof(int));
                int sec = 0;
                foreach (DataRow _drow in dsDetalleContable.Tables["DETALLEASIENTO"].Rows)
                {
                    sec += 1;
                    _drow["Sec"] = sec;
                }
                DataTable _detallefacturas = new DataTable("DETALLEFACTURA");
                _detallefacturas.Columns.Add("Sec", typeof(long)).AllowDBNull = true;
                _detallefacturas.Columns.Add("Detalle", typeof(string)).AllowDBNull = true;
                _detallefacturas.Columns.Add("Valor", typeof(double)).AllowDBNull = true;
                _detallefacturas.Columns.Add("ValExcento", typeof(bool)).AllowDBNull = true;
                sec = 0;
                // Each grid row becomes one detail line, numbered again from 1. Detalle stores the
                // concept code taken from the Codigo cell, not its description.
                foreach (UltraGridRow _dr in ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows)
                {
                    DataRow row = _detallefacturas.NewRow();
                    sec += 1;
                    row["Sec"] = sec;
                    row["Detalle"] = _dr.Cells["Codigo"].Value.ToString();
                    row["Valor"] = _dr.Cells["Valor"].Value;
                    row["ValExcento"] = System.Convert.ToBoolean(_dr.Cells["Excento"].Value);
                    _detallefacturas.Rows.Add(row);
                }
                dsDetalleContable.Tables.Add(_detallefacturas);
                // Serialises all three tables of dsDetalleContable into the header row, so the
                // write receives a single table.
                _rowFacturas["DETALLE_XML"] = dsDetalleContable.GetXml();
                Facturas.Rows.Add(_rowFacturas);
                // An exception here skips the success message and the reset, which leaves the
                // entered data on screen.
                _transaction(dataset);
                MessageBox.Show("Ingreso de Nota de Debito Exitoso", "Información...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // If the user accepts, the report query returns the stored note number and entry
                // number in the first row of its first table.
                if (this.validar_desicion(this, "Desea Imprimir la Nota de Debito"))
                {
                    string _empre = System.Convert.ToString(_acceso.Empresa);
                    string _suc = System.Convert.ToString(_acceso.SucursalMatriz);
                    DataSet dsHTML = _traerFiltrado.Invoke("SOL_CXC_ND_COMPROBANTE_RPT", new object[]{_empre, _suc, _codigofactura, _cod2, Doc, combo_motivo.Value, Cliente, "", 2});
                    _codigofactura = System.Convert.ToString(dsHTML.Tables[0].Rows[0][0]);
                    _asiento = System.Convert.ToString(dsHTML.Tables[0].Rows[0][1]);
                }
                // Resets for the next note whether or not it was printed.
                Limpiar();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Exportar callback of the stored-note search: shows a saved note read-only, ready for
        /// voiding. It resets first so nothing from a previous note survives. Then it fills the
        /// header from the first result row, reloads the detail lines by query, shows the stored
        /// totals and moves the controls to the Eliminar state.
        /// </summary>
        private void Cargarfactura(DataSet datos)
        {
            try
            {
                if (datos == null)
                    return;
                if (!(datos.Tables.Count > 0))
                    return;
                if (!(datos.Tables[0].Rows.Count > 0))
                    return;
                // Limpiar also reloads the motive list, so the stored CXC_Movimiento value can be
                // selected afterwards.
                Limpiar();
                ug_detalle_factura.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
                txtcliente.Tag = datos.Tables[0].Rows[0]["CXC_Cliente"].ToString();
                Cliente = System.Convert.ToInt32(txtcliente.Tag);
                txtcliente.Text = datos.Tables[0].Rows[0]["NOMBRE"].ToString();
                txtfecha.Value = Convert.ToDateTime(datos.Tables[0].Rows[0]["FECHA"]);
                txtcodigofactura.Text = datos.Tables[0].Rows[0]["FACTURA"].ToString();
                combo_motivo.Value = datos.Tables[0].Rows[0]["CXC_Movimiento"].ToString();
                // Kept so asiento_realiza can read this entry back while the form is in the
                // Eliminar state.
                _asiento = datos.Tables[0].Rows[0]["ASIENTO"].ToString();
                txtcliente.ReadOnly = true;
                txtruc.Text = datos.Tables[0].Rows[0]["RUC/CEDULA"].ToString();
                txt_observacion.Text = datos.Tables[0].Rows[0]["CXC_Comentario"].ToString();
                // The client cannot be changed on a stored note.
                txtcliente.ButtonsRight["BUT"].Enabled = false;
                if (datos.Tables[0].Rows[0]["CXC_FacturaNDyNC"].ToString()!="")
                    txt_factuaplica.Text= Convert.ToString(datos.Tables[0].Rows[0]["CXC_FacturaNDyNC"]);
                // A voided note also shows its reversal entry number, taken from the reverso
                // column.
                if (datos.Tables[0].Rows[0]["Estado"].ToString() == "ANULADO")
                {
                    txt_reversoasi.Visible = true;
                    lbl_asirever.Visible = true;
                    txt_reversoasi.Text = datos.Tables[0].Rows[0]["reverso"].ToString();
                }
                // Detail lines are looked up by company, Metodo, note number, Doc, motive and
                // client.
                DataSet dsDetalle = _traerFiltrado.Invoke("SOL_CXC_FACT_T_D", new object[] {
                    _acceso.Empresa,
                    _acceso.Metodo,
                    txtcodigofactura.Text,
                    Doc,
                    combo_motivo.Value,
                    Cliente
                });
                // Each line is appended with AddNew and filled by cell position, so the grid
                // columns must stay in the order code, concept, value, account, exempt.
                foreach (DataRow dtRow in dsDetalle.Tables[0].Rows)
                {
                    ug_detalle_factura.DisplayLayout.Bands[0].AddNew();
                    int rowcount = ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows.Count;
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[rowcount - 1].Cells[0].Value = dtRow["CODIGO"];
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[rowcount - 1].Cells[1].Value = dtRow["CONCEPTO"];
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[rowcount - 1].Cells[2].Value = dtRow["VALOR"];
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[rowcount - 1].Cells[3].Value = dtRow["CUENTA"];
                    ug_detalle_factura.DisplayLayout.Bands[0].Layout.Rows[rowcount - 1].Cells[4].Value = dtRow["EXCENTO"];
                }
                // Shows the stored totals as saved instead of recomputing them.
                umeExcento.Value = System.Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Excento"].ToString());
                umeGravado.Value = System.Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Gravado"].ToString());
                umeSubtotal.Value = System.Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Subtotal"].ToString());
                umeImpuestos.Value = System.Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Impuesto"].ToString());
                umeMonto.Value = System.Convert.ToDouble(datos.Tables[0].Rows[0]["TOTAL"].ToString());
                umeSaldo.Value = System.Convert.ToDouble(datos.Tables[0].Rows[0]["CXC_Saldo"].ToString());
                // The Eliminar state enables voiding; the Modificar button is then turned on
                // explicitly.
                AccionesBloqueo(Controls, AccionEnum.Eliminar);
                utbm_menu.Toolbars[0].Tools["btonModificar"].SharedProps.Enabled = true;
                utbm_menu.Toolbars[0].Tools["btonModificar"].SharedProps.Visible = true;
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Layout for the applied-document search opened from txt_factuaplica. It hides every
        /// column, then shows and sizes the listed ones; a missing column key throws, and the error
        /// is shown in a message box.
        /// </summary>
        private void sp_busfactura_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                foreach (var column in e.Layout.Bands[0].Columns)
                    column.Hidden = true;
                e.Layout.Bands[0].Columns["NOMBRE"].Hidden = false;
                e.Layout.Bands[0].Columns["DOCUMENTO"].Hidden = false;
                e.Layout.Bands[0].Columns["RUC/CEDULA"].Hidden = false;
                e.Layout.Bands[0].Columns["FACTURA"].Hidden = false;
                e.Layout.Bands[0].Columns["FECHA"].Hidden = false;
                e.Layout.Bands[0].Columns["TOTAL"].Hidden = false;
                e.Layout.Bands[0].Columns["ASIENTO"].Hidden = false;
                e.Layout.Bands[0].Columns["Estado"].Hidden = false;

                e.Layout.Bands[0].Columns["NOMBRE"].Width = 300;
                e.Layout.Bands[0].Columns["DOCUMENTO"].Width = 150;
                e.Layout.Bands[0].Columns["RUC/CEDULA"].Width = 150;
                e.Layout.Bands[0].Columns["FACTURA"].Width = 150;
                e.Layout.Bands[0].Columns["FECHA"].Width = 150;
                e.Layout.Bands[0].Columns["TOTAL"].Width = 100;
                e.Layout.Bands[0].Columns["ASIENTO"].Width = 100;
                e.Layout.Bands[0].Columns["Estado"].Width = 100;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the stored-note search docked at the bottom of the parent window. The window is
        /// restored first if it was maximised. The chosen row comes back through Cargarfactura.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                SegurosBusqueda _buscar = new SegurosBusqueda(this);

                _buscar.MdiParent = this.MdiParent;
                _buscar.Dock = DockStyle.Bottom;
                if (WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;
                // The search runs its query through _transaction and sends the chosen row to
                // Cargarfactura.
                _buscar.Buscar += _transaction;
                _buscar.Exportar += Cargarfactura;
                _buscar.sp_bus.InitializeLayout += sp_busintefactura_InitializeLayout;
                _buscar.Procedimiento = "SOL_CXC_FACT_T";
                _buscar.NumeroColumnaCampoConsulta = 0;
                _buscar.NumeroColumnaValorConsulta = 1;
                // Positional parameters for SOL_CXC_FACT_T; the last three pass this company,
                // Metodo and Doc.
                object[] parametros = {
                        "2",
                        null,
                        "True",
                        9999,
                        _acceso.Empresa,
                        _acceso.Metodo,
                        Doc
                   
                    };

                _buscar.DatosBusqueda = parametros;
                _buscar.Show();
                // Shows the print button once a search has been opened; the constructor hides it.
                VerBtonImprimir = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Layout for the stored-note search. It matches sp_busfactura_InitializeLayout, but keeps
        /// DOCUMENTO hidden and relabels FACTURA as the note number.
        /// </summary>
        private void sp_busintefactura_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                foreach (var column in e.Layout.Bands[0].Columns)
                    column.Hidden = true;
                e.Layout.Bands[0].Columns["NOMBRE"].Hidden = false;
                e.Layout.Bands[0].Columns["RUC/CEDULA"].Hidden = false;
                e.Layout.Bands[0].Columns["FACTURA"].Hidden = false;
                e.Layout.Bands[0].Columns["FECHA"].Hidden = false;
                e.Layout.Bands[0].Columns["TOTAL"].Hidden = false;
                e.Layout.Bands[0].Columns["ASIENTO"].Hidden = false;
                e.Layout.Bands[0].Columns["Estado"].Hidden = false;
                e.Layout.Bands[0].Columns["FACTURA"].Header.Caption = "NOTA DE DEBITO";

                e.Layout.Bands[0].Columns["NOMBRE"].Width = 300;
                e.Layout.Bands[0].Columns["DOCUMENTO"].Width = 150;
                e.Layout.Bands[0].Columns["RUC/CEDULA"].Width = 150;
                e.Layout.Bands[0].Columns["FACTURA"].Width = 150;
                e.Layout.Bands[0].Columns["FECHA"].Width = 150;
                e.Layout.Bands[0].Columns["TOTAL"].Width = 100;
                e.Layout.Bands[0].Columns["ASIENTO"].Width = 100;
                e.Layout.Bands[0].Columns["Estado"].Width = 100;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Unlocks the form for editing but keeps client and motive fixed; comments and new detail
        /// lines through the add row on top stay editable.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                txtcliente.ReadOnly = true;
                combo_motivo.ReadOnly = true;
                ug_detalle_factura.DisplayLayout.Override.AllowAddNew = AllowAddNew.FixedAddRowOnTop;
                txt_observacion.ReadOnly = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metImprimirFormaBase()
        {
            try
            {
                this.validar_desicion(this, "Desea Imprimir el Comprobante de NOta de Debito");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Voids the shown note after the user confirms. It first asks
        /// SOL_SEGURO_CONSULTAR_PAGOSANULA_C_COBRAR whether payments exist and refuses when any row
        /// comes back. Otherwise it writes a one-row void request and resets the form to its
        /// initial state.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (MessageBox.Show("Esta seguro que desea anular la Nota de Debito", "Mensaje de sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
                // Reads txtcliente.Tag, so a note must be loaded; with no client the call throws
                // and the catch shows the message.
                DataSet dsR = _traerFiltrado.Invoke("SOL_SEGURO_CONSULTAR_PAGOSANULA_C_COBRAR", new object[] {
                    _acceso.Empresa,
                    _acceso.Metodo,
                    txtcliente.Tag.ToString(),
                    txtcodigofactura.Value,
                    Doc,
                    combo_motivo.Value
                });
                if (dsR.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Esta Nota de debito no puede ser eliminada porque ya posee pagos", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataSet dsAnular = new DataSet();
                // Void request: client, note number, head branch and Doc identify the note to
                // void.
                DataTable _Anular = new DataTable("SOL_CXC_FACTURA_E");
                _Anular.Columns.Add("codigoEntidad", typeof(int)).AllowDBNull = true;
                _Anular.Columns.Add("numFactura", typeof(string)).AllowDBNull = true;
                _Anular.Columns.Add("sucursalContable", typeof(int)).AllowDBNull = true;
                _Anular.Columns.Add("documento", typeof(string)).AllowDBNull = true;
                DataRow dr = _Anular.NewRow();
                dr["codigoEntidad"] = Cliente;
                dr["numFactura"] = txtcodigofactura.Text;
                dr["sucursalContable"] = _acceso.SucursalMatriz;
                dr["documento"] = Doc;
                _Anular.Rows.Add(dr);
                dsAnular.Tables.Add(_Anular);
                _transaction(dsAnular);
                MessageBox.Show("Nota de Debito Anulada con Exito", "Información...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpiar();
                // Returns to the initial state, so the cleared form cannot be voided or saved
                // again by accident.
                AccionesBloqueo(Controls, AccionEnum.Iniciar);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region ASIENTO

        /// <summary>
        /// Resets the entry grid to an empty table. It loads parameters, configures ucAsientos, and
        /// rebinds an empty copy of its table with the helper columns Modulo, Tipo and TCuenta.
        /// asiento_realiza calls it first on every rebuild, which is why the credit methods can
        /// simply append lines.
        /// </summary>
        private void LimpiarAsiento()
        {
            try
            {
                CargarParametros();
                InicializaAsientos();
                DataTable contabilidad = ucAsientos.tablaContabilidadDataSource.DefaultView.ToTable();
                contabilidad.Rows.Clear();
                // The helper columns are added once and then kept. Modulo and Tipo mark the kind
                // of line and TCuenta holds D or H, and VerificarFila and DevolverFila match on
                // all three.
                if (!contabilidad.Columns.Contains("Modulo"))
                    contabilidad.Columns.Add("Modulo", typeof(string));
                if (!contabilidad.Columns.Contains("Tipo"))
                    contabilidad.Columns.Add("Tipo", typeof(string));
                if (!contabilidad.Columns.Contains("TCuenta"))
                    contabilidad.Columns.Add("TCuenta", typeof(string));
                ucAsientos.SetContabilidadDataSource = contabilidad;
                // The helper columns only steer the code and stay hidden from the user.
                ucAsientos.uwgContabilidad.DisplayLayout.Bands[0].Columns["Modulo"].Hidden = true;
                ucAsientos.uwgContabilidad.DisplayLayout.Bands[0].Columns["Tipo"].Hidden = true;
                ucAsientos.uwgContabilidad.DisplayLayout.Bands[0].Columns["TCuenta"].Hidden = true;



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Must run before InicializaAsientos, which reads _dsInicio and _anoFiscal. The fiscal
        /// year comes from the PCON_ANONATNAC column of the first row of table 4.
        /// </summary>
        private void CargarParametros()
        {
            try
            {
                _dsInicio = _traerFiltrado.Invoke("CON_ASI_DECO", new object[] {
                    _acceso.Empresa,
                    _acceso.SucursalMatriz,
                    ""
                });
                _anoFiscal = System.Convert.ToInt32(_dsInicio.Tables[4].Rows[0]["PCON_ANONATNAC"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Binds ucAsientos to this form and gives it the period, write handler, company, branch,
        /// account list (table 0) and cost centres (table 2) for a new entry.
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
                ucAsientos.SucursalContable = System.Convert.ToInt32(_acceso.SucursalMatriz);
                ucAsientos.AccionVarUltima = "NUEVO";
                ucAsientos.Cuentas = _dsInicio.Tables[0];
                ucAsientos.CentrosDeCosto = _dsInicio.Tables[2];

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills one entry row from the working account fields, which the calling Contabiliza
        /// method must set beforehand. The debit, credit and helper values come from the arguments,
        /// and the columns left null are filled by the user or by ucAsientos.
        /// </summary>
        private void FilaCuenta(DataRow drc, double debe, double haber, string modulo, string tipo, string orden)
        {
            try
            {
                drc["MOV_SUC"] = (_acceso.SucursalMatriz.ToString());
                drc["MOV_DOC"] = _cuentaVariosCostos;
                drc["MOV_COD"] = _cuentaVarios;
                drc["MOV_CTA"] = _cuentaVarios;
                drc["CuentaNombre"] = _cuentaDesVarios;
                // MOV_GAS starts empty; together with a COSTOSI value in MOV_DOC, this makes the
                // save check ask for a cost centre.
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
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Posts a debit of valor to the account in the first row of dt. It sets the working
        /// account, then either updates or deletes the matching D row, or appends a new row when
        /// valor is positive. asiento_realiza uses it for the client debit and for reposting debits
        /// of a stored entry.
        /// </summary>
        private void ContabilizaCedenteD(double valor, DataTable dt)
        {
            try
            {
                string orden = "D";
                DataTable dtContabilidad = ucAsientos.tablaContabilidadDataSource;
                DataTable dtContabilidadCopia = ucAsientos.tablaContabilidadDataSource;
                string filtro = "MOV_COD='" + _cuentaVarios + "' and Tipo='0' and TCuenta='" + orden + "'";
                double debe = valor;
                double haber = 0;
                dtContabilidad.DefaultView.RowFilter = filtro;
                // dt must have at least one row; an empty table throws here, and the message box
                // reports it.
                _cuentaVarios = (dt.Rows[0]["CODIGO"]).ToString().Trim();
                _cuentaVariosCostos = (dt.Rows[0]["MAN. COS."]).ToString().Trim();
                _cuentaDesVarios = (dt.Rows[0]["DESCRIPCION"]).ToString().Trim();
                if (VerificarFila("", "0", orden, dtContabilidadCopia))
                {
                    if (valor.Equals(0))
                        DevolverFila("0", "", orden, dtContabilidadCopia).Delete();
                    else
                        FilaCuenta(DevolverFila("0", "", orden, dtContabilidadCopia), debe, haber, "0", "", orden);
                }
                else
                {
                    if (valor > 0)
                    {
                        var drc = dtContabilidadCopia.NewRow();
                        FilaCuenta(drc, debe, haber, "0", "", orden);
                        dtContabilidadCopia.Rows.Add(drc);
                    }
                }
                // AcceptChanges removes rows marked deleted and commits the rest before the table
                // is rebound to ucAsientos.
                dtContabilidadCopia.AcceptChanges();
                ucAsientos.SetContabilidadDataSource = dtContabilidadCopia;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Posts a credit of valor to the account in the first row of dt. It never looks for an
        /// existing row, so every call with a positive valor appends its own line; two concepts on
        /// the same account give two credit lines. Zero or negative values add nothing.
        /// </summary>
        private void ContabilizaCedenteH(double valor, DataTable dt)
        {
            try
            {
                string orden = "H";
                DataTable dtContabilidad = ucAsientos.tablaContabilidadDataSource;
                DataTable dtContabilidadCopia = ucAsientos.tablaContabilidadDataSource;
                string filtro = "MOV_COD='" + _cuentaVarios + "' and Tipo='0' and TCuenta='" + orden + "'";
                double debe = 0;
                double haber = valor;
                dtContabilidad.DefaultView.RowFilter = filtro;
                _cuentaVarios = (dt.Rows[0]["CODIGO"]).ToString().Trim();
                _cuentaVariosCostos = (dt.Rows[0]["MAN. COS."]).ToString().Trim();
                _cuentaDesVarios = (dt.Rows[0]["DESCRIPCION"]).ToString().Trim();
                if (valor > 0)
                {
                    var drc = dtContabilidadCopia.NewRow();
                    FilaCuenta(drc, debe, haber, "", "0", orden);
                    dtContabilidadCopia.Rows.Add(drc);
                }
                dtContabilidadCopia.AcceptChanges();
                ucAsientos.SetContabilidadDataSource = dtContabilidadCopia;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Debit poster with the same update, delete or append logic as ContabilizaCedenteD; it
        /// marks its rows Modulo 0 and TCuenta D.
        /// </summary>
        private void ContabilizaD(double valor, DataTable dt)
        {
            try
            {
                string orden = "D";
                DataTable dtContabilidad = ucAsientos.tablaContabilidadDataSource;
                DataTable dtContabilidadCopia = ucAsientos.tablaContabilidadDataSource;
                string filtro = "MOV_COD='" + _cuentaVarios + "' and Tipo='0' and TCuenta='" + orden + "'";
                double debe = valor;
                double haber = 0;
                dtContabilidad.DefaultView.RowFilter = filtro;
                _cuentaVarios = (dt.Rows[0]["CODIGO"]).ToString().Trim();
                _cuentaVariosCostos = (dt.Rows[0]["MAN. COS."]).ToString().Trim();
                _cuentaDesVarios = (dt.Rows[0]["DESCRIPCION"]).ToString().Trim();
                if (VerificarFila("0", "", orden, dtContabilidadCopia))
                {
                    if (valor.Equals(0))
                        DevolverFila("0", "", orden, dtContabilidadCopia).Delete();
                    else
                        FilaCuenta(DevolverFila("0", "", orden, dtContabilidadCopia), debe, haber, "0", "", orden);
                }
                else
                {
                    if (valor > 0)
                    {
                        var drc = dtContabilidadCopia.NewRow();
                        FilaCuenta(drc, debe, haber, "0", "", orden);
                        dtContabilidadCopia.Rows.Add(drc);
                    }
                }
                dtContabilidadCopia.AcceptChanges();
                ucAsientos.SetContabilidadDataSource = dtContabilidadCopia;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Credit counterpart of ContabilizaD. It finds the H row marked Tipo 0 for the working
        /// account, then updates it, deletes it when valor is zero, or appends a row when valor is
        /// positive.
        /// </summary>
        private void ContabilizaH(double valor, DataTable dt)
        {
            try
            {
                string orden = "H";
                DataTable dtContabilidad = ucAsientos.tablaContabilidadDataSource;
                DataTable dtContabilidadCopia = ucAsientos.tablaContabilidadDataSource;
                string filtro = "MOV_COD='" + _cuentaVarios + "' and Tipo='0' and TCuenta='" + orden + "'";
                double debe = 0;
                double haber = valor;
                dtContabilidad.DefaultView.RowFilter = filtro;
                _cuentaVarios = (dt.Rows[0]["CODIGO"]).ToString().Trim();
                _cuentaVariosCostos = (dt.Rows[0]["MAN. COS."]).ToString().Trim();
                _cuentaDesVarios = (dt.Rows[0]["DESCRIPCION"]).ToString().Trim();
                if (VerificarFila("", "0", orden, dtContabilidadCopia))
                {
                    if (valor.Equals(0))
                        DevolverFila("", "0", orden, dtContabilidadCopia).Delete();
                    else
                        FilaCuenta(DevolverFila("", "0", orden, dtContabilidadCopia), debe, haber, "", "0", orden);
                }
                else
                {
                    if (valor > 0)
                    {
                        var drc = dtContabilidadCopia.NewRow();
                        FilaCuenta(drc, debe, haber, "", "0", orden);
                        dtContabilidadCopia.Rows.Add(drc);
                    }
                }
                dtContabilidadCopia.AcceptChanges();
                ucAsientos.SetContabilidadDataSource = dtContabilidadCopia;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when any row carries the working account and the given Modulo, Tipo and
        /// TCuenta texts; an error is reported and yields false.
        /// </summary>
        private bool VerificarFila(string modulo, string tipo, string orden, DataTable dtContabilidad)
        {
            bool res = false;
            try
            {
                if (dtContabilidad.Rows.Cast<DataRow>().Any(dr => dr["MOV_COD"].ToString().Equals(_cuentaVarios)
                                                                 && dr["Modulo"].ToString().Equals(modulo)
                                                                 && dr["Tipo"].ToString().Equals(tipo)
                                                                 && dr["TCuenta"].ToString().Equals(orden)))
                {
                    res = true;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
            return res;
        }

        /// <summary>
        /// Returns the first row that passes the same test as VerificarFila, or null when none does
        /// or an error is reported.
        /// </summary>
        private DataRow DevolverFila(string modulo, string tipo, string orden, DataTable dtContabilidad)
        {
            DataRow row = null;
            try
            {
                foreach (DataRow fila in dtContabilidad.Rows)
                {
                    if (fila["MOV_COD"].ToString().Equals(_cuentaVarios) && fila["Modulo"].ToString().Equals(modulo)
                        && fila["Tipo"].ToString().Equals(tipo) && fila["TCuenta"].ToString().Equals(orden))
                    {
                        row = fila;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
            return row;
        }
        #endregion

        /// <summary>
        /// Detail button of a grid line: opens the concept search for that line. It works only in
        /// the Nuevo state, after a motive and a client have been chosen. The search result comes
        /// back through Cargar_concepto.
        /// </summary>
        private void ug_detalle_factura_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key != "Detalle")
                    return;
                if (!(AccionEnum.Nuevo == AccionVar))
                    return;
                if (combo_motivo.Text == "")
                {
                    MessageBox.Show("Debe escoger el tipo de movimiento", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    combo_motivo.Focus();
                    return;
                }
                if (txtcliente.Value == null)
                {
                    MessageBox.Show("Debe Seleccionar una Entidad antes de ingresar los concepto de la Nota de Debito", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtcliente.Focus();
                    return;
                }
                // Remembered because the concept search returns later, when the active row may
                // have changed.
                _index = ug_detalle_factura.ActiveRow.Index;
                SegurosBusqueda _buscar = new SegurosBusqueda(this);
                _buscar.MdiParent = this.MdiParent;
                _buscar.Dock = DockStyle.Bottom;
                if (WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;
                _buscar.Buscar += _transaction;
                _buscar.Exportar += Cargar_concepto;
                _buscar.sp_bus.InitializeLayout += sp_bus_InitializeLayoutconcepto;
                // Lists concepts with their Cuenta_Contable, which asiento_realiza needs before a
                // line can post.
                _buscar.Procedimiento = "SOL_CXC_TIPOCONCEPTO_T";
                _buscar.NumeroColumnaCampoConsulta = 0;
                _buscar.NumeroColumnaValorConsulta = 1;
                object[] parametros = {
                        "0",
                        "",
                        "TRUE",
                        9999,
                        _acceso.Empresa,
                        _acceso.Metodo,
                        "TODO"
                    };

                _buscar.DatosBusqueda = parametros;
                _buscar.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Exportar callback of the concept search: writes description, code and account into the
        /// row at _index. When _index is the last row or beyond, a new row is added first. For
        /// example, with three rows and _index 2, a row is added and row 2 is filled; with _index
        /// 0, row 0 is filled directly.
        /// </summary>
        private void Cargar_concepto(DataSet datos)
        {
            try
            {
                if (datos == null)
                    return;
                if (!(datos.Tables.Count > 0))
                    return;
                if (!(datos.Tables[0].Rows.Count > 0))
                    return;
                if (!(_index < ug_detalle_factura.Rows.Count - 1))
                {
                    ug_detalle_factura.DisplayLayout.Bands[0].AddNew();
                    ug_detalle_factura.Rows[_index].Cells["Detalle"].Value = datos.Tables[0].Rows[0]["DESCRIPCION"].ToString();
                    ug_detalle_factura.Rows[_index].Cells["Codigo"].Value = datos.Tables[0].Rows[0]["CODIGO"].ToString();
                    ug_detalle_factura.Rows[_index].Cells["Cuenta_Contable"].Value = datos.Tables[0].Rows[0]["Cuenta_Contable"].ToString();
                }
                else
                {
                    ug_detalle_factura.Rows[_index].Cells["Detalle"].Value = datos.Tables[0].Rows[0]["DESCRIPCION"].ToString();
                    ug_detalle_factura.Rows[_index].Cells["Codigo"].Value = datos.Tables[0].Rows[0]["CODIGO"].ToString();
                    ug_detalle_factura.Rows[_index].Cells["Cuenta_Contable"].Value = datos.Tables[0].Rows[0]["Cuenta_Contable"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sizes the concept search columns, relabels the account column and hides Descrip_Corta
        /// and Estado.
        /// </summary>
        private void sp_bus_InitializeLayoutconcepto(object sender, InitializeLayoutEventArgs e)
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rebuilds the entry whenever the grid's total turns or stays positive; a total of zero or
        /// less leaves the last entry unchanged.
        /// </summary>
        private void ug_detalle_factura_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            try
            {
                if (System.Convert.ToDouble(e.SummaryValue.Value) > 0)
                    asiento_realiza();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ug_detalle_factura_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Deleting lines runs without the grid's own confirmation prompt.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Layout for the client search: the code column is hidden, while CargarCliente still reads
        /// CODIGO from the chosen row.
        /// </summary>
        private void sp_busCliente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinGrid.UltraGridBase)sender).DisplayLayout.Bands[0].ResetSortedColumns();
                ColumnsCollection _cols = ((Infragistics.Win.UltraWinGrid.UltraGridBase)sender).DisplayLayout.Bands[0].Columns;
                ((Infragistics.Win.UltraWinGrid.UltraGridBase)sender).DisplayLayout.Bands[0].ResetSortedColumns();

                _cols["CODIGO"].Hidden = true;
                _cols["RAZON SOCIAL"].Width = 300;
                _cols["RUC/CEDULA"].Width = 100;
                _cols["CUENTA"].Width = 100;
                _cols["TIPO"].Width = 100;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Client search button: works only in the Nuevo or Modificar state, compared as upper-case
        /// text. The chosen client comes back through CargarCliente.
        /// </summary>
        private void txtcliente_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                if (!(Accion.ToUpper() == AccionEnum.Nuevo.ToString().ToUpper() || Accion.ToUpper() == AccionEnum.Modificar.ToString().ToUpper()))
                    return;
                SegurosBusqueda _buscar = new SegurosBusqueda(this);
                _buscar.MdiParent = this.MdiParent;
                _buscar.Dock = DockStyle.Bottom;
                if (WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;
                _buscar.Buscar += _transaction;
                _buscar.Exportar += CargarCliente;
                _buscar.sp_bus.InitializeLayout += sp_busCliente_InitializeLayout;
                _buscar.Procedimiento = "SOL_CXC_BUSCA_ENTIDAD_FACTURA";
                _buscar.NumeroColumnaCampoConsulta = 0;
                _buscar.NumeroColumnaValorConsulta = 1;
                object[] parametros = {
                        "2",
                        null,
                        "True",
                        99,
                        _acceso.Empresa
                    };

                _buscar.DatosBusqueda = parametros;
                _buscar.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the accounting entry from an empty table. In the Eliminar state it reposts the
        /// stored entry _asiento movement by movement. Otherwise it credits each valued concept
        /// line and the tax, debits the client account with the total, and writes the totals into
        /// the amount fields. Each account is looked up in _dsInicio table 0 with MOV = 1, and a
        /// code that is not found makes CopyToDataTable throw.
        /// </summary>
        private void asiento_realiza()
        {
            try
            {
                LimpiarAsiento();
                // A loaded note shows its stored entry instead of a recalculated one.
                if (AccionVar == AccionEnum.Eliminar)
                {
                    ucAsientos.NumeroAsiento = _asiento;
                    DataSet dsA1 = _traerFiltrado.Invoke("SOL_ASI_CONSULTA", new object[] { _acceso.Empresa, _acceso.Metodo, _asiento });
                    // A movement with a non-zero debit is reposted as a debit; every other
                    // movement is reposted as a credit of its MOV_CREDITO.
                    foreach (DataRow movimiento in dsA1.Tables[0].Rows)
                        if (System.Convert.ToDouble(movimiento["MOV_DEBITO"].ToString()) != 0)
                            ContabilizaCedenteD(System.Convert.ToDouble(movimiento["MOV_DEBITO"].ToString()),
                                _dsInicio.Tables[0].Select("MOV = 1 AND CODIGO = '" + movimiento["MOV_CTA"]?.ToString() + "'").CopyToDataTable()
                                    .DefaultView.ToTable());
                        else
                            ContabilizaCedenteH(System.Convert.ToDouble(movimiento["MOV_CREDITO"].ToString()),
                                _dsInicio.Tables[0].Select("MOV = 1 AND CODIGO = '" + movimiento["MOV_CTA"]?.ToString() + "'").CopyToDataTable()
                                    .DefaultView.ToTable());
                }
                else
                {
                    if (combo_motivo.Value == null)
                        return;

                    // Requires a loaded client account, held in txtcodigofactura.Tag, and a
                    // positive Valor total.
                    if (!(txtcodigofactura.Tag.ToString() != "" &
                          System.Convert.ToDouble(ug_detalle_factura.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["Valor"].Value) > 0))
                        return;
                    double iva = System.Convert.ToDouble(_iva.Tables[0].Rows[0][0].ToString());
                    double totalcmas = System.Convert.ToDouble(ug_detalle_factura.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["Valor"].Value);
                    double totalgravado = 0;
                    double Excento = 0;
                    double totaldebito = 0;
                    // Lines with an empty value, an empty account or a zero value are skipped.
                    // Each remaining line adds to the exempt or the taxed total and posts its own
                    // credit line.
                    foreach (UltraGridRow dr in ug_detalle_factura.Rows)
                    {
                        if ((dr.Cells["Valor"].Value).ToString() == "")
                        {
                        }
                        else
                        {
                            if (!((dr.Cells["Cuenta_Contable"].Value).ToString() != "" && !(System.Convert.ToDouble(dr.Cells["Valor"].Value) == 0)))
                            {
                                continue;
                            }
                            if (System.Convert.ToBoolean((dr.Cells["Excento"].Value).ToString()))
                                Excento = Excento + System.Convert.ToDouble((dr.Cells["Valor"].Value).ToString());
                            else
                                totalgravado = totalgravado + System.Convert.ToDouble((dr.Cells["Valor"].Value).ToString());
                            ContabilizaCedenteH(System.Convert.ToDouble(dr.Cells["Valor"].Value),
                                                _dsInicio.Tables[0].Select("MOV = 1 AND CODIGO = '" + (dr.Cells["Cuenta_Contable"].Value)?.ToString() + "'")
                                                     .CopyToDataTable()
                                                     .DefaultView.ToTable());
                        }
                    }
                    // Worked example with a tax rate of 10: a taxed line of 100 and an exempt line
                    // of 50 give iva = 100 * 10 / 100 = 10, subtotal 150 and total 160. The client
                    // is debited 160 against credits of 100, 50 and 10, so the entry balances.
                    if (_cuentaprov != "")
                    {
                        iva = (totalgravado * iva) / 100;
                        totalcmas = totalgravado + Excento;
                        totaldebito = iva + totalcmas;
                        ContabilizaCedenteD(totaldebito, _dsInicio.Tables[0].Select("MOV = 1 AND CODIGO = '" + _cuentaprov + "'").CopyToDataTable().DefaultView.ToTable());
                        // The tax credit goes to the account in column 1 of _iva and is posted
                        // only when tax is positive.
                        if (iva > 0)
                            ContabilizaCedenteH(iva, _dsInicio.Tables[0].Select("MOV = 1 AND CODIGO = '" + _iva.Tables[0].Rows[0][1]?.ToString() + "'").CopyToDataTable().DefaultView.ToTable());
                    }
                    // Monto and Saldo both start at the full total for a new note.
                    umeExcento.Value = Excento;
                    umeGravado.Value = totalgravado;
                    umeSubtotal.Value = totalcmas;
                    umeImpuestos.Value = iva;
                    umeMonto.Value = totaldebito;
                    umeSaldo.Value = totaldebito;
                }

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// New lines start as not exempt, so later reads of the Excento cell find a value instead
        /// of an empty cell.
        /// </summary>
        private void ug_detalle_factura_AfterRowInsert(object sender, RowEventArgs e)
        {
            ug_detalle_factura.Rows[ug_detalle_factura.ActiveRow.Index].Cells["EXCENTO"].Value = false;
        }

        /// <summary>
        /// After any cell edit, rebuilds the entry when the Valor total is positive and the active
        /// line's Excento cell holds a value.
        /// </summary>
        private void ug_detalle_factura_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (!(System.Convert.ToDouble(ug_detalle_factura.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["Valor"].Value) > 0))
                return;
            if (ug_detalle_factura.Rows[ug_detalle_factura.ActiveRow.Index].Cells["Excento"].Value != null)
                asiento_realiza();
        }

        /// <summary>
        /// CargarCliente sets the RUC after the client code, so this reruns the duplicate check for
        /// the newly selected client.
        /// </summary>
        private void txtruc_ValueChanged(object sender, EventArgs e)
        {
            if (System.Convert.ToString(txtcodigofactura.Value) !="")
            Validafac();
        }

        /// <summary>
        /// Duplicate check, active only in the Nuevo state. It queries the existing notes of this
        /// Doc with the entered number and sets _band to 1 on the first one that belongs to the
        /// current client. Reads txtcliente.Tag, so a client must be loaded; otherwise the
        /// exception is shown as a message.
        /// </summary>
        public void Validafac()
        {
            try
            {
                if (!(AccionEnum.Nuevo == AccionVar))
                    return;
                // Positional parameters: company, Metodo, Doc, a single space, the note number and
                // the FACTURASCXC option.
                DataSet dsFacturas = _traerFiltrado.Invoke("CXP_FACTPROV_T", new object[]{_acceso.Empresa, _acceso.Metodo, Doc, " ", txtcodigofactura.Value, "FACTURASCXC"});
                if (!(dsFacturas.Tables[0].Rows.Count > 0))
                    return;
                // Column 1 of each returned row is compared with the client code; a row for
                // another client leaves _band at 0.
                for (int i = 0; i < dsFacturas.Tables[0].Rows.Count; i++)
                {
                    if (txtcliente.Tag.ToString() == dsFacturas.Tables[0].Rows[i][1].ToString())
                    {
                        MessageBox.Show("Esta factura ya fue generada para este Proveedor", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtcodigofactura.Focus();
                        _band = 1;
                        return;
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
        /// Rechecks duplicates when the number changes, but only once a client is known, because
        /// Validafac reads txtcliente.Tag.
        /// </summary>
        private void txtcodigofactura_ValueChanged(object sender, EventArgs e)
        {
            if (txtcliente.Tag != null)
                Validafac();

        }

        private void ultraTextEditor1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the search for the document this note applies to, in the Nuevo or Modificar state.
        /// It needs a client, whose code limits the search and is passed as the last parameter. The
        /// result comes back through CargarfacturaNDyNc.
        /// </summary>
        private void txt_factuaplica_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            try
            {
                if (AccionEnum.Nuevo != AccionVar & !(AccionEnum.Modificar == AccionVar))
                    return;
                if (txtcliente.Tag != null)
                {
                    SegurosBusqueda _buscar = new SegurosBusqueda(this);
                    _buscar.MdiParent = this.MdiParent;
                    _buscar.Dock = DockStyle.Bottom;
                    if (WindowState == FormWindowState.Maximized)
                        this.WindowState = FormWindowState.Normal;
                    _buscar.Buscar += _transaction;
                    _buscar.Exportar += CargarfacturaNDyNc;
                    _buscar.sp_bus.InitializeLayout += sp_busfactura_InitializeLayout;
                    _buscar.Procedimiento = "SOL_CXC_FACT_APLICAR";
                    _buscar.NumeroColumnaCampoConsulta = 0;
                    _buscar.NumeroColumnaValorConsulta = 1;
                    // The document codes are passed together as one comma-separated string,
                    // followed by the client code.
                    object[] parametros = {
                        "2",
                        "%",
                        "True",
                        9999,
                        _acceso.Empresa,
                        _acceso.Metodo,
                        "240002, 240004",
                        txtcliente.Tag.ToString()
                    };

                    _buscar.DatosBusqueda = parametros;
                    _buscar.Show();
                }
                else
                {
                    MessageBox.Show("Debe Seleccionar una Entidad ", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtcliente.Focus();
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Takes the first result row: FACTURA becomes the applied number shown in txt_factuaplica,
        /// and COD_DOC its document code; both are saved with the note.
        /// </summary>
        private void CargarfacturaNDyNc(DataSet datos)
        {
            if (!(datos.Tables[0].Rows.Count > 0))
                return;
            txt_factuaplica.Value = datos.Tables[0].Rows[0]["FACTURA"].ToString();
            _documentoncynd = datos.Tables[0].Rows[0]["COD_DOC"].ToString();
        }

    }
}
