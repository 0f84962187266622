/*
 * Lays out an aging report over CXC_AnalisisVcmto: rows grouped by Cliente, with group and report
 * footers totaling Saldo and the five day buckets from PorVencer to Mas90.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CuentasPorCobrar
{
    /// <summary>Análisis de vencimiento: saldos por cliente repartidos en los rangos de días vencidos.</summary>
    public class rptAnalisisVcmto : XtraReport
    {
        /// <summary>
        /// Get-only, so a caller can set the labels' text but cannot replace the instances the
        /// header holds.
        /// </summary>
        public XRLabel lblUsuario { get; } = new XRLabel();
        public XRLabel lblFiltro { get; } = new XRLabel();

        public rptAnalisisVcmto()
        {
            DisplayName = "Análisis de Vencimiento";
            DataMember = "CXC_AnalisisVcmto";
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblUsuario, lblFiltro } },
                new GroupHeaderBand("Cliente"),
                new GroupFooterBand("Saldo", "PorVencer", "De0a30", "De31a60", "De61a90", "Mas90"),
                new DetailBand { Campos = { "Sucursal", "Poliza", "Documento", "Numero", "Cuota", "Vencimiento", "Dias", "Saldo", "PorVencer", "De0a30", "De31a60", "De61a90", "Mas90" } },
                new ReportFooterBand("Saldo", "PorVencer", "De0a30", "De31a60", "De61a90", "Mas90")
            });
        }
    }
}
