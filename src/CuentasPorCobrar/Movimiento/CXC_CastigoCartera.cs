/*
 * Writes off a client's unpaid policy receivables. The user picks a client and loads the pending
 * policies into a grid. Each tick in the OK column recomputes the write-off amounts in
 * MarcarPolizas, then rebuilds the accounting entry in GenerarAsiento: credit lines for each row's
 * own account, plus debit lines for age-based provisions and for losses. ContabilizaCedenteD/H and
 * FilaCuenta write those lines through shared account fields, so those fields must be set before
 * each row is filled. Saving packs receipt, payment, application, entry and write-off tables into
 * one DataSet for the save delegate, then prints the receipt and resets the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Common;
using MdlEntidades.Clases;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using Infragistics.Win.UltraWinEditors;
using MdlCuentasPorCobrar.Properties;
using UserControls.Reportes.Rpt.CajaBanco;
using DevExpress.XtraReports.UI;

namespace MdlCuentasPorCobrar.Movimiento
{
    public partial class CXC_CastigoCartera: frm_Base
    {
        /// <summary>
        /// Running total for one provision tier, keyed by the tier's TPR_INDICE, so marked rows
        /// that fall into the same tier add up to a single debit line.
        /// </summary>
        private class Provisiones
        {
            public int Indice;
            public decimal Valor;
        }

        /// <summary>
        /// Query delegate: takes a query name and a parameter array and returns a DataSet. It is
        /// used for the startup parameters, the policy lookup, and the data for receipt printing.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Handed to the entry control as its reader in InicializaAsientos; this form makes no
        /// other use of it.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Save delegate: receives the assembled DataSet and returns the saved one, from which the
        /// generated receipt code is read back.
        /// </summary>
        private readonly TransactionHandler _grabar;
        private readonly Acceso _acceso;
        /// <summary>
        /// Provision tiers filtered to TPR_CIA "POR". They are loaded only in metNuevoFormaBase, so
        /// GenerarAsiento needs that method to have run first.
        /// </summary>
        private List<ModeloDeDatos.SOL_CXC_TPROVISIONES> _provisiones;
        /// <summary>
        /// Entry template lines with codigoP 44: secuencial 2 supplies the provision debit account
        /// and secuencial 3 the loss account.
        /// </summary>
        private List<ModeloDeDatos.SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE> _plantilla;
        private ModeloDeDatos.scEntities _context;
        /// <summary>
        /// Code, "MAN. COS." value and description of the account for the line currently being
        /// written. ContabilizaCedenteD/H set these, and FilaCuenta, VerificarFila and DevolverFila
        /// read them, so the order of calls within those writers matters.
        /// </summary>
        private string _cuentaVarios = "";
        private string _cuentaDesVarios = "";
        private string _cuentaVariosCostos = "";
        /// <summary>
        /// Rebuilt empty on every GenerarAsiento call, so provisions never carry over between
        /// recalculations.
        /// </summary>
        private List<Provisiones> _listaProvision;
        private DataTable _dtPoliza;
        /// <summary>
        /// Startup data: Tables[0] is the account list searched by CODIGO and MOV, Tables[2] the
        /// cost centers, and Tables[4] holds the fiscal year.
        /// </summary>
        private DataSet _dsInicio;
        /// <summary>
        /// Set only by crear_dataset.
        /// </summary>
        private DataSet _ds;
        private int _anoFiscal;

        #region "Inicializadores"
        /// <summary>
        /// CargarParametros must run before InicializaAsientos, because the latter reads _dsInicio
        /// and _anoFiscal into the entry control.
        /// </summary>
        public CXC_CastigoCartera( Common.Traer_FiltradoHandler traerFiltrado, Common.TransactionHandler transaction, Utilidad_Vo.Acceso acceso, Common.TransactionHandler grabar )
        {
            InitializeComponent();
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            _acceso = acceso;
            _grabar = grabar;
            CargarParametros();
            InicializaAsientos();
        }

        /// <summary>
        /// Recomputes the castigo column from the ticks. Marked rows are grouped by poliza, ramo
        /// and subseccion, and every row in a group is written off in full except the last, which
        /// keeps a balance of one. The grid's footer sums update from these values.
        /// </summary>
        private void MarcarPolizas()
        {
            var codigosPolizas = new List<string>();
            var table = (DataTable) gcPoliza.DataSource;

            foreach (DataRow row in table.Rows )
            {
                // Unticked rows are set to zero, so they drop out of the footer total and of the
                // total that metGuardarFormaBase checks.
                if ( !bool.Parse( row[ "marcar" ].ToString( ) ) )
                    row[ "castigo" ] = 0;
                else
                {
                    // A row already handled as part of an earlier group is skipped, so each group
                    // is processed once, starting from its first marked row.
                    if ( codigosPolizas.Contains< object >( row[ "codigoPoliza" ] ) )
                        continue;

                    var subseccion = row[ "subseccion" ].ToString( );
                    var ramo = int.Parse( row[ "ramo" ].ToString( ) );
                    var poliza = int.Parse( row[ "poliza" ].ToString( ) );
                    // The group holds every marked row sharing this row's poliza, ramo and
                    // subseccion, including the row itself. Field<int> and Field<bool> require
                    // those columns to have these types and no nulls.
                    var rows = table.AsEnumerable( ).Where( r => r.Field< int >( "poliza" ) == poliza
                                                                 && r.Field< int >( "ramo" ) == ramo
                                                                 && r.Field< string >( "subseccion" ) == subseccion
                                                                 && r.Field< bool >( "marcar" ) ).ToList( );

                    var saldo = decimal.Parse( row[ "saldo" ].ToString( ) );
                    // Single marked row in its group: castigo is the balance less one, e.g. saldo
                    // 80 gives castigo 79.
                    if ( rows.Count == 1 )
                    {
                        row[ "castigo" ] = saldo - 1;
                        codigosPolizas.Add( row[ "codigoPoliza" ].ToString( ) );
                    }
                    // Several marked rows: in table order, each gets its full balance except the
                    // last, which gets saldo minus one. For example, saldos 100 and 50 give
                    // castigos 100 and 49. Every code is recorded so the later rows are skipped by
                    // the check above.
                    if ( rows.Count > 1 )
                    {
                        for ( int i = 0; i < rows.Count; i++ )
                        {
                            var dr = rows[ i ];
                            if ( i == rows.Count - 1 )
                                dr[ "castigo" ] = decimal.Parse( dr[ "saldo" ].ToString( ) ) - 1;
                            else
                                dr[ "castigo" ] = decimal.Parse( dr[ "saldo" ].ToString( ) );

                            codigosPolizas.Add( dr[ "codigoPoliza" ].ToString( ) );
                        }
                    }
                }
            }
        }
        #endregion
        #region "Métodos"
        /// <summary>
        /// On failure only a message is shown. _dsInicio may then be null or _anoFiscal left at 0,
        /// and InicializaAsientos reports its own error when it reads them.
        /// </summary>
        private void CargarParametros()
        {
            try
            {
                _dsInicio = _traerFiltrado("CON_ASI_DECO", new object[] { _acceso.Empresa, _acceso.SucursalMatriz, "" });
                // The fiscal year comes from the first row of Tables[4]; a missing table or row
                // throws and is caught below.
                _anoFiscal = Convert.ToInt32(_dsInicio.Tables[4].Rows[0]["PCON_ANONATNAC"]);
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Connects the entry control to this form and fills it from startup data: period, reader
        /// delegate, company, matrix branch, NUEVO mode, accounts (Tables[0]) and cost centers
        /// (Tables[2]).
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
        /// Empties the entry while keeping its column structure, and adds the three helper columns
        /// Modulo, Tipo and TCuenta. FilaCuenta writes these columns and VerificarFila/DevolverFila
        /// match on them, so those methods would fail on a table without them.
        /// </summary>
        private void LimpiarAsiento()
        {
            try
            {
                // Works on a copy of the current table; the cleared copy then replaces the
                // control's source.
                var dt = ucAsientos.tablaContabilidadDataSource.DefaultView.ToTable();
                dt.Rows.Clear(); //elimina todo menos la estrucutura
                //Auxiliaries
                if (!dt.Columns.Contains("Modulo"))
                    dt.Columns.Add("Modulo", typeof(string));
                if (!dt.Columns.Contains("Tipo"))
                    dt.Columns.Add("Tipo", typeof(string));
                if (!dt.Columns.Contains("TCuenta"))
                    dt.Columns.Add("TCuenta", typeof(string));
                ucAsientos.SetContabilidadDataSource = dt;
                //esconder las columnas auxiliares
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
        /// Rebuilds the entry from scratch from the marked rows. Each row adds a credit for its
        /// castigo. Tier provisions become debits, and the remainder becomes a loss debit. Example:
        /// one row with castigo 1000, aged 400 days, in a 730-day tier at 50% gives a credit of
        /// 1000, a provision debit of 500 and a loss debit of 500. There is no catch here, so
        /// exceptions reach the checkbox handler.
        /// </summary>
        private void GenerarAsiento()
        {
            LimpiarAsiento();
            _listaProvision = new List<Provisiones>();
            var table = (DataTable)gcPoliza.DataSource;
            // Ages are measured against the entry date chosen in the date editor, not against the
            // current date.
            var fechaAsiento = DateTime.Parse(dtpFecha.Value.ToString());
            decimal cobertura;
            cobertura = 0;
            foreach (DataRow row in table.Rows)
            {
                if (!bool.Parse(row["marcar"].ToString()))
                    continue;

                var fechaEmision = DateTime.Parse(row["fechaEmision"].ToString());
                var castigo = decimal.Parse(row["castigo"].ToString());

                // Age in fractional days, e.g. 400.5 between emission and entry date.
                var dias = (fechaAsiento - fechaEmision).TotalDays;
                // Chooses the tier with the smallest upper bound TPR_RDFIN that still covers the
                // age; with bounds 90, 180, 365 and 730, an age of 400 picks 730. Ages beyond
                // every bound get no provision, and their castigo falls entirely into the loss
                // line.
                var provision = _provisiones.OrderBy(c => c.TPR_RDFIN).FirstOrDefault(c => c.TPR_RDFIN >= dias);
                if (provision != null)
                {
                    var porcentaje = decimal.Parse(provision.TPR_TFIANZAS.ToString());
                    // TPR_TFIANZAS is a percentage: castigo 1000 at 50 gives 500.
                    var calculoFinal = castigo * (porcentaje / 100);
                    var existeIndice = _listaProvision.FirstOrDefault(c => c.Indice == provision.TPR_INDICE);
                    if (existeIndice == null)
                    {
                        var objProvision = new Provisiones()
                        {
                            Indice = provision.TPR_INDICE,
                            Valor = calculoFinal
                        };
                        _listaProvision.Add(objProvision);
                    }
                    else
                    {
                        existeIndice.Valor += calculoFinal;
                    }
                }

                // Every marked row's castigo counts toward the loss base, whether or not it
                // matched a tier.
                cobertura += castigo;

                // The row's own account is looked up among movement accounts (MOV = 1). When it is
                // absent, null is passed, and ContabilizaCedenteH writes the line with an empty
                // account and the description INGRESE CUENTA.
                var filasD = _dsInicio.Tables[0].Select($@"MOV = 1 AND CODIGO = '{row["cuenta"]}'");
                var dtcuentaD = filasD.Length > 0 ? filasD.CopyToDataTable().DefaultView.ToTable() : null;
                string descripcionD = $@"{row["codigoPoliza"]}-{txtCliente.Text}-CASTIGO CARTERA AL {dtpFecha.DateTime:dd/MM/yyyy}";
                ContabilizaCedenteH(castigo, dtcuentaD, descripcionD); 
            }

            // The loss debit is cobertura minus the provisions, so the debits add up to cobertura.
            // For non-negative castigo values, that equals the sum of the credit lines written
            // above.
            if (_listaProvision.Count > 0 || cobertura > decimal.Zero)
            {
                decimal sumaProvisiones = 0;
                
                foreach (var provision in _listaProvision)
                {
                    // CopyToDataTable throws when Select matches nothing, and First throws when
                    // the template lacks secuencial 2. The template account must therefore exist
                    // in Tables[0] with MOV = 1.
                    var dtcuentaH = _dsInicio.Tables[0].Select(@"MOV = 1 AND CODIGO = '" + _plantilla.First(c => c.secuencial == 2).cuenta + "'").CopyToDataTable().DefaultView.ToTable();
                    var descripcionH =
                        $@"Provisiones Deudores x Primas: {txtCliente.Text} CASTIGO CARTERA AL {dtpFecha.DateTime:dd/MM/yyyy}";
                    ContabilizaCedenteD(provision.Valor, dtcuentaH, descripcionH);
                    sumaProvisiones += provision.Valor;
                }

                var dtCuenta =
                    _dsInicio.Tables[0].Select("MOV = 1 AND CODIGO = '" + _plantilla.First(c => c.secuencial == 3).cuenta + "'")
                        .CopyToDataTable().DefaultView.ToTable();
                var descripcion =
                    $@"PÉRDIDAS VARIAS: {txtCliente.Text} CASTIGO CARTERA AL {dtpFecha.DateTime:dd/MM/yyyy}";
                // Example: cobertura 1000 with provisions of 500 gives a loss debit of 500; if no
                // tier matched, the whole 1000 lands here.
                ContabilizaCedenteD(cobertura - sumaProvisiones, dtCuenta, descripcion);
            }
        }

        /// <summary>
        /// Writes one debit line. It first loads the shared account fields from the first row of
        /// dt, or blanks them when dt is null, then either reuses an existing matching row or
        /// appends a new one.
        /// </summary>
        private void ContabilizaCedenteD(decimal valor, DataTable dt, string desc)
        {
            try
            {
                DataTable dtContabilidad = ucAsientos.tablaContabilidadDataSource;
                DataTable dtContabilidad2 = ucAsientos.tablaContabilidadDataSource;
                dtContabilidad.DefaultView.RowFilter = "MOV_COD='" + _cuentaVarios + "' and Tipo='0' and TCuenta='D'";
                decimal debe = valor;

                if (dt == null)
                {
                    _cuentaVarios = "";
                    _cuentaVariosCostos = "";
                    _cuentaDesVarios = "";
                }
                else
                {
                    _cuentaVarios = dt.Rows[0]["CODIGO"].ToString().Trim();
                    _cuentaVariosCostos = dt.Rows[0]["MAN. COS."].ToString().Trim();
                    _cuentaDesVarios = dt.Rows[0]["DESCRIPCION"].ToString().Trim();
                }


                // When VerificarFila finds a row with this account and helper values ("", "0",
                // "D"), the row that DevolverFila returns for ("0", "", "D") is deleted for a zero
                // value or refilled otherwise. Without a match, a line is appended only for
                // positive values, so zero and negative debits are never added.
                if (VerificarFila("", "0", "D", dtContabilidad2))
                {
                    if (valor.Equals(decimal.Zero))
                        DevolverFila("0", "", "D", dtContabilidad2).Delete();
                    else
                        FilaCuenta(DevolverFila("0", "", "D", dtContabilidad2), debe, 0, "0", "", "D", desc);
                }
                else
                {
                    if (valor > decimal.Zero)
                    {
                        DataRow drcuentasD = dtContabilidad2.NewRow();
                        FilaCuenta(drcuentasD, debe, 0, "0", "", "D", desc);
                        dtContabilidad2.Rows.Add(drcuentasD);
                    }
                }

                // Commits the additions and deletions, so deleted rows are gone before the table
                // is handed back to the control.
                dtContabilidad2.AcceptChanges();
                ucAsientos.SetContabilidadDataSource = dtContabilidad2;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Writes one credit line. It always appends a new row for a positive value and never
        /// merges, so two marked rows on the same account produce two credit lines.
        /// </summary>
        private void ContabilizaCedenteH(decimal valor, DataTable dt, string desc)
        {
            try
            {
                DataTable dtContabilidad = ucAsientos.tablaContabilidadDataSource;
                DataTable dtContabilidad2 = ucAsientos.tablaContabilidadDataSource;
                dtContabilidad.DefaultView.RowFilter = "MOV_COD='" + _cuentaVarios + "' and Tipo='0' and TCuenta='H'";
                decimal haber = valor;

                if (dt == null)
                {
                    _cuentaVarios = "";
                    _cuentaVariosCostos = "";
                    // The line is still written, with an empty account code and this description
                    // showing the user which line lacks an account.
                    _cuentaDesVarios = "INGRESE CUENTA";
                }
                else
                {
                    _cuentaVarios = dt.Rows[0]["CODIGO"].ToString().Trim();
                    _cuentaVariosCostos = dt.Rows[0]["MAN. COS."].ToString().Trim();
                    _cuentaDesVarios = dt.Rows[0]["DESCRIPCION"].ToString().Trim();
                  }

                if (valor > decimal.Zero)
                {
                    DataRow drcuentasH = dtContabilidad2.NewRow();
                    FilaCuenta(drcuentasH, 0, haber, "", "0", "H", desc);
                    dtContabilidad2.Rows.Add(drcuentasH);
                }
                dtContabilidad2.AcceptChanges();
                ucAsientos.SetContabilidadDataSource = dtContabilidad2;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }


        /// <summary>
        /// Fills one entry row. The account columns come from the shared _cuentaVarios fields set
        /// by the caller, not from parameters; orden goes into TCuenta as D or H. An error such as
        /// a missing column only shows a message and leaves the row partly filled.
        /// </summary>
        private void FilaCuenta(DataRow drc, decimal debe, decimal haber, string modulo, string tipo, string orden, string desc)
        {
            // debe = debe en dolares o monto
            try
            {
                drc["MOV_SUC"] = _acceso.SucursalMatriz.ToString();
                drc["MOV_DOC"] = _cuentaVariosCostos;
                drc["MOV_COD"] = _cuentaVarios;
                drc["MOV_CTA"] = _cuentaVarios;
                drc["CuentaNombre"] = _cuentaDesVarios; //descripcion de la cuenta
                drc["MOV_GAS"] = DBNull.Value;  // CuentaGasto
                drc["MOV_DEBITO"] = debe;
                drc["MOV_CREDITO"] = haber;
                drc["MOV_DES"] = desc;
                drc["MOV"] = "CUENTA";  // tipo Cuenta,CtaxCobrar,CtxPagar
                drc["MOV_CTABCO"] = DBNull.Value; //cuentas del banco
                drc["Comodin"] = DBNull.Value;

                //auxiliares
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
        /// True when any row matches the current _cuentaVarios and all three helper values. A
        /// lookup error, such as a missing helper column, is reported and yields false.
        /// </summary>
        private bool VerificarFila(string modulo, string tipo, string orden, DataTable dtContabilidad)
        {
            bool respuesta = false;
            try
            {
                if (dtContabilidad.Rows.Cast<DataRow>().Any(dr => dr["MOV_COD"].ToString().Equals(_cuentaVarios)
                                                                 && dr["Modulo"].ToString().Equals(modulo) && dr["Tipo"].ToString().Equals(tipo) && dr["TCuenta"].ToString().Equals(orden)))
                {
                    respuesta = true;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
            return respuesta;
        }


        /// <summary>
        /// Returns the first row matching _cuentaVarios and the three helper values, or null when
        /// none matches or the lookup fails.
        /// </summary>
        private DataRow DevolverFila(string modulo, string tipo, string orden, DataTable dtContabilidad)
        {
            DataRow row = null;
            try
            {
                foreach (DataRow dr in dtContabilidad.Rows.Cast<DataRow>().Where(dr => dr["MOV_COD"].ToString().Equals(_cuentaVarios)
                                                                 && dr["Modulo"].ToString().Equals(modulo) && dr["Tipo"].ToString().Equals(tipo) && dr["TCuenta"].ToString().Equals(orden)))
                {
                    row = dr; break;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
            return row;

        }



        /// <summary>
        /// Builds four tables whose column names are their indexes as strings, with the counts
        /// taken from the four parameters. Only the listed indexes get concrete types; the rest are
        /// object. Example: par 17 gives columns "0" to "16", with "5" DateTime, "14" string, and
        /// "15" and "16" double. Any par of 5 or less gives no DateTime column.
        /// </summary>
        public void crear_dataset(int par, int par2, int par3, int par4)
        {
            _ds = new DataSet();
            var dt = _ds.Tables.Add("CON_ASI_AME");
            for (var i = 0; i < par; i++)
            {
                switch (i)
                {
                    case 5:
                        dt.Columns.Add(i.ToString(), typeof(DateTime));
                        break;
                    case 14:
                        dt.Columns.Add(i.ToString(), typeof(string));
                        break;
                    case 15:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    case 16:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    default:
                        dt.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }
            dt = _ds.Tables.Add("CON_MOV_AME");
            for (var i = 0; i < par2; i++)
            {
                switch (i)
                {
                    case 9:
                        dt.Columns.Add(i.ToString(), typeof(DateTime));
                        break;
                    case 10:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    case 11:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    default:
                        dt.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }
            dt = _ds.Tables.Add("CON_CONT_ASIENTO_AME");
            for (var i = 0; i < par3; i++)
            {
                switch (i)
                {
                    case 3:
                        dt.Columns.Add(i.ToString(), typeof(DateTime));
                        break;
                    default:
                        dt.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }
            dt = _ds.Tables.Add("CON_COD_ACT");
            for (var i = 0; i < par4; i++)
            {
                switch (i)
                {
                    case 2:
                        dt.Columns.Add(i.ToString(), typeof(long));
                        break;
                    default:
                        dt.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }
        }
        #endregion
        #region "Eventos"
        /// <summary>
        /// Controls stay inactive until metNuevoFormaBase switches them to read mode. The entry
        /// template is loaded once here, while provision tiers are loaded on each new operation.
        /// </summary>
        private void CXC_CastigoCartera_Load(object sender, EventArgs e)
        {
            AccionesBloqueo(Controls, AccionEnum.Inactivo);
            _context = new ModeloDeDatos.scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            _plantilla = _context.SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE.Where(c => c.codigoP == 44).ToList();
        }

        /// <summary>
        /// Resets for a new write-off: read mode, an empty entry, cleared client and code fields,
        /// and an unbound grid. A fresh data context reloads the provision tiers that
        /// GenerarAsiento depends on.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Lectura);
            LimpiarAsiento();
            txtCliente.ReadOnly = true;
            txtIdCliente.ReadOnly = true;
            txtCliente.Text = string.Empty;
            txtIdCliente.Text = string.Empty;
            txtCodigo.Text = string.Empty;
            gcPoliza.DataSource = null;
            _context = new ModeloDeDatos.scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            _provisiones = _context.SOL_CXC_TPROVISIONES.Where(c => c.TPR_CIA == "POR").ToList();
        }

        /// <summary>
        /// Validates the grid, then assembles receipt, payment form, document application, entry
        /// header, entry lines, write-off header and write-off detail into one DataSet. It sends
        /// this to _grabar, shows the returned receipt code, prints and resets. Any exception ends
        /// the process with a message.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                var tabla = (DataTable) gcPoliza.DataSource;
                if (tabla.Rows.Count == 0)
                {
                    MessageBox.Show("No existen registros para procesar",
                        "Administrador",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                // Sums castigo over all rows, ticked or not; unticked rows are zero once
                // MarcarPolizas has run. A null or non-numeric castigo makes decimal.Parse throw,
                // which the catch below reports.
                var castigoTotal = tabla.Rows.Cast< DataRow >( ).Sum( row => decimal.Parse( row[ "castigo" ].ToString( ) ) );
                if (castigoTotal == decimal.Zero)
                {
                    MessageBox.Show("No ha ingresado los valores de cartera a castigar",
                        "Administrador",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }

                // The receipt, payment, application and write-off tables use _acceso.Metodo as
                // branch, while the entry header and entry lines use SucursalMatriz.
                var ds = new DataSet("frmRecibosCarteraCastigada");
                var dtCaj_Recibo = GeneradorTablas.BCOCAJ_RECIBO_AME();
                var drCaj_Recibo = dtCaj_Recibo.NewRow();
                drCaj_Recibo["CIA"] = _acceso.Empresa.ToString();
                drCaj_Recibo["SUC"] = _acceso.Metodo.ToString(); ;
                drCaj_Recibo[ "DOC" ] = "210002";
                drCaj_Recibo["COD"] = "";
                drCaj_Recibo["TIPOPAGADOR"] = "C";
                drCaj_Recibo["PAGADOR"] = txtCliente.Text;
                drCaj_Recibo["ENTIDAD"] = txtIdCliente.Text;
                drCaj_Recibo["OBSERVACION"] = $@"CASTIGO DE CARTERA al {dtpFecha.DateTime:dd/MM/yyyy}";
                drCaj_Recibo["FECHA"] = dtpFecha.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
                drCaj_Recibo["MntoEfectivo"] = 0;
                drCaj_Recibo["MntoCheques"] = 0;
                drCaj_Recibo["MntoTarjCred"] = 0;
                // The whole write-off is recorded as "other payment types"; every other amount is
                // zero.
                drCaj_Recibo["MntoOTipPagos"] = castigoTotal;
                drCaj_Recibo["MntoTransferenciaDep"] = 0;
                drCaj_Recibo["MntoAplicacionNC"] = 0;
                drCaj_Recibo["MntoAplicacionDev"] = 0;
                drCaj_Recibo["MntoUtilidadEmpresa"] = 0;
                drCaj_Recibo["ValorNuevaNotaCredito"] = 0;
                drCaj_Recibo["ValorPorDevolucion"] = 0;
                drCaj_Recibo["Accion"] = AccionVar.ToString().ToUpper();
                drCaj_Recibo["Aplicado"] = true;
                drCaj_Recibo["Contabilizado"] = false;
                drCaj_Recibo["Anulado"] = false;
                dtCaj_Recibo.Rows.Add(drCaj_Recibo);
                ds.Tables.Add(dtCaj_Recibo);

                //Forma de Pago
                var dtOTipPag = GeneradorTablas.BCOCAJ_OPAG_AME();
                drCaj_Recibo = dtOTipPag.NewRow();
                drCaj_Recibo["CIA"] = _acceso.Empresa.ToString();
                drCaj_Recibo["SUC"] = _acceso.Metodo.ToString(); ;
                drCaj_Recibo["DOC"] = "210002";
                drCaj_Recibo["COD"] = "";
                drCaj_Recibo["IND"] = 1;
                drCaj_Recibo["TOTR"] = 1;
                drCaj_Recibo["VALOR"] = castigoTotal;
                drCaj_Recibo["DESCRIPCION"] = $@"CASTIGO DE CARTERA al {dtpFecha.DateTime:dd/MM/yyyy}";
                drCaj_Recibo["DATO"] = AccionVar.ToString().ToUpper();  //(nuevo/modificando anulando)                
                dtOTipPag.Rows.Add(drCaj_Recibo);
                ds.Tables.Add(dtOTipPag);

                // One application row per grid row, including rows whose castigo is zero.
                var dtCP_DetalleRecibos = GeneradorTablas.CXC_APLICAR_RECCAJ();
                foreach (DataRow filaPoliza in tabla.Rows)
                {
                    drCaj_Recibo = dtCP_DetalleRecibos.NewRow();
                    drCaj_Recibo[ "Cia" ] = _acceso.Empresa.ToString( );
                    drCaj_Recibo[ "Suc" ] = _acceso.Metodo.ToString( );
                    drCaj_Recibo[ "DocTipo" ] = filaPoliza[ "doc" ];
                    drCaj_Recibo[ "DocCod" ] = filaPoliza[ "codigo" ];
                    drCaj_Recibo[ "DocSuc" ] = filaPoliza[ "suc" ];
                    drCaj_Recibo[ "Valor" ] = filaPoliza[ "castigo" ];
                    drCaj_Recibo[ "Observacion" ] = $@"CASTIGO DE CARTERA al {dtpFecha.DateTime:dd/MM/yyyy}";
                    drCaj_Recibo[ "DocGen" ] = "";
                    drCaj_Recibo[ "CodGen" ] = "";
                    drCaj_Recibo[ "SisGen" ] = 0;
                    dtCP_DetalleRecibos.Rows.Add(drCaj_Recibo);
                }
                ds.Tables.Add(dtCP_DetalleRecibos);

                var dtSol_Con_Asi = GeneradorTablas.SOL_CON_ASI_AME();
                drCaj_Recibo = dtSol_Con_Asi.NewRow();
                drCaj_Recibo["cia"] = _acceso.Empresa.ToString();
                drCaj_Recibo["suc"] = _acceso.SucursalMatriz.ToString();
                drCaj_Recibo["cod"] = "";
                drCaj_Recibo["des"] = $@"Asiento generado por CASTIGO DE CARTERA al {dtpFecha.DateTime:dd/MM/yyyy}";
                drCaj_Recibo["fecha"] = dtpFecha.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
                // Debit and credit totals are both castigoTotal. These match the generated lines
                // when the entry was built from the same castigo values.
                drCaj_Recibo["debe"] = castigoTotal;
                drCaj_Recibo["haber"] = castigoTotal;
                drCaj_Recibo["doc"] = "210002";
                drCaj_Recibo["modulo"] = 0;
                drCaj_Recibo["codRecibo"] = "";
                drCaj_Recibo["usuario"] = _acceso.Usuario.ToString();
                drCaj_Recibo["host_ip"] = Datos.HostIp( );
                drCaj_Recibo[ "suc_movimiento" ] = _acceso.Metodo;
                dtSol_Con_Asi.Rows.Add(drCaj_Recibo);
                ds.Tables.Add(dtSol_Con_Asi);

                //asientos contabilizados
                var dtSol_Con_Asi_Mov_AME = ucAsientos.tablaContabilidad.Copy();
                var dtCON_MOV = GeneradorTablas.CON_MOV_AME();
                foreach (DataRow dr in dtSol_Con_Asi_Mov_AME.Rows)
                {
                    drCaj_Recibo = dtCON_MOV.NewRow();
                    drCaj_Recibo["CIA"] = _acceso.Empresa.ToString();
                    drCaj_Recibo["SUC"] = _acceso.SucursalMatriz.ToString();
                    drCaj_Recibo["ANIOFIS"] = dtpFecha.DateTime.Year;
                    drCaj_Recibo["ASI"] = "";
                    drCaj_Recibo["INDICE"] = 0;
                    drCaj_Recibo["CTA"] = dr["MOV_CTA"];
                    drCaj_Recibo["SEC"] = 0;
                    drCaj_Recibo["GAS"] = "";
                    drCaj_Recibo["DES"] = dr["MOV_DES"];
                    drCaj_Recibo["FECHA"] = dtpFecha.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    drCaj_Recibo["DEBITO"] = dr["MOV_DEBITO"];
                    drCaj_Recibo["CREDITO"] = dr["MOV_CREDITO"];
                    drCaj_Recibo["TIPDOCGEN"] = "210002";
                    drCaj_Recibo["CODDOCGEN"] = 0;
                    drCaj_Recibo["DATO"] = AccionVar.ToString().ToUpper();  //(nuevo/modificando anulando)
                    dtCON_MOV.Rows.Add(drCaj_Recibo);
                }
                ds.Tables.Add(dtCON_MOV);

                //datos de carterca castigada
                var dtCXC_RecibosG = GeneradorTablas.CXC_CARTERA_CASTIGADA_AME();
                drCaj_Recibo = dtCXC_RecibosG.NewRow();
                drCaj_Recibo["cia"] = _acceso.Empresa.ToString();
                drCaj_Recibo["suc"] = _acceso.Metodo.ToString();
                drCaj_Recibo["id"] = "";
                drCaj_Recibo["cliente"] = txtIdCliente.Text;
                drCaj_Recibo["fecha"] = dtpFecha.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
                drCaj_Recibo["asiento"] = "";
                drCaj_Recibo["asientoAnula"] = "";
                drCaj_Recibo["estado"] = true;
                drCaj_Recibo["usuario"] = _acceso.Usuario.ToString();
                drCaj_Recibo["host_ip"] = Datos.HostIp();
                dtCXC_RecibosG.Rows.Add(drCaj_Recibo);
                ds.Tables.Add(dtCXC_RecibosG);

                // Unlike the application table, the write-off detail skips rows with zero castigo.
                var dtCXC_RecibosGDetalle = GeneradorTablas.CXC_CARTERA_CASTIGADA_DET_AME();
                foreach (DataRow dr in tabla.Rows)
                {
                    if (decimal.Parse(dr["castigo"].ToString()) == decimal.Zero)
                        continue;

                    drCaj_Recibo = dtCXC_RecibosGDetalle.NewRow();
                    drCaj_Recibo["cia"] = _acceso.Empresa.ToString();
                    drCaj_Recibo["suc"] = dr["suc"];
                    drCaj_Recibo["id"] = "";
                    drCaj_Recibo["codigoPoliza"] = dr["codigoPoliza"];
                    drCaj_Recibo["monto"] = dr["castigo"];
                    drCaj_Recibo["cod"] = dr["codigo"];
                    drCaj_Recibo["doc"] = dr["doc"];
                    dtCXC_RecibosGDetalle.Rows.Add(drCaj_Recibo);
                }
                ds.Tables.Add(dtCXC_RecibosGDetalle);

                // The returned set must contain the BCOCAJ_RECIBO_AME table with a first row; its
                // COD is the receipt code that printing uses.
                ds = _grabar(ds);
                txtCodigo.Text = ds.Tables["BCOCAJ_RECIBO_AME"].Rows[0]["COD"].ToString();
                MessageBox.Show("Se realizo con exito el castigo de cartera",
                    "Administrador",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                // Printing has to come before the reset, because metNuevoFormaBase clears
                // txtCodigo, which metImprimirFormaBase needs.
                metImprimirFormaBase();
                metNuevoFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al guardar\n" + ex.Message,
                    "Administrador",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints the receipt whose code is in txtCodigo and does nothing when that code is empty.
        /// The query result must contain at least ten tables; they are renamed before the report is
        /// built from the set. Any failure is shown in a message.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                if (string.IsNullOrEmpty(txtCodigo.Text))
                    return;

                var param = new object[] { _acceso.Empresa, _acceso.Metodo, "210002", txtCodigo.Text};
                var ods = _traerFiltrado("BCOCAJ_MOV_IMPRIMIR", param);
                ods.Tables[0].TableName = "BCOCAJ_MOV_IMPRIMIR";
                ods.Tables[1].TableName = "BCOCAJ_MOV_DETALLE";
                ods.Tables[2].TableName = "BCOCAJ_MOV_TCREDITO";
                ods.Tables[3].TableName = "BCOCAJ_MOV_OTROS";
                ods.Tables[4].TableName = "BCOCAJ_MOV_CLIENTES";
                ods.Tables[5].TableName = "AplicacionNC";
                ods.Tables[6].TableName = "AplicacionDev";
                ods.Tables[7].TableName = "DistribucionSaldos";
                ods.Tables[8].TableName = "BCOCAJ_MOV_TRANSFERENCIAS";
                ods.Tables[9].TableName = "IMAGEN";
                var rpt = new RptReciboCaja(ods) { DataSource = ods };
                rpt.lblUsuario.Text = _acceso.Usuario.ToString();
                rpt.lblElaborado.Text = ods.Tables["BCOCAJ_MOV_IMPRIMIR"].Rows[0]["ElaboradoPor"].ToString();
                rpt.CreateDocument();
                var printTool = new ReportPrintTool(rpt) {AutoShowParametersPanel = false};
                printTool.ShowPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "Mensaje del Sistema",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the client search; the chosen client arrives through the Resultado event.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            var frm = new ConsultaEntidadesX(this, _traerFiltrado)
            {
                MdiParent = MdiParent
            };
            frm.Resultado += consultar_Resultado_Asegurados;
            frm.Consultar();
        }
        /// <summary>
        /// Copies the chosen client's name and code into the form. btnConsultar later uses that
        /// code to look up policies.
        /// </summary>
        private void consultar_Resultado_Asegurados(object sender, EventArgs e)
        {
            var frm = sender as ConsultaEntidadesX;
            var codigo = frm?.Codigo;
            var nombre = frm?.Nombre;
            txtCliente.Text = nombre;
            txtIdCliente.Text = codigo.ToString();
        }

        /// <summary>
        /// Requires a chosen client, loads that client's pending policies into the grid, and leaves
        /// only the OK column editable. An empty result keeps the previous grid contents.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtIdCliente.Text))
            {
                MessageBox.Show("Debe de seleccionar el cliente", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var result = _traerFiltrado("ConsultaPolizasCarteraCastigada",new object[]{ _acceso.Empresa.ToString(), txtIdCliente.Text});
            if (result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No se encontraron pólizas pendientes de pago", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _dtPoliza = result.Tables[0];
            gcPoliza.DataSource = _dtPoliza;
            gcPoliza.RefreshDataSource();
            // Every column except colMarcar is locked, so castigo can only change through
            // MarcarPolizas.
            foreach (DevExpress.XtraGrid.Columns.GridColumn cl in gvPoliza.Columns)
            {
                if (cl == colMarcar)
                    continue;

                cl.OptionsColumn.AllowEdit = false;
                cl.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// PostEditor pushes the tick into the bound table first, because MarcarPolizas reads
        /// marcar from the table. GenerarAsiento must follow MarcarPolizas, since it reads the
        /// castigo values just computed.
        /// </summary>
        private void ckbMarcar_CheckedChanged(object sender, EventArgs e)
        {
            gvPoliza.PostEditor();
            MarcarPolizas();
            GenerarAsiento();
        }

        /// <summary>
        /// Commits the edited row to the bound DataTable right away, so the table reflects the
        /// change without waiting for the focused row to change.
        /// </summary>
        private void gvPoliza_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            gvPoliza.UpdateCurrentRow();
        }
        #endregion

    }
}
