/*
 * Prints and exports the collection, due-date, balance, portfolio-profile and aging reports on
 * seeded data, using their default dates of today. It checks row counts, column sums and the
 * printed total lines. Each test opens a report from the Reportes menu in a Sesion, toggles
 * filters on the form, presses Imprimir or Exportar, and reads the captured report, the exported
 * rows or the messages shown. Several tests reprint the same form after a filter change, so each
 * total checks one filter. The last test calls the CXC_SALDOS procedure directly to compare two
 * cut dates.
 */
using System;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlCuentasPorCobrar.Reporte;
using Xunit;

namespace MdlCuentasPorCobrar.Tests
{
    /// <summary>Los reportes con las fechas por omisión (hoy) sobre los datos semilla, fechados respecto a hoy.</summary>
    public class ReportesTests
    {
        [Fact]
        public void Cobranzas_ImprimeYExportaLosPagosDelPeriodo()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<CXCListadoCobranzas>("Reportes", "Listado de cobranzas");
                // With the default filters, two payments add to 900.
                Usuario.Pulsar(forma, "Imprimir");
                var filas = sesion.Reporte().PrintingSystem.Filas;
                Assert.Equal(2, filas.Count);
                Assert.Equal(900m, Sesion.Suma(filas, "ValorPagado"));

                ((UltraCheckEditor)Sesion.Campo(forma, "uceLetra")).Checked = false;
                // Unchecking uceLetra leaves a single 400 payment, so 500 of the 900 came from the
                // rows that filter removes.
                Usuario.Pulsar(forma, "Imprimir");
                Assert.Equal(new[] { 400m }, sesion.Reporte().PrintingSystem.Filas.Select(f => Convert.ToDecimal(f["ValorPagado"])));

                Usuario.Pulsar(forma, "Exportar");
                // The export follows the current filter: one row holding 400 and 0000337, and the
                // status text reads Reporte procesado.
                var excel = Sesion.Excel("ReporteCobranzas");
                Assert.Single(excel);
                Assert.Contains("400", excel[0]);
                Assert.Contains("0000337", excel[0]);
                Assert.Equal("Reporte procesado", Sesion.Estado(forma));
            }
        }

        [Fact]
        public void Cobranzas_SinBrokersMuestraElMensaje()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<CXCListadoCobranzas>("Reportes", "Listado de cobranzas");
                ((System.Windows.Forms.CheckBox)Sesion.Campo(forma, "ckbETodos")).Checked = false;
                // With ckbETodos cleared and no broker picked, printing stops with the broker
                // message.
                Usuario.Pulsar(forma, "Imprimir");
                sesion.Vio("Debe escoger uno o varios Brokers");
            }
        }

        [Fact]
        public void Vencimientos_ImpagasYEmitidasDelPeriodo()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<CXCListadoVencimientos>("Reportes", "Listado de vencimientos");
                // Two documents hold 950 of balance; the Emitidas option then exports three rows.
                Usuario.Pulsar(forma, "Imprimir");
                var filas = sesion.Reporte().PrintingSystem.Filas;
                Assert.Equal(2, filas.Count);
                Assert.Equal(950m, Sesion.Suma(filas, "Saldo"));

                Usuario.Clic(Usuario.Opcion(forma, "uosEstados", "Emitidas"));
                Usuario.Pulsar(forma, "Exportar");
                Assert.Equal(3, Sesion.Excel("ReporteVencimientos").Count);
            }
        }

        [Fact]
        public void Saldos_PorTipoDeCobranzaYAgrupadosPorSucursal()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<CXCListadoSaldos>("Reportes", "Listado de saldos");
                ((System.Windows.Forms.CheckBox)Sesion.Campo(forma, "ckbSucursal")).Checked = true;
                // With ckbSucursal checked the report groups by branch: 12 rows totalling 7085.50,
                // a MATRIZ subtotal line of 2.885,50 and a grand total line of 7.085,50.
                Usuario.Pulsar(forma, "Imprimir");
                var reporte = sesion.Reporte();
                Assert.Equal(12, reporte.PrintingSystem.Filas.Count);
                Assert.Equal(7085.50m, Sesion.Suma(reporte.PrintingSystem.Filas, "Saldo"));
                Assert.Contains(reporte.PrintingSystem.Lineas, l => l.StartsWith("Total MATRIZ:") && l.Contains("Saldo 2.885,50"));
                Assert.Contains(reporte.PrintingSystem.Lineas, l => l.StartsWith("Total: ") && l.Contains("Saldo 7.085,50"));

                ((UltraCheckEditor)Sesion.Campo(forma, "uceLetra")).Checked = false;
                // Without uceLetra the balance drops by 2200, to 4885.50.
                Usuario.Pulsar(forma, "Imprimir");
                Assert.Equal(4885.50m, Sesion.Suma(sesion.Reporte().PrintingSystem.Filas, "Saldo"));
                ((UltraCheckEditor)Sesion.Campo(forma, "uceLetra")).Checked = true;
                ((UltraCheckEditor)Sesion.Campo(forma, "uceContado")).Checked = false;
                // With uceLetra back on and uceContado off, the balance drops by 3200 instead, to
                // 3885.50, so each checkbox removes its own rows.
                Usuario.Pulsar(forma, "Imprimir");
                Assert.Equal(3885.50m, Sesion.Suma(sesion.Reporte().PrintingSystem.Filas, "Saldo"));
            }
        }

        [Fact]
        public void PerfilDeCartera_SaldosPorRangoDeMontos()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<FrmPerfilCartera>("Reportes", "Perfil de cartera");
                ((UltraNumericEditor)Sesion.Campo(forma, "txtIntervalo")).Value = 1000;
                ((UltraNumericEditor)Sesion.Campo(forma, "txtMaximo")).Value = 3000;
                ((UltraNumericEditor)Sesion.Campo(forma, "txtMinimo")).Value = 0;
                // An interval of 1000 from 0 to 3000 gives four ranges; the 12 documents split 11,
                // 1, 0, 0, the first range holds 5085.50, and the second starts at 1001, one above
                // 1000.
                Usuario.Pulsar(forma, "Imprimir");
                var filas = sesion.Reporte().PrintingSystem.Filas;
                Assert.Equal(4, filas.Count);
                Assert.Equal(new[] { 11L, 1L, 0L, 0L }, filas.Select(f => Convert.ToInt64(f["Documentos"])));
                Assert.Equal(5085.50m, Convert.ToDecimal(filas[0]["Saldo"]));
                Assert.Equal(1001d, Convert.ToDouble(filas[1]["Desde"]));
            }
        }

        [Fact]
        public void AnalisisDeVencimiento_SaldosPorRangoDeDias()
        {
            using (var sesion = new Sesion())
            {
                var forma = sesion.Abrir<FrmCarteraVencidaRangos>("Reportes", "Análisis de vencimiento");
                Usuario.Pulsar(forma, "Imprimir");
                var filas = sesion.Reporte().PrintingSystem.Filas;
                // Twelve rows whose five aging columns add to 2190 + 2045.50 + 250 + 600 + 2000 =
                // 7085.50, the same total as the saldos report.
                Assert.Equal(12, filas.Count);
                Assert.Equal(new[] { 2190m, 2045.50m, 250m, 600m, 2000m },
                    new[] { "PorVencer", "De0a30", "De31a60", "De61a90", "Mas90" }.Select(c => Sesion.Suma(filas, c)));

                var localidades = (UltraGrid)Sesion.Campo(forma, "ugLocalidad");
                // Clicking the CK cell of MATRIZ and then the Nombre cell of GUAYAQUIL leaves a
                // partial branch selection, so the all-branches checkbox goes indeterminate and
                // the report holds only GUAYAQUIL rows.
                Usuario.Clic(localidades, localidades.Rows.First(r => (string)r.Cells["Nombre"].Value == "MATRIZ"), "CK");
                Usuario.Clic(localidades, localidades.Rows.First(r => (string)r.Cells["Nombre"].Value == "GUAYAQUIL"), "Nombre");
                Assert.Equal(System.Windows.Forms.CheckState.Indeterminate, ((System.Windows.Forms.CheckBox)Sesion.Campo(forma, "ckbSucursales")).CheckState);
                Usuario.Pulsar(forma, "Imprimir");
                Assert.Equal(new[] { "GUAYAQUIL" }, sesion.Reporte().PrintingSystem.Filas.Select(f => (string)f["Sucursal"]).Distinct());

                ((System.Windows.Forms.CheckBox)Sesion.Campo(forma, "ckbClientes")).Checked = false;
                // Export checks the client selection too: with ckbClientes cleared it stops with
                // the clients message.
                Usuario.Pulsar(forma, "Exportar");
                sesion.Vio("Debe escoger uno o varios Clientes");
            }
        }

        [Fact]
        public void Saldos_UnPagoPosteriorAlCorteNoReduceElSaldo()
        {
            // Balance of client 1005 from CXC_SALDOS at the given cut date, summed over the Saldo
            // column.
            decimal Saldo(DateTime corte) => Sesion.Suma(Bd.Datos.TraerFiltrado("CXC_SALDOS", "01", 1, corte, true, true, true, true, "", "", "", "", "1005")
                .Tables[0].Rows.Cast<DataRow>(), "Saldo");
            // A cut at yesterday gives 960 and a cut at today gives 560, so a 400 payment only
            // reduces the balance once the cut reaches its date.
            Assert.Equal(960m, Saldo(DateTime.Today.AddDays(-1)));
            Assert.Equal(560m, Saldo(DateTime.Today));
        }
    }
}
