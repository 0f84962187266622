using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.EFact
{
    /// <summary>RIDE de la nota de crédito: cabecera (emisor, cliente, documento modificado) y detalle; al pie la información adicional.</summary>
    public class rptNotaCreditoOtros : XtraReport
    {
        public XRSubreport xrAdicional = new XRSubreport();

        public rptNotaCreditoOtros()
        {
            DisplayName = "Nota de Crédito";
            DataMember = "SOL_CON_FACT_RIDE_DETALLE";
            Bands.AddRange(new Band[] { new ReportHeaderBand(), new DetailBand(), new ReportFooterBand { Controls = { xrAdicional } } });
        }
    }

    /// <summary>Información adicional del comprobante.</summary>
    public class rptAdicionalFac : XtraReport
    {
        public rptAdicionalFac()
        {
            DisplayName = "Información Adicional";
            DataMember = "SOL_CON_FACT_RIDE_ADICIONAL";
            Bands.Add(new DetailBand());
        }
    }
}
