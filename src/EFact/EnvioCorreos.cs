/*
 * Builds the RIDE PDF for one invoice or credit note. The constructor fixes the document type and
 * the branch. CreacionRideFactura loads the document through DocumentoSri.Leer and registers a
 * DejaVu font resolver for PDFsharp. It then draws, top to bottom, the company and authorization
 * data, the client, a table of lines and the totals, moving a shared y coordinate down the page.
 * Table rows start a new page when the bottom margin is reached. The file is saved under the
 * access key, or under the document number when there is no key; GeneraArchivo.Monto formats the
 * amounts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace EFact
{
    /// <summary>
    /// El RIDE (representación impresa) de un documento electrónico como PDF, escrito con PDFsharp en
    /// Configuracion.Carpeta. Del envío por correo no se usa nada.
    /// </summary>
    public class EnvioCorreos
    {
        private readonly string _documento;
        private readonly int _sucursal;

        /// <param name="tipoDoc">"F" factura; "N" (o "NC") nota de crédito.</param>
        public EnvioCorreos(string tipoDoc, int sucursal)
        {
            // After trimming and upper-casing, anything starting with N is a credit note; null,
            // empty or any other text means an invoice.
            _documento = (tipoDoc ?? "").Trim().ToUpperInvariant().StartsWith("N") ? DocumentoSri.NotaCredito : DocumentoSri.Factura;
            _sucursal = sucursal;
        }

        /// <summary>Escribe el RIDE del documento y devuelve la ruta del PDF.</summary>
        public string CreacionRideFactura(string factura, string claveAcceso)
        {
            // No company is passed, so among the documents with this number in the branch, the one
            // carrying the access key is preferred.
            var d = DocumentoSri.Leer(_documento, null, _sucursal, factura, claveAcceso);
            var cab = d.Cabecera;
            // An empty argument falls back to the key stored on the document, which may itself be
            // empty.
            var clave = string.IsNullOrEmpty(claveAcceso) ? cab.TX_CLAVEACCESO : claveAcceso;
            // Must run before the first XFont is created, since PDFsharp finds fonts through the
            // global resolver.
            FuenteRide.Registrar();

            var pdf = new PdfDocument();
            pdf.Info.Title = "RIDE " + d.Numero;
            var pagina = pdf.AddPage();
            var g = XGraphics.FromPdfPage(pagina);
            var titulo = new XFont(FuenteRide.Familia, 14, XFontStyleEx.Bold);
            var negrita = new XFont(FuenteRide.Familia, 9, XFontStyleEx.Bold);
            var normal = new XFont(FuenteRide.Familia, 9, XFontStyleEx.Regular);
            // Uses 40-point left and right margins; y is the position of the next line, measured
            // from the top.
            double x = 40, y = 50, ancho = pagina.Width.Point - 80;

            // Each call draws at the current y and moves down by the font size plus 5 points, for
            // example 14 + 5 = 19 for the title.
            Action<string, XFont> linea = (texto, fuente) => { g.DrawString(texto ?? "", fuente, XBrushes.Black, x, y); y += fuente.Size + 5; };
            linea(d.Empresa.NOMBRE, titulo);
            if (!string.IsNullOrWhiteSpace(d.Empresa.NOMBRE_COMERCIAL)) linea(d.Empresa.NOMBRE_COMERCIAL, normal);
            linea("RUC: " + d.Empresa.RUC, negrita);
            linea("Dirección matriz: " + d.Empresa.DIRECCION_MATRIZ, normal);
            linea("Obligado a llevar contabilidad: " + d.Empresa.OBLIGADO_CONTABILIDAD, normal);
            y += 6;
            linea((d.CodDoc == "01" ? "FACTURA" : "NOTA DE CRÉDITO") + "  No. " + d.Numero, titulo);
            linea("Clave de acceso: " + clave, normal);
            linea("Número de autorización: " + (cab.TX_NUMEROAUTORIZACION ?? "(sin autorización)"), normal);
            linea("Fecha de autorización: " + (cab.TX_FECHAAUTORIZACION.HasValue
                ? cab.TX_FECHAAUTORIZACION.Value.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) : ""), normal);
            linea("Estado SRI: " + cab.TX_ESTADO, normal);
            y += 6;
            linea("Cliente: " + d.Cliente.razonSocial, negrita);
            linea("Identificación: " + d.Cliente.num_Id, normal);
            linea("Dirección: " + d.Cliente.direccion, normal);
            linea("Fecha de emisión: " + cab.CXC_Fecha.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), normal);
            // Credit notes also show the modified invoice and the reason taken from the comment.
            if (d.CodDoc == "04")
            {
                linea("Documento modificado: FACTURA " + cab.CXC_FacturaNDyNC, normal);
                linea("Motivo: " + cab.CXC_Comentario, normal);
            }
            y += 10;

            // Líneas: código, descripción, cantidad, precio unitario, total.
            var columnas = new[] { x, x + 70, x + ancho - 180, x + ancho - 110, x + ancho - 50 };
            // On a 595-point-wide page (ancho 515), the code starts at 40, the description at 110,
            // and the three numbers at 375, 445 and 505. Each number is right-aligned in a
            // 60-point box that starts 10 points left of its column.
            Action<string[], XFont> fila = (celdas, fuente) =>
            {
                // Starts a new page when the row would come within 40 points of the bottom: the
                // old graphics object is disposed, a page is added and y is reset to 50. Because
                // the lambdas capture g and pagina, later rows draw on the new page.
                if (y + fuente.Size > pagina.Height.Point - 40)
                {
                    g.Dispose();
                    pagina = pdf.AddPage();
                    g = XGraphics.FromPdfPage(pagina);
                    y = 50;
                }
                g.DrawString(celdas[0], fuente, XBrushes.Black, columnas[0], y);
                g.DrawString(celdas[1], fuente, XBrushes.Black, columnas[1], y);
                for (int i = 2; i < 5; i++)
                    g.DrawString(celdas[i], fuente, XBrushes.Black, new XRect(columnas[i] - 10, y - fuente.Size, 60, fuente.Size + 2), XStringFormats.TopRight);
                y += fuente.Size + 6;
            };
            fila(new[] { "Código", "Descripción", "Cant.", "P. unitario", "Total" }, negrita);
            // The rule is drawn 12 points above y, just under the header text.
            g.DrawLine(XPens.Black, x, y - 12, x + ancho, y - 12);
            foreach (var l in d.Lineas)
                fila(new[] { l.Codigo, Recortar(l.Descripcion, 45), "1", GeneraArchivo.Monto(l.Valor), GeneraArchivo.Monto(l.Valor) }, normal);
            g.DrawLine(XPens.Black, x, y - 12, x + ancho, y - 12);
            y += 6;

            var tarifa = d.Tarifa.ToString("0.##", CultureInfo.InvariantCulture);
            // Rows in order: the taxed base labeled with the rate, the exempt base, their sum, the
            // tax and the document total; the last row is labeled VALOR MODIFICACIÓN for credit
            // notes.
            var totales = new List<KeyValuePair<string, decimal>>
            {
                new KeyValuePair<string, decimal>("Subtotal " + tarifa + " %", cab.CXC_Gravado),
                new KeyValuePair<string, decimal>("Subtotal 0 %", cab.CXC_Excento),
                new KeyValuePair<string, decimal>("Subtotal sin impuestos", d.TotalSinImpuestos),
                new KeyValuePair<string, decimal>("IVA " + tarifa + " %", cab.CXC_Impuesto),
                new KeyValuePair<string, decimal>(d.CodDoc == "01" ? "VALOR TOTAL" : "VALOR MODIFICACIÓN", cab.CXC_Monto)
            };
            foreach (var t in totales)
                fila(new[] { "", "", "", t.Key, GeneraArchivo.Monto(t.Value) }, t.Equals(totales.Last()) ? negrita : normal);

            // The PDF sits beside the XML as <clave>.pdf, or as RIDE_ followed by the document
            // number when there is no key.
            var ruta = Configuracion.Archivo((string.IsNullOrEmpty(clave) ? "RIDE_" + d.Numero : clave) + ".pdf");
            pdf.Save(ruta);
            return ruta;
        }

        /// <summary>
        /// Keeps largo characters in all: 50 characters with largo 45 become the first 44 plus an
        /// ellipsis, and null becomes empty.
        /// </summary>
        private static string Recortar(string texto, int largo)
        {
            texto = texto ?? "";
            return texto.Length <= largo ? texto : texto.Substring(0, largo - 1) + "…";
        }

        /// <summary>Fuente DejaVu Sans (paquete fonts-dejavu-core) para PDFsharp, que no trae fuentes propias.</summary>
        private sealed class FuenteRide : IFontResolver
        {
            public const string Familia = "DejaVu Sans";
            private static readonly string[] Carpetas = { "/usr/share/fonts/truetype/dejavu", "/usr/share/fonts/dejavu", "/usr/local/share/fonts" };
            private static readonly object Candado = new object();

            /// <summary>
            /// Sets the global resolver only once. The lock keeps concurrent first calls from both
            /// setting it, and a resolver already set elsewhere is left in place.
            /// </summary>
            public static void Registrar()
            {
                lock (Candado)
                    if (GlobalFontSettings.FontResolver == null)
                        GlobalFontSettings.FontResolver = new FuenteRide();
            }

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                // Every family maps to the DejaVu Sans faces: bold selects the bold file, and
                // italic is simulated.
                return new FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans", false, isItalic);
            }

            public byte[] GetFont(string faceName)
            {
                // The folders are tried in order, and the first existing <face>.ttf is used.
                var archivo = Carpetas.Select(c => Path.Combine(c, faceName + ".ttf")).FirstOrDefault(File.Exists);
                if (archivo == null)
                    throw new FileNotFoundException("Falta la fuente " + faceName + ".ttf (paquete fonts-dejavu-core) para el RIDE.");
                return File.ReadAllBytes(archivo);
            }
        }
    }
}
