/*
 * Builds an empty DataTable named SOL_CXC_CONSECUTIVOS_AME with a fixed set of columns and no
 * rows, exposed through a static property.
 */
using System;
using System.Data;

namespace MdlCuentasPorCobrar.Clases
{
    public class DataSet1
    {
        public static DataTable IngresoConsecutivoAme
        {
            // Every read creates a new table, so rows added to one result never show up in the
            // next read.
            get
            {
                DataTable _Table = new DataTable("SOL_CXC_CONSECUTIVOS_AME");
                // All eleven columns accept DBNull. Only SUC (Int32) and ACTIVO (Boolean) are
                // typed; the rest, CONSE and CONSEMAX included, hold strings.
                _Table.Columns.Add("CIA", typeof(System.String)).AllowDBNull = true;
                _Table.Columns.Add("SUC", typeof(System.Int32)).AllowDBNull = true;
                _Table.Columns.Add("DOC", typeof(System.String)).AllowDBNull = true;
                _Table.Columns.Add("CONSE", typeof(System.String)).AllowDBNull = true;
                _Table.Columns.Add("CONSEMAX", typeof(System.String)).AllowDBNull = true;
                _Table.Columns.Add("ACTIVO", typeof(System.Boolean)).AllowDBNull = true;
                _Table.Columns.Add("ALIAS", typeof(System.String)).AllowDBNull = true;
                _Table.Columns.Add("ESTAB", typeof(System.String)).AllowDBNull = true;
                _Table.Columns.Add("PTOEMIS", typeof(System.String)).AllowDBNull = true;
                _Table.Columns.Add("DATO", typeof(System.String)).AllowDBNull = true;
                _Table.Columns.Add("userinserta", typeof(System.String)).AllowDBNull = true;
                return _Table;
            }
        }
    }
}
