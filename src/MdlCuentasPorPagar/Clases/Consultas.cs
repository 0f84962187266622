using System;
using System.Data;
using Common;

namespace MdlCuentasPorPagar.Clases
{
    /// <summary>Consultas contables compartidas con cuentas por pagar.</summary>
    public class Consultas
    {
        /// <summary>
        /// Both queries go through this delegate and keep only the first table of the DataSet it
        /// returns. Any other tables in that DataSet are ignored.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;

        public Consultas(Traer_FiltradoHandler traerFiltrado)
        {
            _traerFiltrado = traerFiltrado;
        }

        /// <summary>Las líneas de un asiento grabado.</summary>
        public DataTable ConsultarAsientoDetalle(string codigoAsiento, string ciaId, int sucursal) =>
            _traerFiltrado("SOL_ASI_CONSULTA", ciaId, sucursal, codigoAsiento).Tables[0];

        /// <summary>Los tipos de movimiento del documento.</summary>
        public DataTable ConsultarTipoMovimientoCxp(string ciaId, long sucursal, string codigoDoc) =>
            _traerFiltrado("SOL_CXC_TMOV_AME", ciaId, sucursal, codigoDoc, "", "", true, DateTime.Today, "", "", "COMBOXTMOV").Tables[0];
    }
}
