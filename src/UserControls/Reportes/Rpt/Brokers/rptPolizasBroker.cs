/*
 * DevExpress report with a header band of four public labels that the caller fills, and a detail
 * band bound to the DATOS table.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Brokers
{
    /// <summary>Pólizas en producción por broker, con sus primas y comisiones.</summary>
    public class rptPolizasBroker : XtraReport
    {
        /// <summary>
        /// These are public so the opening screen can set the title, user and date range before
        /// printing.
        /// </summary>
        public XRLabel lblTitulo = new XRLabel();
        public XRLabel lblUsuario = new XRLabel();
        public XRLabel lblDesde = new XRLabel();
        public XRLabel lblHasta = new XRLabel();

        public rptPolizasBroker()
        {
            DisplayName = "Pólizas por Broker";
            // The report reads rows from the data source's table named DATOS.
            DataMember = "DATOS";
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblTitulo, lblUsuario, lblDesde, lblHasta } },
                new DetailBand()
            });
        }
    }
}
