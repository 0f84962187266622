-- Tables of the accounts-receivable module (MariaDB 10.11).

CREATE TABLE GEN_EMPRESA (
  CODIGO VARCHAR(10) NOT NULL PRIMARY KEY,
  NOMBRE VARCHAR(100) NOT NULL,
  RUC VARCHAR(13) NOT NULL,
  -- Issuer data of the electronic documents (SRI): OBLIGADO_CONTABILIDAD 'SI'/'NO'; CONTRIBUYENTE_ESPECIAL
  -- the resolution number, NULL when it is not one.
  NOMBRE_COMERCIAL VARCHAR(150) NULL,
  DIRECCION_MATRIZ VARCHAR(300) NULL,
  OBLIGADO_CONTABILIDAD VARCHAR(2) NULL,
  CONTRIBUYENTE_ESPECIAL VARCHAR(13) NULL
);

CREATE TABLE GEN_SUCURSAL (
  EMPRESA VARCHAR(10) NOT NULL,
  CODIGO INT NOT NULL,
  NOMBRE VARCHAR(100) NOT NULL,
  CIUDAD VARCHAR(50) NOT NULL,
  MATRIZ TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (EMPRESA, CODIGO)
);

CREATE TABLE CXC_DOC (
  CODIGO VARCHAR(6) NOT NULL PRIMARY KEY,
  DESCRIPCION VARCHAR(100) NOT NULL,
  TIPO CHAR(1) NOT NULL
);

CREATE TABLE CXC_CONSECUTIVOS (
  CON_CIA VARCHAR(10) NOT NULL,
  CON_SUC INT NOT NULL,
  CON_DOC VARCHAR(6) NOT NULL,
  CON_CONSE BIGINT NOT NULL DEFAULT 0,
  CON_CONSEMAX BIGINT NOT NULL DEFAULT 999999999,
  CON_ACTIVO TINYINT(1) NOT NULL DEFAULT 0,
  CON_ALIAS VARCHAR(50) NULL,
  ESTAB CHAR(3) NULL,
  PTOEMIS CHAR(3) NULL,
  USERINSERTA VARCHAR(30) NULL,
  FECHAINSERTA DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (CON_CIA, CON_SUC, CON_DOC)
);

CREATE TABLE SOL_CXC_TIPCONCEPTO (
  CIA VARCHAR(10) NOT NULL,
  SUC INT NULL,
  CODIGO VARCHAR(10) NOT NULL,
  DESCRIP_CORTA VARCHAR(20) NULL,
  DESCRIP_LARGA VARCHAR(100) NULL,
  CUENTA_CONTABLE VARCHAR(30) NULL,
  ESTADO TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (CIA, CODIGO)
);

CREATE TABLE CON_CXA (
  CIA VARCHAR(10) NOT NULL,
  CODIGO VARCHAR(30) NOT NULL,
  DESCRIPCION VARCHAR(150) NOT NULL,
  NIVEL INT NOT NULL,
  MOVIMIENTO CHAR(2) NOT NULL DEFAULT 'NO',
  COSTO CHAR(2) NOT NULL DEFAULT 'NO',
  PRIMARY KEY (CIA, CODIGO)
);

-- Company logo for the reports' IMAGEN result (name and RUC come from GEN_EMPRESA).
CREATE TABLE IMAGEN (
  CIA VARCHAR(10) NOT NULL PRIMARY KEY,
  LOGO LONGBLOB NULL
);

-- Insurance lines (ramos).
CREATE TABLE SOL_SEGURO_RAMOS (
  id INT NOT NULL PRIMARY KEY,
  titulo VARCHAR(100) NOT NULL
);

-- Clients and brokers: tipo 'C' cliente, 'B' broker.
CREATE TABLE SOL_SEGURO_ENTIDAD (
  codigo INT NOT NULL PRIMARY KEY,
  razonSocial VARCHAR(150) NOT NULL,
  num_Id VARCHAR(13) NULL,
  tipo CHAR(1) NOT NULL,
  -- Buyer data of the electronic documents: tipo_identificacion '04' RUC (13 digits), '05' cédula (10),
  -- '06' pasaporte.
  direccion VARCHAR(200) NULL,
  email VARCHAR(100) NULL,
  tipo_identificacion CHAR(2) NULL
);

CREATE TABLE SOL_SEGURO_POLIZAS (
  codigo_poliza INT NOT NULL PRIMARY KEY,
  ciaId VARCHAR(10) NOT NULL,
  sucursal INT NOT NULL,
  ramo INT NOT NULL,
  poliza VARCHAR(20) NOT NULL,
  anexo INT NOT NULL DEFAULT 0,
  codigo_cliente INT NOT NULL,
  codigo_broker INT NULL,
  fecha_emision DATE NOT NULL,
  vigencia_desde DATE NOT NULL,
  vigencia_hasta DATE NOT NULL,
  suma_asegurada DECIMAL(14,2) NOT NULL DEFAULT 0,
  prima_neta DECIMAL(14,2) NOT NULL DEFAULT 0,
  numero_documento_comercial VARCHAR(20) NULL,
  codigo_asiento VARCHAR(20) NULL
);

-- Receivable movements. Debit documents (CXC_DOC.TIPO 'D': invoices, letters, debit notes) carry the
-- client, policy, ramo, broker, branch (MOV_SUC = localidad), due date and MOV_FORMA_PAGO
-- ('LETRA', 'CUOTA', 'CONTADO', 'OTROS'); credit documents (receipts '100001', ...) are the payments.
-- MOV_SALDO = MOV_TOTAL less what SOL_CXC_DNO applies to the movement.
CREATE TABLE SOL_CXC_MOV (
  MOV_CIA VARCHAR(10) NOT NULL,
  MOV_SUC INT NOT NULL,
  MOV_DOC VARCHAR(6) NOT NULL,
  MOV_CODIGO VARCHAR(20) NOT NULL,
  MOV_TMOV VARCHAR(6) NULL,
  MOV_NUM_FACT VARCHAR(20) NULL,
  MOV_COD_CLIENTE INT NOT NULL,
  MOV_COD_BROKER INT NULL,
  MOV_RAMO INT NULL,
  MOV_POLIZA INT NULL,
  MOV_FORMA_PAGO VARCHAR(10) NULL,
  MOV_CUOTA INT NOT NULL DEFAULT 1,
  MOV_FECHA DATE NOT NULL,
  MOV_FECHA_VENCE DATE NULL,
  MOV_TOTAL DECIMAL(14,2) NOT NULL DEFAULT 0,
  MOV_SALDO DECIMAL(14,2) NOT NULL DEFAULT 0,
  MOV_CODASI VARCHAR(20) NULL,
  MOV_ANULADO TINYINT(1) NOT NULL DEFAULT 0,
  MOV_OBSERVACION VARCHAR(200) NULL,
  PRIMARY KEY (MOV_CIA, MOV_SUC, MOV_DOC, MOV_CODIGO)
);

-- Payments: VALOR of the credit movement (DOCFNT, CODFNT) applied on FECHA to the debit movement
-- (DOCDST, CODDST), both of company CIA and branch SUC.
CREATE TABLE SOL_CXC_DNO (
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  DOCFNT VARCHAR(6) NOT NULL,
  CODFNT VARCHAR(20) NOT NULL,
  DOCDST VARCHAR(6) NOT NULL,
  CODDST VARCHAR(20) NOT NULL,
  VALOR DECIMAL(14,2) NOT NULL,
  FECHA DATE NOT NULL,
  PRIMARY KEY (CIA, SUC, DOCFNT, CODFNT, DOCDST, CODDST)
);

-- Debit documents not annulled, with the names the reports show.
CREATE VIEW CXC_DOCUMENTOS_V AS
SELECT m.MOV_CIA, m.MOV_SUC, m.MOV_DOC, m.MOV_CODIGO, m.MOV_COD_CLIENTE, m.MOV_COD_BROKER, m.MOV_RAMO,
       m.MOV_FORMA_PAGO, m.MOV_CUOTA, m.MOV_FECHA, m.MOV_FECHA_VENCE, m.MOV_TOTAL, m.MOV_NUM_FACT,
       s.NOMBRE AS Sucursal, c.razonSocial AS Cliente, b.razonSocial AS Broker, r.titulo AS Ramo,
       p.poliza AS Poliza, d.DESCRIPCION AS Documento, m.MOV_POLIZA
  FROM SOL_CXC_MOV m
  JOIN CXC_DOC d ON d.CODIGO = m.MOV_DOC AND d.TIPO = 'D'
  LEFT JOIN GEN_SUCURSAL s ON s.EMPRESA = m.MOV_CIA AND s.CODIGO = m.MOV_SUC
  LEFT JOIN SOL_SEGURO_ENTIDAD c ON c.codigo = m.MOV_COD_CLIENTE
  LEFT JOIN SOL_SEGURO_ENTIDAD b ON b.codigo = m.MOV_COD_BROKER
  LEFT JOIN SOL_SEGURO_RAMOS r ON r.id = m.MOV_RAMO
  LEFT JOIN SOL_SEGURO_POLIZAS p ON p.codigo_poliza = m.MOV_POLIZA
 WHERE m.MOV_ANULADO = 0;

-- Reports, part 2.

-- Economic groups (grupos económicos): a group of clients whose statements are consolidated.
-- A client belongs to one group at most.
CREATE TABLE SOL_CXC_GRUPO_ECONOMICO (
  CODIGO INT NOT NULL PRIMARY KEY,
  NOMBRE VARCHAR(150) NOT NULL
);

CREATE TABLE SOL_CXC_GRUPO_ECONOMICO_CLIENTE (
  CLIENTE INT NOT NULL PRIMARY KEY,
  GRUPO INT NOT NULL
);

-- Client addresses (the "Direciones" of the account statement).
CREATE TABLE SOL_SEGURO_ENTIDAD_DIRECCION (
  codigo INT NOT NULL PRIMARY KEY,
  direccion VARCHAR(200) NOT NULL,
  ciudad VARCHAR(50) NOT NULL,
  telefono VARCHAR(30) NULL,
  email VARCHAR(100) NULL
);

-- Commission rate (% of the net premium) agreed with each broker for each ramo; none means 0.
CREATE TABLE SOL_SEGURO_BROKER_COMISION (
  codigo_broker INT NOT NULL,
  ramo INT NOT NULL,
  porcentaje DECIMAL(5,2) NOT NULL,
  PRIMARY KEY (codigo_broker, ramo)
);

-- Policy history: every movement of a policy (EMISION, RENOVACION, ENDOSO, CANCELACION) with its date,
-- the term it covers, the change in sum insured and the net premium it produces (negative for a
-- cancellation) and the receivable document that bills it (doc = CXC_DOC code, numero = its number;
-- NULL while not billed).
CREATE TABLE SOL_SEGURO_POLIZAS_MOVIMIENTOS (
  codigo_poliza INT NOT NULL,
  secuencia INT NOT NULL,
  movimiento VARCHAR(15) NOT NULL,
  fecha DATE NOT NULL,
  vigencia_desde DATE NOT NULL,
  vigencia_hasta DATE NOT NULL,
  suma_asegurada DECIMAL(14,2) NOT NULL DEFAULT 0,
  prima_neta DECIMAL(14,2) NOT NULL DEFAULT 0,
  doc VARCHAR(6) NULL,
  numero VARCHAR(20) NULL,
  observacion VARCHAR(200) NULL,
  PRIMARY KEY (codigo_poliza, secuencia)
);

-- Each client's receivable balance today (debit documents less the payments dated up to today).
CREATE VIEW CXC_SALDO_CLIENTE_V AS
SELECT v.MOV_COD_CLIENTE AS CLIENTE, SUM(v.MOV_TOTAL - IFNULL(n.Pagado, 0)) AS SALDO
  FROM CXC_DOCUMENTOS_V v
  LEFT JOIN (SELECT CIA, SUC, DOCDST, CODDST, SUM(VALOR) AS Pagado FROM SOL_CXC_DNO
              WHERE FECHA <= CURDATE() GROUP BY CIA, SUC, DOCDST, CODDST) n
    ON n.CIA = v.MOV_CIA AND n.SUC = v.MOV_SUC AND n.DOCDST = v.MOV_DOC AND n.CODDST = v.MOV_CODIGO
 WHERE v.MOV_FECHA <= CURDATE()
 GROUP BY v.MOV_COD_CLIENTE;

-- Data model screens: general parameters, write-off of bad receivables, provisions.

-- General parameters of the module (read and written by the EF stand-in; gen_identificador 1 = protected).
CREATE TABLE SOL_CXC_GEN_PARAMETROS (
  gen_empresa VARCHAR(10) NULL,
  gen_sucursal BIGINT NULL,
  gen_codigo BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  gen_descripcion VARCHAR(200) NULL,
  gen_tipo VARCHAR(10) NULL,
  gen_contenido1 VARCHAR(200) NULL,
  gen_contenido2 VARCHAR(200) NULL,
  gen_mensaje VARCHAR(300) NULL,
  gen_fechaingreso DATETIME NULL,
  gen_usuarioingreso VARCHAR(30) NULL,
  gen_fechamodificacion DATETIME NULL,
  gen_usuariomodificacion VARCHAR(30) NULL,
  gen_fechaeliminacion DATETIME NULL,
  gen_usuarioeliminacion VARCHAR(30) NULL,
  gen_estado CHAR(1) NULL,
  gen_identificador TINYINT(1) NULL
);

-- Generic references: tipo 30 states, tipo 971 data types.
CREATE TABLE SOL_SEGURO_REFGENERICAS (
  tipo INT NOT NULL,
  codigo VARCHAR(10) NOT NULL,
  descrip_Larga VARCHAR(100) NULL,
  PRIMARY KEY (tipo, codigo)
);

-- Entry templates: codigoP 44 = write-off (1 receivable, 2 provisions allowance, 3 "pérdidas varias");
-- 15-21 the billing screens (see SOL_SEGURO_PLANTILLA_ASIENTO_C). etiqueta: what the line is for.
CREATE TABLE SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE (
  codigoP INT NOT NULL,
  secuencial INT NOT NULL,
  cuenta VARCHAR(30) NOT NULL,
  etiqueta VARCHAR(50) NULL,
  PRIMARY KEY (codigoP, secuencial)
);

-- Provision brackets by days overdue (TPR_RDINI..TPR_RDFIN) with the percentage TPR_TFIANZAS.
CREATE TABLE SOL_CXC_TPROVISIONES (
  TPR_CIA VARCHAR(10) NOT NULL,
  TPR_INDICE INT NOT NULL,
  TPR_RDINI INT NOT NULL,
  TPR_RDFIN INT NOT NULL,
  TPR_TFIANZAS DECIMAL(5,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (TPR_CIA, TPR_INDICE)
);

-- Cost centres (accounting-entry control).
CREATE TABLE CON_CENTRO_COSTO (
  CIA VARCHAR(10) NOT NULL,
  CODIGO VARCHAR(10) NOT NULL,
  DESCRIPCION VARCHAR(100) NOT NULL,
  PRIMARY KEY (CIA, CODIGO)
);

-- Cash receipts (numbered per company and document type; the write-off uses DOC '210002').
CREATE TABLE BCOCAJ_RECIBO (
  CIA VARCHAR(10) NOT NULL,
  DOC VARCHAR(6) NOT NULL,
  COD VARCHAR(20) NOT NULL,
  SUC INT NOT NULL,
  TIPOPAGADOR CHAR(1) NULL,
  PAGADOR VARCHAR(150) NULL,
  ENTIDAD INT NULL,
  OBSERVACION VARCHAR(200) NULL,
  FECHA DATETIME NOT NULL,
  MntoEfectivo DECIMAL(14,2) NOT NULL DEFAULT 0,
  MntoCheques DECIMAL(14,2) NOT NULL DEFAULT 0,
  MntoTarjCred DECIMAL(14,2) NOT NULL DEFAULT 0,
  MntoOTipPagos DECIMAL(14,2) NOT NULL DEFAULT 0,
  MntoTransferenciaDep DECIMAL(14,2) NOT NULL DEFAULT 0,
  MntoAplicacionNC DECIMAL(14,2) NOT NULL DEFAULT 0,
  MntoAplicacionDev DECIMAL(14,2) NOT NULL DEFAULT 0,
  MntoUtilidadEmpresa DECIMAL(14,2) NOT NULL DEFAULT 0,
  ValorNuevaNotaCredito DECIMAL(14,2) NOT NULL DEFAULT 0,
  ValorPorDevolucion DECIMAL(14,2) NOT NULL DEFAULT 0,
  TOTAL DECIMAL(14,2) NOT NULL DEFAULT 0,
  Aplicado TINYINT(1) NOT NULL DEFAULT 0,
  Contabilizado TINYINT(1) NOT NULL DEFAULT 0,
  Anulado TINYINT(1) NOT NULL DEFAULT 0,
  USUARIO VARCHAR(30) NULL,
  PRIMARY KEY (CIA, DOC, COD)
);

-- A receipt's "other payment forms" lines.
CREATE TABLE BCOCAJ_OPAG (
  CIA VARCHAR(10) NOT NULL,
  DOC VARCHAR(6) NOT NULL,
  COD VARCHAR(20) NOT NULL,
  IND INT NOT NULL,
  SUC INT NOT NULL,
  TOTR INT NULL,
  VALOR DECIMAL(14,2) NOT NULL DEFAULT 0,
  DESCRIPCION VARCHAR(200) NULL,
  PRIMARY KEY (CIA, DOC, COD, IND)
);

-- Accounting entries: header (numbered per company) and lines.
CREATE TABLE CON_ASI (
  ASI_CIA VARCHAR(10) NOT NULL,
  ASI_COD VARCHAR(20) NOT NULL,
  ASI_SUC INT NOT NULL,
  ASI_DES VARCHAR(300) NULL,
  ASI_FECHA DATETIME NOT NULL,
  ASI_DEBE DECIMAL(14,2) NOT NULL DEFAULT 0,
  ASI_HABER DECIMAL(14,2) NOT NULL DEFAULT 0,
  ASI_DOC VARCHAR(6) NULL,
  ASI_MODULO INT NULL,
  ASI_CODRECIBO VARCHAR(20) NULL,
  ASI_USUARIO VARCHAR(30) NULL,
  ASI_HOST_IP VARCHAR(50) NULL,
  ASI_SUC_MOV INT NULL,
  ASI_ANULADO TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (ASI_CIA, ASI_COD)
);

CREATE TABLE CON_MOV (
  MOV_CIA VARCHAR(10) NOT NULL,
  MOV_ASI VARCHAR(20) NOT NULL,
  MOV_INDICE INT NOT NULL,
  MOV_SUC INT NOT NULL,
  MOV_ANIOFIS INT NOT NULL,
  MOV_CTA VARCHAR(30) NOT NULL,
  MOV_SEC INT NULL,
  MOV_GAS VARCHAR(10) NULL,
  MOV_DES VARCHAR(300) NULL,
  MOV_FECHA DATETIME NOT NULL,
  MOV_DEBITO DECIMAL(14,2) NOT NULL DEFAULT 0,
  MOV_CREDITO DECIMAL(14,2) NOT NULL DEFAULT 0,
  MOV_TIPDOCGEN VARCHAR(6) NULL,
  MOV_CODDOCGEN VARCHAR(20) NULL,
  PRIMARY KEY (MOV_CIA, MOV_ASI, MOV_INDICE)
);

-- Written-off receivables: header (id per company, with its receipt and entry) and one line per document.
CREATE TABLE CXC_CARTERA_CASTIGADA (
  cia VARCHAR(10) NOT NULL,
  id INT NOT NULL,
  suc INT NOT NULL,
  cliente INT NOT NULL,
  fecha DATETIME NOT NULL,
  recibo VARCHAR(20) NULL,
  asiento VARCHAR(20) NULL,
  asientoAnula VARCHAR(20) NULL,
  estado TINYINT(1) NOT NULL DEFAULT 1,
  usuario VARCHAR(30) NULL,
  host_ip VARCHAR(50) NULL,
  PRIMARY KEY (cia, id)
);

CREATE TABLE CXC_CARTERA_CASTIGADA_DET (
  cia VARCHAR(10) NOT NULL,
  id INT NOT NULL,
  linea INT NOT NULL,
  suc INT NOT NULL,
  codigoPoliza VARCHAR(20) NULL,
  monto DECIMAL(14,2) NOT NULL,
  doc VARCHAR(6) NOT NULL,
  cod VARCHAR(20) NOT NULL,
  PRIMARY KEY (cia, id, linea)
);

-- Provisions work tables, rebuilt for a cut-off date (CORTE) by SOL_CXC_PAGOS_A, SOL_CXC_MOV_TEMP_A and
-- SOL_SEGURO_ANT_DEUDA_A.
CREATE TABLE SOL_CXC_PAGOS_TEMP (
  CORTE DATE NOT NULL,
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  DOC VARCHAR(6) NOT NULL,
  CODIGO VARCHAR(20) NOT NULL,
  PAGADO DECIMAL(14,2) NOT NULL,
  PRIMARY KEY (CIA, SUC, DOC, CODIGO)
);

CREATE TABLE SOL_CXC_MOV_TEMP (
  CORTE DATE NOT NULL,
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  DOC VARCHAR(6) NOT NULL,
  CODIGO VARCHAR(20) NOT NULL,
  CLIENTE INT NOT NULL,
  RAMO INT NULL,
  POLIZA INT NULL,
  FORMA_PAGO VARCHAR(10) NULL,
  FECHA DATE NOT NULL,
  VENCE DATE NULL,
  TOTAL DECIMAL(14,2) NOT NULL,
  PAGADO DECIMAL(14,2) NOT NULL,
  SALDO DECIMAL(14,2) NOT NULL,
  PRIMARY KEY (CIA, SUC, DOC, CODIGO)
);

CREATE TABLE SOL_SEGURO_ANT_DEUDA (
  CORTE DATE NOT NULL,
  CIA VARCHAR(10) NOT NULL,
  SUC INT NOT NULL,
  DOC VARCHAR(6) NOT NULL,
  CODIGO VARCHAR(20) NOT NULL,
  CLIENTE INT NOT NULL,
  POLIZA INT NULL,
  COMPANIA VARCHAR(20) NOT NULL,
  FINANCIAMIENTO VARCHAR(10) NOT NULL,
  GRUPO_RAMO VARCHAR(100) NOT NULL,
  DIAS INT NOT NULL,
  SALDO DECIMAL(14,2) NOT NULL,
  INDICE INT NULL,
  PORCENTAJE DECIMAL(5,2) NOT NULL,
  PROVISION DECIMAL(14,2) NOT NULL,
  PRIMARY KEY (CIA, SUC, DOC, CODIGO)
);

-- Billing screens: debit notes and the pieces the billing screens share.

-- Movement types (motivos) of each document (CXC_DOC code): the "tipo de movimiento" combo.
CREATE TABLE SOL_CXC_TMOV (
  CIA VARCHAR(10) NOT NULL,
  DOC VARCHAR(6) NOT NULL,
  CODIGO VARCHAR(6) NOT NULL,
  DESCRIPCION VARCHAR(100) NOT NULL,
  ACTIVO TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (CIA, DOC, CODIGO)
);

-- Tax rates (TIPO 'IVA', CODIGO '000000') with the account they are posted to; the rate in force
-- at a date is the row with the latest DESDE up to that date. PORCENTAJE is a whole percent.
CREATE TABLE FACT_IMPUESTO (
  CIA VARCHAR(10) NOT NULL,
  CODIGO VARCHAR(6) NOT NULL,
  TIPO VARCHAR(10) NOT NULL,
  DESDE DATE NOT NULL,
  PORCENTAJE INT NOT NULL,
  CUENTA VARCHAR(30) NOT NULL,
  PRIMARY KEY (CIA, CODIGO, TIPO, DESDE)
);

-- Header of the billing documents (debit notes, invoices, credit notes) saved by SOL_CXC_FACT_INGRESO:
-- one row per company, branch, document and number. CXC_MovCodigo is the SOL_CXC_MOV row it created
-- (MOV_CODIGO), CXC_Asiento its accounting entry, CXC_AsientoReverso the entry that reversed it when
-- annulled (CXC_Anulado 1). CXC_DocumentoNDyNC/CXC_FacturaNDyNC: the document the note applies to.
CREATE TABLE SOL_CXC_FACTURACION (
  CXC_Empresa VARCHAR(10) NOT NULL,
  CXC_Sucursal BIGINT NOT NULL,
  CXC_Documento VARCHAR(6) NOT NULL,
  CXC_NumeroFactura VARCHAR(20) NOT NULL,
  CXC_Cliente INT NOT NULL,
  CXC_Movimiento VARCHAR(6) NULL,
  CXC_Fecha DATE NOT NULL,
  CXC_Excento DECIMAL(14,2) NOT NULL DEFAULT 0,
  CXC_Gravado DECIMAL(14,2) NOT NULL DEFAULT 0,
  CXC_Subtotal DECIMAL(14,2) NOT NULL DEFAULT 0,
  CXC_Impuesto DECIMAL(14,2) NOT NULL DEFAULT 0,
  CXC_Monto DECIMAL(14,2) NOT NULL DEFAULT 0,
  CXC_Saldo DECIMAL(14,2) NOT NULL DEFAULT 0,
  CXC_PorcentajeIva INT NULL,
  CXC_DocumentoNDyNC VARCHAR(6) NULL,
  CXC_FacturaNDyNC VARCHAR(20) NULL,
  CXC_Comentario VARCHAR(300) NULL,
  CXC_MovCodigo VARCHAR(20) NOT NULL,
  CXC_Asiento VARCHAR(20) NULL,
  CXC_AsientoReverso VARCHAR(20) NULL,
  CXC_Anulado TINYINT(1) NOT NULL DEFAULT 0,
  TX_CLAVEACCESO VARCHAR(49) NULL,
  -- SRI state of the electronic document (RECIBIDA, DEVUELTA, AUTORIZADO, NO AUTORIZADO, ...), its
  -- authorisation number and date and the SRI's messages; NULL until it is sent.
  TX_ESTADO VARCHAR(20) NULL,
  TX_NUMEROAUTORIZACION VARCHAR(49) NULL,
  TX_FECHAAUTORIZACION DATETIME NULL,
  TX_MENSAJES TEXT NULL,
  CXC_FechaInserta DATETIME NULL,
  CXC_UsuarioInserta VARCHAR(30) NULL,
  CXC_FechaAnula DATETIME NULL,
  CXC_UsuarioAnula VARCHAR(30) NULL,
  PRIMARY KEY (CXC_Empresa, CXC_Sucursal, CXC_Documento, CXC_NumeroFactura)
);

-- Concept lines of those documents (CXC_Concepto = SOL_CXC_TIPCONCEPTO code, CXC_Cuenta its account).
CREATE TABLE SOL_CXC_FACTURACION_DET (
  CXC_Empresa VARCHAR(10) NOT NULL,
  CXC_Sucursal BIGINT NOT NULL,
  CXC_Documento VARCHAR(6) NOT NULL,
  CXC_NumeroFactura VARCHAR(20) NOT NULL,
  CXC_Secuencia INT NOT NULL,
  CXC_Concepto VARCHAR(10) NOT NULL,
  CXC_Valor DECIMAL(14,2) NOT NULL DEFAULT 0,
  CXC_Excento TINYINT(1) NOT NULL DEFAULT 0,
  CXC_Cuenta VARCHAR(30) NULL,
  PRIMARY KEY (CXC_Empresa, CXC_Sucursal, CXC_Documento, CXC_NumeroFactura, CXC_Secuencia)
);

-- Electronic documents: invoices (140002) and credit notes (220006) sent to the SRI.

-- The authorised sequences of the commercial documents per company, branch and document:
-- tipoDocumentoComercial 'F' factura, 'N' nota de crédito; the number comes from CXC_CONSECUTIVOS.
CREATE TABLE SOL_SEGURO_AUTORIZACIONES_SIB (
  cia VARCHAR(10) NOT NULL,
  sucursal INT NOT NULL,
  documento VARCHAR(6) NOT NULL,
  tipoDocumentoComercial CHAR(1) NOT NULL,
  establecimiento CHAR(3) NOT NULL,
  puntoEmision CHAR(3) NOT NULL,
  activo TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (cia, sucursal, documento, establecimiento, puntoEmision)
);

-- Parameters of the electronic documents: DOCE_CODIGO 1 = SRI environment in DOCE_CONTENIDO1
-- ('1' pruebas, '2' producción).
CREATE TABLE SOL_DOCELECTRONICOS_PARAMETROS (
  DOCE_CODIGO INT NOT NULL,
  DOCE_SUCURSAL INT NOT NULL,
  DOCE_DESCRIPCION VARCHAR(150) NULL,
  DOCE_CONTENIDO1 VARCHAR(200) NULL,
  PRIMARY KEY (DOCE_CODIGO, DOCE_SUCURSAL)
);

-- Entities (SOL_SEGURO_ENTIDAD.codigo) that are (co)insurers, with their auxiliary account suffix.
CREATE TABLE SOL_SEGURO_REASEGURADORA (
  id_reaseguradora INT NOT NULL PRIMARY KEY,
  codAuxContable VARCHAR(10) NOT NULL DEFAULT ''
);

-- Share of a coinsurer (codigo_compania) in a policy; numero_aplicacion = the document (invoice or
-- credit note number) that billed its commissions.
CREATE TABLE SOL_SEGURO_POLIZAS_COASEGUROS (
  ciaId VARCHAR(10) NOT NULL,
  sucursal INT NOT NULL,
  ramo INT NOT NULL,
  poliza VARCHAR(20) NOT NULL,
  anexo INT NOT NULL DEFAULT 0,
  codigo_compania INT NOT NULL,
  tipoContrato VARCHAR(20) NULL,
  polizaCedente VARCHAR(20) NULL,
  AnexoCedente VARCHAR(20) NULL,
  documento VARCHAR(30) NULL,
  numero_aplicacion VARCHAR(20) NULL,
  participacion DECIMAL(7,4) NOT NULL DEFAULT 0,
  comision_manejo DECIMAL(7,4) NOT NULL DEFAULT 0,
  comision_broker DECIMAL(7,4) NOT NULL DEFAULT 0,
  impuesto_comision_manejo DECIMAL(14,2) NULL,
  iva_comision_manejo DECIMAL(14,2) NULL,
  renta_comision_broker DECIMAL(14,2) NULL,
  valor_comision_manejo DECIMAL(14,2) NOT NULL DEFAULT 0,
  valor_comision_broker DECIMAL(14,2) NOT NULL DEFAULT 0,
  PRIMARY KEY (ciaId, sucursal, ramo, poliza, anexo, codigo_compania)
);

-- Document types of banks and cash (the sources of SOL_CXC_DNO: receipts, credit notes, ...).
CREATE TABLE SOL_BCO_DOC (
  DOC_COD VARCHAR(6) NOT NULL PRIMARY KEY,
  DOC_DESCRIP VARCHAR(100) NOT NULL
);

-- Attachments of the receivable documents (doc = CXC_DOC code, cod = the MOV_CODIGO of the document).
CREATE TABLE Archivos_CXC (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cia VARCHAR(10) NOT NULL,
  suc BIGINT NOT NULL,
  doc VARCHAR(6) NOT NULL,
  cod VARCHAR(20) NOT NULL,
  nombre VARCHAR(200) NOT NULL,
  extension VARCHAR(20) NULL,
  archivo LONGBLOB NULL,
  KEY (cia, doc, cod)
);
