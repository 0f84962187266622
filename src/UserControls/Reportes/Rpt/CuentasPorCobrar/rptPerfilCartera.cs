/*
 * Lays out the portfolio profile over dtPerfilCartera: one detail row per amount range, Desde to
 * Hasta, and a footer totaling documents and balance.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CuentasPorCobrar
{
    /// <summary>Perfil de cartera: clientes, documentos y saldo por rango de montos.</summary>
    public class rptPerfilCartera : XtraReport
    {
        /// <summary>
        /// Public fields: assigning a new label after construction leaves the header showing the
        /// original, so set Text instead.
        /// </summary>
        public XRLabel lblFechaCorte = new XRLabel();
        public XRLabel lblLocalidadRpt = new XRLabel();
        public XRLabel lblUsuario = new XRLabel();

        public rptPerfilCartera()
        {
            DisplayName = "Perfil de Cartera";
            DataMember = "dtPerfilCartera";
            Bands.AddRange(new Band[]
            {
                new ReportHeaderBand { Controls = { lblFechaCorte, lblLocalidadRpt, lblUsuario } },
                new DetailBand { Campos = { "Desde", "Hasta", "Clientes", "Documentos", "Saldo", "Porcentaje" } },
                new ReportFooterBand("Documentos", "Saldo")
            });
        }
    }
}
