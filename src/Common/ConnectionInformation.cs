using Utilidad_Vo;

namespace Common
{
    /// <summary>Lo que el sistema entrega a una pantalla: el acceso del usuario y los delegados de datos.</summary>
    public class ConnectionInformation
    {
        public Traer_FiltradoHandler TraerFiltrado { get; set; }
        public SeguroAcceso SeguroAcceso { get; set; }
    }

    public class SeguroAcceso
    {
        public Acceso Acceso { get; set; }
    }
}
