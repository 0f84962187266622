using System;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraGrid;

namespace Utilidad
{
    /// <summary>Exportación a Excel de los datos de un grid.</summary>
    public static class CargaDeExcel
    {
        /// <summary>Escribe las filas del grid en un .xlsx de la carpeta de documentos del usuario y lo abre.</summary>
        public static string ExportExcel(GridControl grid, string archivo)
        {
            var ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), archivo);
            grid.ExportToXlsx(ruta);
            Abrir(ruta);
            return ruta;
        }

        /// <summary>
        /// Abre el archivo con el programa del escritorio: en Unix, xdg-open como programa con la ruta
        /// (Mono no entrega documentos a xdg-open); en Windows, el programa asociado.
        /// </summary>
        private static void Abrir(string ruta)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + ruta + "\"") { UseShellExecute = false });
            else
                Process.Start(ruta);
        }
    }
}
