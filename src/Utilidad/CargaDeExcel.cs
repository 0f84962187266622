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
            Process.Start(ruta);
            return ruta;
        }
    }
}
