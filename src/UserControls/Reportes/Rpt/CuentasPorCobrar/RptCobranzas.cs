/*
 * Lays out the collections listing over CXC_COBRANZAS, with no data source of its own. The header
 * holds the three public labels. A Sucursal group and a Broker group are each paired with a footer
 * band given ValorPagado. Twelve detail fields follow, then a closing footer also given
 * ValorPagado.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CuentasPorCobrar
{
    /// <summary>Listado de cobranzas: los pagos del período, agrupables por sucursal y broker.</summary>
    public class RptCobranzas : XtraReport
    {
        public XRLabel lblUsuario = new XRLabel();
        public XRLabel lblDesde = new XRLabel();
        public XRLabel lblHasta = new XRLabel();
        /// <summary>
        /// The group and footer bands are public fields, so code holding the report can reach them;
        /// the constructor only adds them to Bands.
        /// </summary>
        public GroupHeaderBand grpSucursal = new GroupHeaderBand("Sucursal");
        public GroupFooterBand pieSucursal = new GroupFooterBand("ValorPagado");
        public GroupHeaderBand grpBroker = new GroupHeaderBand("Broker");
        public GroupFooterBand pieBroker = new GroupFooterBand("ValorPagado");

        public RptCobranzas()
        {
            DisplayName = "Listado de Cobranzas";
            DataMember = "CXC_COBRANZAS";
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblUsuario, lblDesde, lblHasta } },
                grpSucursal, pieSucursal, grpBroker, pieBroker,
                new DetailBand { Campos = { "Cliente", "Poliza", "Ramo", "TipoCobro", "Documento", "Numero", "Cuota", "Vencimiento", "DocPago", "NumeroPago", "FechaPago", "ValorPagado" } },
                new ReportFooterBand("ValorPagado")
            });
        }
    }
}
