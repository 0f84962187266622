/*
 * Prints the credit-note document from a DataSet set as DataSource after construction. The
 * constructor only places an empty header, detail and footer; Armar fills the header and footer
 * each time BeforePrint fires. Header text comes from the first NC_RIDE_CABECERA row. Footer lines
 * come from each SOL_CON_FACT_RIDE_IMPUESTO row, then the header's TOTAL, then the xrAdicional
 * subreport.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.EFact
{
    /// <summary>
    /// RIDE de la nota de crédito: cabecera (emisor, número, fecha, cliente, clave de acceso, autorización,
    /// documento modificado) desde NC_RIDE_CABECERA y detalle; al pie los totales por impuesto
    /// (SOL_CON_FACT_RIDE_IMPUESTO), el valor total y la información adicional.
    /// </summary>
    public class rptNotaCreditoOtros : XtraReport
    {
        public XRSubreport xrAdicional = new XRSubreport();
        private readonly ReportHeaderBand _cabecera = new ReportHeaderBand();
        private readonly ReportFooterBand _pie = new ReportFooterBand();

        public rptNotaCreditoOtros()
        {
            DisplayName = "Nota de Crédito";
            DataMember = "SOL_CON_FACT_RIDE_DETALLE";
            Bands.AddRange(new Band[] { _cabecera, new DetailBand(), _pie });
            // Building at print time lets DataSource be assigned after the constructor runs. If
            // DataSource is not a DataSet, datos is null and the footer holds only the subreport.
            BeforePrint += (s, e) => Armar();
        }

        private void Armar()
        {
            var datos = DataSource as DataSet;
            var cabecera = datos?.Tables["NC_RIDE_CABECERA"]?.Rows.Cast<DataRow>().FirstOrDefault();
            // Clearing first keeps a second print from stacking a second copy of every label.
            _cabecera.Controls.Clear();
            _pie.Controls.Clear();
            if (cabecera != null)
            {
                // DateTime values print as dd/MM/yyyy; any other value, including a date already
                // stored as a string, goes through Convert.ToString.
                string Fecha(object valor) => valor is DateTime fecha ? fecha.ToString("dd/MM/yyyy") : Convert.ToString(valor);
                foreach (var texto in new[]
                {
                    $"{cabecera["RAZON_SOCIAL"]} - RUC: {cabecera["RUC"]}",
                    $"Dirección matriz: {cabecera["DIRECCION_MATRIZ"]} - Establecimiento: {cabecera["DIRECCION_ESTABLECIMIENTO"]}",
                    $"{cabecera["DOCUMENTO"]} No. {cabecera["NUMERO"]} - Fecha de emisión: {Fecha(cabecera["FECHA_EMISION"])}",
                    $"Cliente: {cabecera["CLIENTE"]} - RUC/CI: {cabecera["IDENTIFICACION"]}",
                    $"Clave de acceso: {cabecera["CLAVE_ACCESO"]}",
                    $"Autorización: {cabecera["NUMERO_AUTORIZACION"]} - {cabecera["FECHA_AUTORIZACION"]} - Ambiente: {cabecera["AMBIENTE"]}",
                    $"Comprobante modificado: {cabecera["DOC_MODIFICADO"]} {cabecera["NUM_DOC_MODIFICADO"]} del {Fecha(cabecera["FECHA_DOC_MODIFICADO"])}",
                    $"Razón de modificación: {cabecera["MOTIVO"]}"
                })
                    _cabecera.Controls.Add(new XRLabel(texto));
            }
            var impuestos = datos?.Tables["SOL_CON_FACT_RIDE_IMPUESTO"];
            if (impuestos != null)
                foreach (DataRow impuesto in impuestos.Rows)
                {
                    _pie.Controls.Add(new XRLabel($"Subtotal {impuesto["DESCRIPCION"]}: {impuesto["BASE_IMPONIBLE"]:N2}"));
                    // A zero TARIFA prints only the subtotal line. A row with TARIFA 12,
                    // BASE_IMPONIBLE 100 and VALOR 12 gives "Subtotal X: 100.00" and "X: 12.00".
                    if (Convert.ToDecimal(impuesto["TARIFA"]) != 0) _pie.Controls.Add(new XRLabel($"{impuesto["DESCRIPCION"]}: {impuesto["VALOR"]:N2}"));
                }
            if (cabecera != null) _pie.Controls.Add(new XRLabel($"VALOR TOTAL: {cabecera["TOTAL"]:N2}"));
            // The subreport is re-added on every build because the Clear above removes it too.
            _pie.Controls.Add(xrAdicional);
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
