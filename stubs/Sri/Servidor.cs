// Stand-in for the SRI's web services (Ecuador's tax authority): RecepcionComprobantesOffline
// (validarComprobante) and AutorizacionComprobantesOffline (autorizacionComprobante), SOAP 1.1, served by
// HttpListener on http://127.0.0.1:<port>/ (first argument, 8099 by default) at any path. Written from
// the callers (src/EFact/EnviarWS.cs), not from the SRI's implementation: reception checks that the
// base64 XML is well formed, carries a valid enveloped ds:Signature (with its embedded certificate) and
// an access key of 49 digits whose módulo-11 check digit is right and whose parts match the document;
// otherwise DEVUELTA with the reason. Keys received are kept in memory (a second one: DEVUELTA "CLAVE
// ACCESO REGISTRADA"); authorisation answers AUTORIZADO for them and numeroComprobantes 0 for any other.
// The message identifiers are this stand-in's own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Sri
{
    internal static class Servidor
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly Dictionary<string, string> Recibidos = new Dictionary<string, string>();

        private static int Main(string[] args)
        {
            var puerto = args.Length > 0 ? int.Parse(args[0]) : 8099;
            var escucha = new HttpListener();
            escucha.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            escucha.Start();
            Console.WriteLine("SRI (stand-in) en http://127.0.0.1:" + puerto + "/");
            while (true)
            {
                var contexto = escucha.GetContext();
                XElement respuesta;
                int codigo = 200;
                try
                {
                    respuesta = Atender(contexto.Request);
                }
                catch (Exception ex)
                {
                    codigo = 500;
                    respuesta = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
                }
                var sobre = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", respuesta));
                var datos = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + sobre.ToString(SaveOptions.DisableFormatting));
                contexto.Response.StatusCode = codigo;
                contexto.Response.ContentType = "text/xml; charset=utf-8";
                contexto.Response.ContentLength64 = datos.Length;
                contexto.Response.OutputStream.Write(datos, 0, datos.Length);
                contexto.Response.Close();
            }
        }

        private static XElement Atender(HttpListenerRequest pedido)
        {
            if (pedido.HttpMethod != "POST")
                throw new InvalidOperationException("SRI (stand-in): POST a SOAP envelope");
            XDocument sobre;
            using (var lector = new StreamReader(pedido.InputStream, Encoding.UTF8))
                sobre = XDocument.Parse(lector.ReadToEnd());
            var operacion = sobre.Descendants(Soap + "Body").Elements().FirstOrDefault()
                            ?? throw new InvalidOperationException("The SOAP body is empty");
            switch (operacion.Name.LocalName)
            {
                case "validarComprobante":
                    return new XElement(XName.Get("validarComprobanteResponse", "http://ec.gob.sri.ws.recepcion"),
                        new XAttribute(XNamespace.Xmlns + "ns2", "http://ec.gob.sri.ws.recepcion"),
                        Recepcion(Hijo(operacion, "xml")));
                case "autorizacionComprobante":
                    return new XElement(XName.Get("autorizacionComprobanteResponse", "http://ec.gob.sri.ws.autorizacion"),
                        new XAttribute(XNamespace.Xmlns + "ns2", "http://ec.gob.sri.ws.autorizacion"),
                        Autorizacion(Hijo(operacion, "claveAccesoComprobante")));
                default:
                    throw new InvalidOperationException("Unknown operation " + operacion.Name.LocalName);
            }
        }

        // ---- recepción ----

        private static XElement Recepcion(string base64)
        {
            var documento = new XmlDocument { PreserveWhitespace = true };
            try
            {
                documento.Load(new MemoryStream(Convert.FromBase64String(base64 ?? "")));
            }
            catch (Exception ex) when (ex is FormatException || ex is XmlException)
            {
                return Devuelta("", "35", "ARCHIVO NO CUMPLE ESTRUCTURA XML", ex.Message);
            }
            var raiz = documento.DocumentElement;
            var clave = Campo(raiz, "claveAcceso");

            var error = ErrorDeFirma(documento);
            if (error != null) return Devuelta(clave, "39", "FIRMA INVALIDA", error);

            if (!Regex.IsMatch(clave, "^[0-9]{49}$"))
                return Devuelta(clave, "80", "ERROR EN LA ESTRUCTURA DE LA CLAVE DE ACCESO", "La clave de acceso '" + clave + "' no tiene 49 dígitos");
            var digito = DigitoVerificador(clave.Substring(0, 48));
            if (clave[48] - '0' != digito)
                return Devuelta(clave, "80", "ERROR EN LA ESTRUCTURA DE LA CLAVE DE ACCESO",
                    "DIGITO VERIFICADOR INCORRECTO: la clave termina en " + clave[48] + " y le corresponde " + digito);

            var fecha = Campo(raiz, "fechaEmision").Replace("/", "");
            var partes = new[]
            {
                new[] { "fechaEmision", fecha, clave.Substring(0, 8) },
                new[] { "codDoc", Campo(raiz, "codDoc"), clave.Substring(8, 2) },
                new[] { "ruc", Campo(raiz, "ruc"), clave.Substring(10, 13) },
                new[] { "ambiente", Campo(raiz, "ambiente"), clave.Substring(23, 1) },
                new[] { "estab+ptoEmi", Campo(raiz, "estab") + Campo(raiz, "ptoEmi"), clave.Substring(24, 6) },
                new[] { "secuencial", Campo(raiz, "secuencial"), clave.Substring(30, 9) },
                new[] { "tipoEmision", Campo(raiz, "tipoEmision"), clave.Substring(47, 1) }
            };
            var distintas = partes.Where(p => p[1] != p[2]).Select(p => p[0] + " " + p[1] + " (clave: " + p[2] + ")").ToList();
            if (distintas.Count > 0)
                return Devuelta(clave, "80", "ERROR EN LA ESTRUCTURA DE LA CLAVE DE ACCESO",
                    "La clave de acceso no corresponde al comprobante: " + string.Join(", ", distintas));

            if (Recibidos.ContainsKey(clave))
                return Devuelta(clave, "43", "CLAVE ACCESO REGISTRADA", "");
            Recibidos[clave] = documento.OuterXml;
            Console.WriteLine("RECIBIDA " + clave);
            return new XElement("RespuestaRecepcionComprobante", new XElement("estado", "RECIBIDA"), new XElement("comprobantes"));
        }

        /// <summary>Null when the document carries a valid enveloped signature over the whole of it.</summary>
        private static string ErrorDeFirma(XmlDocument documento)
        {
            var firmas = documento.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (firmas.Count == 0) return "El comprobante no está firmado";
            var firma = new SignedXml(documento);
            firma.LoadXml((XmlElement)firmas[0]);
            var certificado = firma.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
            if (certificado == null) return "La firma no trae el certificado (KeyInfo/X509Data)";
            var raiz = documento.DocumentElement;
            var completa = firma.SignedInfo.References.Cast<Reference>().Any(r =>
                r.Uri == "" || (raiz.HasAttribute("id") && r.Uri == "#" + raiz.GetAttribute("id")));
            if (!completa) return "La firma no cubre todo el comprobante";
            // Passing true makes CheckSignature verify only the signature against the embedded
            // certificate's public key, skipping the certificate's validity period and chain, so a
            // signature made with an expired certificate is accepted here, while the SRI rejects
            // it.
            if (!firma.CheckSignature(certificado, true)) return "La firma no corresponde al comprobante o al certificado";
            return null;
        }

        private static XElement Devuelta(string clave, string identificador, string mensaje, string adicional)
        {
            Console.WriteLine("DEVUELTA " + clave + ": " + mensaje + " " + adicional);
            return new XElement("RespuestaRecepcionComprobante",
                new XElement("estado", "DEVUELTA"),
                new XElement("comprobantes", new XElement("comprobante",
                    new XElement("claveAcceso", clave),
                    new XElement("mensajes", new XElement("mensaje",
                        new XElement("identificador", identificador),
                        new XElement("mensaje", mensaje),
                        string.IsNullOrEmpty(adicional) ? null : new XElement("informacionAdicional", adicional),
                        new XElement("tipo", "ERROR"))))));
        }

        // ---- autorización ----

        private static XElement Autorizacion(string clave)
        {
            clave = (clave ?? "").Trim();
            string comprobante;
            var respuesta = new XElement("RespuestaAutorizacionComprobante", new XElement("claveAccesoConsultada", clave));
            if (!Recibidos.TryGetValue(clave, out comprobante))
            {
                respuesta.Add(new XElement("numeroComprobantes", 0), new XElement("autorizaciones"));
                return respuesta;
            }
            Console.WriteLine("AUTORIZADO " + clave);
            respuesta.Add(new XElement("numeroComprobantes", 1), new XElement("autorizaciones", new XElement("autorizacion",
                new XElement("estado", "AUTORIZADO"),
                new XElement("numeroAutorizacion", clave),
                new XElement("fechaAutorizacion", DateTimeOffset.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture)),
                new XElement("ambiente", clave[23] == '2' ? "PRODUCCIÓN" : "PRUEBAS"),
                new XElement("comprobante", new XCData(comprobante)),
                new XElement("mensajes"))));
            return respuesta;
        }

        // ---- utilidades ----

        private static string Hijo(XElement operacion, string nombre)
        {
            var hijo = operacion.Elements().FirstOrDefault(e => e.Name.LocalName == nombre);
            return hijo == null ? null : hijo.Value.Trim();
        }

        private static string Campo(XmlElement raiz, string nombre)
        {
            var nodo = raiz.GetElementsByTagName(nombre).Cast<XmlNode>().FirstOrDefault();
            return nodo == null ? "" : nodo.InnerText.Trim();
        }

        /// <summary>Módulo 11, pesos 2 a 7 desde la derecha; 11 da 0 y 10 da 1.</summary>
        private static int DigitoVerificador(string digitos)
        {
            int suma = 0;
            for (int i = 0; i < digitos.Length; i++)
                suma += (digitos[digitos.Length - 1 - i] - '0') * (2 + i % 6);
            var digito = 11 - suma % 11;
            return digito == 11 ? 0 : digito == 10 ? 1 : digito;
        }
    }
}
