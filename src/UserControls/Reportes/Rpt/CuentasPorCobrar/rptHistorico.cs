/*
 * Holds two policy-history layouts that share the same three public header labels. The
 * consolidated one reads cabecera, grouped by Ramo, with Prima Neta and Saldo footers. The
 * detailed one reads detalle, grouped by codigo, with prima_neta footers.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CuentasPorCobrar
{
    /// <summary>Histórico de pólizas consolidado: una línea por póliza con su prima y saldo.</summary>
    public class rptHistoricoAgrupado : XtraReport
    {
        public XRLabel lblFechaCorte = new XRLabel();
        public XRLabel lblSucursal = new XRLabel();
        public XRLabel lblUsuario = new XRLabel();

        public rptHistoricoAgrupado()
        {
            DisplayName = "Movimiento Histórico de Pólizas - Consolidado";
            // The column names here contain spaces and capitals ("Prima Neta"), unlike the
            // lowercase underscore names used with the detalle table below.
            DataMember = "cabecera";
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblFechaCorte, lblSucursal, lblUsuario } },
                new GroupHeaderBand("Ramo"), new GroupFooterBand("Prima Neta", "Saldo"),
                new DetailBand(), new ReportFooterBand("Prima Neta", "Saldo")
            });
        }
    }

    /// <summary>Histórico de pólizas detallado: los movimientos de cada póliza.</summary>
    public class rptHistoricoDetallado : XtraReport
    {
        public XRLabel lblFechaCorte = new XRLabel();
        public XRLabel lblSucursal = new XRLabel();
        public XRLabel lblUsuario = new XRLabel();

        public rptHistoricoDetallado()
        {
            DisplayName = "Movimiento Histórico de Pólizas - Detallado";
            // Only prima_neta is given to the footers; no saldo column is named for this table.
            DataMember = "detalle";
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblFechaCorte, lblSucursal, lblUsuario } },
                new GroupHeaderBand("codigo"), new GroupFooterBand("prima_neta"),
                new DetailBand(), new ReportFooterBand("prima_neta")
            });
        }
    }
}
