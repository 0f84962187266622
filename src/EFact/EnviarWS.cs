/*
 * Talks to the SRI reception and authorization web services over hand-built SOAP 1.1 and maps each
 * reply onto an EstadosFactElect value. The public entry points funnel into Recepcion or
 * Autorizacion. Both run inside Llamar, so network failures and other exceptions become states
 * instead of propagating. Soap posts the envelope and parses the reply, and Texto and Mensajes
 * read that reply by local name, ignoring namespaces. The mensajes field is shared: Llamar clears
 * it, each call fills it from the reply or the error, and Guardar copies it into the stored
 * document, so it must be set before Guardar runs.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using ModeloDeDatos;
using Utilidad;
using Utilidad.Enumeradores;

namespace EFact.EnvioWS
{
    /// <summary>
    /// Cliente de los servicios web del SRI (SOAP 1.1): recepción (validarComprobante, el XML firmado en
    /// base64) y autorización (autorizacionComprobante, por clave de acceso), en las URL de Configuracion
    /// para el ambiente dado. <see cref="mensajes"/> lleva los motivos de la última respuesta o el error.
    /// </summary>
    public class EnviarWS
    {
        /// <summary>
        /// Readable after each call; it is empty when the reply carried no messages.
        /// </summary>
        public string mensajes = "";

        /// <summary>
        /// Invoice and credit-note variants take the same route. The access key alone locates the
        /// XML file and the stored document, and the environment picks the URL.
        /// </summary>
        public EstadosFactElect RecepcionComprobantesFactura(string razonSocial, int sucursal, string factura, string claveAcceso, int ambiente)
        {
            return Recepcion(claveAcceso, ambiente);
        }

        public EstadosFactElect RecepcionAutorizacionFactura(int sucursal, string factura, string claveAcceso, int ambiente)
        {
            return Autorizacion(claveAcceso, ambiente);
        }

        public EstadosFactElect RecepcionComprobantesNotaCredito(string razonSocial, long sucursal, string notaCredito, string claveAcceso, int ambiente)
        {
            return Recepcion(claveAcceso, ambiente);
        }

        public EstadosFactElect RecepcionAutorizacionNotaCredito(long sucursal, string notaCredito, string claveAcceso, int ambiente)
        {
            return Autorizacion(claveAcceso, ambiente);
        }

        /// <summary>Envía &lt;clave&gt;.xml (ya firmado): RECIBIDA o DEVUELTA con sus mensajes.</summary>
        private EstadosFactElect Recepcion(string clave, int ambiente)
        {
            return Llamar(() =>
            {
                // Reads the signed XML stored as <clave>.xml under Configuracion.Carpeta. A
                // missing file throws, and Llamar reports that as ErrorSistema.
                var xml = Convert.ToBase64String(File.ReadAllBytes(Configuracion.Archivo(clave + ".xml")));
                var respuesta = Soap(Configuracion.UrlRecepcion(ambiente), "http://ec.gob.sri.ws.recepcion",
                    new XElement("validarComprobante", new XElement("xml", xml)));
                // The first estado element found anywhere in the reply decides the outcome.
                var estado = Texto(respuesta, "estado");
                // Set before the switch so that Guardar, which stores this field, records the
                // rejection reasons.
                mensajes = Mensajes(respuesta);
                switch (estado)
                {
                    case "RECIBIDA":
                        // RECIBIDA writes nothing to the database; only DEVUELTA here, and the
                        // authorization outcomes later, update the document.
                        return EstadosFactElect.Recibida;
                    case "DEVUELTA":
                        Guardar(clave, estado, null, null);
                        return EstadosFactElect.Devuelta;
                    default:
                        // Unknown states, including a reply with no estado (a null prints as
                        // empty), keep the SRI messages after the explanation.
                        mensajes = "Respuesta inesperada de la recepción del SRI: " + estado + "\n" + mensajes;
                        return EstadosFactElect.ErrorSistema;
                }
            });
        }

        /// <summary>Consulta la autorización; AUTORIZADO guarda estado, número, fecha y mensajes en el documento.</summary>
        private EstadosFactElect Autorizacion(string clave, int ambiente)
        {
            return Llamar(() =>
            {
                var respuesta = Soap(Configuracion.UrlAutorizacion(ambiente), "http://ec.gob.sri.ws.autorizacion",
                    new XElement("autorizacionComprobante", new XElement("claveAccesoComprobante", clave)));
                // A reply may list several authorizations for one key. An AUTORIZADO one is
                // preferred; otherwise the first is used.
                var autorizaciones = respuesta.Descendants().Where(e => e.Name.LocalName == "autorizacion").ToList();
                var autorizacion = autorizaciones.FirstOrDefault(a => Texto(a, "estado") == "AUTORIZADO") ?? autorizaciones.FirstOrDefault();
                mensajes = autorizacion == null ? "" : Mensajes(autorizacion);
                // With no authorization element, a numeroComprobantes of "0" gives NoExiste. Any
                // other or missing count is treated as still in process.
                if (autorizacion == null)
                    return Texto(respuesta, "numeroComprobantes") == "0" ? EstadosFactElect.NoExiste : EstadosFactElect.EnProceso;
                var estado = Texto(autorizacion, "estado");
                switch (estado)
                {
                    case "AUTORIZADO":
                        DateTimeOffset fecha;
                        // Stores the authorization number and the SRI date converted to local
                        // time. An unparseable or absent date falls back to the current local
                        // time.
                        Guardar(clave, estado, Texto(autorizacion, "numeroAutorizacion"),
                            DateTimeOffset.TryParse(Texto(autorizacion, "fechaAutorizacion"), CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha)
                                ? fecha.LocalDateTime : DateTime.Now);
                        return EstadosFactElect.Autorizado;
                    case "NO AUTORIZADO":
                        // The rejection is saved with its messages. Any earlier number and date
                        // are kept, because null leaves them as they were.
                        Guardar(clave, estado, null, null);
                        return EstadosFactElect.NoAutorizado;
                    // Both spellings of the pending state are accepted, and nothing is saved.
                    case "EN PROCESO":
                    case "EN PROCESAMIENTO":
                        return EstadosFactElect.EnProceso;
                    default:
                        mensajes = "Respuesta inesperada de la autorización del SRI: " + estado + "\n" + mensajes;
                        return EstadosFactElect.ErrorSistema;
                }
            });
        }

        /// <summary>Sin conexión o error HTTP: ErrorWS; cualquier otra excepción: ErrorSistema.</summary>
        private EstadosFactElect Llamar(Func<EstadosFactElect> llamada)
        {
            try
            {
                // Cleared first so that a failure never shows messages from a previous call.
                mensajes = "";
                return llamada();
            }
            catch (WebException ex)
            {
                // HttpWebRequest throws WebException for timeouts, unreachable hosts and
                // non-success HTTP status, so all of these become ErrorWS.
                mensajes = ex.Message;
                return EstadosFactElect.ErrorWS;
            }
            catch (Exception ex)
            {
                // Anything else, such as a missing file, a reply that is not XML or a database
                // error in Guardar, becomes ErrorSistema.
                mensajes = ex.Message;
                return EstadosFactElect.ErrorSistema;
            }
        }

        private static XDocument Soap(string url, string espacio, XElement operacion)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", ec = espacio;
            // Moves the operation element into the service namespace; its child elements stay
            // unqualified.
            operacion.Name = ec + operacion.Name.LocalName;
            // Produces Envelope, then an empty Header, then Body holding ec:validarComprobante or
            // ec:autorizacionComprobante, with the soapenv and ec prefixes declared on the
            // envelope.
            var sobre = new XDocument(new XElement(soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soapenv", soap), new XAttribute(XNamespace.Xmlns + "ec", ec),
                new XElement(soap + "Header"), new XElement(soap + "Body", operacion)));
            var datos = Encoding.UTF8.GetBytes(sobre.ToString(SaveOptions.DisableFormatting));

            var pedido = (HttpWebRequest)WebRequest.Create(url);
            // Loopback URLs, like the Configuracion defaults, bypass any system proxy.
            if (pedido.RequestUri.IsLoopback) pedido.Proxy = null;
            pedido.Method = "POST";
            pedido.ContentType = "text/xml; charset=utf-8";
            // An empty quoted SOAPAction is sent for both services.
            pedido.Headers.Add("SOAPAction", "\"\"");
            // Thirty seconds; a timeout surfaces as a WebException.
            pedido.Timeout = 30000;
            // The whole body is known before writing, so its exact length is declared up front.
            pedido.ContentLength = datos.Length;
            using (var flujo = pedido.GetRequestStream())
                flujo.Write(datos, 0, datos.Length);
            using (var respuesta = pedido.GetResponse())
            using (var flujo = respuesta.GetResponseStream())
                return XDocument.Load(flujo);
        }

        /// <summary>
        /// Matches by local name at any depth and returns the first match, trimmed, or null when
        /// the element is absent.
        /// </summary>
        private static string Texto(XContainer contenedor, string nombre)
        {
            var elemento = contenedor.Descendants().FirstOrDefault(e => e.Name.LocalName == nombre);
            return elemento == null ? null : elemento.Value.Trim();
        }

        /// <summary>Cada mensaje del SRI como "identificador: mensaje (información adicional)", uno por línea.</summary>
        private static string Mensajes(XContainer contenedor)
        {
            // The text element inside each message entry is also named mensaje, so only entries
            // with an identificador child are taken, and their inner mensaje child supplies the
            // text. The result has one line per entry, in the form "id: text (extra)".
            return string.Join("\n", contenedor.Descendants()
                .Where(e => e.Name.LocalName == "mensaje" && e.Elements().Any(h => h.Name.LocalName == "identificador"))
                .Select(m =>
                {
                    var adicional = Texto(m, "informacionAdicional");
                    return Texto(m, "identificador") + ": " + m.Elements().First(h => h.Name.LocalName == "mensaje").Value.Trim() +
                           (string.IsNullOrEmpty(adicional) ? "" : " (" + adicional + ")");
                }));
        }

        /// <summary>El estado del SRI en el documento que tiene la clave (si lo hay); uno autorizado no cambia.</summary>
        private void Guardar(string clave, string estado, string numeroAutorizacion, DateTime? fechaAutorizacion)
        {
            var contexto = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            // Looks up the document by access key only; when no row has the key, nothing is
            // written.
            var documento = contexto.Set<SOL_CXC_FACTURACION>().FirstOrDefault(f => f.TX_CLAVEACCESO == clave);
            // An authorized document is protected: a later non-authorized state never overwrites
            // it, while a repeated AUTORIZADO does.
            if (documento == null || (documento.TX_ESTADO == "AUTORIZADO" && estado != "AUTORIZADO")) return;
            documento.TX_ESTADO = estado;
            documento.TX_NUMEROAUTORIZACION = numeroAutorizacion ?? documento.TX_NUMEROAUTORIZACION;
            documento.TX_FECHAAUTORIZACION = fechaAutorizacion ?? documento.TX_FECHAAUTORIZACION;
            // Stores whatever mensajes holds at this moment.
            documento.TX_MENSAJES = mensajes;
            contexto.SaveChanges();
        }
    }
}
