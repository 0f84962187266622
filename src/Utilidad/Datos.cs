using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Utilidad
{
    /// <summary>Ayudas de datos de las pantallas.</summary>
    public static class Datos
    {
        public static void ChangeCheckbox(UltraGrid grid, string columna, CheckState estado) => ComunCls.ChangeCheckbox(grid, columna, estado);

        /// <summary>Vacía las filas del grid.</summary>
        public static void LimpiarUltraGrid(UltraGrid grid)
        {
            foreach (var fila in grid.Rows.ToList()) fila.Delete();
        }

        /// <summary>La dirección IPv4 de este equipo.</summary>
        public static string HostIp() =>
            System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName())
                .FirstOrDefault(d => d.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)?.ToString() ?? "127.0.0.1";
    }
}
