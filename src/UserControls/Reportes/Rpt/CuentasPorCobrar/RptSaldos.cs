using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CuentasPorCobrar
{
    /// <summary>Listado de saldos a una fecha de corte, agrupable por sucursal y broker.</summary>
    public class RptSaldos : XtraReport
    {
        public XRLabel lblUsuario = new XRLabel();
        public GroupHeaderBand grpSucursal = new GroupHeaderBand("Sucursal");
        public GroupFooterBand pieSucursal = new GroupFooterBand("Valor", "Pagado", "Saldo");
        public GroupHeaderBand grpBroker = new GroupHeaderBand("Broker");
        public GroupFooterBand pieBroker = new GroupFooterBand("Valor", "Pagado", "Saldo");
        public ReportFooterBand Resumido = new ReportFooterBand("Valor", "Pagado", "Saldo");

        public RptSaldos()
        {
            DisplayName = "Listado de Saldos";
            DataMember = "CXC_SALDOS";
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblUsuario } },
                grpSucursal, pieSucursal, grpBroker, pieBroker,
                new DetailBand { Campos = { "Cliente", "Poliza", "Ramo", "TipoCobro", "Documento", "Numero", "Cuota", "Emision", "Vencimiento", "Dias", "Valor", "Pagado", "Saldo" } },
                Resumido
            });
        }
    }
}
