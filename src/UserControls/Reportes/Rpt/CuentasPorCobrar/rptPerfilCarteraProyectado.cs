using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CuentasPorCobrar
{
    /// <summary>Perfil de cartera proyectado: la cartera real del período y su proyección al período proyectado con la tasa de crecimiento.</summary>
    public class rptPerfilCarteraProyectado : XtraReport
    {
        public XRLabel lblDesde = new XRLabel();
        public XRLabel lblHasta = new XRLabel();
        public XRLabel lblDesdeProyeccion = new XRLabel();
        public XRLabel lblHastaProyeccion = new XRLabel();
        public XRLabel lblTasa = new XRLabel();

        public rptPerfilCarteraProyectado()
        {
            DisplayName = "Perfil de Cartera Proyectado";
            DataMember = "PERFILES";
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblDesde, lblHasta, lblDesdeProyeccion, lblHastaProyeccion, lblTasa } },
                new DetailBand()
            });
        }
    }
}
