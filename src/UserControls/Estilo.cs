using System.Data;

namespace UserControls
{
    /// <summary>Cómo muestra el buscador sus datos: las filas, el tamaño de la ventana y si pagina.</summary>
    public class Estilo
    {
        public enum TipoEstilo { BUSCAR, Mediano }

        public DataTable Datos { get; set; }
        public TipoEstilo ObjTipo { get; set; }
        public bool Paginado { get; set; }
    }
}
