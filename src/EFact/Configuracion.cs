using System;
using System.Configuration;
using System.IO;

namespace EFact
{
    /// <summary>
    /// Ajustes de los comprobantes electrónicos, de appSettings de App.config (claves "EFact.*"), con un
    /// valor por omisión cuando faltan. Las pruebas los cambian directamente.
    /// </summary>
    public static class Configuracion
    {
        private const string Ruta = "/comprobantes-electronicos-ws/";

        /// <summary>Carpeta de los XML (&lt;clave&gt;.xml) y de los RIDE en PDF; se crea al usarla.</summary>
        public static string Carpeta = Leer("EFact.Carpeta", Path.Combine(Path.GetTempPath(), "cxc-efact"));

        /// <summary>Certificado de firma (PKCS#12: .p12 o .pfx) y su clave.</summary>
        public static string Certificado = Leer("EFact.Certificado",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".cxc", "firma.p12"));
        public static string ClaveCertificado = Leer("EFact.ClaveCertificado", "cxc-firma");

        /// <summary>Servicios del SRI: recepción y autorización, ambiente 1 (pruebas) y 2 (producción).</summary>
        public static string UrlRecepcion1 = Leer("EFact.UrlRecepcion1", "http://127.0.0.1:8099" + Ruta + "RecepcionComprobantesOffline");
        public static string UrlAutorizacion1 = Leer("EFact.UrlAutorizacion1", "http://127.0.0.1:8099" + Ruta + "AutorizacionComprobantesOffline");
        public static string UrlRecepcion2 = Leer("EFact.UrlRecepcion2", "http://127.0.0.1:8099" + Ruta + "RecepcionComprobantesOffline");
        public static string UrlAutorizacion2 = Leer("EFact.UrlAutorizacion2", "http://127.0.0.1:8099" + Ruta + "AutorizacionComprobantesOffline");

        public static string UrlRecepcion(int ambiente) { return ambiente == 2 ? UrlRecepcion2 : UrlRecepcion1; }
        public static string UrlAutorizacion(int ambiente) { return ambiente == 2 ? UrlAutorizacion2 : UrlAutorizacion1; }

        /// <summary>Ruta de un archivo de la carpeta (que se crea si falta).</summary>
        public static string Archivo(string nombre)
        {
            Directory.CreateDirectory(Carpeta);
            return Path.Combine(Carpeta, nombre);
        }

        private static string Leer(string clave, string omision)
        {
            var valor = ConfigurationManager.AppSettings[clave];
            return string.IsNullOrWhiteSpace(valor) ? omision : valor;
        }
    }
}
