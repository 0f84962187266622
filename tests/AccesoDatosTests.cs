/*
 * Checks Bd.Datos against the test database. TraerFiltrado must run a stored procedure with the
 * given values and return each result set as a table. Transaccion must write a whole DataSet in
 * one step and undo it entirely when any row fails.
 */
using System;
using System.Data;
using System.Linq;
using MySqlConnector;
using Xunit;

namespace MdlCuentasPorCobrar.Tests
{
    public class AccesoDatosTests
    {
        [Fact]
        public void TraerFiltrado_PasaLosValoresEnOrdenYDevuelveCadaResultado()
        {
            // Values reach the procedure by position. This call must give exactly one table, whose
            // only row has CON_DOC 140002.
            var datos = Bd.Datos.TraerFiltrado("CXC_CONSECUTIVOS_T", "01", 2, "", "TODOS");
            Assert.Single(datos.Tables);
            Assert.Equal("140002", datos.Tables[0].Rows[0]["CON_DOC"]);
            Assert.Single(datos.Tables[0].Rows);

            var varios = Bd.Datos.TraerFiltrado("CON_CXA_CS", "01", 1, 2026, "1", "PRIMAS POR COBRAR", "True");
            Assert.Contains(varios.Tables[0].Rows.Cast<DataRow>(), r => (string)r["CODIGO"] == "1.1.02.01.001");
            Assert.DoesNotContain(varios.Tables[0].Rows.Cast<DataRow>(), r => ((string)r["CODIGO"]).StartsWith("4"));
        }

        [Fact]
        public void TraerFiltrado_DevuelveVariosResultadosYCompletaConNullLosParametrosQueFaltan()
        {
            // The value read here is thrown away, so only the getter's side effects count. They
            // happen before the direct connection below opens.
            _ = Bd.Datos;
            using (var conexion = new MySqlConnection(Bd.CadenaConexion))
            {
                conexion.Open();
                // CREATE OR REPLACE lets the test run again on the same database. The procedure
                // returns two result sets, and IFNULL turns a NULL b into the text NULO.
                new MySqlCommand("CREATE OR REPLACE PROCEDURE PRUEBA_DOS(a VARCHAR(10), b VARCHAR(10)) BEGIN SELECT a AS A; SELECT IFNULL(b, 'NULO') AS B; END", conexion).ExecuteNonQuery();
            }
            // Only one value is given for two parameters, so b must arrive as NULL and the second
            // table must read NULO.
            var datos = Bd.Datos.TraerFiltrado("PRUEBA_DOS", "uno");
            Assert.Equal(2, datos.Tables.Count);
            Assert.Equal("uno", datos.Tables[0].Rows[0]["A"]);
            Assert.Equal("NULO", datos.Tables[1].Rows[0]["B"]);
        }

        [Fact]
        public void Transaccion_DeshaceTodoSiUnaFilaFalla()
        {
            var tabla = new DataTable("SOL_CXC_TIPOCONCEPTO_AME");
            foreach (var columna in new[] { "CIA", "SUC", "CODIGO", "CORTA", "LARGA", "CUENTA", "ESTADO", "ACCION" })
                tabla.Columns.Add(columna, typeof(object));
            tabla.Rows.Add("01", 1, "000951", "UNO", "PRIMERO", "4.1.02.01.003", true, "NUEVO");
            tabla.Rows.Add("01", 1, "000001", "DOS", "REPETIDO", "4.1.02.01.003", true, "NUEVO");
            var datos = new DataSet();
            datos.Tables.Add(tabla);

            Assert.ThrowsAny<MySqlException>(() => Bd.Datos.Transaccion(datos));
            // Row 000951 is valid, while row 000001 is expected to clash. Finding no 000951
            // afterwards shows the failure undid the earlier row too.
            Assert.Null(Bd.Escalar("SELECT CODIGO FROM SOL_CXC_TIPCONCEPTO WHERE CODIGO = '000951'"));
        }
    }
}
