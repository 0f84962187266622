/*
 * Entry point: applies the configured culture, builds the user's Acceso and the database access
 * from App.config, and runs the main window until it closes.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Common;
using MdlCuentasPorCobrar.Comandos;
using Utilidad_Vo;

namespace MdlCuentasPorCobrar
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var ajustes = ConfigurationManager.AppSettings;
            // A missing Cultura key passes null and throws, so the application never starts.
            var cultura = new CultureInfo(ajustes["Cultura"]);
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = cultura;
            // Default cultures also cover threads created later, not just this UI thread.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = cultura;

            var acceso = new Acceso
            {
                Empresa = ajustes["Empresa"],
                Metodo = int.Parse(ajustes["Sucursal"]),
                SucursalMatriz = int.Parse(ajustes["SucursalMatriz"]),
                Usuario = ajustes["Usuario"],
                Nombresuc = ajustes["NombreSucursal"]
            };
            // The connection string named "cxc" must exist; otherwise the indexer returns null and
            // this line throws.
            var datos = new AccesoDatos(ConfigurationManager.ConnectionStrings["cxc"].ConnectionString);

            Application.EnableVisualStyles();
            Application.Run(new FrmPrincipal(acceso, datos));
        }
    }
}
