/*
 * Runs three lookups through the supplied handler for one company and branch, and keeps the first
 * table of each returned DataSet.
 */
using System.Data;
using Common;

namespace Utilidad
{
    /// <summary>Las tablas de consulta de la compañía: sucursales, ramos y brokers.</summary>
    public class Tablas
    {
        public Tablas(string codigoEmpresa, long codigoSucursal, Traer_FiltradoHandler traerFiltrado)
        {
            // All three queries run once, here; the properties never query again.
            SucursalDataTable = traerFiltrado("SOL_SEGURO_SUCURSALES_C", codigoEmpresa, codigoSucursal).Tables[0];
            RamosDataTable = traerFiltrado("SOL_SEGURO_RAMOS_C", codigoEmpresa, codigoSucursal).Tables[0];
            BrokersDataTable = traerFiltrado("SOL_SEGURO_BROKERS_C", codigoEmpresa, codigoSucursal).Tables[0];
        }

        public DataTable SucursalDataTable { get; }
        public DataTable RamosDataTable { get; }
        public DataTable BrokersDataTable { get; }
    }
}
