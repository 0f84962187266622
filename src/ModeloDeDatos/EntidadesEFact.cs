// Tablas que leen los documentos electrónicos (src/EFact): líneas del documento y datos del emisor.
using System;

namespace ModeloDeDatos
{
    /// <summary>Líneas (conceptos) del documento.</summary>
    public class SOL_CXC_FACTURACION_DET
    {
        public string CXC_Empresa { get; set; }
        public long CXC_Sucursal { get; set; }
        public string CXC_Documento { get; set; }
        public string CXC_NumeroFactura { get; set; }
        public int CXC_Secuencia { get; set; }
        public string CXC_Concepto { get; set; }
        public decimal CXC_Valor { get; set; }
        public bool CXC_Excento { get; set; }
    }

    /// <summary>El emisor.</summary>
    public class GEN_EMPRESA
    {
        public string CODIGO { get; set; }
        public string NOMBRE { get; set; }
        public string RUC { get; set; }
        public string NOMBRE_COMERCIAL { get; set; }
        public string DIRECCION_MATRIZ { get; set; }
        public string OBLIGADO_CONTABILIDAD { get; set; }
        public string CONTRIBUYENTE_ESPECIAL { get; set; }
    }
}
