/*
 * Builds empty, typed DataTables for the save calls. Every member goes through Tabla with a table
 * name and an ordered list of column names and types, and returns a fresh table. Callers can
 * therefore fill rows without affecting one another. Dates travel as text columns, amounts as
 * decimal, some counters and codes as int, and flags as bool.
 */
using System;
using System.Data;

namespace Utilidad
{
    /// <summary>
    /// Las tablas que se envían a grabar: cada una se llama como el procedimiento que graba sus filas
    /// y tiene sus columnas en el orden de los parámetros de ese procedimiento.
    /// </summary>
    public static class GeneradorTablas
    {
        /// <summary>
        /// Columns are added in argument order, which fixes their position. A name repeated within
        /// one call makes DataTable throw DuplicateNameException.
        /// </summary>
        private static DataTable Tabla(string nombre, params (string Columna, Type Tipo)[] columnas)
        {
            var tabla = new DataTable(nombre);
            foreach (var (columna, tipo) in columnas) tabla.Columns.Add(columna, tipo);
            return tabla;
        }

        /// <summary>
        /// Inside this class the name Decimal means this Type field, not System.Decimal, so the
        /// decimal type has to be written with the lowercase keyword here.
        /// </summary>
        private static readonly Type Texto = typeof(string), Decimal = typeof(decimal), Entero = typeof(int), Logico = typeof(bool);

        /// <summary>
        /// Receipt header row: one amount column per payment kind, plus the Accion text and the
        /// Aplicado, Contabilizado and Anulado flags; FECHA is text.
        /// </summary>
        public static DataTable BCOCAJ_RECIBO_AME() => Tabla("BCOCAJ_RECIBO_AME",
            ("CIA", Texto), ("SUC", Texto), ("DOC", Texto), ("COD", Texto), ("TIPOPAGADOR", Texto), ("PAGADOR", Texto),
            ("ENTIDAD", Texto), ("OBSERVACION", Texto), ("FECHA", Texto), ("MntoEfectivo", Decimal), ("MntoCheques", Decimal),
            ("MntoTarjCred", Decimal), ("MntoOTipPagos", Decimal), ("MntoTransferenciaDep", Decimal), ("MntoAplicacionNC", Decimal),
            ("MntoAplicacionDev", Decimal), ("MntoUtilidadEmpresa", Decimal), ("ValorNuevaNotaCredito", Decimal),
            ("ValorPorDevolucion", Decimal), ("Accion", Texto), ("Aplicado", Logico), ("Contabilizado", Logico), ("Anulado", Logico));

        public static DataTable BCOCAJ_OPAG_AME() => Tabla("BCOCAJ_OPAG_AME",
            ("CIA", Texto), ("SUC", Texto), ("DOC", Texto), ("COD", Texto), ("IND", Entero), ("TOTR", Entero),
            ("VALOR", Decimal), ("DESCRIPCION", Texto), ("DATO", Texto));

        public static DataTable CXC_APLICAR_RECCAJ() => Tabla("CXC_APLICAR_RECCAJ",
            ("Cia", Texto), ("Suc", Texto), ("DocTipo", Texto), ("DocCod", Texto), ("DocSuc", Texto), ("Valor", Decimal),
            ("Observacion", Texto), ("DocGen", Texto), ("CodGen", Texto), ("SisGen", Entero));

        public static DataTable SOL_CON_ASI_AME() => Tabla("SOL_CON_ASI_AME",
            ("cia", Texto), ("suc", Texto), ("cod", Texto), ("des", Texto), ("fecha", Texto), ("debe", Decimal), ("haber", Decimal),
            ("doc", Texto), ("modulo", Entero), ("codRecibo", Texto), ("usuario", Texto), ("host_ip", Texto), ("suc_movimiento", Texto));

        /// <summary>
        /// CODDOCGEN is int here, while the other document codes in this class are text.
        /// </summary>
        public static DataTable CON_MOV_AME() => Tabla("CON_MOV_AME",
            ("CIA", Texto), ("SUC", Texto), ("ANIOFIS", Entero), ("ASI", Texto), ("INDICE", Entero), ("CTA", Texto), ("SEC", Entero),
            ("GAS", Texto), ("DES", Texto), ("FECHA", Texto), ("DEBITO", Decimal), ("CREDITO", Decimal), ("TIPDOCGEN", Texto),
            ("CODDOCGEN", Entero), ("DATO", Texto));

        public static DataTable CXC_CARTERA_CASTIGADA_AME() => Tabla("CXC_CARTERA_CASTIGADA_AME",
            ("cia", Texto), ("suc", Texto), ("id", Texto), ("cliente", Texto), ("fecha", Texto), ("asiento", Texto),
            ("asientoAnula", Texto), ("estado", Logico), ("usuario", Texto), ("host_ip", Texto));

        /// <summary>
        /// This member is a property rather than a method, but it is expression-bodied, so each
        /// read builds a new table.
        /// </summary>
        public static DataTable PolizaCoaseguros => Tabla("SOL_SEGURO_POLIZAS_COASEGUROS_AME",
            ("ciaId", Texto), ("sucursal", Entero), ("ramo", Entero), ("poliza", Texto), ("anexo", Entero), ("codigo_compania", Entero),
            ("tipoContrato", Texto), ("polizaCedente", Texto), ("anexoCedente", Texto), ("documento", Texto), ("numero_aplicacion", Texto),
            ("participacion", Decimal), ("comision_manejo", Decimal), ("comision_broker", Decimal), ("accion", Texto),
            ("impuesto_comision_manejo", Decimal), ("iva_comision_manejo", Decimal), ("renta_comision_broker", Decimal));

        /// <summary>
        /// Detail rows share the cia, suc and id column names with CXC_CARTERA_CASTIGADA_AME.
        /// </summary>
        public static DataTable CXC_CARTERA_CASTIGADA_DET_AME() => Tabla("CXC_CARTERA_CASTIGADA_DET_AME",
            ("cia", Texto), ("suc", Texto), ("id", Texto), ("codigoPoliza", Texto), ("monto", Decimal), ("cod", Texto), ("doc", Texto));
    }
}
