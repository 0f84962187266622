// Entities of the ERP's EF model (stand-in, see ContextoBase.cs): each class is the table of its name,
// each property a column of its name (case-insensitive). Only the members the code uses, plus the
// columns that join a navigation property ([Relacion]).
using System;
using System.Collections.Generic;

namespace ModeloDeDatos
{
    /// <summary>Parámetros generales de CXC (pantalla CXC_genParametros).</summary>
    public class SOL_CXC_GEN_PARAMETROS
    {
        public string gen_empresa { get; set; }
        public long gen_sucursal { get; set; }
        public long gen_codigo { get; set; }
        public string gen_descripcion { get; set; }
        public string gen_tipo { get; set; }
        public string gen_contenido1 { get; set; }
        public string gen_contenido2 { get; set; }
        public string gen_mensaje { get; set; }
        public DateTime? gen_fechaingreso { get; set; }
        public string gen_usuarioingreso { get; set; }
        public DateTime? gen_fechamodificacion { get; set; }
        public string gen_usuariomodificacion { get; set; }
        public DateTime? gen_fechaeliminacion { get; set; }
        public string gen_usuarioeliminacion { get; set; }
        public string gen_estado { get; set; }
        public bool? gen_identificador { get; set; }
    }

    /// <summary>Referencias genéricas (tipo 30 estados, 971 tipos de dato, …): set refGenericas.</summary>
    public class SOL_SEGURO_REFGENERICAS
    {
        public int tipo { get; set; }
        public string codigo { get; set; }
        public string descrip_Larga { get; set; }
    }

    /// <summary>Líneas de las plantillas de asiento (codigoP = plantilla).</summary>
    public class SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE
    {
        public int codigoP { get; set; }
        public int secuencial { get; set; }
        public string cuenta { get; set; }
    }

    /// <summary>Tramos de provisión por antigüedad (días hasta TPR_RDFIN, porcentaje TPR_TFIANZAS).</summary>
    public class SOL_CXC_TPROVISIONES
    {
        public string TPR_CIA { get; set; }
        public int TPR_INDICE { get; set; }
        public int TPR_RDFIN { get; set; }
        public decimal TPR_TFIANZAS { get; set; }
    }

    /// <summary>Cabecera de las facturas y notas de crédito electrónicas.</summary>
    public class SOL_CXC_FACTURACION
    {
        public string CXC_Empresa { get; set; }
        public long CXC_Sucursal { get; set; }
        public string CXC_Documento { get; set; }
        public string CXC_NumeroFactura { get; set; }
        public int CXC_Cliente { get; set; }
        public string CXC_Movimiento { get; set; }
        public DateTime CXC_Fecha { get; set; }
        public decimal CXC_Excento { get; set; }
        public decimal CXC_Gravado { get; set; }
        public decimal CXC_Impuesto { get; set; }
        public decimal CXC_Monto { get; set; }
        public int? CXC_PorcentajeIva { get; set; }
        public string CXC_DocumentoNDyNC { get; set; }
        public string CXC_FacturaNDyNC { get; set; }
        public string CXC_Comentario { get; set; }
        public string TX_CLAVEACCESO { get; set; }
        public string TX_ESTADO { get; set; }
        public string TX_NUMEROAUTORIZACION { get; set; }
        public DateTime? TX_FECHAAUTORIZACION { get; set; }
        public string TX_MENSAJES { get; set; }
    }

    /// <summary>Movimientos por cobrar; pagos = lo que SOL_CXC_DNO aplica a este movimiento.</summary>
    public class SOL_CXC_MOV
    {
        private ICollection<SOL_CXC_DNO> _pagos;

        public string MOV_CIA { get; set; }
        public int MOV_SUC { get; set; }
        public string MOV_DOC { get; set; }
        public string MOV_CODIGO { get; set; }
        public string MOV_TMOV { get; set; }
        public string MOV_NUM_FACT { get; set; }
        public int MOV_COD_CLIENTE { get; set; }
        public DateTime MOV_FECHA { get; set; }
        public double? MOV_TOTAL { get; set; }
        public double? MOV_SALDO { get; set; }
        public string MOV_CODASI { get; set; }
        public bool MOV_ANULADO { get; set; }

        [Relacion("MOV_CIA, MOV_SUC, MOV_DOC, MOV_CODIGO", "CIA, SUC, DOCDST, CODDST")]
        public virtual ICollection<SOL_CXC_DNO> pagos
        {
            get { return Navegacion.Obtener(this, ref _pagos); }
            set { _pagos = value; }
        }
    }

    /// <summary>Aplicación de un pago: el movimiento de crédito (DOCFNT, CODFNT) al de débito (DOCDST, CODDST).</summary>
    public class SOL_CXC_DNO
    {
        private SOL_CXC_MOV _recibos;

        public string CIA { get; set; }
        public int SUC { get; set; }
        public string DOCFNT { get; set; }
        public string CODFNT { get; set; }
        public string DOCDST { get; set; }
        public string CODDST { get; set; }

        /// <summary>El movimiento del pago (recibo, nota de crédito…).</summary>
        [Relacion("CIA, SUC, DOCFNT, CODFNT", "MOV_CIA, MOV_SUC, MOV_DOC, MOV_CODIGO")]
        public virtual SOL_CXC_MOV recibos
        {
            get { return Navegacion.Obtener(this, ref _recibos); }
            set { _recibos = value; }
        }
    }

    /// <summary>Clientes, brokers y compañías.</summary>
    public class SOL_SEGURO_ENTIDAD
    {
        public int codigo { get; set; }
        public string razonSocial { get; set; }
        public string num_Id { get; set; }
        public string direccion { get; set; }
        public string email { get; set; }
        public string tipo_identificacion { get; set; }
    }

    /// <summary>Entidades que son (co)aseguradoras, con su auxiliar contable.</summary>
    public class SOL_SEGURO_REASEGURADORA
    {
        public int id_reaseguradora { get; set; }
        public string codAuxContable { get; set; }
    }

    /// <summary>Tipos de concepto de factura.</summary>
    public class SOL_CXC_TIPCONCEPTO
    {
        public string Codigo { get; set; }
        public string Descrip_Larga { get; set; }
        public string Cuenta_Contable { get; set; }
    }

    /// <summary>Parámetros de documentos electrónicos (código 1: ambiente del SRI en DOCE_CONTENIDO1).</summary>
    public class SOL_DOCELECTRONICOS_PARAMETROS
    {
        public int DOCE_CODIGO { get; set; }
        public int DOCE_SUCURSAL { get; set; }
        public string DOCE_CONTENIDO1 { get; set; }
    }

    /// <summary>Pólizas.</summary>
    public class SOL_SEGURO_POLIZAS
    {
        public int codigo_poliza { get; set; }
        public string ciaId { get; set; }
        public int sucursal { get; set; }
        public int ramo { get; set; }
        public string poliza { get; set; }
        public int anexo { get; set; }
        public string numero_documento_comercial { get; set; }
        public string codigo_asiento { get; set; }
    }

    /// <summary>Participación de una coaseguradora (codigo_compania) en una póliza.</summary>
    public class SOL_SEGURO_POLIZAS_COASEGUROS
    {
        private SOL_SEGURO_POLIZAS _poliza;

        public string ciaId { get; set; }
        public int sucursal { get; set; }
        public int ramo { get; set; }
        public string poliza { get; set; }
        public int anexo { get; set; }
        public int codigo_compania { get; set; }
        public string tipoContrato { get; set; }
        public string polizaCedente { get; set; }
        public string AnexoCedente { get; set; }
        public string documento { get; set; }
        public decimal participacion { get; set; }
        public decimal comision_manejo { get; set; }
        public decimal comision_broker { get; set; }
        public decimal? impuesto_comision_manejo { get; set; }
        public decimal? iva_comision_manejo { get; set; }
        public decimal? renta_comision_broker { get; set; }
        public decimal valor_comision_manejo { get; set; }
        public decimal valor_comision_broker { get; set; }

        [Relacion("ciaId, sucursal, ramo, poliza, anexo", "ciaId, sucursal, ramo, poliza, anexo")]
        public virtual SOL_SEGURO_POLIZAS SOL_SEGURO_POLIZAS
        {
            get { return Navegacion.Obtener(this, ref _poliza); }
            set { _poliza = value; }
        }
    }

    /// <summary>Tipos de documento de bancos y caja (recibos, …).</summary>
    public class SOL_BCO_DOC
    {
        public string DOC_COD { get; set; }
        public string DOC_DESCRIP { get; set; }
    }

    /// <summary>Documentos adjuntos de CXC (base del archivo digital: archivo_digitalEntities).</summary>
    public class Archivos_CXC
    {
        public int id { get; set; }
        public string cia { get; set; }
        public long suc { get; set; }
        public string doc { get; set; }
        public string cod { get; set; }
        public string nombre { get; set; }
        public string extension { get; set; }
        public byte[] archivo { get; set; }
    }
}
