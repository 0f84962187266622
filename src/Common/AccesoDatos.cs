using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace Common
{
    /// <summary>Ejecuta un procedimiento almacenado y devuelve todos sus resultados, en orden.</summary>
    public delegate DataSet Traer_FiltradoHandler(string procedimiento, params object[] parametros);

    /// <summary>Por cada tabla y cada fila, llama al procedimiento del nombre de la tabla, en una sola transacción.</summary>
    public delegate DataSet TransactionHandler(DataSet datos);

    /// <summary>Ejecuta una sentencia SQL y devuelve sus resultados.</summary>
    public delegate DataSet EjecutaString(string sentencia);

    /// <summary>Acceso a la base de datos del ERP (MariaDB) que el sistema entrega a cada pantalla.</summary>
    public class AccesoDatos
    {
        private readonly string _cadenaConexion;
        private readonly Dictionary<string, int> _numeroParametros = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public AccesoDatos(string cadenaConexion)
        {
            _cadenaConexion = cadenaConexion;
        }

        public DataSet TraerFiltrado(string procedimiento, params object[] parametros)
        {
            using (var conexion = new MySqlConnection(_cadenaConexion))
            {
                conexion.Open();
                var resultado = new DataSet();
                Ejecutar(conexion, null, procedimiento, parametros ?? new object[0], resultado, "Table");
                return resultado;
            }
        }

        public DataSet EjecutarSentencia(string sentencia)
        {
            var resultado = new DataSet();
            using (var conexion = new MySqlConnection(_cadenaConexion))
                new MySqlDataAdapter(sentencia, conexion).Fill(resultado);
            return resultado;
        }

        public DataSet Transaccion(DataSet datos)
        {
            var resultado = new DataSet();
            using (var conexion = new MySqlConnection(_cadenaConexion))
            {
                conexion.Open();
                using (var transaccion = conexion.BeginTransaction())
                {
                    try
                    {
                        foreach (DataTable tabla in datos.Tables)
                            foreach (DataRow fila in tabla.Rows)
                                Ejecutar(conexion, transaccion, tabla.TableName, fila.ItemArray, resultado, tabla.TableName);
                        transaccion.Commit();
                    }
                    catch
                    {
                        transaccion.Rollback();
                        throw;
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Llama al procedimiento con los valores en orden; los parámetros finales que el llamador
        /// no pasa van como NULL (el procedimiento toma NULL como su valor por omisión). Cada resultado
        /// se agrega al DataSet con el nombre dado (o ese nombre y su posición, si ya existe).
        /// </summary>
        private void Ejecutar(MySqlConnection conexion, MySqlTransaction transaccion, string procedimiento, object[] valores, DataSet resultado, string nombre)
        {
            var total = Math.Max(valores.Length, NumeroParametros(conexion, transaccion, procedimiento));
            using (var comando = new MySqlCommand { Connection = conexion, Transaction = transaccion })
            {
                comando.CommandText = "CALL `" + procedimiento + "`(" + string.Join(", ", Enumerable.Range(0, total).Select(i => "@p" + i)) + ")";
                for (var i = 0; i < total; i++)
                    comando.Parameters.AddWithValue("@p" + i, i < valores.Length ? valores[i] ?? DBNull.Value : DBNull.Value);
                var tablas = new DataSet();
                new MySqlDataAdapter(comando).Fill(tablas);
                foreach (var tabla in tablas.Tables.Cast<DataTable>().ToList())
                {
                    tablas.Tables.Remove(tabla);
                    tabla.TableName = resultado.Tables.Contains(nombre) ? nombre + resultado.Tables.Count : nombre;
                    resultado.Tables.Add(tabla);
                }
            }
        }

        private int NumeroParametros(MySqlConnection conexion, MySqlTransaction transaccion, string procedimiento)
        {
            lock (_numeroParametros)
            {
                if (_numeroParametros.TryGetValue(procedimiento, out var numero)) return numero;
                using (var comando = new MySqlCommand("SELECT COUNT(*) FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @nombre AND PARAMETER_MODE IS NOT NULL", conexion, transaccion))
                {
                    comando.Parameters.AddWithValue("@nombre", procedimiento);
                    numero = Convert.ToInt32(comando.ExecuteScalar());
                }
                _numeroParametros[procedimiento] = numero;
                return numero;
            }
        }
    }
}
