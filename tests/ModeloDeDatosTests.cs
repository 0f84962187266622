/*
 * Drives the accounts-receivable screens through the menus, buttons and grid cells a user would
 * reach, then checks what each step leaves in the test database and on screen. Each screen test
 * opens a Sesion, which shows the main window and answers every message box, and states the exact
 * message sequence it expects with Vio. The write-off test, which posts a receipt and a journal
 * entry, rebuilds the database in its finally block so later tests see the seed balances. The
 * unbalanced write-off and the provision-percentage tests skip the screens and call the data layer
 * directly through Bd.Datos.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlCuentasPorCobrar.Movimiento;
using MdlCuentasPorCobrar.Parametros;
using MdlEntidades.Clases;
using MySqlConnector;
using Utilidad;
using Xunit;

namespace MdlCuentasPorCobrar.Tests
{
    /// <summary>Las pantallas que leen y graban por el modelo de datos (contextos del ERP sobre la base de pruebas).</summary>
    public class ModeloDeDatosTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and points the
        /// global entities connection at the test database.
        /// </summary>
        public ModeloDeDatosTests()
        {
            VariablesGlobales.BaseEntities = Bd.CadenaConexion;
        }

        [Fact]
        public void ParametrosGenerales_AgregaModificaYEliminaLogicamente()
        {
            using (var sesion = new Sesion())
            {
                // Abrir clicks the menu entry and returns the newest open child of that type, so
                // the grid read next belongs to this instance of the screen.
                var forma = sesion.Abrir<CXC_genParametros>("Parámetros", "Parámetros generales");
                var grid = (UltraGrid)Sesion.Campo(forma, "ugParametrosGenerales");
                // The count has no filter on gen_estado, so the assertion requires the grid to
                // list inactive parameters as well.
                var antes = Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM SOL_CXC_GEN_PARAMETROS"));
                Assert.Equal(antes, grid.Rows.Count);

                // Nuevo adds the empty row that Rows.Last() targets; each Escribir clicks the
                // cell, types and presses Tab so the value is committed before the next cell.
                Usuario.Pulsar(forma, "Nuevo");
                Usuario.Escribir(grid, grid.Rows.Last(), "gen_descripcion", "PARAMETRO DE PRUEBA");
                // The grid shows the type as TEXTO while the table stores T, as the query below
                // and the FormattedValue check show.
                Usuario.Escribir(grid, grid.Rows.Last(), "gen_tipo", "TEXTO");
                Usuario.Escribir(grid, grid.Rows.Last(), "gen_contenido1", "UNO");
                Usuario.Pulsar(forma, "Guardar");
                // Escalar returns null when no row matches, so NotNull proves the insert reached
                // the table.
                var codigo = Bd.Escalar("SELECT gen_codigo FROM SOL_CXC_GEN_PARAMETROS WHERE gen_descripcion = 'PARAMETRO DE PRUEBA' AND gen_tipo = 'T'");
                Assert.NotNull(codigo);
                // codigo comes back as object, so every call converts it to long first; Equals on
                // two boxed values only matches when both have the same type.
                UltraGridRow Fila(long clave) => grid.Rows.First(r => Equals(r.Cells["gen_codigo"].Value, clave));
                // Reads the text shown in the grid's view rather than the bound value, so the
                // check covers how the stored code is displayed.
                Assert.Equal("TEXTO", Usuario.Vista(grid).Rows[Fila(Convert.ToInt64(codigo)).Index].Cells["gen_tipo"].FormattedValue);

                // A null column clicks the row selector, selecting the whole row for Modificar.
                Usuario.Clic(grid, Fila(Convert.ToInt64(codigo)), null);
                Usuario.Pulsar(forma, "Modificar");
                Usuario.Escribir(grid, Fila(Convert.ToInt64(codigo)), "gen_contenido1", "DOS");
                Usuario.Pulsar(forma, "Guardar");
                // The edit must update in place: the table still holds exactly one more row than
                // at the start, not two.
                Assert.Equal(antes + 1, Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM SOL_CXC_GEN_PARAMETROS")));
                // CONCAT turns the IS NOT NULL test into 1, so DOS|1 means the new content was
                // saved and the modification date was stamped.
                Assert.Equal("DOS|1", Bd.Escalar($"SELECT CONCAT(gen_contenido1, '|', gen_fechamodificacion IS NOT NULL) FROM SOL_CXC_GEN_PARAMETROS WHERE gen_codigo = {codigo}"));

                Usuario.Clic(grid, Fila(Convert.ToInt64(codigo)), "gen_descripcion");
                Usuario.Clic(grid, Fila(Convert.ToInt64(codigo)), null);
                // Respuesta defaults to Yes, so the confirmation box is accepted and the deletion
                // goes ahead.
                Usuario.Pulsar(forma, "Eliminar");
                // Deletion is logical: the row stays, with gen_estado I, both in the table and in
                // the grid.
                Assert.Equal("I", Bd.Escalar($"SELECT gen_estado FROM SOL_CXC_GEN_PARAMETROS WHERE gen_codigo = {codigo}"));
                Assert.Equal("I", Fila(Convert.ToInt64(codigo)).Cells["gen_estado"].Value);
                // Fila(4) picks the seed parameter whose code is 4; deleting it must be refused,
                // and the check after the messages confirms it stays active.
                Usuario.Clic(grid, Fila(4), null);
                Usuario.Pulsar(forma, "Eliminar");
                // Vio compares every box since the session started, in order; only one delete
                // confirmation appears, so the second Eliminar shows the refusal without asking
                // first.
                sesion.Vio("Registro  Ingresado/Actualizado con éxito", "Registro  Ingresado/Actualizado con éxito", "Esta se seguro que desea eliminar el registro", "Registro eliminado",
                    "El Registro no lo puede Modificar o Eliminar, consulte con el Administrador del Sistema");
                Assert.Equal("A", Bd.Escalar("SELECT gen_estado FROM SOL_CXC_GEN_PARAMETROS WHERE gen_codigo = 4"));
            }
        }

        [Fact]
        public void CastigoDeCartera_GrabaReciboAplicacionAsientoYCastigo()
        {
            // The try/finally is the body of the using, so the database is rebuilt before the
            // session is disposed, and also when an assertion fails.
            using (var sesion = new Sesion())
            try
            {
                var forma = sesion.Abrir<CXC_CastigoCartera>("Movimiento", "Castigo de cartera");
                Usuario.Pulsar(forma, "Nuevo");
                ((Button)Sesion.Campo(forma, "btnCliente")).PerformClick();
                // The client button opens a new ConsultaEntidadesX child; the newest one is taken
                // and client 1004 is chosen in it.
                var clientes = sesion.Principal.MdiChildren.OfType<ConsultaEntidadesX>().Last();
                Usuario.Clic(clientes.Grid, clientes.Grid.Rows.First(r => r.Cells["CODIGO"].Value.ToString() == "1004"), "CODIGO");
                Usuario.Pulsar(clientes, "Aceptar");
                ((DevExpress.XtraEditors.SimpleButton)Sesion.Campo(forma, "btnConsultar")).PerformClick();

                // After the first policy row is marked, the entry must balance at 1999 on both
                // sides, with 499.75 debited to the listed account.
                Usuario.Clic((GridControl)Sesion.Campo(forma, "gcPoliza"), 0, "marcar");
                var asiento = (UserControls.UCASIENTODETALLEFAC)Sesion.Campo(forma, "ucAsientos");
                Assert.Equal(1999m, asiento.AsientoTotalHaber);
                Assert.Equal(1999m, asiento.AsientoTotalDebe);
                Assert.Contains(asiento.tablaContabilidad.Rows.Cast<DataRow>(), l => (string)l["MOV_CTA"] == "1.1.02.99.001" && (decimal)l["MOV_DEBITO"] == 499.75m);

                Usuario.Pulsar(forma, "Guardar");
                // CAST to CHAR keeps both decimals, so the receipt total is compared as the text
                // 1999.00.
                Assert.Equal("1999.00", Bd.Escalar("SELECT CAST(TOTAL AS CHAR) FROM BCOCAJ_RECIBO WHERE COD = '0000001'"));
                // The written-off document must keep a balance of 1 once the receipt is applied.
                Assert.Equal(1m, Convert.ToDecimal(Bd.Escalar("SELECT MOV_SALDO FROM SOL_CXC_MOV WHERE MOV_DOC = '140002' AND MOV_CODIGO = '0000381'")));
                // The application rows that come from the receipt must add up to the full 1999.
                Assert.Equal(1999m, Convert.ToDecimal(Bd.Escalar("SELECT SUM(VALOR) FROM SOL_CXC_DNO WHERE DOCFNT = '210002' AND CODFNT = '0000001'")));
                // The count covers the whole detail table, which must hold a single row after this
                // write-off.
                Assert.Equal(1L, Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM CXC_CARTERA_CASTIGADA_DET")));
                // Reporte returns the report of the last preview opened; saving must have opened
                // the receipt preview.
                Assert.Equal("Recibo de Caja", sesion.Reporte().DisplayName);
                sesion.Vio("Se realizo con exito el castigo de cartera");
            }
            finally
            {
                Bd.Reiniciar();
            }
        }

        [Fact]
        public void Provisiones_ProcesaLaFechaDeCorteGeneraElAsientoYExporta()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<CXC_Provisiones>("Movimiento", "Provisiones");
                ((UltraDateTimeEditor)Sesion.Campo(forma, "udteFechacorte")).Value = DateTime.Today;
                ((UltraOptionSet)Sesion.Campo(forma, "uosTipoProceso")).Value = "GA";
                ((UltraButton)Sesion.Campo(forma, "ubtnProcesar")).PerformClick();

                // The grid is bound to a DataTable, so its rows are read straight from the source
                // instead of through the grid.
                var filas = ((DataTable)((UltraGrid)Sesion.Campo(forma, "ugProvision")).DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(500m, filas.Where(f => (string)f["Grupo Ramo"] == "FIANZAS").Select(f => Convert.ToDecimal(f["Provisión"])).Single());
                Assert.Equal(7085.50m, Sesion.Suma(filas, "Total"));
                // Processing type GA for today must announce two entries, one each for GENERALES
                // and VIDA.
                sesion.Vio("Asiento GENERALES  generado con éxito", "Asiento VIDA  generado con éxito");
                // Movement lines are joined to their entries by company and code; the PROV entries
                // must total 500 in both debits and credits, the same as the FIANZAS provision.
                Assert.Equal("500.00|500.00", Bd.Escalar("SELECT CONCAT(SUM(MOV_DEBITO), '|', SUM(MOV_CREDITO)) FROM CON_MOV m JOIN CON_ASI a ON a.ASI_CIA = m.MOV_CIA AND a.ASI_COD = m.MOV_ASI WHERE a.ASI_DOC = 'PROV'"));

                ((UltraDateTimeEditor)Sesion.Campo(forma, "udteFechacorte")).Value = DateTime.Today.AddDays(100);
                ((UltraOptionSet)Sesion.Campo(forma, "uosTipoProceso")).Value = "C";
                ((UltraButton)Sesion.Campo(forma, "ubtnProcesar")).PerformClick();
                // After reprocessing with type C and a cut-off 100 days ahead, the rows are read
                // back as company, financing and group keys joined with a bar.
                var grilla = (UltraGrid)Sesion.Campo(forma, "ugProvision");
                var claves = Enumerable.Range(0, grilla.Rows.Count).Select(i => string.Join("|", new[] { "Compania", "Financiamiento", "Grupo Ramo" }.Select(c => grilla.Rows[i].Cells[c].Value))).ToList();
                Assert.True(claves.Count > 2);
                // Equal against the ordinally sorted copy requires the grid rows to arrive already
                // in that order; more than two rows keeps the check from passing trivially.
                Assert.Equal(claves.OrderBy(c => c, StringComparer.Ordinal), claves);

                ((UltraButton)Sesion.Campo(forma, "ubtnExport")).PerformClick();
                // The export name is built from the cut-off date in d-M-yyyy under the personal
                // folder; the file must exist and an Access denied box is expected too.
                var archivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Provisión_" + DateTime.Today.AddDays(100).ToString("d-M-yyyy") + ".xls");
                Assert.True(File.Exists(archivo), archivo);
                sesion.Vio("Access denied");
                // None of the three key headers may appear in any used cell of the first sheet.
                using (var flujo = File.OpenRead(archivo))
                using (var libro = new ClosedXML.Excel.XLWorkbook(flujo))
                    Assert.DoesNotContain(libro.Worksheet(1).CellsUsed(), c => new[] { "Compania", "Grupo Ramo", "Financiamiento" }.Contains(c.GetString()));
            }
        }

        [Fact]
        public void CastigoDeCartera_UnAsientoDescuadradoNoSeGraba()
        {
            // The entry declares 10 debit and 5 credit and its two lines carry 10 and 5, so it
            // does not balance.
            var datos = new DataSet();
            var cabecera = GeneradorTablas.CXC_CARTERA_CASTIGADA_AME();
            cabecera.Rows.Add("01", "1", "", "1004", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), "", "", true, "PRUEBAS", "127.0.0.1");
            var asiento = GeneradorTablas.SOL_CON_ASI_AME();
            asiento.Rows.Add("01", "1", "", "DESCUADRADO", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), 10m, 5m, "210002", 0, "", "PRUEBAS", "127.0.0.1", "1");
            var lineas = GeneradorTablas.CON_MOV_AME();
            lineas.Rows.Add("01", "1", DateTime.Today.Year, "", 0, "1.1.02.01.001", 0, "", "DEBE", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), 10m, 0m, "210002", 0, "NUEVO");
            lineas.Rows.Add("01", "1", DateTime.Today.Year, "", 0, "5.1.01.02.001", 0, "", "HABER", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), 0m, 5m, "210002", 0, "NUEVO");
            datos.Tables.Add(asiento);
            datos.Tables.Add(lineas);
            datos.Tables.Add(cabecera);
            var castigos = Bd.Escalar("SELECT COUNT(*) FROM CXC_CARTERA_CASTIGADA");
            // The whole transaction must throw a MySqlException and leave the count of write-off
            // headers unchanged.
            Assert.ThrowsAny<MySqlException>(() => Bd.Datos.Transaccion(datos));
            Assert.Equal(castigos, Bd.Escalar("SELECT COUNT(*) FROM CXC_CARTERA_CASTIGADA"));
        }

        [Fact]
        public void Provisiones_ElPorcentajeSigueLaEdadDeLaDeuda()
        {
            // Runs the three procedures for the cut-off, the first with only the date and the
            // others with P and the date, then sums Provisión over both companies.
            decimal Provision(DateTime corte)
            {
                // Their results are ignored; only the totals procedure after them is read.
                foreach (var paso in new[] { "SOL_CXC_PAGOS_A", "SOL_CXC_MOV_TEMP_A", "SOL_SEGURO_ANT_DEUDA_A" })
                    Bd.Datos.TraerFiltrado(paso, paso == "SOL_CXC_PAGOS_A" ? new object[] { corte } : new object[] { 'P', corte });
                return new[] { "GENERALES", "VIDA" }.Sum(compania => Sesion.Suma(Bd.Datos.TraerFiltrado("SOL_SEGURO_TOTAL_ANTIGUEDAD", corte, compania).Tables[0].Rows.Cast<DataRow>(), "Provisión"));
            }
            // The same seed debts give 500 at today's cut-off and 1723.88 one hundred days later,
            // when they are older.
            Assert.Equal(500m, Provision(DateTime.Today));
            Assert.Equal(1723.88m, Provision(DateTime.Today.AddDays(100)));
        }
    }
}
