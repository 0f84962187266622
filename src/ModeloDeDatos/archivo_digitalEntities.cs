// Stand-in for the ERP's EF context archivo_digitalEntities (see ContextoBase.cs): the attachments database.
namespace ModeloDeDatos
{
    public class archivo_digitalEntities : ContextoBase
    {
        /// <param name="nombreOCadena">Nombre de la cadena en App.config ("X" o "name=X"), o la cadena misma.</param>
        public archivo_digitalEntities(string nombreOCadena) : base(nombreOCadena)
        {
        }

        public ConjuntoEntidades<Archivos_CXC> Archivos_CXC { get { return Set<Archivos_CXC>(); } }
    }
}
