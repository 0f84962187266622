using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace EFact.FirmaXml
{
    /// <summary>Firma XML envolvente (enveloped) del comprobante con el certificado de la empresa.</summary>
    public class FirmarXml
    {
        /// <summary>
        /// Firma el archivo (nombre dentro de Configuracion.Carpeta, o ruta completa) y lo reescribe en su
        /// lugar: RSA-SHA256 sobre todo el comprobante, con el certificado X.509 en KeyInfo. La razón social
        /// no elige nada: hay un solo certificado (Configuracion.Certificado).
        /// </summary>
        public void InsertarFirma(string archivo, string razonSocial)
        {
            var ruta = Path.IsPathRooted(archivo) ? archivo : Configuracion.Archivo(archivo);
            // Whitespace is preserved so the bytes saved are the ones the digest was computed
            // over.
            var documento = new XmlDocument { PreserveWhitespace = true };
            documento.Load(ruta);
            var raiz = documento.DocumentElement;
            // Earlier signatures are removed so signing again never nests signatures. The list is
            // copied first because the node list is live.
            foreach (var anterior in raiz.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).Cast<XmlNode>().ToList())
                anterior.ParentNode.RemoveChild(anterior);

            var certificado = new X509Certificate2(Configuracion.Certificado, Configuracion.ClaveCertificado, X509KeyStorageFlags.Exportable);
            var firma = new SignedXml(documento) { SigningKey = certificado.GetRSAPrivateKey() };
            firma.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
            // The reference targets the root's id, "#comprobante" in GeneraArchivo's output.
            // Without an id, "" signs the whole document.
            var referencia = new Reference(raiz.HasAttribute("id") ? "#" + raiz.GetAttribute("id") : "") { DigestMethod = SignedXml.XmlDsigSHA256Url };
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(referencia);
            firma.KeyInfo = new KeyInfo();
            firma.KeyInfo.AddClause(new KeyInfoX509Data(certificado));
            firma.ComputeSignature();
            // The signature is appended as the root's last child, after signing. The enveloped
            // transform keeps it out of the digest.
            raiz.AppendChild(documento.ImportNode(firma.GetXml(), true));

            // The file is rewritten as UTF-8 without a BOM.
            using (var escritor = new StreamWriter(ruta, false, new UTF8Encoding(false)))
                documento.Save(escritor);
        }
    }
}
