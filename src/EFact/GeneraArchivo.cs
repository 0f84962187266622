/*
 * Builds the SRI XML for a stored invoice or credit note and writes it to the configured folder,
 * named after its access key. Both public entry points read the document through DocumentoSri.Leer
 * and pass it to Crear. Crear reuses or computes the 49-digit key, then assembles infoTributaria,
 * the block specific to the document type, the line details and the additional info. It saves the
 * file and then writes the key back to TX_CLAVEACCESO if the key changed. ClaveAcceso and
 * DigitoVerificador build the key, while Monto and Fecha fix the invariant number and date text
 * used throughout.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace EFact
{
    /// <summary>
    /// El XML del SRI (factura 1.1.0, notaCredito 1.1.0) de un documento guardado, con su clave de acceso de
    /// 49 dígitos, que se guarda en TX_CLAVEACCESO. El archivo queda en Configuracion.Carpeta como &lt;clave&gt;.xml.
    /// </summary>
    public class GeneraArchivo
    {
        /// <summary>
        /// One shared generator supplies the random 8-digit numeric code of every newly computed
        /// access key.
        /// </summary>
        private static readonly Random Azar = new Random();

        /// <summary>XML de la factura; devuelve la clave de acceso (el nombre del archivo sin ".xml").</summary>
        public string CreacionXmlFactura(string razonSocial, string empresa, int sucursal, string factura)
        {
            // The returned key is also the file name, so the caller can find <clave>.xml in
            // Configuracion.Carpeta and sign it.
            return Crear(DocumentoSri.Leer(DocumentoSri.Factura, empresa, sucursal, factura), razonSocial);
        }

        /// <summary>XML de la nota de crédito; devuelve la clave de acceso.</summary>
        public string CreacionNotaCreditoXml(string razonSocial, string empresa, int sucursal, string notaCredito)
        {
            return Crear(DocumentoSri.Leer(DocumentoSri.NotaCredito, empresa, sucursal, notaCredito), razonSocial);
        }

        /// <summary>
        /// Clave de acceso: fecha ddMMyyyy, tipo de comprobante, RUC, ambiente, serie, secuencial, código
        /// numérico (8), tipo de emisión 1 y el dígito verificador.
        /// </summary>
        public static string ClaveAcceso(DateTime fecha, string codDoc, string ruc, int ambiente, string serie, string secuencial, string codigoNumerico)
        {
            // Example lengths: 8 date digits, 2 for codDoc "01", a 13-digit RUC, 1 for ambiente, 6
            // for serie, 9 for secuencial, 8 numeric and the trailing 1 add up to 48. The check
            // digit then makes 49.
            var digitos = fecha.ToString("ddMMyyyy", CultureInfo.InvariantCulture) + codDoc + ruc + ambiente + serie + secuencial + codigoNumerico + "1";
            // A RUC with a letter, an ambiente of two digits or a short secuencial all throw here,
            // so a malformed key is never returned.
            if (digitos.Length != 48 || !digitos.All(char.IsDigit))
                throw new InvalidOperationException("La clave de acceso " + digitos + " no tiene 48 dígitos antes del verificador.");
            return digitos + DigitoVerificador(digitos);
        }

        /// <summary>Módulo 11 con pesos 2 a 7 desde la derecha; 11 da 0 y 10 da 1.</summary>
        public static int DigitoVerificador(string digitos)
        {
            // Weights start at 2 on the rightmost digit and cycle 2,3,4,5,6,7,2… Example "12": 2×2
            // + 1×3 = 7, and 11 − 7 = 4, so the result is 4.
            int suma = 0, peso = 2;
            for (int i = digitos.Length - 1; i >= 0; i--)
            {
                suma += (digitos[i] - '0') * peso;
                peso = peso == 7 ? 2 : peso + 1;
            }
            // A remainder of 0 gives 11 and maps to 0; a remainder of 1 gives 10 and maps to 1.
            // The result is therefore always a single digit.
            var digito = 11 - suma % 11;
            return digito == 11 ? 0 : digito == 10 ? 1 : digito;
        }

        private static string Crear(DocumentoSri d, string razonSocial)
        {
            var cab = d.Cabecera;
            // The environment comes from the parameter row with DOCE_CODIGO 1 and DOCE_SUCURSAL 1.
            // First throws if that row is missing, and int.Parse throws if its content is not an
            // integer.
            var ambiente = int.Parse(d.Contexto.SOL_DOCELECTRONICOS_PARAMETROS.First(c => c.DOCE_CODIGO == 1 && c.DOCE_SUCURSAL == 1).DOCE_CONTENIDO1);
            // A null RUC becomes empty, which then fails the 48-digit check in ClaveAcceso.
            var ruc = (d.Empresa.RUC ?? "").Trim();
            // La clave ya dada al documento se conserva si sigue correspondiendo (otro envío del mismo documento).
            var nueva = ClaveAcceso(cab.CXC_Fecha, d.CodDoc, ruc, ambiente, d.Estab + d.PtoEmi, d.Secuencial, Azar.Next(0, 100000000).ToString("00000000"));
            // The first 39 characters cover date, codDoc, RUC, ambiente, serie and secuencial
            // (8+2+13+1+6+9). A stored key that matches them is kept with its old random code and
            // check digit, so a resend writes the same file name. The new key is still computed,
            // and so still validated, even when it is discarded.
            var clave = cab.TX_CLAVEACCESO != null && cab.TX_CLAVEACCESO.Length == 49 && cab.TX_CLAVEACCESO.Substring(0, 39) == nueva.Substring(0, 39)
                ? cab.TX_CLAVEACCESO : nueva;

            var esFactura = d.CodDoc == "01";
            // An empty flag defaults to "SI"; any other value is trimmed and upper-cased.
            var obligado = string.IsNullOrWhiteSpace(d.Empresa.OBLIGADO_CONTABILIDAD) ? "SI" : d.Empresa.OBLIGADO_CONTABILIDAD.Trim().ToUpperInvariant();
            var dirMatriz = string.IsNullOrWhiteSpace(d.Empresa.DIRECCION_MATRIZ) ? "S/N" : d.Empresa.DIRECCION_MATRIZ;
            var identificacion = (d.Cliente.num_Id ?? "").Trim();
            // The identification type is inferred only when the client has none stored. Thirteen
            // nines gives "07", any other 13 characters give "04", 10 characters give "05", and
            // anything else gives "06".
            var tipoId = string.IsNullOrWhiteSpace(d.Cliente.tipo_identificacion)
                ? (identificacion == "9999999999999" ? "07" : identificacion.Length == 13 ? "04" : identificacion.Length == 10 ? "05" : "06") : d.Cliente.tipo_identificacion.Trim();
            // LINQ to XML skips null content, so a null here leaves contribuyenteEspecial out of
            // the output entirely.
            var especial = string.IsNullOrWhiteSpace(d.Empresa.CONTRIBUYENTE_ESPECIAL) ? null : new XElement("contribuyenteEspecial", d.Empresa.CONTRIBUYENTE_ESPECIAL.Trim());

            var impuestos = new XElement("totalConImpuestos");
            // The taxed total is added when there is a taxed base or when there is no exempt base.
            // So Gravado 100 / Excento 0 gives one entry, Gravado 0 / Excento 50 gives only the
            // "0" entry, both nonzero give two, and both zero still give one taxed entry.
            if (cab.CXC_Gravado != 0 || cab.CXC_Excento == 0)
                impuestos.Add(TotalImpuesto(DocumentoSri.CodigoPorcentaje(d.Tarifa), cab.CXC_Gravado, cab.CXC_Impuesto));
            if (cab.CXC_Excento != 0)
                impuestos.Add(TotalImpuesto("0", cab.CXC_Excento, 0));

            var infoTributaria = new XElement("infoTributaria",
                new XElement("ambiente", ambiente),
                new XElement("tipoEmision", 1),
                new XElement("razonSocial", string.IsNullOrWhiteSpace(d.Empresa.NOMBRE) ? razonSocial : d.Empresa.NOMBRE),
                string.IsNullOrWhiteSpace(d.Empresa.NOMBRE_COMERCIAL) ? null : new XElement("nombreComercial", d.Empresa.NOMBRE_COMERCIAL),
                new XElement("ruc", ruc),
                new XElement("claveAcceso", clave),
                new XElement("codDoc", d.CodDoc),
                new XElement("estab", d.Estab),
                new XElement("ptoEmi", d.PtoEmi),
                new XElement("secuencial", d.Secuencial),
                new XElement("dirMatriz", dirMatriz));

            XElement info;
            // The invoice and credit-note blocks place contribuyenteEspecial, the taxes and moneda
            // at different positions, so fields cannot be moved between them by copying.
            if (esFactura)
                info = new XElement("infoFactura",
                    new XElement("fechaEmision", Fecha(cab.CXC_Fecha)),
                    new XElement("dirEstablecimiento", dirMatriz),
                    especial,
                    new XElement("obligadoContabilidad", obligado),
                    new XElement("tipoIdentificacionComprador", tipoId),
                    new XElement("razonSocialComprador", d.Cliente.razonSocial),
                    new XElement("identificacionComprador", identificacion),
                    string.IsNullOrWhiteSpace(d.Cliente.direccion) ? null : new XElement("direccionComprador", d.Cliente.direccion),
                    new XElement("totalSinImpuestos", Monto(d.TotalSinImpuestos)),
                    new XElement("totalDescuento", Monto(0)),
                    impuestos,
                    new XElement("propina", Monto(0)),
                    new XElement("importeTotal", Monto(cab.CXC_Monto)),
                    new XElement("moneda", "DOLAR"));
            else
            {
                // Documento modificado: la factura a la que se aplica la nota (su fecha, si está guardada).
                var sustento = d.Contexto.Set<ModeloDeDatos.SOL_CXC_FACTURACION>().FirstOrDefault(f =>
                    f.CXC_Empresa == cab.CXC_Empresa && f.CXC_Documento == (cab.CXC_DocumentoNDyNC ?? DocumentoSri.Factura) &&
                    f.CXC_NumeroFactura == cab.CXC_FacturaNDyNC);
                // codDocModificado is always "01". If the invoice being modified is not found, its
                // emission date falls back to the credit note's own date.
                info = new XElement("infoNotaCredito",
                    new XElement("fechaEmision", Fecha(cab.CXC_Fecha)),
                    new XElement("dirEstablecimiento", dirMatriz),
                    new XElement("tipoIdentificacionComprador", tipoId),
                    new XElement("razonSocialComprador", d.Cliente.razonSocial),
                    new XElement("identificacionComprador", identificacion),
                    especial,
                    new XElement("obligadoContabilidad", obligado),
                    new XElement("codDocModificado", "01"),
                    new XElement("numDocModificado", cab.CXC_FacturaNDyNC),
                    new XElement("fechaEmisionDocSustento", Fecha(sustento != null ? sustento.CXC_Fecha : cab.CXC_Fecha)),
                    new XElement("totalSinImpuestos", Monto(d.TotalSinImpuestos)),
                    new XElement("valorModificacion", Monto(cab.CXC_Monto)),
                    new XElement("moneda", "DOLAR"),
                    impuestos,
                    new XElement("motivo", string.IsNullOrWhiteSpace(cab.CXC_Comentario) ? "NOTA DE CREDITO" : cab.CXC_Comentario));
            }

            // Every line has quantity 1, so unit price, total and taxable base are all l.Valor.
            // Exempt lines get code "0" and tarifa 0.00, and the tax value is taken from l.Iva,
            // not recomputed.
            var detalles = new XElement("detalles", d.Lineas.Select(l => new XElement("detalle",
                new XElement(esFactura ? "codigoPrincipal" : "codigoInterno", l.Codigo),
                new XElement("descripcion", l.Descripcion),
                new XElement("cantidad", 1),
                new XElement("precioUnitario", Monto(l.Valor)),
                new XElement("descuento", Monto(0)),
                new XElement("precioTotalSinImpuesto", Monto(l.Valor)),
                new XElement("impuestos", new XElement("impuesto",
                    new XElement("codigo", 2),
                    new XElement("codigoPorcentaje", l.Excento ? "0" : DocumentoSri.CodigoPorcentaje(d.Tarifa)),
                    new XElement("tarifa", Monto(l.Excento ? 0 : d.Tarifa)),
                    new XElement("baseImponible", Monto(l.Valor)),
                    new XElement("valor", Monto(l.Iva)))))));

            // The observation goes here only for invoices; a credit note carries its comment in
            // motivo instead.
            var adicional = new XElement("infoAdicional",
                string.IsNullOrWhiteSpace(d.Cliente.direccion) ? null : Campo("Dirección", d.Cliente.direccion),
                string.IsNullOrWhiteSpace(d.Cliente.email) ? null : Campo("Email", d.Cliente.email),
                !esFactura || string.IsNullOrWhiteSpace(cab.CXC_Comentario) ? null : Campo("Observación", cab.CXC_Comentario));

            // The id "comprobante" is what FirmarXml turns into the reference "#comprobante".
            // infoAdicional is left out when none of its fields were added.
            var raiz = new XElement(esFactura ? "factura" : "notaCredito",
                new XAttribute("id", "comprobante"), new XAttribute("version", "1.1.0"),
                infoTributaria, info, detalles, adicional.HasElements ? adicional : null);

            // UTF8Encoding(false) writes the file without a byte-order mark.
            var ajustes = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (var escritor = XmlWriter.Create(Configuracion.Archivo(clave + ".xml"), ajustes))
                new XDocument(new XDeclaration("1.0", "UTF-8", null), raiz).Save(escritor);

            // The file is written before the key is saved. The database write happens only when
            // the key is new or changed, through the same context that read the document.
            if (cab.TX_CLAVEACCESO != clave)
            {
                cab.TX_CLAVEACCESO = clave;
                d.Contexto.SaveChanges();
            }
            return clave;
        }

        private static XElement TotalImpuesto(string codigoPorcentaje, decimal baseImponible, decimal valor)
        {
            return new XElement("totalImpuesto",
                new XElement("codigo", 2),
                new XElement("codigoPorcentaje", codigoPorcentaje),
                new XElement("baseImponible", Monto(baseImponible)),
                new XElement("valor", Monto(valor)));
        }

        private static XElement Campo(string nombre, string valor)
        {
            return new XElement("campoAdicional", new XAttribute("nombre", nombre), valor);
        }

        internal static string Monto(decimal valor)
        {
            // The result always has two decimals with a dot, e.g. 12.5 gives "12.50" and 3.456
            // gives "3.46".
            return valor.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string Fecha(DateTime fecha)
        {
            // With the invariant culture the "/" stays a slash instead of becoming the current
            // culture's date separator.
            return fecha.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
