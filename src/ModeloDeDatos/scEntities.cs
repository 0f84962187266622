// Stand-in for the ERP's EF context scEntities (see ContextoBase.cs): the tables of the main database.
namespace ModeloDeDatos
{
    /// <summary>
    /// Typed entry points to the main database: each property returns the base context's
    /// Set&lt;T&gt;() for one entity class.
    /// </summary>
    public class scEntities : ContextoBase
    {
        /// <param name="nombreOCadena">Nombre de la cadena en App.config ("X" o "name=X"), o la cadena misma.</param>
        public scEntities(string nombreOCadena) : base(nombreOCadena)
        {
        }

        public ConjuntoEntidades<SOL_CXC_GEN_PARAMETROS> SOL_CXC_GEN_PARAMETROS { get { return Set<SOL_CXC_GEN_PARAMETROS>(); } }
        /// <summary>
        /// The property name differs from its entity class; callers write refGenericas, while the
        /// table still comes from the class SOL_SEGURO_REFGENERICAS.
        /// </summary>
        public ConjuntoEntidades<SOL_SEGURO_REFGENERICAS> refGenericas { get { return Set<SOL_SEGURO_REFGENERICAS>(); } }
        public ConjuntoEntidades<SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE> SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE { get { return Set<SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE>(); } }
        public ConjuntoEntidades<SOL_CXC_TPROVISIONES> SOL_CXC_TPROVISIONES { get { return Set<SOL_CXC_TPROVISIONES>(); } }
        public ConjuntoEntidades<SOL_CXC_FACTURACION> SOL_CXC_FACTURACION { get { return Set<SOL_CXC_FACTURACION>(); } }
        /// <summary>
        /// Movements and applications are linked through [Relacion] navigation: SOL_CXC_MOV.pagos
        /// matches DNO rows on DOCDST/CODDST, and SOL_CXC_DNO.recibos goes back on DOCFNT/CODFNT.
        /// </summary>
        public ConjuntoEntidades<SOL_CXC_MOV> SOL_CXC_MOV { get { return Set<SOL_CXC_MOV>(); } }
        public ConjuntoEntidades<SOL_CXC_DNO> SOL_CXC_DNO { get { return Set<SOL_CXC_DNO>(); } }
        public ConjuntoEntidades<SOL_SEGURO_ENTIDAD> SOL_SEGURO_ENTIDAD { get { return Set<SOL_SEGURO_ENTIDAD>(); } }
        public ConjuntoEntidades<SOL_SEGURO_REASEGURADORA> SOL_SEGURO_REASEGURADORA { get { return Set<SOL_SEGURO_REASEGURADORA>(); } }
        public ConjuntoEntidades<SOL_CXC_TIPCONCEPTO> SOL_CXC_TIPCONCEPTO { get { return Set<SOL_CXC_TIPCONCEPTO>(); } }
        /// <summary>
        /// Rows with DOCE_CODIGO 1 hold the SRI environment in DOCE_CONTENIDO1, per sucursal.
        /// </summary>
        public ConjuntoEntidades<SOL_DOCELECTRONICOS_PARAMETROS> SOL_DOCELECTRONICOS_PARAMETROS { get { return Set<SOL_DOCELECTRONICOS_PARAMETROS>(); } }
        public ConjuntoEntidades<SOL_SEGURO_POLIZAS> SOL_SEGURO_POLIZAS { get { return Set<SOL_SEGURO_POLIZAS>(); } }
        /// <summary>
        /// Each coinsurance row reaches its policy through the five shared key columns ciaId,
        /// sucursal, ramo, poliza and anexo.
        /// </summary>
        public ConjuntoEntidades<SOL_SEGURO_POLIZAS_COASEGUROS> SOL_SEGURO_POLIZAS_COASEGUROS { get { return Set<SOL_SEGURO_POLIZAS_COASEGUROS>(); } }
        public ConjuntoEntidades<SOL_BCO_DOC> SOL_BCO_DOC { get { return Set<SOL_BCO_DOC>(); } }
    }
}
