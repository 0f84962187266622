using System.Drawing;

namespace MdlCuentasPorCobrar.Properties
{
    /// <summary>Imágenes de la aplicación; el arte original no está, así que son imágenes en blanco.</summary>
    internal static class Resources
    {
        internal static Bitmap FindHS => new Bitmap(16, 16);
    }
}
