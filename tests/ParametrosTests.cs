using System.Linq;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using MdlCuentasPorCobrar.Parametros;
using Xunit;

namespace MdlCuentasPorCobrar.Tests
{
    public class ParametrosTests
    {
        private static UltraGridRow Fila(UltraGrid grid, string columna, string valor) =>
            grid.Rows.First(r => r.Cells[columna].Value.ToString() == valor);

        private static void Seleccionar(UltraGrid grid, UltraGridRow fila)
        {
            grid.ActiveRow = fila;
            fila.Selected = true;
        }

        [Fact]
        public void TiposDeConcepto_AgregaModificaYElimina()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<frmTpoConceptoCXCfac>("Parámetros", "Tipos de concepto de factura");
                var grid = (UltraGrid)Sesion.Campo(forma, "ug_tpo_concepto");
                Assert.Equal(Bd.Escalar("SELECT COUNT(*) FROM SOL_CXC_TIPCONCEPTO WHERE CIA = '01'"), (long)grid.Rows.Count);

                forma.metNuevoFormaBase();
                var nueva = grid.Rows[grid.Rows.Count - 1];
                nueva.Cells["CODIGO"].Value = "000901";
                nueva.Cells["DESCRIP_CORTA"].Value = "PRU";
                nueva.Cells["DESCRIP_LARGA"].Value = "CONCEPTO DE PRUEBA";
                nueva.Cells["CUENTA_CONTABLE"].Value = "4.1.02.01.003";
                forma.metGuardarFormaBase();
                Assert.Equal("CONCEPTO DE PRUEBA|4.1.02.01.003|1", Bd.Escalar("SELECT CONCAT(DESCRIP_LARGA, '|', CUENTA_CONTABLE, '|', ESTADO) FROM SOL_CXC_TIPCONCEPTO WHERE CODIGO = '000901'"));

                Seleccionar(grid, Fila(grid, "CODIGO", "000901"));
                forma.metModificarFormaBase();
                grid.ActiveRow.Cells["DESCRIP_LARGA"].Value = "CONCEPTO CAMBIADO";
                grid.ActiveRow.Cells["ESTADO"].Value = false;
                forma.metGuardarFormaBase();
                Assert.Equal("CONCEPTO CAMBIADO|0", Bd.Escalar("SELECT CONCAT(DESCRIP_LARGA, '|', ESTADO) FROM SOL_CXC_TIPCONCEPTO WHERE CODIGO = '000901'"));

                Seleccionar(grid, Fila(grid, "CODIGO", "000901"));
                forma.metEliminarFormaBase();
                Assert.Null(Bd.Escalar("SELECT CODIGO FROM SOL_CXC_TIPCONCEPTO WHERE CODIGO = '000901'"));
                Assert.DoesNotContain(grid.Rows, r => r.Cells["CODIGO"].Value.ToString() == "000901");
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
                var antes = grid.Rows.Count;
                forma.metNuevoFormaBase();
                grid.Rows[grid.Rows.Count - 1].Cells["CODIGO"].Value = "000002";

                sesion.Vio("El codigo del interes ya existe");
                Assert.Equal(antes, grid.Rows.Count);
                forma.metGuardarFormaBase();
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
                forma.metNuevoFormaBase();

                SegurosBusqueda Buscar()
                {
                    Sesion.Llamar(forma, "ug_tpo_concepto_ClickCellButton", grid, new CellEventArgs(grid.ActiveRow.Cells["CUENTA_CONTABLE"]));
                    var busqueda = sesion.Principal.MdiChildren.OfType<SegurosBusqueda>().Last();
                    Assert.True(busqueda.sp_bus.DisplayLayout.Bands[0].Columns["COSTO"].Hidden);
                    return busqueda;
                }

                var grupo = Buscar();
                grupo.sp_bus.ActiveRow = Fila(grupo.sp_bus, "CODIGO", "1.1.02");
                grupo.Aceptar();
                sesion.Vio("Debe seleccionar una cuenta de movimiento");
                Assert.Equal("", grid.ActiveRow.Cells["CUENTA_CONTABLE"].Value);

                var movimiento = Buscar();
                movimiento.sp_bus.ActiveRow = Fila(movimiento.sp_bus, "CODIGO", "1.1.02.01.001");
                movimiento.Aceptar();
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
                Assert.Equal(Bd.Escalar("SELECT COUNT(*) FROM CXC_CONSECUTIVOS WHERE CON_CIA = '01' AND CON_SUC = 1"), (long)grid.Rows.Count);
                Assert.Equal("FACTURA", Fila(grid, "Codigo", "140002").Cells["Documento"].Value);

                forma.metNuevoFormaBase();
                Sesion.Llamar(forma, "ugconsecutivo_ClickCellButton", grid, new CellEventArgs(grid.ActiveRow.Cells[0]));
                sesion.Elegir("CODIGO", "300001");
                var nueva = grid.ActiveRow;
                Assert.Equal("LETRA DE CAMBIO", nueva.Cells["Documento"].Value);
                nueva.Cells["ESTAB"].Value = "001";
                nueva.Cells["PTOEMIS"].Value = "002";
                nueva.Cells["Activo"].Value = true;
                forma.metGuardarFormaBase();
                Assert.Equal("0|999999999999|1|001|002|PRUEBAS", Bd.Escalar("SELECT CONCAT(CON_CONSE, '|', CON_CONSEMAX, '|', CON_ACTIVO, '|', ESTAB, '|', PTOEMIS, '|', USERINSERTA) FROM CXC_CONSECUTIVOS WHERE CON_SUC = 1 AND CON_DOC = '300001'"));

                Seleccionar(grid, Fila(grid, "Codigo", "300001"));
                forma.metModificarFormaBase();
                grid.ActiveRow.Cells["Consecutivo Actual"].Value = "25";
                forma.metGuardarFormaBase();
                Assert.Equal(25L, Bd.Escalar("SELECT CAST(CON_CONSE AS SIGNED) FROM CXC_CONSECUTIVOS WHERE CON_SUC = 1 AND CON_DOC = '300001'"));

                Seleccionar(grid, Fila(grid, "Codigo", "300001"));
                forma.metEliminarFormaBase();
                Assert.Null(Bd.Escalar("SELECT CON_DOC FROM CXC_CONSECUTIVOS WHERE CON_SUC = 1 AND CON_DOC = '300001'"));
                sesion.Vio("Registro Ingresado/Modificado con exito", "Esta Seguro que desea modificar el registro seleccionado", "Registro Ingresado/Modificado con exito", "Registro eliminado");
            }
        }
    }
}
