namespace Utilidad_Vo
{
    /// <summary>Datos de la sesión: compañía, sucursal de trabajo (Metodo), sucursal matriz y usuario.</summary>
    public class Acceso
    {
        public string Empresa { get; set; }
        public int Metodo { get; set; }
        public int SucursalMatriz { get; set; }
        public string Usuario { get; set; }
        public string Nombresuc { get; set; }
    }
}
