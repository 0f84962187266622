using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Utilidad
{
    /// <summary>Ayudas de datos de las pantallas.</summary>
    public static class Datos
    {
        public static void ChangeCheckbox(UltraGrid grid, string columna, CheckState estado) => ComunCls.ChangeCheckbox(grid, columna, estado);
    }
}
