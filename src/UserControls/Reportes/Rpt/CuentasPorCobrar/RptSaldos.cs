using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CuentasPorCobrar
{
    /// <summary>
    /// Listado de saldos a una fecha de corte: detallado (documentos, agrupables por sucursal y broker)
    /// o resumido (solo los totales de cada sucursal y broker). Los grupos empiezan ocultos. Los dos
    /// terminan con el total general (Total); Resumido es el pie propio del resumido, sin sumas.
    /// </summary>
    public class RptSaldos : XtraReport
    {
        public XRLabel lblUsuario = new XRLabel();
        public GroupHeaderBand grpSucursal = new GroupHeaderBand("Sucursal") { Visible = false };
        public GroupFooterBand pieSucursal = new GroupFooterBand("Valor", "Pagado", "Saldo") { Visible = false };
        public GroupHeaderBand grpBroker = new GroupHeaderBand("Broker") { Visible = false };
        public GroupFooterBand pieBroker = new GroupFooterBand("Valor", "Pagado", "Saldo") { Visible = false };
        public GroupHeaderBand grpSucursalRes = new GroupHeaderBand("Sucursal") { Visible = false };
        public GroupFooterBand pieSucursalRes = new GroupFooterBand("Saldo") { Visible = false };
        public GroupHeaderBand grpBrokerRes = new GroupHeaderBand("Broker") { Visible = false };
        public GroupFooterBand pieBrokerRes = new GroupFooterBand("Saldo") { Visible = false };
        public DetailBand Detallado = new DetailBand { Campos = { "Cliente", "Poliza", "Ramo", "TipoCobro", "Documento", "Numero", "Cuota", "Emision", "Vencimiento", "Dias", "Valor", "Pagado", "Saldo" } };
        public ReportFooterBand Resumido = new ReportFooterBand();
        public ReportFooterBand Total = new ReportFooterBand("Valor", "Pagado", "Saldo");

        public RptSaldos()
        {
            DisplayName = "Listado de Saldos";
            DataMember = "CXC_SALDOS";
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblUsuario } },
                grpSucursal, pieSucursal, grpBroker, pieBroker, grpSucursalRes, pieSucursalRes, grpBrokerRes, pieBrokerRes,
                Detallado, Resumido, Total
            });
        }
    }
}
