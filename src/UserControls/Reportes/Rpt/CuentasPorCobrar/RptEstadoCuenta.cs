/*
 * Shares one layout among four account-statement reports; each subclass only passes a title, a
 * source table, an optional grouping column and a balance column. The base builds a header of
 * three public labels, optional group bands and a detail band. It ends with a footer that lists
 * the aging ranges as fixed text.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using ModeloDeDatos.Clases;

namespace UserControls.Reportes.Rpt.CuentasPorCobrar
{
    /// <summary>
    /// Base de los estados de cuenta: lista los documentos de la tabla indicada y, al pie, el saldo
    /// por rango de vencimiento tal como llega al crearlo (los rangos se copian en ese momento).
    /// </summary>
    public abstract class RptEstadoCuenta : XtraReport
    {
        public XRLabel lblTitulo = new XRLabel();
        public XRLabel lblFechaCorte = new XRLabel();
        public XRLabel lblUsuario = new XRLabel();

        protected RptEstadoCuenta(List<Rangos> rangos, string titulo, string tabla, string agrupar, string saldo)
        {
            DisplayName = titulo;
            DataMember = tabla;
            var pie = new ReportFooterBand(saldo);
            // Each range becomes a label with its amount in two decimals; for example, Rango
            // "1-30" with Monto 1234.5 gives "1-30: 1,234.50" under an en-US culture. A null
            // rangos list makes Select throw.
            pie.Controls.AddRange(rangos.Select(r => new XRLabel($"{r.Rango}: {r.Monto:N2}")));
            Bands.Add(new ReportHeaderBand { Controls = { lblTitulo, lblFechaCorte, lblUsuario } });
            // When agrupar is null, no group bands are added; only the two Grupo variants pass
            // "Cliente".
            if (agrupar != null) Bands.AddRange(new Band[] { new GroupHeaderBand(agrupar), new GroupFooterBand(saldo) });
            Bands.AddRange(new Band[] { new DetailBand(), pie });
        }
    }

    public class rptEstadoConsolidado : RptEstadoCuenta
    {
        public rptEstadoConsolidado(List<Rangos> rangos) : base(rangos, "Estado de Cuenta Consolidado", "dtDetalle", null, "Saldo por Pagar") { }
    }

    public class rptEstadoConsolidadoGrupo : RptEstadoCuenta
    {
        public rptEstadoConsolidadoGrupo(List<Rangos> rangos) : base(rangos, "Estado de Cuenta Consolidado del Grupo", "dtDetalleGrupo", "Cliente", "Saldo por Pagar") { }
    }

    public class rptEstadoCtaCliente : RptEstadoCuenta
    {
        public rptEstadoCtaCliente(List<Rangos> rangos) : base(rangos, "Estado de Cuenta", "CXC_ESTADOCTACLIENTES", null, "Saldo Act.") { }
    }

    public class rptEstadoCtaClienteGrupo : RptEstadoCuenta
    {
        public rptEstadoCtaClienteGrupo(List<Rangos> rangos) : base(rangos, "Estado de Cuenta del Grupo", "CXC_ESTADOCTA_GRUPO", "Cliente", "Saldo Act.") { }
    }
}
