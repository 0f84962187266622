using System;
using System.Data;
using System.Linq;
using Common;

namespace Utilidad
{
    /// <summary>Consultas de seguros que usan las pantallas de facturación.</summary>
    public class Consultas
    {
        private readonly Traer_FiltradoHandler _traerFiltrado;

        public Consultas(Traer_FiltradoHandler traerFiltrado)
        {
            _traerFiltrado = traerFiltrado;
        }

        /// <summary>El porcentaje de IVA vigente en la fecha.</summary>
        public double ConsultarValorIva(string empresa, long sucursal, DateTime fecha) =>
            Convert.ToDouble(_traerFiltrado("FACT_IMPTO_T", empresa, sucursal, "000000", "IVA", fecha).Tables[0].Rows[0][0]);

        /// <summary>Las líneas (cuentas) de la plantilla contable, en orden.</summary>
        public DataTable ConsultarDetallePlantilla(int plantilla) =>
            _traerFiltrado("SOL_SEGURO_PLANTILLA_ASIENTO_C", plantilla).Tables[0];

        /// <summary>Los datos del cliente.</summary>
        public DataRow ConsultarEntidadDefualt(int entidad) =>
            _traerFiltrado("SOL_CXC_BUSCA_ENTIDAD_FACTURA", "0", entidad.ToString(), "True", 9999, null).Tables[0].Rows.Cast<DataRow>()
                .FirstOrDefault(f => f["CODIGO"].ToString() == entidad.ToString());

        /// <summary>El tipo de identificación del cliente para el SRI: 04 RUC, 05 cédula, 06 pasaporte.</summary>
        public string ConsultarTipoIdentificacion(int entidad)
        {
            var identificacion = ConsultarEntidadDefualt(entidad)?["RUC/CEDULA"].ToString() ?? "";
            return identificacion.Length == 13 ? "04" : identificacion.Length == 10 ? "05" : "06";
        }
    }
}
