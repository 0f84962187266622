/*
 * Tests EFact: the 49-character access key and its modulo-11 check digit, and the invoice XML
 * built from rows that Factura inserts. Against the local test SRI, it also tests signing,
 * reception, authorisation and the PDF. The constructor runs a first query, points the globals at
 * the test database and sends every generated file to one temp folder. Each test uses its own
 * sequential (9001 to 9003), and Factura deletes that number first, so reruns start clean.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EFact;
using MySqlConnector;
using Utilidad.Enumeradores;
using Xunit;

namespace MdlCuentasPorCobrar.Tests
{
    /// <summary>
    /// Los comprobantes electrónicos (EFact): clave de acceso, totales del XML y el envío al SRI de prueba
    /// (stubs/Sri, iniciado con iniciar.sh) de un documento firmado, bueno o con la clave mal.
    /// </summary>
    public class EFactTests
    {
        /// <summary>
        /// Computed once, when the class is first used. Bash runs every script from this folder so
        /// the relative stubs/Sri paths resolve.
        /// </summary>
        private static readonly string Raiz = BuscarRaiz();

        public EFactTests()
        {
            Bd.Escalar("SELECT 1");
            Utilidad.VariablesGlobales.BaseEntities = Bd.CadenaConexion;
            Utilidad.VariablesGlobales.ModoConexion = "";
            Configuracion.Carpeta = Path.Combine(Path.GetTempPath(), "cxc-efact-pruebas");
        }

        [Theory]
        [InlineData("1503202501179001234500110010010000001231234567811")] // 11 - suma % 11 = 1
        [InlineData("1503202501179001234500110010010000001231234568011")] // = 10: dígito 1
        [InlineData("1503202501179001234500110010010000001231234568710")] // = 11: dígito 0
        public void ClaveDeAccesoLlevaElDigitoModulo11(string clave)
        {
            // clave[48] - '0' turns the last character into its digit, which must equal
            // DigitoVerificador over the first 48 characters.
            Assert.Equal(clave[48] - '0', GeneraArchivo.DigitoVerificador(clave.Substring(0, 48)));
            // Rebuilds the key from 15032025, type 01, the RUC, environment 1, series 001001,
            // sequential 000000123 and the eight characters at positions 39 to 46. The 1 before
            // the check digit is not passed, so ClaveAcceso supplies it. Only those eight
            // characters differ between the three cases.
            Assert.Equal(clave, GeneraArchivo.ClaveAcceso(new DateTime(2025, 3, 15), "01", "1790012345001", 1, "001001",
                "000000123", clave.Substring(39, 8)));
        }

        [Fact]
        public void ElXmlDeLaFacturaLlevaSusTotales()
        {
            var numero = Factura(9001);
            var clave = new GeneraArchivo().CreacionXmlFactura("EMPRESA EJEMPLO S.A", "01", 1, numero);

            Assert.Equal(clave, Bd.Escalar("SELECT TX_CLAVEACCESO FROM SOL_CXC_FACTURACION WHERE CXC_NumeroFactura = '" + numero + "'"));
            var xml = XDocument.Load(Path.Combine(Configuracion.Carpeta, clave + ".xml"));
            // texto takes the first element with that name anywhere in the document. First throws
            // if there is none.
            Func<string, string> texto = n => xml.Descendants(n).First().Value;
            Assert.Equal(new[] { "01", "1790012345001", "1", "001", "001", "000009001", clave },
                new[] { "codDoc", "ruc", "ambiente", "estab", "ptoEmi", "secuencial", "claveAcceso" }.Select(texto));
            // Starts with today's date, because Factura uses CURDATE(). Then come 01, the RUC,
            // environment 1, 001001 and sequential 000009001.
            Assert.Equal(DateTime.Today.ToString("ddMMyyyy") + "0117900123450011001001000009001", clave.Substring(0, 39));
            // 160 = 100 + 50 taxed + 10 exempt. The total 182.50 then adds the 22.50 tax.
            Assert.Equal("160.00", texto("totalSinImpuestos"));
            Assert.Equal("182.50", texto("importeTotal"));
            var impuestos = xml.Descendants("totalImpuesto")
                .Select(t => t.Element("codigoPorcentaje").Value + " " + t.Element("baseImponible").Value + " " + t.Element("valor").Value);
            // One tax group is for the taxed 150 (150 × 15 % = 22.50), the other for the exempt 10
            // with 0.00.
            Assert.Equal(new[] { "4 150.00 22.50", "0 10.00 0.00" }, impuestos);
            // Detail lines come in sequence order with their tax: 100 × 15 % = 15.00, 50 × 15 % =
            // 7.50, and the exempt 10 gives 0.00.
            Assert.Equal(new[] { "PRIMA 100.00 15.00", "DERECHOS DE EMISION 50.00 7.50", "INTERESES 10.00 0.00" },
                xml.Descendants("detalle").Select(d => d.Element("descripcion").Value + " " + d.Element("precioTotalSinImpuesto").Value + " " +
                                                       d.Descendants("valor").First().Value));
        }

        [Fact]
        public void UnaFacturaFirmadaEsRecibidaYAutorizada()
        {
            IniciarSri();
            var numero = Factura(9002);
            var clave = new GeneraArchivo().CreacionXmlFactura("EMPRESA EJEMPLO S.A", "01", 1, numero);
            new FirmaXml.FirmarXml().InsertarFirma(clave + ".xml", "EMPRESA EJEMPLO S.A");
            var ws = new EnvioWS.EnviarWS();

            Assert.Equal(EstadosFactElect.Recibida, ws.RecepcionComprobantesFactura("EMPRESA EJEMPLO S.A", 1, numero, clave, 1));
            Assert.Equal(EstadosFactElect.Autorizado, ws.RecepcionAutorizacionFactura(1, numero, clave, 1));
            // Authorisation is written back to the invoice row. The state must be AUTORIZADO, the
            // authorisation number must equal the access key, and the date must be a DateTime.
            var fila = Bd.Consultar("SELECT TX_ESTADO, TX_NUMEROAUTORIZACION, TX_FECHAAUTORIZACION FROM SOL_CXC_FACTURACION WHERE TX_CLAVEACCESO = '" + clave + "'").Rows[0];
            Assert.Equal("AUTORIZADO", fila[0]);
            Assert.Equal(clave, fila[1]);
            Assert.IsType<DateTime>(fila[2]);

            var pdf = new EnvioCorreos("F", 1).CreacionRideFactura(numero, clave);
            // The first four bytes must be %PDF, the signature every PDF file starts with.
            Assert.Equal("%PDF", new string(File.ReadAllBytes(pdf).Take(4).Select(b => (char)b).ToArray()));
        }

        [Fact]
        public void UnaClaveConDigitoMalEsDevueltaConElMotivo()
        {
            IniciarSri();
            var numero = Factura(9003);
            var clave = new GeneraArchivo().CreacionXmlFactura("EMPRESA EJEMPLO S.A", "01", 1, numero);
            // Swaps the check digit for a different one: 9 wraps to 0, and any other digit goes up
            // by one (7 becomes 8).
            var mala = clave.Substring(0, 48) + (clave[48] == '9' ? '0' : (char)(clave[48] + 1));
            // The XML is copied under the bad key's file name with every occurrence of the key
            // replaced, then signed, so the check digit is the only fault.
            File.WriteAllText(Path.Combine(Configuracion.Carpeta, mala + ".xml"),
                File.ReadAllText(Path.Combine(Configuracion.Carpeta, clave + ".xml")).Replace(clave, mala));
            new FirmaXml.FirmarXml().InsertarFirma(mala + ".xml", "EMPRESA EJEMPLO S.A");
            var ws = new EnvioWS.EnviarWS();

            // Sent with the right invoice number but the altered key. The test SRI must return
            // Devuelta with DIGITO VERIFICADOR among the messages.
            Assert.Equal(EstadosFactElect.Devuelta, ws.RecepcionComprobantesFactura("EMPRESA EJEMPLO S.A", 1, numero, mala, 1));
            Assert.Contains("DIGITO VERIFICADOR", ws.mensajes);
        }

        /// <summary>Una factura guardada de hoy: 100 + 50 gravados al 15 % y 10 exentos.</summary>
        private static string Factura(int secuencial)
        {
            // Pads to nine digits: 9001 gives 001-001-000009001.
            var numero = "001-001-" + secuencial.ToString("000000000");
            // Holds the values for the four key columns shared by both inserts: company 01, branch
            // 1, document 140002 and the number.
            var llave = "'01', 1, '140002', '" + numero + "'";
            // Deletes the details before the header, then inserts them again. Header: gravado 150,
            // exento 10, subtotal 160, tax 150 × 15 % = 22.50, total and balance 182.50. Only the
            // third detail, concept 000005, is marked exempt.
            Ejecutar("DELETE FROM SOL_CXC_FACTURACION_DET WHERE CXC_NumeroFactura = '" + numero + "';" +
                     "DELETE FROM SOL_CXC_FACTURACION WHERE CXC_NumeroFactura = '" + numero + "';" +
                     "INSERT INTO SOL_CXC_FACTURACION (CXC_Empresa, CXC_Sucursal, CXC_Documento, CXC_NumeroFactura, CXC_Cliente, CXC_Movimiento," +
                     " CXC_Fecha, CXC_Excento, CXC_Gravado, CXC_Subtotal, CXC_Impuesto, CXC_Monto, CXC_Saldo, CXC_PorcentajeIva, CXC_MovCodigo)" +
                     " VALUES (" + llave + ", 1001, 'FA01', CURDATE(), 10, 150, 160, 22.50, 182.50, 182.50, 15, '" + numero + "');" +
                     "INSERT INTO SOL_CXC_FACTURACION_DET (CXC_Empresa, CXC_Sucursal, CXC_Documento, CXC_NumeroFactura, CXC_Secuencia, CXC_Concepto," +
                     " CXC_Valor, CXC_Excento) VALUES (" + llave + ", 1, '000001', 100, 0), (" + llave + ", 2, '000002', 50, 0), (" + llave + ", 3, '000005', 10, 1);");
            return numero;
        }

        private static void Ejecutar(string sql)
        {
            using (var conexion = new MySqlConnection(Bd.CadenaConexion))
            {
                conexion.Open();
                new MySqlCommand(sql, conexion).ExecuteNonQuery();
            }
        }

        /// <summary>El certificado de firma (si falta) y el SRI de prueba (si no responde).</summary>
        private static void IniciarSri()
        {
            Bash("stubs/Sri/certificado.sh \"" + Configuracion.Certificado + "\" \"" + Configuracion.ClaveCertificado + "\"");
            Bash("stubs/Sri/iniciar.sh 8099");
            // Both service URLs point at the test SRI on the port that iniciar.sh was just given.
            Configuracion.UrlRecepcion1 = "http://127.0.0.1:8099/comprobantes-electronicos-ws/RecepcionComprobantesOffline";
            Configuracion.UrlAutorizacion1 = "http://127.0.0.1:8099/comprobantes-electronicos-ws/AutorizacionComprobantesOffline";
        }

        private static void Bash(string comando)
        {
            // Runs in Raiz so relative script paths resolve. The call waits for the script and
            // fails with the command text on a non-zero exit code.
            var proceso = Process.Start(new ProcessStartInfo("bash", comando) { WorkingDirectory = Raiz, UseShellExecute = false });
            proceso.WaitForExit();
            Assert.True(proceso.ExitCode == 0, comando + " falló");
        }

        private static string BuscarRaiz()
        {
            // Climbs from the test assembly's folder to the first parent that holds
            // CuentasPorCobrar.sln. If no parent holds it, dir becomes null and the loop throws.
            var dir = new FileInfo(typeof(EFactTests).Assembly.Location).Directory;
            while (!File.Exists(Path.Combine(dir.FullName, "CuentasPorCobrar.sln"))) dir = dir.Parent;
            return dir.FullName;
        }
    }
}
