/*
 * Builds a receipt report from one DataSet. The detail band reads the BCOCAJ_MOV_DETALLE table.
 * The header shows the two public labels, followed by one label per column of the first
 * BCOCAJ_MOV_IMPRIMIR row.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.CajaBanco
{
    /// <summary>Recibo de caja: cabecera del recibo y los documentos a los que se aplicó.</summary>
    public class RptReciboCaja : XtraReport
    {
        public XRLabel lblUsuario = new XRLabel();
        public XRLabel lblElaborado = new XRLabel();

        public RptReciboCaja(DataSet datos)
        {
            DisplayName = "Recibo de Caja";
            DataSource = datos;
            DataMember = "BCOCAJ_MOV_DETALLE";
            var recibo = datos.Tables["BCOCAJ_MOV_IMPRIMIR"];
            var cabecera = new ReportHeaderBand { Controls = { lblUsuario, lblElaborado } };
            // If BCOCAJ_MOV_IMPRIMIR is missing or empty, the header keeps only the two labels.
            // Rows after the first are ignored, and a column X holding 150 gives the label "X:
            // 150".
            if (recibo != null && recibo.Rows.Count > 0)
                foreach (DataColumn columna in recibo.Columns)
                    cabecera.Controls.Add(new XRLabel($"{columna.ColumnName}: {recibo.Rows[0][columna]}"));
            Bands.AddRange(new Band[] { cabecera, new DetailBand() });
        }
    }
}
