/*
 * Exercises two parameter screens through their grids: the invoice concept types form and the
 * consecutives form. Each test opens its form through the menu inside a Sesion and drives the rows
 * with Usuario clicks and typing. It then compares the grid with what SQL reads from the tables.
 * Fila finds rows by a cell's text, so the tests locate the row they added by code rather than by
 * position. The add, modify and delete tests remove the row they create at the end, and the
 * expected message lists follow the order of the steps.
 */
using System.Linq;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using MdlCuentasPorCobrar.Parametros;
using Xunit;

namespace MdlCuentasPorCobrar.Tests
{
    public class ParametrosTests
    {
        /// <summary>
        /// Returns the first row whose cell text equals valor; First throws
        /// InvalidOperationException when no row matches, which fails the test.
        /// </summary>
        private static UltraGridRow Fila(UltraGrid grid, string columna, string valor) =>
            grid.Rows.First(r => r.Cells[columna].Value.ToString() == valor);

        [Fact]
        public void TiposDeConcepto_AgregaModificaYElimina()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<frmTpoConceptoCXCfac>("Parámetros", "Tipos de concepto de factura");
                var grid = (UltraGrid)Sesion.Campo(forma, "ug_tpo_concepto");
                // The grid must list exactly the concept types of company 01; the cast turns the
                // row count into a long, the type MySQL returns for COUNT(*).
                Assert.Equal(Bd.Escalar("SELECT COUNT(*) FROM SOL_CXC_TIPCONCEPTO WHERE CIA = '01'"), (long)grid.Rows.Count);

                Usuario.Pulsar(forma, "Nuevo");
                // Nuevo appends the blank row at the end, so the last row is the one to fill.
                var nueva = grid.Rows[grid.Rows.Count - 1];
                Usuario.Escribir(grid, nueva, "CODIGO", "000901");
                Usuario.Escribir(grid, nueva, "DESCRIP_CORTA", "PRU");
                Usuario.Escribir(grid, nueva, "DESCRIP_LARGA", "CONCEPTO DE PRUEBA");
                // Clicking the account cell opens the account search, where the next step picks
                // the account by its CODIGO.
                Usuario.Clic(grid, nueva, "CUENTA_CONTABLE");
                sesion.Elegir("CODIGO", "4.1.02.01.003");
                Usuario.Pulsar(forma, "Guardar");
                // A new concept is saved with ESTADO 1 even though the test never sets it.
                Assert.Equal("CONCEPTO DE PRUEBA|4.1.02.01.003|1", Bd.Escalar("SELECT CONCAT(DESCRIP_LARGA, '|', CUENTA_CONTABLE, '|', ESTADO) FROM SOL_CXC_TIPCONCEPTO WHERE CODIGO = '000901'"));

                // The row is made active, with a null column, before Modificar, whose confirmation
                // refers to the selected record.
                Usuario.Clic(grid, Fila(grid, "CODIGO", "000901"), null);
                Usuario.Pulsar(forma, "Modificar");
                Usuario.Escribir(grid, Fila(grid, "CODIGO", "000901"), "DESCRIP_LARGA", "CONCEPTO CAMBIADO");
                // Clicking the ESTADO cell flips it, so the saved state goes from 1 to 0.
                Usuario.Clic(grid, Fila(grid, "CODIGO", "000901"), "ESTADO");
                Usuario.Pulsar(forma, "Guardar");
                Assert.Equal("CONCEPTO CAMBIADO|0", Bd.Escalar("SELECT CONCAT(DESCRIP_LARGA, '|', ESTADO) FROM SOL_CXC_TIPCONCEPTO WHERE CODIGO = '000901'"));

                Usuario.Clic(grid, Fila(grid, "CODIGO", "000901"), null);
                Usuario.Pulsar(forma, "Eliminar");
                // Deleting removes the row from both the table and the grid.
                Assert.Null(Bd.Escalar("SELECT CODIGO FROM SOL_CXC_TIPCONCEPTO WHERE CODIGO = '000901'"));
                Assert.DoesNotContain(grid.Rows, r => r.Cells["CODIGO"].Value.ToString() == "000901");
                // Nuevo shows no message; the list runs save, modify confirmation, save, delete.
                sesion.Vio("Registro Ingresado/Modificado con exito", "Esta Seguro que desea modificar el registro seleccionado", "Registro Ingresado/Modificado con exito", "Registro eliminado");
            }
        }

        [Fact]
        public void TiposDeConcepto_CodigoRepetidoSeRechaza()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<frmTpoConceptoCXCfac>("Parámetros", "Tipos de concepto de factura");
                var grid = (UltraGrid)Sesion.Campo(forma, "ug_tpo_concepto");
                // Row count taken before Nuevo; the rejected code must bring the grid back to this
                // count, so the blank row does not stay.
                var antes = grid.Rows.Count;
                Usuario.Pulsar(forma, "Nuevo");
                Usuario.Escribir(grid, grid.Rows[grid.Rows.Count - 1], "CODIGO", "000002");

                // A code that already exists is rejected as soon as it is written into the cell.
                sesion.Vio("El codigo del interes ya existe");
                Assert.Equal(antes, grid.Rows.Count);
                Usuario.Pulsar(forma, "Guardar");
                // Saving afterwards must not add a second 000002, so the table keeps one row with
                // that code.
                Assert.Equal(1L, Bd.Escalar("SELECT COUNT(*) FROM SOL_CXC_TIPCONCEPTO WHERE CODIGO = '000002'"));
            }
        }

        [Fact]
        public void TiposDeConcepto_BusquedaDeCuentaRechazaCuentaDeGrupo()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<frmTpoConceptoCXCfac>("Parámetros", "Tipos de concepto de factura");
                var grid = (UltraGrid)Sesion.Campo(forma, "ug_tpo_concepto");
                Usuario.Pulsar(forma, "Nuevo");

                Usuario.Clic(grid, grid.ActiveRow, "CUENTA_CONTABLE");
                // The most recently opened search child of the main window must hide its COSTO
                // column.
                Assert.True(sesion.Principal.MdiChildren.OfType<SegurosBusqueda>().Last().sp_bus.DisplayLayout.Bands[0].Columns["COSTO"].Hidden);
                // 1.1.02 is a group account, so it is refused and the cell stays an empty string.
                sesion.Elegir("CODIGO", "1.1.02");
                sesion.Vio("Debe seleccionar una cuenta de movimiento");
                Assert.Equal("", grid.ActiveRow.Cells["CUENTA_CONTABLE"].Value);

                Usuario.Clic(grid, grid.ActiveRow, "CUENTA_CONTABLE");
                // A full movement account such as 1.1.02.01.001 is accepted and written into the
                // cell.
                sesion.Elegir("CODIGO", "1.1.02.01.001");
                Assert.Equal("1.1.02.01.001", grid.ActiveRow.Cells["CUENTA_CONTABLE"].Value);
            }
        }

        [Fact]
        public void Consecutivos_AgregaDesdeLaBusquedaModificaYElimina()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<CXC_Consec>("Parámetros", "Consecutivos");
                var grid = (UltraGrid)Sesion.Campo(forma, "ugconsecutivo");
                // The grid holds the consecutives of company 01, branch 1, and code 140002 is
                // shown as FACTURA.
                Assert.Equal(Bd.Escalar("SELECT COUNT(*) FROM CXC_CONSECUTIVOS WHERE CON_CIA = '01' AND CON_SUC = 1"), (long)grid.Rows.Count);
                Assert.Equal("FACTURA", Fila(grid, "Codigo", "140002").Cells["Documento"].Value);

                Usuario.Pulsar(forma, "Nuevo");
                var nueva = grid.ActiveRow;
                // Picking 300001 in the code search fills Documento with LETRA DE CAMBIO.
                Usuario.Clic(grid, nueva, "Codigo");
                sesion.Elegir("CODIGO", "300001");
                Assert.Equal("LETRA DE CAMBIO", nueva.Cells["Documento"].Value);
                Usuario.Escribir(grid, nueva, "ESTAB", "001");
                Usuario.Escribir(grid, nueva, "PTOEMIS", "002");
                // Clicking Activo marks it, which saves as CON_ACTIVO 1.
                Usuario.Clic(grid, nueva, "Activo");
                Usuario.Pulsar(forma, "Guardar");
                // A new consecutive saves with CON_CONSE 0 and CON_CONSEMAX 999999999999, although
                // the test only typed ESTAB and PTOEMIS; USERINSERTA reads PRUEBAS.
                Assert.Equal("0|999999999999|1|001|002|PRUEBAS", Bd.Escalar("SELECT CONCAT(CON_CONSE, '|', CON_CONSEMAX, '|', CON_ACTIVO, '|', ESTAB, '|', PTOEMIS, '|', USERINSERTA) FROM CXC_CONSECUTIVOS WHERE CON_SUC = 1 AND CON_DOC = '300001'"));

                Usuario.Clic(grid, Fila(grid, "Codigo", "300001"), null);
                Usuario.Pulsar(forma, "Modificar");
                // The current consecutive is edited to 25; CAST to SIGNED makes it read back as
                // the long 25.
                Usuario.Escribir(grid, Fila(grid, "Codigo", "300001"), "Consecutivo Actual", "25");
                Usuario.Pulsar(forma, "Guardar");
                Assert.Equal(25L, Bd.Escalar("SELECT CAST(CON_CONSE AS SIGNED) FROM CXC_CONSECUTIVOS WHERE CON_SUC = 1 AND CON_DOC = '300001'"));

                Usuario.Clic(grid, Fila(grid, "Codigo", "300001"), null);
                Usuario.Pulsar(forma, "Eliminar");
                Assert.Null(Bd.Escalar("SELECT CON_DOC FROM CXC_CONSECUTIVOS WHERE CON_SUC = 1 AND CON_DOC = '300001'"));
                sesion.Vio("Registro Ingresado/Modificado con exito", "Esta Seguro que desea modificar el registro seleccionado", "Registro Ingresado/Modificado con exito", "Registro eliminado");
            }
        }
    }
}
