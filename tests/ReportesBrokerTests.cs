/*
 * Runs the report screens against seed data dated relative to today and checks the rows and text
 * of each preview or exported workbook. Helpers answer the search dialog, trigger the entity
 * search and untick the MATRIZ location, while Sesion records each preview's report so Reporte
 * returns the latest. Some tests call stored procedures directly through Bd.Datos, and one checks
 * the overdue-day ranges of CalculaInteres without touching the database. The first test changes
 * the interest-rate parameter and rebuilds the database in its finally block.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using MdlCuentasPorCobrar.Clases;
using MdlCuentasPorCobrar.Reporte;
using UserControls;
using Xunit;

namespace MdlCuentasPorCobrar.Tests
{
    /// <summary>Estados de cuenta y reportes de pólizas y brokers sobre los datos semilla, fechados respecto a hoy.</summary>
    public class ReportesBrokerTests
    {
        /// <summary>El usuario elige en el buscador la fila cuyo CODIGO es el dado.</summary>
        private static void ElegirEnBuscador(Sesion sesion, string codigo) => sesion.AlMostrar = forma =>
        {
            // The handler runs for every modal form the session timer finds, so any form that is
            // not the search dialog is left alone.
            if (!(forma is FrmBuscador buscador)) return;
            // First throws when no row has that code; the active row is the one Aceptar returns.
            buscador.Grid.ActiveRow = buscador.Grid.Rows.First(r => r.Cells["CODIGO"].Value.ToString() == codigo);
            buscador.Aceptar();
        };

        /// <summary>
        /// The handler from ElegirEnBuscador must already be set, since the search dialog that
        /// opens here is modal and is answered from the session timer.
        /// </summary>
        private static void Buscar(Form forma) =>
            ((UltraTextEditor)Sesion.Campo(forma, "txtEntidad")).PerformClick(null);

        /// <summary>El usuario desmarca la localidad MATRIZ, donde están todos los documentos del cliente 1002 y del grupo 1.</summary>
        private static void DesmarcarMatriz(Form forma)
        {
            var localidades = (Infragistics.Win.UltraWinGrid.UltraGrid)Sesion.Campo(forma, "uwgLocalidad");
            // Clicks the CK cell of the MATRIZ row to untick it; every later print is then
            // expected to find nothing.
            Usuario.Clic(localidades, localidades.Rows.First(r => (string)r.Cells["Nombre"].Value == "MATRIZ"), "CK");
        }

        [Fact]
        public void EstadoDeCuenta_ConsolidadoDelClienteConSusRangosDeVencimientoEInteresDelParametro()
        {
            using (var sesion = new Sesion())
            try
            {
                var forma = sesion.Abrir<CXC_EstadoCuenta>("Reportes", "Estado de cuenta");
                ElegirEnBuscador(sesion, "1002");
                Buscar(forma);
                // Usuario.Clic asserts that the option item is the control actually hit at that
                // point before clicking it.
                Usuario.Clic(Usuario.Opcion(forma, "uosFecha", "Emisión"));
                Usuario.Pulsar(forma, "Imprimir");
                var reporte = sesion.Reporte();
                // With Emisión chosen, a header line starts with Emitidas Hasta.
                Assert.Contains(reporte.PrintingSystem.Lineas, l => l.StartsWith("Emitidas Hasta"));
                // Four documents with a balance of 1600: 450 not yet due, 900 at 0 to 30 days and
                // 250 at 31 to 60, written in es-EC format with a decimal comma.
                Assert.Equal(4, reporte.PrintingSystem.Filas.Count);
                Assert.Equal(1600m, Sesion.Suma(reporte.PrintingSystem.Filas, "Saldo por Pagar"));
                Assert.Contains("Por Vencer: 450,00", reporte.PrintingSystem.Lineas);
                Assert.Contains("0 - 30 Días: 900,00", reporte.PrintingSystem.Lineas);
                Assert.Contains("31 - 60 Días: 250,00", reporte.PrintingSystem.Lineas);

                // Sets the global connection before opening the parameters screen, as
                // ModeloDeDatosTests does in its constructor.
                Utilidad.VariablesGlobales.BaseEntities = Bd.CadenaConexion;
                var parametros = sesion.Abrir<Parametros.CXC_genParametros>("Parámetros", "Parámetros generales");
                var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Sesion.Campo(parametros, "ugParametrosGenerales");
                var tasa = grid.Rows.First(r => (string)r.Cells["gen_descripcion"].Value == "TASA ANUAL DE INTERES POR MORA");
                Usuario.Clic(grid, tasa, null);
                Usuario.Pulsar(parametros, "Modificar");
                // The annual default rate becomes 36.00; printing again must give interest
                // totalling 21.50.
                Usuario.Escribir(grid, tasa, "gen_contenido1", "36.00");
                Usuario.Pulsar(parametros, "Guardar");
                sesion.Vio("Registro  Ingresado/Actualizado con éxito");
                Usuario.Pulsar(forma, "Imprimir");
                Assert.Equal(21.50m, Sesion.Suma(sesion.Reporte().PrintingSystem.Filas, "Intereses"));

                // With MATRIZ unticked no document of client 1002 remains, so printing shows the
                // no-results box.
                DesmarcarMatriz(forma);
                Usuario.Pulsar(forma, "Imprimir");
                sesion.Vio("No se produjeron resultados para su búsqueda");
            }
            finally
            {
                Bd.Reiniciar();
            }
        }

        [Fact]
        public void EstadoDeCuentaCobranza_ConsolidaElGrupoEconomico()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<CXC_EstadoCuentaCobranza>("Reportes", "Estado de cuenta cobranza");
                // Group mode with Emisión for group 1 must give five documents totalling 1685.50,
                // the same balance the group procedure returns for group 1 further down.
                Usuario.Clic(Usuario.Opcion(forma, "uosTipoEntidad", "Grupo Económico"));
                Usuario.Clic(Usuario.Opcion(forma, "uosFecha", "Emisión"));
                ElegirEnBuscador(sesion, "1");
                Buscar(forma);
                Usuario.Pulsar(forma, "Imprimir");
                var filas = sesion.Reporte().PrintingSystem.Filas;
                Assert.Equal(5, filas.Count);
                Assert.Equal(1685.50m, Sesion.Suma(filas, "Saldo por Pagar"));

                DesmarcarMatriz(forma);
                Usuario.Pulsar(forma, "Imprimir");
                sesion.Vio("No se produjeron resultados para su búsqueda");
            }
        }

        [Fact]
        public void EstadoDeCuenta_SinClienteMuestraElMensaje()
        {
            using (var sesion = new Sesion())
            {
                // Printing before any client is chosen must show only the message.
                Usuario.Pulsar(sesion.Abrir<CXC_EstadoCuenta>("Reportes", "Estado de cuenta"), "Imprimir");
                sesion.Vio("Debe de seleccionar un cliente");
            }
        }

        [Fact]
        public void PolizasPorBroker_PrimasYComisionesDelPeriodo()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<CXC_PolizasBroker>("Reportes", "Pólizas por broker");
                ((UltraDateTimeEditor)Sesion.Campo(forma, "udte_desde")).Value = DateTime.Today.AddDays(-120);
                ((UltraDateTimeEditor)Sesion.Campo(forma, "udte_hasta")).Value = DateTime.Today;
                // A period of 120 days up to today must yield eleven policies with net premiums of
                // 13800, and broker 102's commissions must total 316.80.
                Usuario.Pulsar(forma, "Imprimir");
                var filas = sesion.Reporte().PrintingSystem.Filas;
                Assert.Equal(11, filas.Count);
                Assert.Equal(13800m, Sesion.Suma(filas, "PrimaNeta"));
                Assert.Equal(316.80m, Sesion.Suma(filas.Where(f => f["CodBroker"].ToString() == "102"), "Comision"));

                Usuario.Pulsar(forma, "Exportar");
                // Excel skips the header row of the newest matching file, so the export must carry
                // the same 11 data rows.
                Assert.Equal(11, Sesion.Excel("ReportePolizasBroker").Count);
            }
        }

        [Fact]
        public void CarteraPorBroker_ResumenDeSaldosPorBroker()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<CXC_CarteraBroker>("Reportes", "Cartera por broker");
                Usuario.Pulsar(forma, "Imprimir");
                var reporte = sesion.Reporte();
                // Summary mode prints no detail rows, only per-broker lines whose balances read
                // 2.560,00 and 2.840,00.
                Assert.Empty(reporte.PrintingSystem.Filas);
                Assert.Contains(reporte.PrintingSystem.Lineas, l => l.Contains("Saldo 2.560,00"));
                Assert.Contains(reporte.PrintingSystem.Lineas, l => l.Contains("Saldo 2.840,00"));

                Usuario.Clic(Usuario.Opcion(forma, "uos_tipo", "Detalle"));
                Usuario.Pulsar(forma, "Imprimir");
                // Detail mode must total 7085.50, the same figure as the provision grid total in
                // ModeloDeDatosTests.
                Assert.Equal(7085.50m, Sesion.Suma(sesion.Reporte().PrintingSystem.Filas, "Saldo"));

                Usuario.Clic(Usuario.Opcion(forma, "uos_estado", "Todas"));
                Usuario.Pulsar(forma, "Imprimir");
                // With Todas chosen, at least one row must have a zero balance.
                Assert.Contains(sesion.Reporte().PrintingSystem.Filas, f => Convert.ToDecimal(f["Saldo"]) == 0);
            }
        }

        [Fact]
        public void HistoricoDePolizas_MuestraLosMovimientosDeCadaPoliza()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<frmHistoricoPolizas>("Reportes", "Histórico de pólizas");
                var cliente = (UltraTextEditor)Sesion.Campo(forma, "txt_desEntidad");
                // The first right-hand button of the client editor opens the search, where client
                // 1001 is chosen.
                cliente.PerformClick(cliente.ButtonsRight.FirstOrDefault());
                sesion.Elegir("CODIGO", "1001");

                Usuario.Pulsar(forma, "Buscar");
                var grid = (GridControl)Sesion.Campo(forma, "gcHistorico");
                var polizas = (DataTable)grid.DataSource;
                // Finds the index of the policy with codigo 1 in the bound table and expands it
                // before its detail view is read.
                grid.Expandir(polizas.Rows.IndexOf(polizas.Select("codigo = 1")[0]));
                var movimientos = (GridView)((GridView)grid.MainView).GetDetailView(0, 0);
                // That detail must hold net premiums of 1200 and 250, compared in descending
                // order, with the Observacion column hidden.
                Assert.Equal(new[] { 1200m, 250m }, ((DataView)movimientos.DataSource).Cast<DataRowView>().Select(m => Convert.ToDecimal(m["prima_neta"])).OrderByDescending(v => v));
                Assert.False(movimientos.Columns["Observacion"].Visible);

                Usuario.Pulsar(forma, "Exportar");
                // The export must have three data rows.
                Assert.Equal(3, Sesion.Excel("HistoricoPolizas").Count);
            }
        }

        [Fact]
        public void PerfilProyectado_ProyectaLasPrimasConLaTasaDeCrecimiento()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<FrmPerfilCarteraProyeccion>("Reportes", "Perfil proyectado");
                ((UltraDateTimeEditor)Sesion.Campo(forma, "udte_desde")).Value = DateTime.Today;
                ((UltraDateTimeEditor)Sesion.Campo(forma, "udte_hasta")).Value = DateTime.Today;
                ((UltraNumericEditor)Sesion.Campo(forma, "ute_crecimiento")).Value = 10;
                // With both dates set to today and 10 percent growth, net premiums of 2500 must
                // project to 2750, which is 2500 times 1.10.
                Usuario.Pulsar(forma, "Imprimir");
                var filas = sesion.Reporte().PrintingSystem.Filas;
                Assert.Equal(2500m, Sesion.Suma(filas, "PrimaNeta"));
                Assert.Equal(2750m, Sesion.Suma(filas, "PrimaProyectada"));
                // One header line must equal today's date plus one month in dd/MM/yyyy.
                Assert.Contains(DateTime.Today.AddMonths(1).ToString("dd/MM/yyyy"), sesion.Reporte().PrintingSystem.Lineas);

                Usuario.Clic(Usuario.Opcion(forma, "estados", "fcha. Producción"));
                Usuario.Pulsar(forma, "Imprimir");
                // By production date the projected total must be 2915, which is 1.10 times 2650.
                Assert.Equal(2915m, Sesion.Suma(sesion.Reporte().PrintingSystem.Filas, "PrimaProyectada"));
                Usuario.Clic((CheckBox)Sesion.Campo(forma, "ckb_rtodo"));
                // After ckb_rtodo is clicked, printing must be refused with the message to choose
                // branches.
                Usuario.Pulsar(forma, "Imprimir");
                sesion.Vio("Escoja uno,varios o todos los Ramos");
            }
        }

        [Fact]
        public void ReporteDinamico_SumaMontosPorLosCamposDeLasFilasYExporta()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<frmReporteDinamico>("Reportes", "Reporte dinámico");
                ((DateEdit)Sesion.Campo(forma, "dateDesde")).EditValue = DateTime.Today.AddDays(-30);
                ((DateEdit)Sesion.Campo(forma, "dateHasta")).EditValue = DateTime.Today;
                ((SimpleButton)Sesion.Campo(forma, "btnConsultar")).PerformClick();
                var pivot = (PivotGridControl)Sesion.Campo(forma, "pivotGridControl1");
                var debitos = pivot.Resultado.Rows.Cast<DataRow>().Where(f => f["Movimiento"].ToString() == "DEBITO").ToList();
                // For the last 30 days, debit rows must total 3725.50 in amount and 725.50 in
                // balance.
                Assert.Equal(3725.50m, debitos.Sum(f => Convert.ToDecimal(f["Monto"])));
                Assert.Equal(725.50m, debitos.Sum(f => Convert.ToDecimal(f["Saldo"])));

                // The field list opens as a separate form; choosing the Movimiento field and
                // pressing Columnas must leave 3725.50 in the DEBITO - Monto column of the last
                // result row.
                var campos = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Lista de campos");
                var lista = campos.Controls.OfType<ListBox>().Single();
                lista.SelectedIndex = lista.Items.Cast<object>().ToList().FindIndex(i => i.ToString().StartsWith("Movimiento"));
                campos.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Button>().Single(b => b.Text == "Columnas").PerformClick();
                Assert.Equal(3725.50m, pivot.Resultado.Rows.Cast<DataRow>().Last()["DEBITO - Monto"]);

                ((SimpleButton)Sesion.Campo(forma, "btnExport")).PerformClick();
                // The newest temp*.xlsx in the personal folder must have one used row per result
                // row plus one header row.
                var archivo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Personal)).GetFiles("temp*.xlsx").OrderBy(f => f.LastWriteTimeUtc).Last();
                using (var libro = new ClosedXML.Excel.XLWorkbook(archivo.FullName))
                    Assert.Equal(pivot.Resultado.Rows.Count + 1, libro.Worksheet(1).RangeUsed().RowCount());
            }
        }

        [Fact]
        public void ProcedimientosDeCartera_ConsolidanElGrupoYCalculanComisiones()
        {
            var grupos = Bd.Datos.TraerFiltrado("SOL_CXC_GRUPO_ENTIDADES_CON_SALDO", false).Tables[0];
            // Group 1 must report a balance of 1685.50, and client 1001 must not appear among the
            // clients with a balance.
            Assert.Equal(1685.50m, Convert.ToDecimal(grupos.Select("CODIGO = 1")[0]["SALDO"]));
            var clientes = Bd.Datos.TraerFiltrado("SOL_CXC_ENTIDADES_CON_SALDO", false).Tables[0];
            Assert.DoesNotContain(clientes.Rows.Cast<DataRow>(), c => c["CODIGO"].ToString() == "1001");

            var polizas = Bd.Datos.TraerFiltrado("SOL_SEGURO_POLIZAS_BROKERS_IMP", "01", "", "", "OD", DateTime.Today.ToString("yyyy-MM-dd"), DateTime.Today.ToString("yyyy-MM-dd"), "", "TD").Tables[0];
            // For today's range with the filters given, commissions must total 375.
            Assert.Equal(375m, polizas.Rows.Cast<DataRow>().Sum(f => Convert.ToDecimal(f["Comision"])));
        }

        [Fact]
        public void CalculaInteres_RepartePorDiasVencidos()
        {
            // Seven debts of 100 at -5, 0, 30, 31, 90, 91 and 400 days: -5 is not due, 0 and 30
            // fall in 0 to 30, 31 in 31 to 60, 90 in 61 to 90, and 91 and 400 in 91 onward.
            var valores = new[] { -5m, 0m, 30m, 31m, 90m, 91m, 400m }.Select(d => new CalculaInteres.Valores { Dias = d, Monto = 100, Interes = 1 }).ToList();
            // ToDictionary throws on a repeated key, so each range name must come back exactly
            // once.
            var rangos = CalculaInteres.CalcularRangos(valores).ToDictionary(r => r.Rango, r => r.Monto);
            Assert.Equal(100m, rangos["Por Vencer"]);
            Assert.Equal(200m, rangos["0 - 30 Días"]);
            Assert.Equal(100m, rangos["31 - 60 Días"]);
            Assert.Equal(100m, rangos["61 - 90 Días"]);
            Assert.Equal(200m, rangos["91 Días en Adelante"]);
        }
    }
}
