/*
 * Lays out the due-date listing over CXC_VENCIMIENTOS. The header holds three public labels.
 * Sucursal and Broker group bands each have a footer given Valor, Pagado and Saldo. Twelve detail
 * fields follow, then a report footer given the same three columns.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CuentasPorCobrar
{
    /// <summary>Listado de vencimientos: los documentos que vencen en el período, con su saldo.</summary>
    public class RptVencimientos : XtraReport
    {
        public XRLabel lblSubtitulo = new XRLabel();
        public XRLabel lblFechas = new XRLabel();
        public XRLabel lblUsuario = new XRLabel();
        public GroupHeaderBand grpSucursal = new GroupHeaderBand("Sucursal");
        public GroupFooterBand pieSucursal = new GroupFooterBand("Valor", "Pagado", "Saldo");
        public GroupHeaderBand grpBroker = new GroupHeaderBand("Broker");
        public GroupFooterBand pieBroker = new GroupFooterBand("Valor", "Pagado", "Saldo");

        public RptVencimientos()
        {
            DisplayName = "Listado de Vencimientos";
            DataMember = "CXC_VENCIMIENTOS";
            // Bands are added in this order: header, Sucursal group and footer, Broker group and
            // footer, detail, report footer.
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblSubtitulo, lblFechas, lblUsuario } },
                grpSucursal, pieSucursal, grpBroker, pieBroker,
                new DetailBand { Campos = { "Cliente", "Poliza", "Ramo", "TipoCobro", "Documento", "Numero", "Cuota", "Vencimiento", "Dias", "Valor", "Pagado", "Saldo" } },
                new ReportFooterBand("Valor", "Pagado", "Saldo")
            });
        }
    }
}
