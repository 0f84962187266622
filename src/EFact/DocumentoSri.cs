/*
 * Loads a saved invoice or credit note through the entity context and gathers what its electronic
 * XML and printed RIDE need. Leer picks one header among the rows that share document, branch and
 * number, then loads the company and the client, throwing if either is missing. It then derives
 * the VAT rate and splits the number into establishment, emission point and sequential. Finally it
 * builds the lines from the detail rows or, when there are none, from the header amounts.
 * NuevaLinea reads Tarifa, so the rate must be set before any line is built; the context stays
 * available in Contexto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ModeloDeDatos;
using Utilidad;

namespace EFact
{
    /// <summary>
    /// Un documento guardado (factura 140002 o nota de crédito 220006) con lo que su XML y su RIDE
    /// necesitan: emisor, comprobador, líneas, serie, secuencial y tarifa de IVA.
    /// </summary>
    internal sealed class DocumentoSri
    {
        public const string Factura = "140002", NotaCredito = "220006";

        public scEntities Contexto;
        public SOL_CXC_FACTURACION Cabecera;
        public GEN_EMPRESA Empresa;
        public SOL_SEGURO_ENTIDAD Cliente;
        public List<Linea> Lineas;
        /// <summary>
        /// Leer fills Estab and PtoEmi with three digits and Secuencial with nine; Numero joins
        /// them with hyphens.
        /// </summary>
        public string CodDoc, Estab, PtoEmi, Secuencial;
        public decimal Tarifa;

        internal sealed class Linea
        {
            public string Codigo, Descripcion;
            public decimal Valor, Iva;
            public bool Excento;
        }

        /// <summary>
        /// Lee el documento por sucursal y número; la empresa elige entre varios, pero no descarta (la nota
        /// de crédito pasa "POR"). Con clave, se prefiere el que la tiene.
        /// </summary>
        public static DocumentoSri Leer(string documento, string empresa, long sucursal, string numero, string clave = null)
        {
            // Each call opens its own context, and the returned object keeps it in Contexto.
            var ctx = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
            var candidatos = ctx.Set<SOL_CXC_FACTURACION>()
                .Where(f => f.CXC_Documento == documento && f.CXC_Sucursal == sucursal && f.CXC_NumeroFactura == numero).ToList();
            // Order of preference: the row whose access key equals the given key (only when a key
            // is given), then the row of the given company, then any match. A wrong or null
            // company therefore still yields a document when the number exists in that branch.
            var cab = candidatos.FirstOrDefault(f => !string.IsNullOrEmpty(clave) && f.TX_CLAVEACCESO == clave)
                      ?? candidatos.FirstOrDefault(f => f.CXC_Empresa == empresa) ?? candidatos.FirstOrDefault();
            if (cab == null)
                throw new InvalidOperationException("No existe el documento " + documento + " número " + numero + " en la sucursal " + sucursal + ".");

            // CodDoc is "04" for the credit-note code and "01" for every other document code.
            var d = new DocumentoSri { Contexto = ctx, Cabecera = cab, CodDoc = documento == NotaCredito ? "04" : "01" };
            d.Empresa = ctx.Set<GEN_EMPRESA>().FirstOrDefault(e => e.CODIGO == cab.CXC_Empresa)
                        ?? throw new InvalidOperationException("No existe la empresa " + cab.CXC_Empresa + ".");
            d.Cliente = ctx.Set<SOL_SEGURO_ENTIDAD>().FirstOrDefault(e => e.codigo == cab.CXC_Cliente)
                        ?? throw new InvalidOperationException("No existe el cliente " + cab.CXC_Cliente + ".");
            // The stored percentage wins. Without it, the rate is recovered from tax over taxed
            // base: tax 12 on base 100 gives 12, and a zero base gives 0 instead of dividing by
            // zero.
            d.Tarifa = cab.CXC_PorcentajeIva ?? (cab.CXC_Gravado != 0 ? Math.Round(cab.CXC_Impuesto * 100 / cab.CXC_Gravado) : 0);

            // Serie y secuencial del número 'EEE-PPP-NNNNNNNNN'; otro número: establecimiento = sucursal, punto 001.
            var digitos = new string(numero.Where(char.IsDigit).ToArray());
            // At least 15 digits means the number carries its series. For example,
            // "001-002-000000123" gives the digits 001002000000123, so Estab is 001, PtoEmi is 002
            // and 000000123 is left for the sequential.
            if (digitos.Length >= 15)
            {
                d.Estab = digitos.Substring(0, 3);
                d.PtoEmi = digitos.Substring(3, 3);
                digitos = digitos.Substring(6);
            }
            else
            {
                // Shorter numbers take the branch, zero-padded to three digits: branch 3 gives
                // "003".
                d.Estab = sucursal.ToString("000");
                d.PtoEmi = "001";
            }
            // Pads to nine digits and keeps the last nine: "45" becomes "000000045", and twelve
            // remaining digits keep only their final nine.
            d.Secuencial = digitos.PadLeft(9, '0').Substring(Math.Max(0, digitos.Length - 9));

            // Concepts are loaded once; each line's description is the concept's long description
            // or, failing that, its code.
            var conceptos = ctx.SOL_CXC_TIPCONCEPTO.ToList();
            // Detail rows are matched on the chosen header's own company, branch, document and
            // number, not on the arguments, and are kept in sequence order.
            d.Lineas = ctx.Set<SOL_CXC_FACTURACION_DET>()
                .Where(l => l.CXC_Empresa == cab.CXC_Empresa && l.CXC_Sucursal == cab.CXC_Sucursal &&
                            l.CXC_Documento == cab.CXC_Documento && l.CXC_NumeroFactura == cab.CXC_NumeroFactura)
                .OrderBy(l => l.CXC_Secuencia)
                .Select(l => d.NuevaLinea(l.CXC_Concepto,
                    conceptos.Where(c => c.Codigo == l.CXC_Concepto).Select(c => c.Descrip_Larga).FirstOrDefault() ?? l.CXC_Concepto,
                    l.CXC_Valor, l.CXC_Excento))
                .ToList();
            if (d.Lineas.Count == 0)
            {
                // Sin líneas (la nota de crédito solo guarda montos): una por lo gravado y otra por lo exento.
                var descripcion = string.IsNullOrWhiteSpace(cab.CXC_Comentario) ? "NOTA DE CREDITO" : cab.CXC_Comentario;
                if (cab.CXC_Gravado != 0) d.Lineas.Add(d.NuevaLinea("GRAVADO", descripcion, cab.CXC_Gravado, false));
                if (cab.CXC_Excento != 0) d.Lineas.Add(d.NuevaLinea("EXENTO", descripcion, cab.CXC_Excento, true));
            }
            return d;
        }

        /// <summary>
        /// VAT per line is value times rate, rounded to cents with halves away from zero: 10.05 at
        /// 12 % is 1.206, stored as 1.21. Exempt lines carry 0.
        /// </summary>
        private Linea NuevaLinea(string codigo, string descripcion, decimal valor, bool excento)
        {
            return new Linea
            {
                Codigo = codigo, Descripcion = descripcion, Valor = valor, Excento = excento,
                Iva = excento ? 0 : Math.Round(valor * Tarifa / 100, 2, MidpointRounding.AwayFromZero)
            };
        }

        public string Numero { get { return Estab + "-" + PtoEmi + "-" + Secuencial; } }

        /// <summary>
        /// Excludes tax: the exempt amount plus the taxed base.
        /// </summary>
        public decimal TotalSinImpuestos { get { return Cabecera.CXC_Excento + Cabecera.CXC_Gravado; } }

        /// <summary>Código de la tarifa de IVA del SRI (codigoPorcentaje).</summary>
        public static string CodigoPorcentaje(decimal tarifa)
        {
            // The cast truncates, so 12.5 maps like 12; only the six listed integer rates have a
            // code, and any other rate throws.
            switch ((int)tarifa)
            {
                case 0: return "0";
                case 12: return "2";
                case 14: return "3";
                case 15: return "4";
                case 5: return "5";
                case 13: return "10";
                default: throw new InvalidOperationException("La tarifa de IVA " + tarifa + " % no tiene código del SRI.");
            }
        }
    }
}
