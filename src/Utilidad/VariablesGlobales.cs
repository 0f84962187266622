namespace Utilidad
{
    /// <summary>Conexiones de los modelos de datos: nombre de la cadena de App.config (o la cadena misma) y su modo.</summary>
    public static class VariablesGlobales
    {
        public static string BaseEntities = "name=cxc";
        public static string BaseArchivoDigital = "name=cxc";
        public static string ModoConexion = "";
    }
}
