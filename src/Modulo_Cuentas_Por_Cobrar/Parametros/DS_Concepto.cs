/*
 * Untyped DataSet built in code with one table, tipoConcepto, for concept types: code, short and
 * long descriptions, an active flag and a ledger account.
 */
using System.Data;

namespace MdlCuentasPorCobrar.Parametros
{
    /// <summary>Conjunto de datos de la pantalla de tipos de concepto: tabla tipoConcepto.</summary>
    public class DS_Concepto : DataSet
    {
        public DS_Concepto()
        {
            // Tables.Add creates and registers the table, and the getter-only property is assigned
            // only here.
            tipoConcepto = Tables.Add("tipoConcepto");
            tipoConcepto.Columns.Add("CODIGO", typeof(string));
            tipoConcepto.Columns.Add("DESCRIP_CORTA", typeof(string));
            tipoConcepto.Columns.Add("DESCRIP_LARGA", typeof(string));
            tipoConcepto.Columns.Add("ESTADO", typeof(bool));
            tipoConcepto.Columns.Add("CUENTA_CONTABLE", typeof(string));
        }

        public DataTable tipoConcepto { get; }
    }
}
