using System;

namespace Utilidad
{
    public static class Extensiones
    {
        /// <summary>El valor, o null si es DBNull.</summary>
        public static object DBNullToNull(this object valor) => valor == DBNull.Value ? null : valor;
    }
}
