-- Stored procedures called by the accounts-receivable screens (MariaDB 10.11).
DELIMITER $$

DROP PROCEDURE IF EXISTS SOL_CXC_TIPOCONCEPTO_T$$
CREATE PROCEDURE SOL_CXC_TIPOCONCEPTO_T(
  IN p_campo VARCHAR(20), IN p_valor VARCHAR(100), IN p_estado VARCHAR(10), IN p_top INT,
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_opcion VARCHAR(20))
BEGIN
  SET p_top = IFNULL(p_top, 2147483647);
  SELECT CODIGO, DESCRIP_CORTA AS Descrip_Corta, DESCRIP_LARGA AS DESCRIPCION,
         CUENTA_CONTABLE AS Cuenta_Contable, ESTADO
    FROM SOL_CXC_TIPCONCEPTO
   WHERE CIA = p_cia
     AND (CASE WHEN p_campo = '1' THEN DESCRIP_LARGA ELSE CODIGO END) LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY CODIGO
   LIMIT p_top;
END$$

DROP PROCEDURE IF EXISTS SOL_CXC_TIPOCONCEPTO_AME$$
CREATE PROCEDURE SOL_CXC_TIPOCONCEPTO_AME(
  IN p_cia VARCHAR(10), IN p_suc INT, IN p_codigo VARCHAR(10), IN p_corta VARCHAR(20),
  IN p_larga VARCHAR(100), IN p_cuenta VARCHAR(30), IN p_estado TINYINT, IN p_accion VARCHAR(20))
BEGIN
  DECLARE v_msg VARCHAR(200);
  IF p_accion = 'NUEVO' THEN
    IF IFNULL(p_codigo, '') = '' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Debe ingresar el código del tipo de concepto';
    END IF;
    IF EXISTS (SELECT 1 FROM SOL_CXC_TIPCONCEPTO WHERE CIA = p_cia AND CODIGO = p_codigo) THEN
      SET v_msg = CONCAT('El código ', p_codigo, ' ya existe para esta empresa');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    INSERT INTO SOL_CXC_TIPCONCEPTO (CIA, SUC, CODIGO, DESCRIP_CORTA, DESCRIP_LARGA, CUENTA_CONTABLE, ESTADO)
    VALUES (p_cia, p_suc, p_codigo, p_corta, p_larga, p_cuenta, IFNULL(p_estado, 1));
  ELSEIF p_accion = 'MODIFICAR' THEN
    UPDATE SOL_CXC_TIPCONCEPTO
       SET DESCRIP_CORTA = IFNULL(p_corta, DESCRIP_CORTA),
           DESCRIP_LARGA = IFNULL(p_larga, DESCRIP_LARGA),
           CUENTA_CONTABLE = IFNULL(p_cuenta, CUENTA_CONTABLE),
           ESTADO = IFNULL(p_estado, ESTADO)
     WHERE CIA = p_cia AND CODIGO = p_codigo;
  ELSEIF p_accion = 'ELIMINAR' THEN
    DELETE FROM SOL_CXC_TIPCONCEPTO WHERE CIA = p_cia AND CODIGO = p_codigo;
  ELSE
    SET v_msg = CONCAT('Acción no válida: ', IFNULL(p_accion, 'NULL'));
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
END$$

DROP PROCEDURE IF EXISTS CON_CXA_CS$$
CREATE PROCEDURE CON_CXA_CS(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_anio VARCHAR(10),
  IN p_campo VARCHAR(20), IN p_valor VARCHAR(150), IN p_activo VARCHAR(10))
BEGIN
  SELECT CODIGO, DESCRIPCION, MOVIMIENTO, COSTO, NIVEL
    FROM CON_CXA
   WHERE CIA = p_cia
     AND (CASE WHEN p_campo = '1' THEN DESCRIPCION ELSE CODIGO END) LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY CODIGO;
END$$

DROP PROCEDURE IF EXISTS CXC_CONSECUTIVOS_T$$
-- p_opcion 'SECUENCIAL1': the next number of document p_doc (CON_CONSE + 1) as 'EEE-PPP-NNNNNNNNN'
-- (ESTAB-PTOEMIS-9 digits), one row, column SECUENCIAL; no row when the branch has no active
-- consecutive for it. Any other option: the branch's consecutives (all of them when p_doc is '').
CREATE PROCEDURE CXC_CONSECUTIVOS_T(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(6), IN p_opcion VARCHAR(20))
BEGIN
  IF p_opcion = 'SECUENCIAL1' THEN
    SELECT CONCAT(IFNULL(c.ESTAB, '001'), '-', IFNULL(c.PTOEMIS, '001'), '-', LPAD(c.CON_CONSE + 1, 9, '0')) AS SECUENCIAL,
           c.CON_CONSE + 1 AS SIGUIENTE, c.CON_DOC
      FROM CXC_CONSECUTIVOS c
     WHERE c.CON_CIA = p_cia AND c.CON_SUC = p_suc AND c.CON_DOC = p_doc AND c.CON_ACTIVO = 1
       AND c.CON_CONSE < c.CON_CONSEMAX;
  ELSE
  SELECT c.CON_DOC, d.DESCRIPCION AS DOC_DESCRIP, c.CON_CONSE, c.CON_CONSEMAX, c.CON_ACTIVO,
         c.CON_ALIAS, c.ESTAB, c.PTOEMIS
    FROM CXC_CONSECUTIVOS c
    LEFT JOIN CXC_DOC d ON d.CODIGO = c.CON_DOC
   WHERE c.CON_CIA = p_cia AND c.CON_SUC = p_suc
     AND (IFNULL(p_doc, '') = '' OR c.CON_DOC = p_doc)
   ORDER BY c.CON_DOC;
  END IF;
END$$

DROP PROCEDURE IF EXISTS SOL_CXC_CONSECUTIVOS_AME$$
CREATE PROCEDURE SOL_CXC_CONSECUTIVOS_AME(
  IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(6), IN p_conse VARCHAR(20), IN p_consemax VARCHAR(20),
  IN p_activo TINYINT, IN p_alias VARCHAR(50), IN p_estab CHAR(3), IN p_ptoemis CHAR(3),
  IN p_dato VARCHAR(20), IN p_userinserta VARCHAR(30))
BEGIN
  DECLARE v_msg VARCHAR(200);
  IF p_dato = 'NUEVO' THEN
    IF NOT EXISTS (SELECT 1 FROM CXC_DOC WHERE CODIGO = p_doc) THEN
      SET v_msg = CONCAT('El documento ', IFNULL(p_doc, ''), ' no existe');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF EXISTS (SELECT 1 FROM CXC_CONSECUTIVOS WHERE CON_CIA = p_cia AND CON_SUC = p_suc AND CON_DOC = p_doc) THEN
      SET v_msg = CONCAT('El documento ', p_doc, ' ya tiene consecutivo en esta sucursal');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    INSERT INTO CXC_CONSECUTIVOS (CON_CIA, CON_SUC, CON_DOC, CON_CONSE, CON_CONSEMAX, CON_ACTIVO,
                                  CON_ALIAS, ESTAB, PTOEMIS, USERINSERTA)
    VALUES (p_cia, p_suc, p_doc, IFNULL(NULLIF(p_conse, ''), 0), IFNULL(NULLIF(p_consemax, ''), 999999999), IFNULL(p_activo, 0),
            p_alias, p_estab, p_ptoemis, p_userinserta);
  ELSEIF p_dato = 'MODIFICAR' THEN
    UPDATE CXC_CONSECUTIVOS
       SET CON_CONSE = IFNULL(NULLIF(p_conse, ''), CON_CONSE),
           CON_CONSEMAX = IFNULL(NULLIF(p_consemax, ''), CON_CONSEMAX),
           CON_ACTIVO = IFNULL(p_activo, CON_ACTIVO),
           CON_ALIAS = IFNULL(p_alias, CON_ALIAS),
           ESTAB = IFNULL(p_estab, ESTAB),
           PTOEMIS = IFNULL(p_ptoemis, PTOEMIS)
     WHERE CON_CIA = p_cia AND CON_SUC = p_suc AND CON_DOC = p_doc;
  ELSEIF p_dato = 'ELIMINAR' THEN
    DELETE FROM CXC_CONSECUTIVOS WHERE CON_CIA = p_cia AND CON_SUC = p_suc AND CON_DOC = p_doc;
  ELSE
    SET v_msg = CONCAT('Acción no válida: ', IFNULL(p_dato, 'NULL'));
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
END$$

DROP PROCEDURE IF EXISTS CXC_DOC_T$$
CREATE PROCEDURE CXC_DOC_T(IN p_valor VARCHAR(100), IN p_campo VARCHAR(20), IN p_opcion VARCHAR(20))
BEGIN
  SELECT CODIGO, DESCRIPCION, TIPO
    FROM CXC_DOC
   WHERE (CASE WHEN p_campo = '0' THEN CODIGO ELSE DESCRIPCION END) LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY CODIGO;
END$$

-- ---------------------------------------------------------------------------------------------
-- Reports: Cobranzas, Vencimientos, Saldos, Perfil de cartera, Edad de cartera.
-- Localidades are the company's branches (GEN_SUCURSAL); lists arrive as comma lists of codes,
-- where NULL or '' means "all". Flags Letra/Cuota/Contado/Otros select SOL_CXC_MOV.MOV_FORMA_PAGO;
-- a NULL flag counts as ticked. A balance at a date is MOV_TOTAL less the SOL_CXC_DNO payments
-- dated up to that date.

DROP FUNCTION IF EXISTS CXC_EN_LISTA$$
CREATE FUNCTION CXC_EN_LISTA(p_valor VARCHAR(50), p_lista TEXT) RETURNS TINYINT DETERMINISTIC
  RETURN IFNULL(p_lista, '') = '' OR IFNULL(FIND_IN_SET(p_valor, REPLACE(p_lista, ' ', '')), 0) > 0$$

DROP FUNCTION IF EXISTS CXC_TIPO_COBRO$$
CREATE FUNCTION CXC_TIPO_COBRO(p_forma VARCHAR(10), p_letra TINYINT, p_cuota TINYINT, p_contado TINYINT, p_otros TINYINT)
  RETURNS TINYINT DETERMINISTIC
  RETURN CASE IFNULL(p_forma, 'OTROS')
           WHEN 'LETRA' THEN IFNULL(p_letra, 1)
           WHEN 'CUOTA' THEN IFNULL(p_cuota, 1)
           WHEN 'CONTADO' THEN IFNULL(p_contado, 1)
           ELSE IFNULL(p_otros, 1) END <> 0$$

-- The IMAGEN result of the reports: the company's name, RUC and logo (the first company when NULL).
DROP PROCEDURE IF EXISTS CXC_IMAGEN$$
CREATE PROCEDURE CXC_IMAGEN(IN p_cia VARCHAR(10))
BEGIN
  SELECT e.CODIGO AS CIA, e.NOMBRE, e.RUC, i.LOGO
    FROM GEN_EMPRESA e
    LEFT JOIN IMAGEN i ON i.CIA = e.CODIGO
   WHERE p_cia IS NULL OR e.CODIGO = p_cia
   ORDER BY e.CODIGO
   LIMIT 1;
END$$

-- Pick lists: T0 ramos, T1 localidades (both with CK true), T2 brokers, T3 clients.
DROP PROCEDURE IF EXISTS CXC_VENCIMIENTOS_PRPAR$$
CREATE PROCEDURE CXC_VENCIMIENTOS_PRPAR(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_opcion VARCHAR(20))
BEGIN
  DECLARE v_ck TINYINT(1) DEFAULT 1;  -- TINYINT(1): read as a boolean; all ticked, as the "Todos" boxes
  SELECT id AS ID, titulo AS Titulo, v_ck AS CK FROM SOL_SEGURO_RAMOS ORDER BY titulo;
  SELECT CODIGO AS Codigo, NOMBRE AS Nombre, v_ck AS CK FROM GEN_SUCURSAL WHERE EMPRESA = p_cia ORDER BY CODIGO;
  SELECT codigo AS CODIGO, razonSocial AS Nombre FROM SOL_SEGURO_ENTIDAD WHERE tipo = 'B' ORDER BY razonSocial;
  SELECT codigo AS CODIGO, razonSocial FROM SOL_SEGURO_ENTIDAD WHERE tipo = 'C' ORDER BY razonSocial;
END$$

-- Payments applied between two dates (p_reservado is not used).
DROP PROCEDURE IF EXISTS CXC_COBRANZAS$$
CREATE PROCEDURE CXC_COBRANZAS(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_desde DATETIME, IN p_hasta DATETIME,
  IN p_letra TINYINT, IN p_cuota TINYINT, IN p_contado TINYINT, IN p_otros TINYINT,
  IN p_ramos TEXT, IN p_localidades TEXT, IN p_reservado VARCHAR(50), IN p_brokers TEXT, IN p_clientes TEXT)
BEGIN
  DECLARE v_desde DATE DEFAULT DATE(IFNULL(p_desde, DATE_FORMAT(CURDATE(), '%Y-%m-01')));
  DECLARE v_hasta DATE DEFAULT DATE(IFNULL(p_hasta, CURDATE()));
  SELECT v.MOV_SUC AS CodSucursal, v.Sucursal, v.MOV_COD_BROKER AS CodBroker, v.Broker,
         v.MOV_COD_CLIENTE AS CodCliente, v.Cliente, v.Ramo, v.Poliza, v.MOV_FORMA_PAGO AS TipoCobro,
         v.Documento, v.MOV_NUM_FACT AS Numero, v.MOV_CUOTA AS Cuota, v.MOV_FECHA_VENCE AS Vencimiento,
         v.MOV_TOTAL AS ValorDocumento, f.DESCRIPCION AS DocPago, n.CODFNT AS NumeroPago,
         n.FECHA AS FechaPago, n.VALOR AS ValorPagado
    FROM SOL_CXC_DNO n
    JOIN CXC_DOCUMENTOS_V v ON v.MOV_CIA = n.CIA AND v.MOV_SUC = n.SUC AND v.MOV_DOC = n.DOCDST AND v.MOV_CODIGO = n.CODDST
    LEFT JOIN CXC_DOC f ON f.CODIGO = n.DOCFNT
   WHERE n.CIA = p_cia AND n.FECHA BETWEEN v_desde AND v_hasta
     AND CXC_TIPO_COBRO(v.MOV_FORMA_PAGO, p_letra, p_cuota, p_contado, p_otros)
     AND CXC_EN_LISTA(v.MOV_RAMO, p_ramos) AND CXC_EN_LISTA(v.MOV_SUC, p_localidades)
     AND CXC_EN_LISTA(v.MOV_COD_BROKER, p_brokers) AND CXC_EN_LISTA(v.MOV_COD_CLIENTE, p_clientes)
   ORDER BY v.MOV_SUC, v.Broker, v.Cliente, n.FECHA, v.MOV_NUM_FACT, n.CODFNT;
  CALL CXC_IMAGEN(p_cia);
END$$

-- Documents falling due between two dates, with today's balance. p_estado 'I' (default): only
-- unpaid ones (balance > 0); any other value ('P' emitidas): all. p_cliente: one client code,
-- -1 or NULL for all.
DROP PROCEDURE IF EXISTS CXC_VENCIMIENTOS$$
CREATE PROCEDURE CXC_VENCIMIENTOS(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cliente INT, IN p_desde DATETIME, IN p_hasta DATETIME,
  IN p_letra TINYINT, IN p_cuota TINYINT, IN p_contado TINYINT, IN p_otros TINYINT,
  IN p_ramos TEXT, IN p_localidades TEXT, IN p_estado VARCHAR(5), IN p_brokers TEXT, IN p_clientes TEXT)
BEGIN
  DECLARE v_desde DATE DEFAULT DATE(IFNULL(p_desde, DATE_FORMAT(CURDATE(), '%Y-%m-01')));
  DECLARE v_hasta DATE DEFAULT DATE(IFNULL(p_hasta, CURDATE()));
  SELECT v.MOV_SUC AS CodSucursal, v.Sucursal, v.MOV_COD_BROKER AS CodBroker, v.Broker,
         v.MOV_COD_CLIENTE AS CodCliente, v.Cliente, v.Ramo, v.Poliza, v.MOV_FORMA_PAGO AS TipoCobro,
         v.Documento, v.MOV_NUM_FACT AS Numero, v.MOV_CUOTA AS Cuota, v.MOV_FECHA AS Emision,
         v.MOV_FECHA_VENCE AS Vencimiento, DATEDIFF(CURDATE(), v.MOV_FECHA_VENCE) AS Dias,
         v.MOV_TOTAL AS Valor, IFNULL(n.Pagado, 0) AS Pagado, v.MOV_TOTAL - IFNULL(n.Pagado, 0) AS Saldo
    FROM CXC_DOCUMENTOS_V v
    LEFT JOIN (SELECT CIA, SUC, DOCDST, CODDST, SUM(VALOR) AS Pagado FROM SOL_CXC_DNO
                GROUP BY CIA, SUC, DOCDST, CODDST) n
      ON n.CIA = v.MOV_CIA AND n.SUC = v.MOV_SUC AND n.DOCDST = v.MOV_DOC AND n.CODDST = v.MOV_CODIGO
   WHERE v.MOV_CIA = p_cia AND v.MOV_FECHA_VENCE BETWEEN v_desde AND v_hasta
     AND (IFNULL(p_cliente, -1) = -1 OR v.MOV_COD_CLIENTE = p_cliente)
     AND (IFNULL(p_estado, 'I') <> 'I' OR v.MOV_TOTAL - IFNULL(n.Pagado, 0) > 0)
     AND CXC_TIPO_COBRO(v.MOV_FORMA_PAGO, p_letra, p_cuota, p_contado, p_otros)
     AND CXC_EN_LISTA(v.MOV_RAMO, p_ramos) AND CXC_EN_LISTA(v.MOV_SUC, p_localidades)
     AND CXC_EN_LISTA(v.MOV_COD_BROKER, p_brokers) AND CXC_EN_LISTA(v.MOV_COD_CLIENTE, p_clientes)
   ORDER BY v.MOV_SUC, v.Broker, v.Cliente, v.MOV_FECHA_VENCE, v.MOV_NUM_FACT;
  CALL CXC_IMAGEN(p_cia);
END$$

-- Balances at a cut-off date: documents issued up to it, less the payments dated up to it. p_estado
-- as in CXC_VENCIMIENTOS: 'P' (en producción) or '%' (todas) every issued document, anything else
-- ('I' impagas, '') only documents with a balance. p_opcion (CXC_CarteraBroker passes false) is not used.
DROP PROCEDURE IF EXISTS CXC_SALDOS$$
CREATE PROCEDURE CXC_SALDOS(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_corte DATETIME,
  IN p_letra TINYINT, IN p_cuota TINYINT, IN p_contado TINYINT, IN p_otros TINYINT,
  IN p_ramos TEXT, IN p_localidades TEXT, IN p_estado VARCHAR(50), IN p_brokers TEXT, IN p_clientes TEXT,
  IN p_opcion TINYINT)
BEGIN
  DECLARE v_corte DATE DEFAULT DATE(IFNULL(p_corte, CURDATE()));
  SELECT v.MOV_SUC AS CodSucursal, v.Sucursal, v.MOV_COD_BROKER AS CodBroker, v.Broker,
         v.MOV_COD_CLIENTE AS CodCliente, v.Cliente, v.Ramo, v.Poliza, v.MOV_FORMA_PAGO AS TipoCobro,
         v.Documento, v.MOV_NUM_FACT AS Numero, v.MOV_CUOTA AS Cuota, v.MOV_FECHA AS Emision,
         v.MOV_FECHA_VENCE AS Vencimiento, DATEDIFF(v_corte, v.MOV_FECHA_VENCE) AS Dias,
         v.MOV_TOTAL AS Valor, IFNULL(n.Pagado, 0) AS Pagado, v.MOV_TOTAL - IFNULL(n.Pagado, 0) AS Saldo
    FROM CXC_DOCUMENTOS_V v
    LEFT JOIN (SELECT CIA, SUC, DOCDST, CODDST, SUM(VALOR) AS Pagado FROM SOL_CXC_DNO
                WHERE FECHA <= v_corte GROUP BY CIA, SUC, DOCDST, CODDST) n
      ON n.CIA = v.MOV_CIA AND n.SUC = v.MOV_SUC AND n.DOCDST = v.MOV_DOC AND n.CODDST = v.MOV_CODIGO
   WHERE v.MOV_CIA = p_cia AND v.MOV_FECHA <= v_corte
     AND (IFNULL(p_estado, '') IN ('P', '%') OR v.MOV_TOTAL - IFNULL(n.Pagado, 0) > 0)
     AND CXC_TIPO_COBRO(v.MOV_FORMA_PAGO, p_letra, p_cuota, p_contado, p_otros)
     AND CXC_EN_LISTA(v.MOV_RAMO, p_ramos) AND CXC_EN_LISTA(v.MOV_SUC, p_localidades)
     AND CXC_EN_LISTA(v.MOV_COD_BROKER, p_brokers) AND CXC_EN_LISTA(v.MOV_COD_CLIENTE, p_clientes)
   ORDER BY v.MOV_SUC, v.Broker, v.Cliente, v.MOV_FECHA_VENCE, v.MOV_NUM_FACT;
  CALL CXC_IMAGEN(p_cia);
END$$

-- Portfolio profile: today's document balances counted per amount range. p_xml is the caller's
-- DataSet "Rangos" (<Rangos><Rango><desde/><hasta/></Rango>...</Rangos>); a balance goes to the
-- first range whose hasta reaches it (so gaps such as 1000.50 between 1000 and 1001 fall in the
-- upper range), if it is at least the first desde.
DROP PROCEDURE IF EXISTS CXC_PERFIL_CARTERA$$
CREATE PROCEDURE CXC_PERFIL_CARTERA(IN p_xml LONGTEXT, IN p_localidades TEXT)
BEGIN
  DECLARE v_n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/*/Rango)'), 0);
  DECLARE v_i INT DEFAULT 1;
  DECLARE v_min DOUBLE;
  DECLARE v_total DECIMAL(16,2);
  DROP TEMPORARY TABLE IF EXISTS tmp_perfil_rangos;
  DROP TEMPORARY TABLE IF EXISTS tmp_perfil_docs;
  CREATE TEMPORARY TABLE tmp_perfil_rangos (idx INT PRIMARY KEY, desde DOUBLE, hasta DOUBLE);
  WHILE v_i <= v_n DO
    INSERT INTO tmp_perfil_rangos VALUES (v_i,
      CAST(ExtractValue(p_xml, CONCAT('/*/Rango[', v_i, ']/desde')) AS DOUBLE),
      CAST(ExtractValue(p_xml, CONCAT('/*/Rango[', v_i, ']/hasta')) AS DOUBLE));
    SET v_i = v_i + 1;
  END WHILE;
  SELECT MIN(desde) INTO v_min FROM tmp_perfil_rangos;
  CREATE TEMPORARY TABLE tmp_perfil_docs AS
  SELECT x.MOV_COD_CLIENTE AS cliente, x.Saldo AS saldo,
         (SELECT MIN(r.idx) FROM tmp_perfil_rangos r WHERE r.hasta >= x.Saldo) AS idx
    FROM (SELECT v.MOV_COD_CLIENTE, v.MOV_TOTAL - IFNULL(SUM(n.VALOR), 0) AS Saldo
            FROM CXC_DOCUMENTOS_V v
            LEFT JOIN SOL_CXC_DNO n ON n.CIA = v.MOV_CIA AND n.SUC = v.MOV_SUC AND n.DOCDST = v.MOV_DOC AND n.CODDST = v.MOV_CODIGO
           WHERE CXC_EN_LISTA(v.MOV_SUC, p_localidades)
           GROUP BY v.MOV_CIA, v.MOV_SUC, v.MOV_DOC, v.MOV_CODIGO, v.MOV_COD_CLIENTE, v.MOV_TOTAL) x
   WHERE x.Saldo > 0 AND x.Saldo >= v_min;
  SELECT IFNULL(SUM(saldo), 0) INTO v_total FROM tmp_perfil_docs WHERE idx IS NOT NULL;
  SELECT r.idx AS Rango, r.desde AS Desde, r.hasta AS Hasta, COUNT(DISTINCT d.cliente) AS Clientes,
         COUNT(d.cliente) AS Documentos, CAST(IFNULL(SUM(d.saldo), 0) AS DECIMAL(16,2)) AS Saldo,
         CAST(IF(v_total = 0, 0, 100 * IFNULL(SUM(d.saldo), 0) / v_total) AS DECIMAL(7,2)) AS Porcentaje
    FROM tmp_perfil_rangos r
    LEFT JOIN tmp_perfil_docs d ON d.idx = r.idx
   GROUP BY r.idx, r.desde, r.hasta
   ORDER BY r.idx;
  DROP TEMPORARY TABLE tmp_perfil_rangos;
  DROP TEMPORARY TABLE tmp_perfil_docs;
  CALL CXC_IMAGEN(NULL);
END$$

-- Ageing of balances: documents issued up to p_fecprod, less the payments dated up to p_fecpago
-- (NULL: p_fecprod), by days overdue at p_fecprod (as CalculaInteres.RangosVcto: < 0 Por Vencer,
-- 0-30, 31-60, 61-90, 91 and more).
DROP PROCEDURE IF EXISTS CXC_EDAD_CARTERA$$
CREATE PROCEDURE CXC_EDAD_CARTERA(
  IN p_cia VARCHAR(10), IN p_localidades TEXT, IN p_clientes TEXT, IN p_fecprod DATETIME, IN p_fecpago DATETIME)
BEGIN
  DECLARE v_prod DATE DEFAULT DATE(IFNULL(p_fecprod, CURDATE()));
  DECLARE v_pago DATE DEFAULT DATE(IFNULL(p_fecpago, v_prod));
  SELECT x.*,
         CASE WHEN Dias < 0 THEN 'Por Vencer' WHEN Dias <= 30 THEN '0 - 30 Días' WHEN Dias <= 60 THEN '31 - 60 Días'
              WHEN Dias <= 90 THEN '61 - 90 Días' ELSE '91 Días en Adelante' END AS Rango,
         IF(Dias < 0, Saldo, 0) AS PorVencer,
         IF(Dias BETWEEN 0 AND 30, Saldo, 0) AS De0a30,
         IF(Dias BETWEEN 31 AND 60, Saldo, 0) AS De31a60,
         IF(Dias BETWEEN 61 AND 90, Saldo, 0) AS De61a90,
         IF(Dias > 90, Saldo, 0) AS Mas90
    FROM (SELECT v.MOV_SUC AS CodSucursal, v.Sucursal, v.MOV_COD_CLIENTE AS CodCliente, v.Cliente,
                 v.MOV_COD_BROKER AS CodBroker, v.Broker, v.Ramo, v.Poliza, v.MOV_FORMA_PAGO AS TipoCobro,
                 v.Documento, v.MOV_NUM_FACT AS Numero, v.MOV_CUOTA AS Cuota, v.MOV_FECHA AS Emision,
                 v.MOV_FECHA_VENCE AS Vencimiento, DATEDIFF(v_prod, v.MOV_FECHA_VENCE) AS Dias,
                 v.MOV_TOTAL AS Valor, v.MOV_TOTAL - IFNULL(n.Pagado, 0) AS Saldo
            FROM CXC_DOCUMENTOS_V v
            LEFT JOIN (SELECT CIA, SUC, DOCDST, CODDST, SUM(VALOR) AS Pagado FROM SOL_CXC_DNO
                        WHERE FECHA <= v_pago GROUP BY CIA, SUC, DOCDST, CODDST) n
              ON n.CIA = v.MOV_CIA AND n.SUC = v.MOV_SUC AND n.DOCDST = v.MOV_DOC AND n.CODDST = v.MOV_CODIGO
           WHERE v.MOV_CIA = p_cia AND v.MOV_FECHA <= v_prod AND v.MOV_TOTAL - IFNULL(n.Pagado, 0) > 0
             AND CXC_EN_LISTA(v.MOV_SUC, p_localidades) AND CXC_EN_LISTA(v.MOV_COD_CLIENTE, p_clientes)) x
   ORDER BY x.CodSucursal, x.Cliente, x.Vencimiento, x.Numero;
  CALL CXC_IMAGEN(p_cia);
END$$

-- ---------------------------------------------------------------------------------------------
-- Reports, part 2: account statements of a client or an economic group, policies and
-- commissions by broker, policy history, projected portfolio profile, dynamic report.

-- Annual late-payment interest rate (%), charged per day (base 360) on overdue balances: the active
-- general parameter "TASA ANUAL DE INTERES POR MORA" (Parámetros generales); 0 when there is none.
DROP FUNCTION IF EXISTS CXC_TASA_MORA$$
CREATE FUNCTION CXC_TASA_MORA() RETURNS DECIMAL(5,2) READS SQL DATA
  RETURN IFNULL((SELECT CAST(gen_contenido1 AS DECIMAL(5,2)) FROM SOL_CXC_GEN_PARAMETROS
                  WHERE gen_descripcion = 'TASA ANUAL DE INTERES POR MORA' AND gen_estado = 'A'
                  ORDER BY gen_codigo LIMIT 1), 0)$$

-- "Facturado": the debit document is an invoice-type document (FACTURA, NOTA DE DEBITO); a LETRA DE
-- CAMBIO (300001) is not.
DROP FUNCTION IF EXISTS CXC_FACTURADO$$
CREATE FUNCTION CXC_FACTURADO(p_doc VARCHAR(6)) RETURNS TINYINT DETERMINISTIC
  RETURN IFNULL(p_doc, '') <> '300001'$$

-- Fills tmp_estado_cta with the debit documents of the clients in p_clientes (comma list) at the
-- cut-off p_corte: those issued up to it (p_fecha 'EMI': by the policy's emission date, otherwise by
-- the document's date), their payments dated up to it and the balance; only balances > 0 unless
-- p_historico. p_criterio 'FAC' keeps invoiced documents, 'NFAC' the others (letters), anything else
-- all. Intereses: late interest (CXC_TASA_MORA, base 360) on the balance for the days overdue, on
-- invoiced documents when p_int_fac, on the others when p_int_nfac. Dias = days past the due date.
DROP PROCEDURE IF EXISTS CXC_ESTADO_CTA_ARMAR$$
CREATE PROCEDURE CXC_ESTADO_CTA_ARMAR(
  IN p_clientes TEXT, IN p_corte DATE, IN p_criterio VARCHAR(5), IN p_int_fac TINYINT, IN p_int_nfac TINYINT,
  IN p_fecha VARCHAR(5), IN p_ramos TEXT, IN p_localidades TEXT, IN p_historico TINYINT)
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmp_estado_cta;
  CREATE TEMPORARY TABLE tmp_estado_cta AS
  SELECT x.*,
         CAST(IF(x.Dias > 0 AND IF(x.Facturado, IFNULL(p_int_fac, 0), IFNULL(p_int_nfac, 0)) <> 0,
                 ROUND(x.Saldo * CXC_TASA_MORA() * x.Dias / 36000, 2), 0) AS DECIMAL(14,2)) AS Intereses
    FROM (SELECT v.MOV_COD_CLIENTE AS CodCliente, v.Cliente, v.MOV_SUC AS CodSucursal, v.Sucursal,
                 v.Ramo, v.Poliza, v.Broker, v.Documento AS TipoDoc, v.MOV_NUM_FACT AS Numero, v.MOV_CUOTA AS Cuota,
                 v.MOV_FECHA AS Emision, IFNULL(v.MOV_FECHA_VENCE, v.MOV_FECHA) AS Vcto,
                 IFNULL(p.vigencia_hasta, IFNULL(v.MOV_FECHA_VENCE, v.MOV_FECHA)) AS Fin,
                 DATEDIFF(p_corte, IFNULL(v.MOV_FECHA_VENCE, v.MOV_FECHA)) AS Dias,
                 v.MOV_TOTAL AS Valor, CAST(IFNULL(n.Pagado, 0) AS DECIMAL(14,2)) AS Pagado,
                 CAST(v.MOV_TOTAL - IFNULL(n.Pagado, 0) AS DECIMAL(14,2)) AS Saldo,
                 CXC_FACTURADO(v.MOV_DOC) AS Facturado
            FROM CXC_DOCUMENTOS_V v
            LEFT JOIN SOL_SEGURO_POLIZAS p ON p.codigo_poliza = v.MOV_POLIZA
            LEFT JOIN (SELECT CIA, SUC, DOCDST, CODDST, SUM(VALOR) AS Pagado FROM SOL_CXC_DNO
                        WHERE FECHA <= p_corte GROUP BY CIA, SUC, DOCDST, CODDST) n
              ON n.CIA = v.MOV_CIA AND n.SUC = v.MOV_SUC AND n.DOCDST = v.MOV_DOC AND n.CODDST = v.MOV_CODIGO
           WHERE CXC_EN_LISTA(v.MOV_COD_CLIENTE, p_clientes)
             AND IF(p_fecha = 'EMI', IFNULL(p.fecha_emision, v.MOV_FECHA), v.MOV_FECHA) <= p_corte
             AND (IFNULL(p_historico, 0) <> 0 OR v.MOV_TOTAL - IFNULL(n.Pagado, 0) > 0)
             AND CASE IFNULL(p_criterio, 'TOD') WHEN 'FAC' THEN CXC_FACTURADO(v.MOV_DOC) = 1
                                                 WHEN 'NFAC' THEN CXC_FACTURADO(v.MOV_DOC) = 0 ELSE 1 END
             AND CXC_EN_LISTA(v.MOV_RAMO, p_ramos) AND CXC_EN_LISTA(v.MOV_SUC, p_localidades)) x;
END$$

-- Comma list of the clients of an economic group ('-1', no client, when it has none).
DROP FUNCTION IF EXISTS CXC_CLIENTES_GRUPO$$
CREATE FUNCTION CXC_CLIENTES_GRUPO(p_grupo VARCHAR(20)) RETURNS TEXT READS SQL DATA
  RETURN IFNULL((SELECT GROUP_CONCAT(CLIENTE ORDER BY CLIENTE) FROM SOL_CXC_GRUPO_ECONOMICO_CLIENTE WHERE GRUPO = p_grupo), '-1')$$

-- The client search of the statements: clients with a balance today (p_todos: every client).
DROP PROCEDURE IF EXISTS SOL_CXC_ENTIDADES_CON_SALDO$$
CREATE PROCEDURE SOL_CXC_ENTIDADES_CON_SALDO(IN p_todos TINYINT)
BEGIN
  SELECT e.codigo AS CODIGO, e.razonSocial AS CLIENTE, e.num_Id AS RUC,
         CAST(IFNULL(s.SALDO, 0) AS DECIMAL(14,2)) AS SALDO
    FROM SOL_SEGURO_ENTIDAD e
    LEFT JOIN CXC_SALDO_CLIENTE_V s ON s.CLIENTE = e.codigo
   WHERE e.tipo = 'C' AND (IFNULL(p_todos, 0) <> 0 OR IFNULL(s.SALDO, 0) > 0)
   ORDER BY e.razonSocial;
END$$

-- The economic-group search: groups whose clients owe something today (p_todos: every group).
DROP PROCEDURE IF EXISTS SOL_CXC_GRUPO_ENTIDADES_CON_SALDO$$
CREATE PROCEDURE SOL_CXC_GRUPO_ENTIDADES_CON_SALDO(IN p_todos TINYINT)
BEGIN
  SELECT g.CODIGO, g.NOMBRE AS GRUPO, COUNT(c.CLIENTE) AS CLIENTES,
         CAST(IFNULL(SUM(s.SALDO), 0) AS DECIMAL(14,2)) AS SALDO
    FROM SOL_CXC_GRUPO_ECONOMICO g
    LEFT JOIN SOL_CXC_GRUPO_ECONOMICO_CLIENTE c ON c.GRUPO = g.CODIGO
    LEFT JOIN CXC_SALDO_CLIENTE_V s ON s.CLIENTE = c.CLIENTE
   GROUP BY g.CODIGO, g.NOMBRE
  HAVING IFNULL(p_todos, 0) <> 0 OR SALDO > 0
   ORDER BY g.NOMBRE;
END$$

-- Consolidated statement of one client at a cut-off date (p_corte, 'yyyy-MM-dd'); see
-- CXC_ESTADO_CTA_ARMAR for p_criterio, p_int_fac, p_int_nfac, p_fecha ('FAC'/'EMI'), p_ramos and p_localidades.
-- Results: dtDetalle (one row per document with balance), dtCabecera (client and totals), IMAGEN.
DROP PROCEDURE IF EXISTS SOL_CXC_ESTADO_CTA_CONSOLIDADO$$
CREATE PROCEDURE SOL_CXC_ESTADO_CTA_CONSOLIDADO(
  IN p_cliente VARCHAR(20), IN p_corte DATETIME, IN p_criterio VARCHAR(5), IN p_int_fac TINYINT, IN p_int_nfac TINYINT,
  IN p_fecha VARCHAR(5), IN p_ramos TEXT, IN p_localidades TEXT)
BEGIN
  DECLARE v_corte DATE DEFAULT DATE(IFNULL(p_corte, CURDATE()));
  CALL CXC_ESTADO_CTA_ARMAR(IFNULL(NULLIF(p_cliente, ''), '-1'), v_corte, p_criterio, p_int_fac, p_int_nfac, p_fecha, p_ramos, p_localidades, 0);
  SELECT CodCliente, Cliente, Sucursal, Ramo, Poliza, Broker, TipoDoc AS `Tipo Doc`, Numero, Cuota, Emision, Vcto, Fin,
         Dias, Valor, Pagado, Saldo AS `Saldo por Pagar`, Intereses, Saldo + Intereses AS Total
    FROM tmp_estado_cta
   ORDER BY Cliente, Vcto, Numero;
  SELECT e.codigo AS CODIGO, e.razonSocial AS CLIENTE, e.num_Id AS RUC, d.direccion AS DIRECCION, d.ciudad AS CIUDAD,
         v_corte AS FechaCorte, t.Documentos, t.Valor, t.Pagado, t.Saldo, t.Intereses, t.Saldo + t.Intereses AS Total
    FROM SOL_SEGURO_ENTIDAD e
    LEFT JOIN SOL_SEGURO_ENTIDAD_DIRECCION d ON d.codigo = e.codigo
    CROSS JOIN (SELECT COUNT(*) AS Documentos, CAST(IFNULL(SUM(Valor), 0) AS DECIMAL(14,2)) AS Valor,
                       CAST(IFNULL(SUM(Pagado), 0) AS DECIMAL(14,2)) AS Pagado, CAST(IFNULL(SUM(Saldo), 0) AS DECIMAL(14,2)) AS Saldo,
                       CAST(IFNULL(SUM(Intereses), 0) AS DECIMAL(14,2)) AS Intereses FROM tmp_estado_cta) t
   WHERE e.codigo = p_cliente;
  CALL CXC_IMAGEN(NULL);
  DROP TEMPORARY TABLE tmp_estado_cta;
END$$

-- The same for an economic group: its clients' documents together. Results: dtDetalleGrupo,
-- dtCabecera (group and totals), IMAGEN, dtGrupo (each client of the group with its totals).
DROP PROCEDURE IF EXISTS SOL_CXC_ESTADO_CTA_CONSOLIDADO_GRUPO$$
CREATE PROCEDURE SOL_CXC_ESTADO_CTA_CONSOLIDADO_GRUPO(
  IN p_grupo VARCHAR(20), IN p_corte DATETIME, IN p_criterio VARCHAR(5), IN p_int_fac TINYINT, IN p_int_nfac TINYINT,
  IN p_fecha VARCHAR(5), IN p_ramos TEXT, IN p_localidades TEXT)
BEGIN
  DECLARE v_corte DATE DEFAULT DATE(IFNULL(p_corte, CURDATE()));
  CALL CXC_ESTADO_CTA_ARMAR(CXC_CLIENTES_GRUPO(p_grupo), v_corte, p_criterio, p_int_fac, p_int_nfac, p_fecha, p_ramos, p_localidades, 0);
  SELECT CodCliente, Cliente, Sucursal, Ramo, Poliza, Broker, TipoDoc AS `Tipo Doc`, Numero, Cuota, Emision, Vcto, Fin,
         Dias, Valor, Pagado, Saldo AS `Saldo por Pagar`, Intereses, Saldo + Intereses AS Total
    FROM tmp_estado_cta
   ORDER BY Cliente, Vcto, Numero;
  SELECT g.CODIGO, g.NOMBRE AS GRUPO, v_corte AS FechaCorte,
         (SELECT COUNT(*) FROM SOL_CXC_GRUPO_ECONOMICO_CLIENTE c WHERE c.GRUPO = g.CODIGO) AS Clientes,
         t.Documentos, t.Valor, t.Pagado, t.Saldo, t.Intereses, t.Saldo + t.Intereses AS Total
    FROM SOL_CXC_GRUPO_ECONOMICO g
    CROSS JOIN (SELECT COUNT(*) AS Documentos, CAST(IFNULL(SUM(Valor), 0) AS DECIMAL(14,2)) AS Valor,
                       CAST(IFNULL(SUM(Pagado), 0) AS DECIMAL(14,2)) AS Pagado, CAST(IFNULL(SUM(Saldo), 0) AS DECIMAL(14,2)) AS Saldo,
                       CAST(IFNULL(SUM(Intereses), 0) AS DECIMAL(14,2)) AS Intereses FROM tmp_estado_cta) t
   WHERE g.CODIGO = p_grupo;
  CALL CXC_IMAGEN(NULL);
  SELECT c.CLIENTE AS CODIGO, e.razonSocial AS CLIENTE, e.num_Id AS RUC, IFNULL(t.Documentos, 0) AS Documentos,
         CAST(IFNULL(t.Saldo, 0) AS DECIMAL(14,2)) AS Saldo, CAST(IFNULL(t.Intereses, 0) AS DECIMAL(14,2)) AS Intereses,
         CAST(IFNULL(t.Saldo, 0) + IFNULL(t.Intereses, 0) AS DECIMAL(14,2)) AS Total
    FROM SOL_CXC_GRUPO_ECONOMICO_CLIENTE c
    JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = c.CLIENTE
    LEFT JOIN (SELECT CodCliente, COUNT(*) AS Documentos, SUM(Saldo) AS Saldo, SUM(Intereses) AS Intereses
                 FROM tmp_estado_cta GROUP BY CodCliente) t ON t.CodCliente = c.CLIENTE
   WHERE c.GRUPO = p_grupo
   ORDER BY e.razonSocial;
  DROP TEMPORARY TABLE tmp_estado_cta;
END$$

-- The collections screen's consolidated statements (Estado de cuenta cobranza): the same figures.
DROP PROCEDURE IF EXISTS SOL_CXC_ESTADO_CTA_CARTERA_CONSOLIDADO$$
CREATE PROCEDURE SOL_CXC_ESTADO_CTA_CARTERA_CONSOLIDADO(
  IN p_cliente VARCHAR(20), IN p_corte DATETIME, IN p_criterio VARCHAR(5), IN p_int_fac TINYINT, IN p_int_nfac TINYINT,
  IN p_fecha VARCHAR(5), IN p_ramos TEXT, IN p_localidades TEXT)
BEGIN
  CALL SOL_CXC_ESTADO_CTA_CONSOLIDADO(p_cliente, p_corte, p_criterio, p_int_fac, p_int_nfac, p_fecha, p_ramos, p_localidades);
END$$

DROP PROCEDURE IF EXISTS SOL_CXC_ESTADO_CTA_CARTERA_CONSOLIDADO_GRUPO$$
CREATE PROCEDURE SOL_CXC_ESTADO_CTA_CARTERA_CONSOLIDADO_GRUPO(
  IN p_grupo VARCHAR(20), IN p_corte DATETIME, IN p_criterio VARCHAR(5), IN p_int_fac TINYINT, IN p_int_nfac TINYINT,
  IN p_fecha VARCHAR(5), IN p_ramos TEXT, IN p_localidades TEXT)
BEGIN
  CALL SOL_CXC_ESTADO_CTA_CONSOLIDADO_GRUPO(p_grupo, p_corte, p_criterio, p_int_fac, p_int_nfac, p_fecha, p_ramos, p_localidades);
END$$

-- Account statement of the clients in p_clientes at p_corte (by document date), for ramos and
-- localidades (comma lists); p_historico 'SI' (Histórico) also lists the documents already paid,
-- 'NO' only those with a balance. Results: the documents, Direciones, Clientes (totals), IMAGEN.
DROP PROCEDURE IF EXISTS CXC_ESTADO_CTA_LISTAR$$
CREATE PROCEDURE CXC_ESTADO_CTA_LISTAR(
  IN p_clientes TEXT, IN p_grupo VARCHAR(150), IN p_corte DATETIME, IN p_ramos TEXT, IN p_localidades TEXT,
  IN p_historico VARCHAR(5), IN p_criterio VARCHAR(5), IN p_int_fac TINYINT, IN p_int_nfac TINYINT)
BEGIN
  DECLARE v_corte DATE DEFAULT DATE(IFNULL(p_corte, CURDATE()));
  CALL CXC_ESTADO_CTA_ARMAR(p_clientes, v_corte, p_criterio, p_int_fac, p_int_nfac, 'FAC', p_ramos, p_localidades,
                            IFNULL(p_historico, 'NO') = 'SI');
  SELECT CodCliente AS codigo, Cliente, p_grupo AS Grupo, Sucursal, Ramo, Poliza, Broker, TipoDoc AS Documento, Numero, Cuota,
         Emision AS mov_fecha, Vcto AS `Fcha. Vcmto`, Dias, Valor, Pagado, Saldo AS `Saldo Act.`, Intereses,
         Saldo + Intereses AS Total
    FROM tmp_estado_cta
   ORDER BY Cliente, Emision, Vcto, Numero;
  SELECT e.codigo, e.razonSocial AS Cliente, d.direccion AS Direccion, d.ciudad AS Ciudad, d.telefono AS Telefono, d.email AS Email
    FROM SOL_SEGURO_ENTIDAD e
    LEFT JOIN SOL_SEGURO_ENTIDAD_DIRECCION d ON d.codigo = e.codigo
   WHERE e.tipo = 'C' AND FIND_IN_SET(e.codigo, p_clientes) > 0
   ORDER BY e.razonSocial;
  SELECT e.codigo, e.razonSocial AS Cliente, e.num_Id AS RUC, p_grupo AS Grupo, v_corte AS FechaCorte,
         IFNULL(t.Documentos, 0) AS Documentos, CAST(IFNULL(t.Valor, 0) AS DECIMAL(14,2)) AS Valor,
         CAST(IFNULL(t.Pagado, 0) AS DECIMAL(14,2)) AS Pagado, CAST(IFNULL(t.Saldo, 0) AS DECIMAL(14,2)) AS Saldo,
         CAST(IFNULL(t.Intereses, 0) AS DECIMAL(14,2)) AS Intereses,
         CAST(IFNULL(t.Saldo, 0) + IFNULL(t.Intereses, 0) AS DECIMAL(14,2)) AS Total
    FROM SOL_SEGURO_ENTIDAD e
    LEFT JOIN (SELECT CodCliente, COUNT(*) AS Documentos, SUM(Valor) AS Valor, SUM(Pagado) AS Pagado, SUM(Saldo) AS Saldo,
                      SUM(Intereses) AS Intereses FROM tmp_estado_cta GROUP BY CodCliente) t ON t.CodCliente = e.codigo
   WHERE e.tipo = 'C' AND FIND_IN_SET(e.codigo, p_clientes) > 0
   ORDER BY e.razonSocial;
  CALL CXC_IMAGEN(NULL);
  DROP TEMPORARY TABLE tmp_estado_cta;
END$$

-- Estado de cuenta / Histórico of one client (p_cliente = its code).
DROP PROCEDURE IF EXISTS CXC_ESTADO_CTA_CLIENTE$$
CREATE PROCEDURE CXC_ESTADO_CTA_CLIENTE(
  IN p_corte DATETIME, IN p_ramos TEXT, IN p_localidades TEXT, IN p_cliente VARCHAR(20), IN p_historico VARCHAR(5),
  IN p_criterio VARCHAR(5), IN p_int_fac TINYINT, IN p_int_nfac TINYINT)
BEGIN
  CALL CXC_ESTADO_CTA_LISTAR(IFNULL(NULLIF(p_cliente, ''), '-1'), NULL, p_corte, p_ramos, p_localidades, p_historico,
                             p_criterio, p_int_fac, p_int_nfac);
END$$

-- The same for the clients of an economic group (p_grupo = its code); column Grupo holds its name.
DROP PROCEDURE IF EXISTS CXC_ESTADO_CTA_CLIENTE_GRUPO$$
CREATE PROCEDURE CXC_ESTADO_CTA_CLIENTE_GRUPO(
  IN p_corte DATETIME, IN p_ramos TEXT, IN p_localidades TEXT, IN p_grupo VARCHAR(20), IN p_historico VARCHAR(5),
  IN p_criterio VARCHAR(5), IN p_int_fac TINYINT, IN p_int_nfac TINYINT)
BEGIN
  CALL CXC_ESTADO_CTA_LISTAR(CXC_CLIENTES_GRUPO(p_grupo), (SELECT NOMBRE FROM SOL_CXC_GRUPO_ECONOMICO WHERE CODIGO = p_grupo),
                             p_corte, p_ramos, p_localidades, p_historico, p_criterio, p_int_fac, p_int_nfac);
END$$

-- Entity search (SegurosBusqueda) of Histórico de pólizas: p_campo '1' searches the name, any other
-- value the code, for p_valor; p_solo_clientes 'True' (or NULL) lists clients only, otherwise every
-- entity. TIENE DEUDA: 'SI' when the entity owes something today.
DROP PROCEDURE IF EXISTS SOL_CXC_ENTIDAD_C$$
CREATE PROCEDURE SOL_CXC_ENTIDAD_C(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_campo VARCHAR(10), IN p_valor VARCHAR(150), IN p_solo_clientes VARCHAR(10))
BEGIN
  SELECT e.codigo AS CODIGO, IF(IFNULL(s.SALDO, 0) > 0, 'SI', 'NO') AS `TIENE DEUDA`, e.num_Id AS `CEDULA/RUC`,
         e.razonSocial AS `CLIENTE/PROVEEDOR/BENFICIARIO`
    FROM SOL_SEGURO_ENTIDAD e
    LEFT JOIN CXC_SALDO_CLIENTE_V s ON s.CLIENTE = e.codigo
   WHERE (IFNULL(p_solo_clientes, 'True') NOT IN ('True', '1', 'SI') OR e.tipo = 'C')
     AND IF(p_campo = '1', e.razonSocial, CAST(e.codigo AS CHAR)) LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY e.razonSocial;
END$$

-- Policy history of a client (p_cliente; -1: every client) of company p_cia up to p_hasta: cabecera,
-- one row per policy issued by then (Saldo = its documents' balance at p_hasta; Tasa % = prima neta /
-- suma asegurada as a fraction), detalle, its movements dated up to p_hasta (codigo = the policy),
-- and IMAGEN. p_solo_saldo 'SI' keeps only policies with a balance; p_suc is not used.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_HISTORICO$$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_HISTORICO(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_hasta DATETIME, IN p_cliente VARCHAR(20), IN p_solo_saldo VARCHAR(5))
BEGIN
  DECLARE v_hasta DATE DEFAULT DATE(IFNULL(p_hasta, CURDATE()));
  DROP TEMPORARY TABLE IF EXISTS tmp_hist_pol;
  CREATE TEMPORARY TABLE tmp_hist_pol AS
  SELECT p.codigo_poliza, CAST(IFNULL(x.Saldo, 0) AS DECIMAL(14,2)) AS Saldo
    FROM SOL_SEGURO_POLIZAS p
    LEFT JOIN (SELECT v.MOV_POLIZA, SUM(v.MOV_TOTAL - IFNULL(n.Pagado, 0)) AS Saldo
                 FROM CXC_DOCUMENTOS_V v
                 LEFT JOIN (SELECT CIA, SUC, DOCDST, CODDST, SUM(VALOR) AS Pagado FROM SOL_CXC_DNO
                             WHERE FECHA <= v_hasta GROUP BY CIA, SUC, DOCDST, CODDST) n
                   ON n.CIA = v.MOV_CIA AND n.SUC = v.MOV_SUC AND n.DOCDST = v.MOV_DOC AND n.CODDST = v.MOV_CODIGO
                WHERE v.MOV_FECHA <= v_hasta
                GROUP BY v.MOV_POLIZA) x ON x.MOV_POLIZA = p.codigo_poliza
   WHERE p.ciaId = p_cia
     AND (IFNULL(p_cliente, '-1') IN ('-1', '') OR p.codigo_cliente = p_cliente)
     AND (p.fecha_emision <= v_hasta
          OR EXISTS (SELECT 1 FROM SOL_SEGURO_POLIZAS_MOVIMIENTOS m WHERE m.codigo_poliza = p.codigo_poliza AND m.fecha <= v_hasta))
     AND (IFNULL(p_solo_saldo, 'NO') <> 'SI' OR IFNULL(x.Saldo, 0) > 0);
  SELECT p.codigo_poliza AS codigo, s.NOMBRE AS Sucursal, r.titulo AS Ramo, p.poliza AS Poliza, p.anexo AS Anexo,
         p.codigo_cliente AS CodCliente, c.razonSocial AS Afianzado, c.razonSocial AS Beneficiario, b.razonSocial AS Broker,
         p.fecha_emision AS `Fec. Emision`, p.vigencia_desde AS `Vigencia Desde`, p.vigencia_hasta AS `Vigencia Hasta`,
         CAST(IF(p.suma_asegurada = 0, 0, p.prima_neta / p.suma_asegurada) AS DECIMAL(12,6)) AS `Tasa %`,
         p.suma_asegurada AS `Suma Asegurada`, p.prima_neta AS `Prima Neta`, h.Saldo, p.codigo_poliza
    FROM tmp_hist_pol h
    JOIN SOL_SEGURO_POLIZAS p ON p.codigo_poliza = h.codigo_poliza
    LEFT JOIN GEN_SUCURSAL s ON s.EMPRESA = p.ciaId AND s.CODIGO = p.sucursal
    LEFT JOIN SOL_SEGURO_RAMOS r ON r.id = p.ramo
    LEFT JOIN SOL_SEGURO_ENTIDAD c ON c.codigo = p.codigo_cliente
    LEFT JOIN SOL_SEGURO_ENTIDAD b ON b.codigo = p.codigo_broker
   ORDER BY r.titulo, p.poliza;
  SELECT m.codigo_poliza AS codigo, m.secuencia AS `No.`, m.movimiento AS Movimiento, m.fecha AS Fecha,
         IFNULL(d.DESCRIPCION, 'SIN FACTURAR') AS `Tip. Doc.`, m.numero AS `No. Factura`, m.vigencia_desde AS `Vigencia Desde`,
         m.vigencia_hasta AS `Fcha. Vcmto`, m.suma_asegurada AS `Suma Asegurada`, m.prima_neta, m.observacion AS Observacion
    FROM tmp_hist_pol h
    JOIN SOL_SEGURO_POLIZAS_MOVIMIENTOS m ON m.codigo_poliza = h.codigo_poliza
    LEFT JOIN CXC_DOC d ON d.CODIGO = m.doc
   WHERE m.fecha <= v_hasta
   ORDER BY m.codigo_poliza, m.secuencia;
  CALL CXC_IMAGEN(p_cia);
  DROP TEMPORARY TABLE tmp_hist_pol;
END$$

-- Pólizas en producción por broker: the policy movements (production) dated between p_desde and
-- p_hasta of company p_cia, for the branches, ramos and brokers in the comma lists, with the broker's
-- commission: PorcentajeComision from SOL_SEGURO_BROKER_COMISION (broker, ramo) and Comision =
-- PrimaNeta * PorcentajeComision / 100. p_opcion ('OD') and p_estado ('TD') are not used.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_BROKERS_IMP$$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_BROKERS_IMP(
  IN p_cia VARCHAR(10), IN p_sucursales TEXT, IN p_ramos TEXT, IN p_opcion VARCHAR(5), IN p_desde DATETIME,
  IN p_hasta DATETIME, IN p_brokers TEXT, IN p_estado VARCHAR(5))
BEGIN
  DECLARE v_desde DATE DEFAULT DATE(IFNULL(p_desde, DATE_FORMAT(CURDATE(), '%Y-%m-01')));
  DECLARE v_hasta DATE DEFAULT DATE(IFNULL(p_hasta, CURDATE()));
  SELECT p.codigo_broker AS CodBroker, b.razonSocial AS Broker, s.NOMBRE AS Sucursal, r.titulo AS Ramo,
         p.poliza AS Poliza, p.anexo AS Anexo, p.codigo_cliente AS CodCliente, c.razonSocial AS Cliente,
         m.movimiento AS Movimiento, m.fecha AS Fecha, m.vigencia_desde AS VigenciaDesde, m.vigencia_hasta AS VigenciaHasta,
         m.numero AS Factura, m.suma_asegurada AS SumaAsegurada, m.prima_neta AS PrimaNeta,
         CAST(IFNULL(k.porcentaje, 0) AS DECIMAL(5,2)) AS PorcentajeComision,
         CAST(ROUND(m.prima_neta * IFNULL(k.porcentaje, 0) / 100, 2) AS DECIMAL(14,2)) AS Comision
    FROM SOL_SEGURO_POLIZAS_MOVIMIENTOS m
    JOIN SOL_SEGURO_POLIZAS p ON p.codigo_poliza = m.codigo_poliza
    LEFT JOIN SOL_SEGURO_BROKER_COMISION k ON k.codigo_broker = p.codigo_broker AND k.ramo = p.ramo
    LEFT JOIN SOL_SEGURO_ENTIDAD b ON b.codigo = p.codigo_broker
    LEFT JOIN SOL_SEGURO_ENTIDAD c ON c.codigo = p.codigo_cliente
    LEFT JOIN GEN_SUCURSAL s ON s.EMPRESA = p.ciaId AND s.CODIGO = p.sucursal
    LEFT JOIN SOL_SEGURO_RAMOS r ON r.id = p.ramo
   WHERE p.ciaId = p_cia AND m.fecha BETWEEN v_desde AND v_hasta
     AND CXC_EN_LISTA(p.sucursal, p_sucursales) AND CXC_EN_LISTA(p.ramo, p_ramos)
     AND CXC_EN_LISTA(IFNULL(p.codigo_broker, 0), p_brokers)
   ORDER BY b.razonSocial, p.sucursal, r.titulo, p.poliza, m.secuencia;
  CALL CXC_IMAGEN(p_cia);
END$$

-- Pick lists of the Tablas class: branches of the company, ramos, brokers (p_suc not used).
DROP PROCEDURE IF EXISTS SOL_SEGURO_SUCURSALES_C$$
CREATE PROCEDURE SOL_SEGURO_SUCURSALES_C(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10))
BEGIN
  SELECT CODIGO AS seguri_codigo, NOMBRE AS seguri_descripcion, CIUDAD AS seguri_ciudad
    FROM GEN_SUCURSAL WHERE EMPRESA = p_cia ORDER BY CODIGO;
END$$

DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_C$$
CREATE PROCEDURE SOL_SEGURO_RAMOS_C(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10))
BEGIN
  SELECT id, titulo FROM SOL_SEGURO_RAMOS ORDER BY titulo;
END$$

DROP PROCEDURE IF EXISTS SOL_SEGURO_BROKERS_C$$
CREATE PROCEDURE SOL_SEGURO_BROKERS_C(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10))
BEGIN
  SELECT codigo AS CODIGO, razonSocial AS Nombre, num_Id AS RUC FROM SOL_SEGURO_ENTIDAD WHERE tipo = 'B' ORDER BY razonSocial;
END$$

-- Ramos of the projected profile (p_opcion 'A': all; the only one the code passes).
DROP PROCEDURE IF EXISTS SOL_SEGURO_RAMOS_DETALLE_C$$
CREATE PROCEDURE SOL_SEGURO_RAMOS_DETALLE_C(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_opcion VARCHAR(5))
BEGIN
  SELECT id, titulo AS TITULO FROM SOL_SEGURO_RAMOS ORDER BY titulo;
END$$

-- Projected portfolio profile of company p_cia for the ramos in p_ramos between p_desde and p_hasta.
-- p_tipo 'E' (emitidas): the policies issued in the period, with their sum insured and net premium;
-- 'P' (producción): the policy movements dated in the period, summed per policy. PrimaProyectada =
-- PrimaNeta * (1 + p_crecimiento / 100). Results: CARTERA_IMP (per policy), PERFILES (per ramo
-- ticked, with its share of the premium), IMAGEN. p_suc is not used.
DROP PROCEDURE IF EXISTS SOL_SEGURO_CARTERA_IMP$$
CREATE PROCEDURE SOL_SEGURO_CARTERA_IMP(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_ramos TEXT, IN p_tipo VARCHAR(5), IN p_desde DATETIME,
  IN p_hasta DATETIME, IN p_crecimiento DOUBLE)
BEGIN
  DECLARE v_desde DATE DEFAULT DATE(IFNULL(p_desde, DATE_FORMAT(CURDATE(), '%Y-%m-01')));
  DECLARE v_hasta DATE DEFAULT DATE(IFNULL(p_hasta, CURDATE()));
  DECLARE v_factor DECIMAL(12,6) DEFAULT 1 + IFNULL(p_crecimiento, 0) / 100;
  DECLARE v_total DECIMAL(16,2);
  DROP TEMPORARY TABLE IF EXISTS tmp_cartera_imp;
  CREATE TEMPORARY TABLE tmp_cartera_imp AS
  SELECT p.codigo_poliza, p.ramo, x.Fecha, CAST(x.SumaAsegurada AS DECIMAL(14,2)) AS SumaAsegurada,
         CAST(x.PrimaNeta AS DECIMAL(14,2)) AS PrimaNeta
    FROM SOL_SEGURO_POLIZAS p
    JOIN (SELECT codigo_poliza, fecha_emision AS Fecha, suma_asegurada AS SumaAsegurada, prima_neta AS PrimaNeta
            FROM SOL_SEGURO_POLIZAS
           WHERE IFNULL(p_tipo, 'E') <> 'P' AND fecha_emision BETWEEN v_desde AND v_hasta
          UNION ALL
          SELECT codigo_poliza, MAX(fecha), SUM(suma_asegurada), SUM(prima_neta)
            FROM SOL_SEGURO_POLIZAS_MOVIMIENTOS
           WHERE p_tipo = 'P' AND fecha BETWEEN v_desde AND v_hasta
           GROUP BY codigo_poliza) x ON x.codigo_poliza = p.codigo_poliza
   WHERE p.ciaId = p_cia AND CXC_EN_LISTA(p.ramo, p_ramos);
  SELECT IFNULL(SUM(PrimaNeta), 0) INTO v_total FROM tmp_cartera_imp;
  SELECT r.id AS CodRamo, r.titulo AS Ramo, s.NOMBRE AS Sucursal, p.poliza AS Poliza, c.razonSocial AS Cliente,
         b.razonSocial AS Broker, t.Fecha, t.SumaAsegurada, t.PrimaNeta,
         CAST(ROUND(t.PrimaNeta * v_factor, 2) AS DECIMAL(14,2)) AS PrimaProyectada
    FROM tmp_cartera_imp t
    JOIN SOL_SEGURO_POLIZAS p ON p.codigo_poliza = t.codigo_poliza
    LEFT JOIN SOL_SEGURO_RAMOS r ON r.id = p.ramo
    LEFT JOIN GEN_SUCURSAL s ON s.EMPRESA = p.ciaId AND s.CODIGO = p.sucursal
    LEFT JOIN SOL_SEGURO_ENTIDAD c ON c.codigo = p.codigo_cliente
    LEFT JOIN SOL_SEGURO_ENTIDAD b ON b.codigo = p.codigo_broker
   ORDER BY r.titulo, p.poliza;
  SELECT r.id AS CodRamo, r.titulo AS Ramo, COUNT(t.codigo_poliza) AS Polizas,
         CAST(IFNULL(SUM(t.SumaAsegurada), 0) AS DECIMAL(16,2)) AS SumaAsegurada,
         CAST(IFNULL(SUM(t.PrimaNeta), 0) AS DECIMAL(16,2)) AS PrimaNeta,
         CAST(IF(v_total = 0, 0, 100 * IFNULL(SUM(t.PrimaNeta), 0) / v_total) AS DECIMAL(7,2)) AS Participacion,
         CAST(IFNULL(p_crecimiento, 0) AS DECIMAL(7,2)) AS Crecimiento,
         CAST(ROUND(IFNULL(SUM(t.PrimaNeta), 0) * v_factor, 2) AS DECIMAL(16,2)) AS PrimaProyectada,
         CAST(ROUND(IFNULL(SUM(t.PrimaNeta), 0) * v_factor, 2) - IFNULL(SUM(t.PrimaNeta), 0) AS DECIMAL(16,2)) AS Incremento
    FROM SOL_SEGURO_RAMOS r
    LEFT JOIN tmp_cartera_imp t ON t.ramo = r.id
   WHERE CXC_EN_LISTA(r.id, p_ramos)
   GROUP BY r.id, r.titulo
   ORDER BY r.titulo;
  CALL CXC_IMAGEN(p_cia);
  DROP TEMPORARY TABLE tmp_cartera_imp;
END$$

-- Dynamic report (pivot): every receivable movement (debits and credits, not annulled) dated between
-- p_desde and p_hasta, with its balance at p_hasta (debit: less the payments applied to it; credit:
-- less what it has applied); Aplicado 'SI' when that balance is 0. Options 1 and 2 give the same
-- list (1: the screen's first load, 2: Consultar). Columns are named by type prefix for the pivot.
DROP PROCEDURE IF EXISTS SOL_CXC_REPORTE_DINAMICO$$
CREATE PROCEDURE SOL_CXC_REPORTE_DINAMICO(IN p_opcion INT, IN p_desde DATETIME, IN p_hasta DATETIME)
BEGIN
  DECLARE v_desde DATE DEFAULT DATE(IFNULL(p_desde, DATE_FORMAT(CURDATE(), '%Y-%m-01')));
  DECLARE v_hasta DATE DEFAULT DATE(IFNULL(p_hasta, CURDATE()));
  SELECT d.DESCRIPCION AS str_Documento, IF(d.TIPO = 'D', 'DEBITO', 'CREDITO') AS str_Movimiento,
         CAST(m.MOV_COD_CLIENTE AS CHAR) AS str_Codigo, c.razonSocial AS str_Beneficiario,
         m.MOV_NUM_FACT AS `str_Num Documento`, m.MOV_FECHA AS dat_Fecha,
         IF(m.MOV_TOTAL - IFNULL(IF(d.TIPO = 'D', a.Valor, f.Valor), 0) = 0, 'SI', 'NO') AS str_Aplicado,
         YEAR(m.MOV_FECHA) AS `int_Año`, MONTH(m.MOV_FECHA) AS int_Mes, m.MOV_TOTAL AS dec_Monto,
         CAST(m.MOV_TOTAL - IFNULL(IF(d.TIPO = 'D', a.Valor, f.Valor), 0) AS DECIMAL(14,2)) AS dec_Saldo
    FROM SOL_CXC_MOV m
    JOIN CXC_DOC d ON d.CODIGO = m.MOV_DOC
    LEFT JOIN SOL_SEGURO_ENTIDAD c ON c.codigo = m.MOV_COD_CLIENTE
    LEFT JOIN (SELECT CIA, SUC, DOCDST, CODDST, SUM(VALOR) AS Valor FROM SOL_CXC_DNO
                WHERE FECHA <= v_hasta GROUP BY CIA, SUC, DOCDST, CODDST) a
      ON a.CIA = m.MOV_CIA AND a.SUC = m.MOV_SUC AND a.DOCDST = m.MOV_DOC AND a.CODDST = m.MOV_CODIGO
    LEFT JOIN (SELECT CIA, SUC, DOCFNT, CODFNT, SUM(VALOR) AS Valor FROM SOL_CXC_DNO
                WHERE FECHA <= v_hasta GROUP BY CIA, SUC, DOCFNT, CODFNT) f
      ON f.CIA = m.MOV_CIA AND f.SUC = m.MOV_SUC AND f.DOCFNT = m.MOV_DOC AND f.CODFNT = m.MOV_CODIGO
   WHERE m.MOV_ANULADO = 0 AND m.MOV_FECHA BETWEEN v_desde AND v_hasta
   ORDER BY m.MOV_FECHA, d.DESCRIPCION, m.MOV_NUM_FACT;
END$$

-- ---------------------------------------------------------------------------------------------
-- Data model screens: write-off of bad receivables (Castigo de cartera) and provisions.
-- A write-off save is one transaction on one connection calling, in order, BCOCAJ_RECIBO_AME,
-- BCOCAJ_OPAG_AME, CXC_APLICAR_RECCAJ (per document), SOL_CON_ASI_AME, CON_MOV_AME (per line),
-- CXC_CARTERA_CASTIGADA_AME and CXC_CARTERA_CASTIGADA_DET_AME (per document). Numbers the caller leaves
-- empty are taken from the session variables the earlier calls leave: @ultimo_recibo (and
-- @ultimo_recibo_doc), @ultimo_asiento, @ultima_castigada. Receipts, entries and write-offs are
-- numbered per company (MAX + 1; receipts and entries as 7-digit text, '0000001').

-- Next accounting-entry number of a company.
DROP FUNCTION IF EXISTS CXC_SIGUIENTE_ASIENTO$$
CREATE FUNCTION CXC_SIGUIENTE_ASIENTO(p_cia VARCHAR(10)) RETURNS VARCHAR(20) READS SQL DATA
  RETURN LPAD(IFNULL((SELECT MAX(CAST(ASI_COD AS UNSIGNED)) FROM CON_ASI WHERE ASI_CIA = p_cia), 0) + 1, 7, '0')$$

-- Accounting parameters of the entry control: T0 chart of accounts (MOV 1 = movement account, as INT;
-- "MAN. COS." 'SI' when it takes a cost centre), T1 document types, T2 cost centres, T3 branches,
-- T4 the fiscal year (PCON_ANONATNAC = the current year). p_filtro: code prefix ('' or NULL: all).
DROP PROCEDURE IF EXISTS CON_ASI_DECO$$
CREATE PROCEDURE CON_ASI_DECO(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_filtro VARCHAR(30))
BEGIN
  DECLARE v_anio INT DEFAULT YEAR(CURDATE());
  SELECT CODIGO, DESCRIPCION, CAST(IF(MOVIMIENTO = 'SI', 1, 0) AS INT) AS MOV, COSTO AS `MAN. COS.`, NIVEL
    FROM CON_CXA
   WHERE CIA = p_cia AND CODIGO LIKE CONCAT(IFNULL(p_filtro, ''), '%')
   ORDER BY CODIGO;
  SELECT CODIGO, DESCRIPCION, TIPO FROM CXC_DOC ORDER BY CODIGO;
  SELECT CODIGO, DESCRIPCION FROM CON_CENTRO_COSTO WHERE CIA = p_cia ORDER BY CODIGO;
  SELECT CODIGO, NOMBRE, MATRIZ FROM GEN_SUCURSAL WHERE EMPRESA = p_cia ORDER BY CODIGO;
  SELECT p_cia AS CIA, v_anio AS PCON_ANONATNAC;
END$$

-- Documents of a client with a balance (MOV_SALDO > 0), per policy, for the write-off grid. cuenta:
-- the receivable account of the document (letters 1.1.02.01.002, the others 1.1.02.01.001).
DROP PROCEDURE IF EXISTS ConsultaPolizasCarteraCastigada$$
CREATE PROCEDURE ConsultaPolizasCarteraCastigada(IN p_cia VARCHAR(10), IN p_cliente VARCHAR(20))
BEGIN
  DECLARE v_no TINYINT(1) DEFAULT 0;   -- TINYINT(1): read as a boolean
  DECLARE v_cero DECIMAL(14,2) DEFAULT 0;
  DECLARE v_entero INT DEFAULT 0;
  SELECT IFNULL(p.poliza, m.MOV_NUM_FACT) AS codigoPoliza, m.MOV_FECHA AS fechaEmision, m.MOV_NUM_FACT AS factura,
         m.MOV_SALDO AS saldo, v_cero AS castigo, v_no AS marcar,
         IFNULL(m.MOV_RAMO, v_entero) AS ramo, IFNULL(m.MOV_POLIZA, v_entero) AS poliza,
         IFNULL(p.anexo, v_entero) AS anexo, CAST('' AS CHAR(10)) AS subseccion,
         IF(m.MOV_DOC = '300001', '1.1.02.01.002', '1.1.02.01.001') AS cuenta,
         m.MOV_DOC AS doc, m.MOV_CODIGO AS codigo, m.MOV_SUC AS suc
    FROM SOL_CXC_MOV m
    JOIN CXC_DOC d ON d.CODIGO = m.MOV_DOC AND d.TIPO = 'D'
    LEFT JOIN SOL_SEGURO_POLIZAS p ON p.codigo_poliza = m.MOV_POLIZA
   WHERE m.MOV_CIA = p_cia AND m.MOV_COD_CLIENTE = p_cliente AND m.MOV_ANULADO = 0 AND m.MOV_SALDO > 0
   ORDER BY m.MOV_POLIZA, m.MOV_FECHA_VENCE, m.MOV_CODIGO;
END$$

-- Cash receipt header (BCOCAJ_RECIBO; TOTAL = the sum of the payment forms). p_cod '' or NULL: next
-- number of the company and document type. Returns COD.
DROP PROCEDURE IF EXISTS BCOCAJ_RECIBO_AME$$
CREATE PROCEDURE BCOCAJ_RECIBO_AME(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(6), IN p_cod VARCHAR(20), IN p_tipopagador VARCHAR(5),
  IN p_pagador VARCHAR(150), IN p_entidad VARCHAR(20), IN p_observacion VARCHAR(200), IN p_fecha VARCHAR(30),
  IN p_efectivo DECIMAL(14,2), IN p_cheques DECIMAL(14,2), IN p_tarjetas DECIMAL(14,2), IN p_otros DECIMAL(14,2),
  IN p_transferencias DECIMAL(14,2), IN p_aplic_nc DECIMAL(14,2), IN p_aplic_dev DECIMAL(14,2),
  IN p_utilidad DECIMAL(14,2), IN p_nueva_nc DECIMAL(14,2), IN p_devolucion DECIMAL(14,2), IN p_accion VARCHAR(20),
  IN p_aplicado TINYINT, IN p_contabilizado TINYINT, IN p_anulado TINYINT)
BEGIN
  DECLARE v_cod VARCHAR(20) DEFAULT NULLIF(TRIM(p_cod), '');
  DECLARE v_fecha DATETIME DEFAULT IFNULL(CAST(NULLIF(p_fecha, '') AS DATETIME), NOW());
  DECLARE v_total DECIMAL(14,2) DEFAULT IFNULL(p_efectivo, 0) + IFNULL(p_cheques, 0) + IFNULL(p_tarjetas, 0)
    + IFNULL(p_otros, 0) + IFNULL(p_transferencias, 0) + IFNULL(p_aplic_nc, 0) + IFNULL(p_aplic_dev, 0);
  IF NOT EXISTS (SELECT 1 FROM CXC_DOC WHERE CODIGO = p_doc) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El tipo de documento del recibo no existe';
  END IF;
  IF v_cod IS NULL THEN
    SET v_cod = LPAD(IFNULL((SELECT MAX(CAST(COD AS UNSIGNED)) FROM BCOCAJ_RECIBO WHERE CIA = p_cia AND DOC = p_doc), 0) + 1, 7, '0');
  END IF;
  INSERT INTO BCOCAJ_RECIBO (CIA, DOC, COD, SUC, TIPOPAGADOR, PAGADOR, ENTIDAD, OBSERVACION, FECHA, MntoEfectivo,
    MntoCheques, MntoTarjCred, MntoOTipPagos, MntoTransferenciaDep, MntoAplicacionNC, MntoAplicacionDev,
    MntoUtilidadEmpresa, ValorNuevaNotaCredito, ValorPorDevolucion, TOTAL, Aplicado, Contabilizado, Anulado, USUARIO)
  VALUES (p_cia, p_doc, v_cod, p_suc, p_tipopagador, p_pagador, NULLIF(p_entidad, ''), p_observacion, v_fecha,
    IFNULL(p_efectivo, 0), IFNULL(p_cheques, 0), IFNULL(p_tarjetas, 0), IFNULL(p_otros, 0), IFNULL(p_transferencias, 0),
    IFNULL(p_aplic_nc, 0), IFNULL(p_aplic_dev, 0), IFNULL(p_utilidad, 0), IFNULL(p_nueva_nc, 0), IFNULL(p_devolucion, 0),
    v_total, IFNULL(p_aplicado, 0), IFNULL(p_contabilizado, 0), IFNULL(p_anulado, 0), SUBSTRING_INDEX(USER(), '@', 1));
  SET @ultimo_recibo = v_cod, @ultimo_recibo_doc = p_doc;
  SELECT v_cod AS COD;
END$$

-- A receipt's "other payment form" line (p_cod '' : the receipt just created; p_ind 0: next line).
DROP PROCEDURE IF EXISTS BCOCAJ_OPAG_AME$$
CREATE PROCEDURE BCOCAJ_OPAG_AME(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(6), IN p_cod VARCHAR(20), IN p_ind INT, IN p_totr INT,
  IN p_valor DECIMAL(14,2), IN p_descripcion VARCHAR(200), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_cod VARCHAR(20) DEFAULT IFNULL(NULLIF(TRIM(p_cod), ''), @ultimo_recibo);
  DECLARE v_doc VARCHAR(6) DEFAULT IFNULL(NULLIF(p_doc, ''), @ultimo_recibo_doc);
  DECLARE v_ind INT DEFAULT NULLIF(p_ind, 0);
  IF NOT EXISTS (SELECT 1 FROM BCOCAJ_RECIBO WHERE CIA = p_cia AND DOC = v_doc AND COD = v_cod) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La forma de pago no corresponde a un recibo existente';
  END IF;
  IF v_ind IS NULL THEN
    SET v_ind = IFNULL((SELECT MAX(IND) FROM BCOCAJ_OPAG WHERE CIA = p_cia AND DOC = v_doc AND COD = v_cod), 0) + 1;
  END IF;
  INSERT INTO BCOCAJ_OPAG (CIA, DOC, COD, IND, SUC, TOTR, VALOR, DESCRIPCION)
  VALUES (p_cia, v_doc, v_cod, v_ind, p_suc, p_totr, IFNULL(p_valor, 0), p_descripcion);
END$$

-- Applies p_valor of a receipt (p_docgen/p_codgen; '' : the receipt just created) to the debit document
-- p_doctipo/p_doccod of branch p_docsuc: a SOL_CXC_DNO row (SUC = the document's branch, dated as the
-- receipt) and MOV_SALDO reduced. p_valor 0 does nothing; more than the balance is refused.
DROP PROCEDURE IF EXISTS CXC_APLICAR_RECCAJ$$
CREATE PROCEDURE CXC_APLICAR_RECCAJ(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doctipo VARCHAR(6), IN p_doccod VARCHAR(20), IN p_docsuc VARCHAR(10),
  IN p_valor DECIMAL(14,2), IN p_observacion VARCHAR(200), IN p_docgen VARCHAR(6), IN p_codgen VARCHAR(20), IN p_sisgen INT)
BEGIN
  DECLARE v_doc VARCHAR(6) DEFAULT IFNULL(NULLIF(p_docgen, ''), @ultimo_recibo_doc);
  DECLARE v_cod VARCHAR(20) DEFAULT IFNULL(NULLIF(TRIM(p_codgen), ''), @ultimo_recibo);
  DECLARE v_suc INT DEFAULT IFNULL(NULLIF(p_docsuc, ''), p_suc);
  DECLARE v_saldo DECIMAL(14,2);
  DECLARE v_fecha DATE;
  IF IFNULL(p_valor, 0) <> 0 THEN
    IF p_valor < 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El valor a aplicar no puede ser negativo';
    END IF;
    SET v_saldo = (SELECT m.MOV_SALDO FROM SOL_CXC_MOV m JOIN CXC_DOC d ON d.CODIGO = m.MOV_DOC AND d.TIPO = 'D'
                    WHERE m.MOV_CIA = p_cia AND m.MOV_SUC = v_suc AND m.MOV_DOC = p_doctipo AND m.MOV_CODIGO = p_doccod
                      AND m.MOV_ANULADO = 0);
    IF v_saldo IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El documento a aplicar no existe';
    END IF;
    IF p_valor > v_saldo THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El valor a aplicar excede el saldo del documento';
    END IF;
    SET v_fecha = IFNULL((SELECT DATE(FECHA) FROM BCOCAJ_RECIBO WHERE CIA = p_cia AND DOC = v_doc AND COD = v_cod),
                         (SELECT MOV_FECHA FROM SOL_CXC_MOV WHERE MOV_CIA = p_cia AND MOV_DOC = v_doc AND MOV_CODIGO = v_cod LIMIT 1));
    IF v_fecha IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El recibo que se aplica no existe';
    END IF;
    INSERT INTO SOL_CXC_DNO (CIA, SUC, DOCFNT, CODFNT, DOCDST, CODDST, VALOR, FECHA)
    VALUES (p_cia, v_suc, v_doc, v_cod, p_doctipo, p_doccod, p_valor, v_fecha)
    ON DUPLICATE KEY UPDATE VALOR = VALOR + p_valor;
    UPDATE SOL_CXC_MOV SET MOV_SALDO = MOV_SALDO - p_valor
     WHERE MOV_CIA = p_cia AND MOV_SUC = v_suc AND MOV_DOC = p_doctipo AND MOV_CODIGO = p_doccod;
  END IF;
END$$

-- Accounting-entry header. p_cod '' : next number of the company; p_codrecibo '' : the receipt just
-- created (marked Contabilizado). Returns COD.
DROP PROCEDURE IF EXISTS SOL_CON_ASI_AME$$
CREATE PROCEDURE SOL_CON_ASI_AME(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cod VARCHAR(20), IN p_des VARCHAR(300), IN p_fecha VARCHAR(30),
  IN p_debe DECIMAL(14,2), IN p_haber DECIMAL(14,2), IN p_doc VARCHAR(6), IN p_modulo INT, IN p_codrecibo VARCHAR(20),
  IN p_usuario VARCHAR(30), IN p_host_ip VARCHAR(50), IN p_suc_movimiento VARCHAR(10))
BEGIN
  DECLARE v_cod VARCHAR(20) DEFAULT IFNULL(NULLIF(TRIM(p_cod), ''), CXC_SIGUIENTE_ASIENTO(p_cia));
  DECLARE v_recibo VARCHAR(20) DEFAULT IFNULL(NULLIF(TRIM(p_codrecibo), ''), @ultimo_recibo);
  INSERT INTO CON_ASI (ASI_CIA, ASI_COD, ASI_SUC, ASI_DES, ASI_FECHA, ASI_DEBE, ASI_HABER, ASI_DOC, ASI_MODULO,
    ASI_CODRECIBO, ASI_USUARIO, ASI_HOST_IP, ASI_SUC_MOV)
  VALUES (p_cia, v_cod, p_suc, p_des, IFNULL(CAST(NULLIF(p_fecha, '') AS DATETIME), NOW()), IFNULL(p_debe, 0),
    IFNULL(p_haber, 0), p_doc, p_modulo, v_recibo, p_usuario, p_host_ip, NULLIF(p_suc_movimiento, ''));
  UPDATE BCOCAJ_RECIBO SET Contabilizado = 1, USUARIO = IFNULL(NULLIF(p_usuario, ''), USUARIO)
   WHERE CIA = p_cia AND DOC = p_doc AND COD = v_recibo;
  SET @ultimo_asiento = v_cod;
  SELECT v_cod AS COD;
END$$

-- An entry line. p_asi '' : the entry just created; p_indice 0: next line. The account must be a
-- movement account of the company; a line with neither debit nor credit is skipped. p_coddocgen 0:
-- the receipt just created.
DROP PROCEDURE IF EXISTS CON_MOV_AME$$
CREATE PROCEDURE CON_MOV_AME(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_aniofis INT, IN p_asi VARCHAR(20), IN p_indice INT, IN p_cta VARCHAR(30),
  IN p_sec INT, IN p_gas VARCHAR(10), IN p_des VARCHAR(300), IN p_fecha VARCHAR(30), IN p_debito DECIMAL(14,2),
  IN p_credito DECIMAL(14,2), IN p_tipdocgen VARCHAR(6), IN p_coddocgen VARCHAR(20), IN p_dato VARCHAR(20))
BEGIN
  DECLARE v_asi VARCHAR(20) DEFAULT IFNULL(NULLIF(TRIM(p_asi), ''), @ultimo_asiento);
  DECLARE v_ind INT DEFAULT NULLIF(p_indice, 0);
  DECLARE v_msg VARCHAR(200);
  IF IFNULL(p_debito, 0) <> 0 OR IFNULL(p_credito, 0) <> 0 THEN
    IF NOT EXISTS (SELECT 1 FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_COD = v_asi) THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La línea no corresponde a un asiento existente';
    END IF;
    IF NOT EXISTS (SELECT 1 FROM CON_CXA WHERE CIA = p_cia AND CODIGO = p_cta AND MOVIMIENTO = 'SI') THEN
      SET v_msg = CONCAT('La cuenta ', IFNULL(p_cta, ''), ' no es una cuenta de movimiento');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF v_ind IS NULL THEN
      SET v_ind = IFNULL((SELECT MAX(MOV_INDICE) FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_ASI = v_asi), 0) + 1;
    END IF;
    INSERT INTO CON_MOV (MOV_CIA, MOV_ASI, MOV_INDICE, MOV_SUC, MOV_ANIOFIS, MOV_CTA, MOV_SEC, MOV_GAS, MOV_DES, MOV_FECHA,
      MOV_DEBITO, MOV_CREDITO, MOV_TIPDOCGEN, MOV_CODDOCGEN)
    VALUES (p_cia, v_asi, v_ind, p_suc, IFNULL(p_aniofis, YEAR(CURDATE())), p_cta, p_sec, NULLIF(p_gas, ''), p_des,
      IFNULL(CAST(NULLIF(p_fecha, '') AS DATETIME), NOW()), IFNULL(p_debito, 0), IFNULL(p_credito, 0), p_tipdocgen,
      IFNULL(NULLIF(NULLIF(p_coddocgen, ''), '0'), @ultimo_recibo));
  END IF;
END$$

-- Write-off header. p_id '' : next id of the company; p_asiento '' : the entry just created, which must
-- have lines and balance; the receipt just created is linked (recibo). Returns ID.
DROP PROCEDURE IF EXISTS CXC_CARTERA_CASTIGADA_AME$$
CREATE PROCEDURE CXC_CARTERA_CASTIGADA_AME(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_id VARCHAR(20), IN p_cliente VARCHAR(20), IN p_fecha VARCHAR(30),
  IN p_asiento VARCHAR(20), IN p_asiento_anula VARCHAR(20), IN p_estado TINYINT, IN p_usuario VARCHAR(30),
  IN p_host_ip VARCHAR(50))
BEGIN
  DECLARE v_id INT DEFAULT NULLIF(TRIM(p_id), '');
  DECLARE v_asi VARCHAR(20) DEFAULT IFNULL(NULLIF(TRIM(p_asiento), ''), @ultimo_asiento);
  DECLARE v_debe DECIMAL(14,2);
  DECLARE v_haber DECIMAL(14,2);
  SELECT SUM(MOV_DEBITO), SUM(MOV_CREDITO) INTO v_debe, v_haber FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_ASI = v_asi;
  IF v_debe IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El asiento del castigo no tiene líneas';
  END IF;
  IF v_debe <> v_haber THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El asiento del castigo no cuadra (debe <> haber)';
  END IF;
  IF v_id IS NULL THEN
    SET v_id = IFNULL((SELECT MAX(id) FROM CXC_CARTERA_CASTIGADA WHERE cia = p_cia), 0) + 1;
  END IF;
  INSERT INTO CXC_CARTERA_CASTIGADA (cia, id, suc, cliente, fecha, recibo, asiento, asientoAnula, estado, usuario, host_ip)
  VALUES (p_cia, v_id, p_suc, p_cliente, IFNULL(CAST(NULLIF(p_fecha, '') AS DATETIME), NOW()), @ultimo_recibo, v_asi,
    NULLIF(p_asiento_anula, ''), IFNULL(p_estado, 1), p_usuario, p_host_ip);
  SET @ultima_castigada = v_id;
  SELECT v_id AS ID;
END$$

-- Write-off line (p_id '' : the write-off just created).
DROP PROCEDURE IF EXISTS CXC_CARTERA_CASTIGADA_DET_AME$$
CREATE PROCEDURE CXC_CARTERA_CASTIGADA_DET_AME(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_id VARCHAR(20), IN p_codigo_poliza VARCHAR(20), IN p_monto DECIMAL(14,2),
  IN p_cod VARCHAR(20), IN p_doc VARCHAR(6))
BEGIN
  DECLARE v_id INT DEFAULT IFNULL(NULLIF(TRIM(p_id), ''), @ultima_castigada);
  IF NOT EXISTS (SELECT 1 FROM CXC_CARTERA_CASTIGADA WHERE cia = p_cia AND id = v_id) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'La línea no corresponde a un castigo existente';
  END IF;
  INSERT INTO CXC_CARTERA_CASTIGADA_DET (cia, id, linea, suc, codigoPoliza, monto, doc, cod)
  VALUES (p_cia, v_id, IFNULL((SELECT MAX(linea) FROM CXC_CARTERA_CASTIGADA_DET WHERE cia = p_cia AND id = v_id), 0) + 1,
    p_suc, p_codigo_poliza, IFNULL(p_monto, 0), p_doc, p_cod);
END$$

-- Printout of a receipt (company, branch - not used: codes are per company -, document type, code):
-- header, documents applied, credit cards, other payment forms, client, NC applications, refund
-- applications, balance distribution, transfers, IMAGEN. Cards, NC, refunds, distribution and
-- transfers are not recorded by this module: empty results with their columns.
DROP PROCEDURE IF EXISTS BCOCAJ_MOV_IMPRIMIR$$
CREATE PROCEDURE BCOCAJ_MOV_IMPRIMIR(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(6), IN p_cod VARCHAR(20))
BEGIN
  SELECT r.CIA, r.SUC, s.NOMBRE AS Sucursal, r.DOC, d.DESCRIPCION AS Documento, r.COD, r.FECHA, r.ENTIDAD AS CodCliente,
         IFNULL(c.razonSocial, r.PAGADOR) AS Cliente, c.num_Id AS RUC, r.OBSERVACION, r.MntoEfectivo, r.MntoCheques,
         r.MntoTarjCred, r.MntoOTipPagos, r.MntoTransferenciaDep, r.MntoAplicacionNC, r.MntoAplicacionDev, r.TOTAL,
         r.Aplicado, r.Contabilizado, r.Anulado, a.ASI_COD AS Asiento, IFNULL(a.ASI_USUARIO, r.USUARIO) AS ElaboradoPor
    FROM BCOCAJ_RECIBO r
    LEFT JOIN CXC_DOC d ON d.CODIGO = r.DOC
    LEFT JOIN GEN_SUCURSAL s ON s.EMPRESA = r.CIA AND s.CODIGO = r.SUC
    LEFT JOIN SOL_SEGURO_ENTIDAD c ON c.codigo = r.ENTIDAD
    LEFT JOIN CON_ASI a ON a.ASI_CIA = r.CIA AND a.ASI_DOC = r.DOC AND a.ASI_CODRECIBO = r.COD
   WHERE r.CIA = p_cia AND r.DOC = p_doc AND r.COD = p_cod
   LIMIT 1;
  SELECT n.SUC AS CodSucursal, v.Sucursal, v.Documento, n.DOCDST AS DOC, n.CODDST AS CODIGO, v.MOV_NUM_FACT AS Numero,
         v.Ramo, v.Poliza, v.MOV_CUOTA AS Cuota, v.MOV_FECHA AS Emision, v.MOV_FECHA_VENCE AS Vencimiento,
         v.MOV_TOTAL AS ValorDocumento, n.VALOR AS Valor, m.MOV_SALDO AS Saldo
    FROM SOL_CXC_DNO n
    JOIN CXC_DOCUMENTOS_V v ON v.MOV_CIA = n.CIA AND v.MOV_SUC = n.SUC AND v.MOV_DOC = n.DOCDST AND v.MOV_CODIGO = n.CODDST
    JOIN SOL_CXC_MOV m ON m.MOV_CIA = n.CIA AND m.MOV_SUC = n.SUC AND m.MOV_DOC = n.DOCDST AND m.MOV_CODIGO = n.CODDST
   WHERE n.CIA = p_cia AND n.DOCFNT = p_doc AND n.CODFNT = p_cod
   ORDER BY v.MOV_POLIZA, v.MOV_FECHA_VENCE, n.CODDST;
  SELECT CAST(NULL AS CHAR(50)) AS Tarjeta, CAST(NULL AS CHAR(30)) AS Numero, CAST(NULL AS CHAR(30)) AS Autorizacion,
         CAST(NULL AS DECIMAL(14,2)) AS Valor FROM DUAL WHERE FALSE;
  SELECT o.IND, o.TOTR, o.DESCRIPCION, o.VALOR
    FROM BCOCAJ_OPAG o
   WHERE o.CIA = p_cia AND o.DOC = p_doc AND o.COD = p_cod
   ORDER BY o.IND;
  SELECT e.codigo AS CODIGO, e.razonSocial AS Cliente, e.num_Id AS RUC, dir.direccion AS Direccion, dir.ciudad AS Ciudad,
         dir.telefono AS Telefono
    FROM BCOCAJ_RECIBO r
    JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = r.ENTIDAD
    LEFT JOIN SOL_SEGURO_ENTIDAD_DIRECCION dir ON dir.codigo = e.codigo
   WHERE r.CIA = p_cia AND r.DOC = p_doc AND r.COD = p_cod;
  SELECT CAST(NULL AS CHAR(6)) AS DOC, CAST(NULL AS CHAR(50)) AS Documento, CAST(NULL AS CHAR(20)) AS Numero,
         CAST(NULL AS DECIMAL(14,2)) AS Valor FROM DUAL WHERE FALSE;
  SELECT CAST(NULL AS CHAR(6)) AS DOC, CAST(NULL AS CHAR(50)) AS Documento, CAST(NULL AS CHAR(20)) AS Numero,
         CAST(NULL AS DECIMAL(14,2)) AS Valor FROM DUAL WHERE FALSE;
  SELECT CAST(NULL AS CHAR(30)) AS Cuenta, CAST(NULL AS CHAR(150)) AS Descripcion, CAST(NULL AS DECIMAL(14,2)) AS Valor
    FROM DUAL WHERE FALSE;
  SELECT CAST(NULL AS CHAR(50)) AS Banco, CAST(NULL AS CHAR(30)) AS Cuenta, CAST(NULL AS CHAR(30)) AS Numero,
         CAST(NULL AS DATE) AS Fecha, CAST(NULL AS DECIMAL(14,2)) AS Valor FROM DUAL WHERE FALSE;
  CALL CXC_IMAGEN(p_cia);
END$$

-- Provisions. Three steps rebuild the work tables for a cut-off date (CORTE); they return nothing.
-- 1. SOL_CXC_PAGOS_TEMP: payments (SOL_CXC_DNO) dated up to the cut-off, per document.
DROP PROCEDURE IF EXISTS SOL_CXC_PAGOS_A$$
CREATE PROCEDURE SOL_CXC_PAGOS_A(IN p_fecha DATETIME)
BEGIN
  DECLARE v_corte DATE DEFAULT DATE(IFNULL(p_fecha, CURDATE()));
  DELETE FROM SOL_CXC_PAGOS_TEMP;
  INSERT INTO SOL_CXC_PAGOS_TEMP (CORTE, CIA, SUC, DOC, CODIGO, PAGADO)
  SELECT v_corte, CIA, SUC, DOCDST, CODDST, SUM(VALOR) FROM SOL_CXC_DNO WHERE FECHA <= v_corte
   GROUP BY CIA, SUC, DOCDST, CODDST;
END$$

-- 2. SOL_CXC_MOV_TEMP: debit documents issued up to the cut-off with a balance there (p_tipo not used;
-- the screen passes 'P'). Run after step 1 for the same date.
DROP PROCEDURE IF EXISTS SOL_CXC_MOV_TEMP_A$$
CREATE PROCEDURE SOL_CXC_MOV_TEMP_A(IN p_tipo VARCHAR(5), IN p_fecha DATETIME)
BEGIN
  DECLARE v_corte DATE DEFAULT DATE(IFNULL(p_fecha, CURDATE()));
  DELETE FROM SOL_CXC_MOV_TEMP;
  INSERT INTO SOL_CXC_MOV_TEMP (CORTE, CIA, SUC, DOC, CODIGO, CLIENTE, RAMO, POLIZA, FORMA_PAGO, FECHA, VENCE, TOTAL, PAGADO, SALDO)
  SELECT v_corte, v.MOV_CIA, v.MOV_SUC, v.MOV_DOC, v.MOV_CODIGO, v.MOV_COD_CLIENTE, v.MOV_RAMO, v.MOV_POLIZA,
         v.MOV_FORMA_PAGO, v.MOV_FECHA, v.MOV_FECHA_VENCE, v.MOV_TOTAL, IFNULL(p.PAGADO, 0), v.MOV_TOTAL - IFNULL(p.PAGADO, 0)
    FROM CXC_DOCUMENTOS_V v
    LEFT JOIN SOL_CXC_PAGOS_TEMP p ON p.CORTE = v_corte AND p.CIA = v.MOV_CIA AND p.SUC = v.MOV_SUC
                                  AND p.DOC = v.MOV_DOC AND p.CODIGO = v.MOV_CODIGO
   WHERE v.MOV_FECHA <= v_corte AND v.MOV_TOTAL - IFNULL(p.PAGADO, 0) > 0;
END$$

-- 3. SOL_SEGURO_ANT_DEUDA: age of each of those documents (days past its due date at the cut-off) and
-- its provision: the SOL_CXC_TPROVISIONES bracket of company 'POR' with TPR_RDINI <= days <= TPR_RDFIN
-- (none, e.g. not yet due: 0 %), PROVISION = ROUND(balance * TPR_TFIANZAS / 100, 2). COMPANIA is 'VIDA'
-- for the ramos VIDA..., 'GENERALES' for the others; FINANCIAMIENTO the form of payment; GRUPO_RAMO the
-- ramo. p_tipo not used. Run after step 2 for the same date.
DROP PROCEDURE IF EXISTS SOL_SEGURO_ANT_DEUDA_A$$
CREATE PROCEDURE SOL_SEGURO_ANT_DEUDA_A(IN p_tipo VARCHAR(5), IN p_fecha DATETIME)
BEGIN
  DECLARE v_corte DATE DEFAULT DATE(IFNULL(p_fecha, CURDATE()));
  DELETE FROM SOL_SEGURO_ANT_DEUDA;
  INSERT INTO SOL_SEGURO_ANT_DEUDA (CORTE, CIA, SUC, DOC, CODIGO, CLIENTE, POLIZA, COMPANIA, FINANCIAMIENTO, GRUPO_RAMO,
    DIAS, SALDO, INDICE, PORCENTAJE, PROVISION)
  SELECT v_corte, m.CIA, m.SUC, m.DOC, m.CODIGO, m.CLIENTE, m.POLIZA,
         IF(IFNULL(r.titulo, '') LIKE 'VIDA%', 'VIDA', 'GENERALES'), IFNULL(m.FORMA_PAGO, 'OTROS'), IFNULL(r.titulo, 'SIN RAMO'),
         DATEDIFF(v_corte, IFNULL(m.VENCE, m.FECHA)), m.SALDO, t.TPR_INDICE, IFNULL(t.TPR_TFIANZAS, 0),
         ROUND(m.SALDO * IFNULL(t.TPR_TFIANZAS, 0) / 100, 2)
    FROM SOL_CXC_MOV_TEMP m
    LEFT JOIN SOL_SEGURO_RAMOS r ON r.id = m.RAMO
    LEFT JOIN SOL_CXC_TPROVISIONES t ON t.TPR_CIA = 'POR'
          AND DATEDIFF(v_corte, IFNULL(m.VENCE, m.FECHA)) BETWEEN t.TPR_RDINI AND t.TPR_RDFIN
   WHERE m.CORTE = v_corte;
END$$

-- Totals and provisions at the cut-off of company p_compania ('GENERALES' or 'VIDA') by financing and
-- ramo group, from the work tables.
DROP PROCEDURE IF EXISTS SOL_SEGURO_TOTAL_ANTIGUEDAD$$
CREATE PROCEDURE SOL_SEGURO_TOTAL_ANTIGUEDAD(IN p_fecha DATETIME, IN p_compania VARCHAR(20))
BEGIN
  DECLARE v_corte DATE DEFAULT DATE(IFNULL(p_fecha, CURDATE()));
  SELECT COMPANIA AS Compania, FINANCIAMIENTO AS Financiamiento, GRUPO_RAMO AS `Grupo Ramo`,
         CAST(SUM(SALDO) AS DECIMAL(16,2)) AS Total, CAST(SUM(PROVISION) AS DECIMAL(16,2)) AS `Provisión`
    FROM SOL_SEGURO_ANT_DEUDA
   WHERE CORTE = v_corte AND COMPANIA = p_compania
   GROUP BY COMPANIA, FINANCIAMIENTO, GRUPO_RAMO
   ORDER BY COMPANIA, FINANCIAMIENTO, GRUPO_RAMO;
END$$

-- The provision entry of company p_cia at the cut-off: runs the three steps for that date, then posts
-- the total provision: debit the template-44 line 3 account ("pérdidas varias"), credit the line 2
-- account (provision allowance). One entry per company and date (ASI_DOC 'PROV'): generating it again
-- replaces it under the same number; a zero total leaves none. Returns no result set.
DROP PROCEDURE IF EXISTS SOL_SEGURO_GEN_ASIENTO_ANTIGUEDAD$$
CREATE PROCEDURE SOL_SEGURO_GEN_ASIENTO_ANTIGUEDAD(IN p_cia VARCHAR(10), IN p_fecha DATETIME)
BEGIN
  DECLARE v_corte DATE DEFAULT DATE(IFNULL(p_fecha, CURDATE()));
  DECLARE v_total DECIMAL(16,2);
  DECLARE v_gasto VARCHAR(30) DEFAULT (SELECT cuenta FROM SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE WHERE codigoP = 44 AND secuencial = 3);
  DECLARE v_prov VARCHAR(30) DEFAULT (SELECT cuenta FROM SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE WHERE codigoP = 44 AND secuencial = 2);
  DECLARE v_suc INT DEFAULT IFNULL((SELECT MIN(CODIGO) FROM GEN_SUCURSAL WHERE EMPRESA = p_cia AND MATRIZ = 1), 1);
  DECLARE v_cod VARCHAR(20) DEFAULT (SELECT MIN(ASI_COD) FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_DOC = 'PROV'
                                        AND DATE(ASI_FECHA) = v_corte);
  DECLARE v_des VARCHAR(300) DEFAULT CONCAT('PROVISION CUENTAS INCOBRABLES AL ', DATE_FORMAT(v_corte, '%d/%m/%Y'));
  IF v_gasto IS NULL OR v_prov IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Falta la plantilla de asiento 44 (cuentas de provisión)';
  END IF;
  CALL SOL_CXC_PAGOS_A(v_corte);
  CALL SOL_CXC_MOV_TEMP_A('P', v_corte);
  CALL SOL_SEGURO_ANT_DEUDA_A('P', v_corte);
  SET v_total = IFNULL((SELECT SUM(PROVISION) FROM SOL_SEGURO_ANT_DEUDA WHERE CIA = p_cia AND CORTE = v_corte), 0);
  IF v_cod IS NOT NULL THEN
    DELETE FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_ASI = v_cod;
    DELETE FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_COD = v_cod;
  END IF;
  IF v_total > 0 THEN
    SET v_cod = IFNULL(v_cod, CXC_SIGUIENTE_ASIENTO(p_cia));
    INSERT INTO CON_ASI (ASI_CIA, ASI_COD, ASI_SUC, ASI_DES, ASI_FECHA, ASI_DEBE, ASI_HABER, ASI_DOC, ASI_MODULO, ASI_USUARIO,
      ASI_SUC_MOV)
    VALUES (p_cia, v_cod, v_suc, v_des, v_corte, v_total, v_total, 'PROV', 0, SUBSTRING_INDEX(USER(), '@', 1), v_suc);
    INSERT INTO CON_MOV (MOV_CIA, MOV_ASI, MOV_INDICE, MOV_SUC, MOV_ANIOFIS, MOV_CTA, MOV_SEC, MOV_DES, MOV_FECHA,
      MOV_DEBITO, MOV_CREDITO, MOV_TIPDOCGEN)
    VALUES (p_cia, v_cod, 1, v_suc, YEAR(v_corte), v_gasto, 1, v_des, v_corte, v_total, 0, 'PROV'),
           (p_cia, v_cod, 2, v_suc, YEAR(v_corte), v_prov, 2, v_des, v_corte, 0, v_total, 'PROV');
  END IF;
END$$

-- ---------------------------------------------------------------------------------------------
-- Billing screens: debit notes (CXC_Nota_Debito, document 240003) and the pieces the
-- billing screens share. A saved document is a SOL_CXC_FACTURACION header with its concept lines
-- (SOL_CXC_FACTURACION_DET), its receivable movement (SOL_CXC_MOV, MOV_CODIGO = MOV_NUM_FACT = the
-- number 'EEE-PPP-NNNNNNNNN') and its accounting entry (CON_ASI/CON_MOV, numbered per company as
-- CXC_SIGUIENTE_ASIENTO). Search procedures (SegurosBusqueda): p_campo '1' (or 1) searches the name or
-- description, any other value the code or number; p_valor is matched as LIKE '%valor%' (NULL, '' or
-- '%': all); p_top limits the rows (NULL: no limit).

-- A document number as stored: '001001000000086' (the masked editor without its literals) becomes
-- '001-001-000000086'; anything else is only trimmed.
DROP FUNCTION IF EXISTS CXC_NUMERO_DOC$$
CREATE FUNCTION CXC_NUMERO_DOC(p_numero VARCHAR(30)) RETURNS VARCHAR(30) DETERMINISTIC
  RETURN IF(TRIM(IFNULL(p_numero, '')) REGEXP '^[0-9]{15}$',
            CONCAT(SUBSTRING(TRIM(p_numero), 1, 3), '-', SUBSTRING(TRIM(p_numero), 4, 3), '-', SUBSTRING(TRIM(p_numero), 7)),
            TRIM(IFNULL(p_numero, '')))$$

-- A number read from the DETALLE_XML (DataSet.GetXml: '.' decimal point; missing element: NULL).
DROP FUNCTION IF EXISTS CXC_XML_NUM$$
CREATE FUNCTION CXC_XML_NUM(p_xml LONGTEXT, p_ruta VARCHAR(200)) RETURNS DECIMAL(18,6) DETERMINISTIC
  RETURN CAST(NULLIF(TRIM(ExtractValue(p_xml, p_ruta)), '') AS DECIMAL(18,6))$$

-- Movement types of a document. p_opcion 'COMBOXTMOV': the active types of document p_doc of the
-- company (CODIGO, DESCRIPCION). The other parameters are not used.
DROP PROCEDURE IF EXISTS SOL_CXC_TMOV_AME$$
CREATE PROCEDURE SOL_CXC_TMOV_AME(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(6), IN p_codigo VARCHAR(20), IN p_descripcion VARCHAR(100),
  IN p_activo TINYINT, IN p_fecha DATETIME, IN p_usuario VARCHAR(30), IN p_reservado VARCHAR(50), IN p_opcion VARCHAR(20))
BEGIN
  DECLARE v_msg VARCHAR(200);
  IF p_opcion = 'COMBOXTMOV' THEN
    SELECT CODIGO, DESCRIPCION
      FROM SOL_CXC_TMOV
     WHERE CIA = p_cia AND DOC = p_doc AND ACTIVO = 1
     ORDER BY CODIGO;
  ELSE
    SET v_msg = CONCAT('Opción no válida: ', IFNULL(p_opcion, 'NULL'));
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
END$$

-- The tax rate in force at p_fecha (NULL: today): column 0 the percent (INT), CUENTA the account it is
-- posted to. p_codigo '' or NULL: '000000'; p_tipo NULL: 'IVA'. p_suc is not used.
DROP PROCEDURE IF EXISTS FACT_IMPTO_T$$
CREATE PROCEDURE FACT_IMPTO_T(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_codigo VARCHAR(6), IN p_tipo VARCHAR(10),
  IN p_fecha DATETIME)
BEGIN
  SELECT PORCENTAJE, CUENTA, DESDE
    FROM FACT_IMPUESTO
   WHERE CIA = p_cia AND CODIGO = IFNULL(NULLIF(p_codigo, ''), '000000') AND TIPO = IFNULL(p_tipo, 'IVA')
     AND DESDE <= DATE(IFNULL(p_fecha, CURDATE()))
   ORDER BY DESDE DESC
   LIMIT 1;
END$$

-- Client search of the billing screens: CODIGO, RAZON SOCIAL, RUC/CEDULA, CUENTA (the receivable
-- account the note debits), TIPO. By code (or RUC) unless p_campo '1' (name). p_activo not used.
DROP PROCEDURE IF EXISTS SOL_CXC_BUSCA_ENTIDAD_FACTURA$$
CREATE PROCEDURE SOL_CXC_BUSCA_ENTIDAD_FACTURA(
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(150), IN p_activo VARCHAR(10), IN p_top INT, IN p_cia VARCHAR(10))
BEGIN
  SET p_top = IFNULL(p_top, 2147483647);
  SELECT e.codigo AS CODIGO, e.razonSocial AS `RAZON SOCIAL`, e.num_Id AS `RUC/CEDULA`,
         CAST('1.1.02.01.001' AS CHAR(30)) AS CUENTA, CAST('CLIENTE' AS CHAR(10)) AS TIPO
    FROM SOL_SEGURO_ENTIDAD e
   WHERE e.tipo = 'C'
     AND IF(p_campo = '1', e.razonSocial LIKE CONCAT('%', IFNULL(p_valor, ''), '%'),
            CAST(e.codigo AS CHAR) LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
            OR IFNULL(e.num_Id, '') LIKE CONCAT('%', IFNULL(p_valor, ''), '%'))
   ORDER BY e.razonSocial
   LIMIT p_top;
END$$

-- Saves a billing document (debit note ...) in one go: header, concept lines, receivable movement
-- (MOV_TOTAL = p_monto, MOV_SALDO = p_saldo, MOV_FORMA_PAGO 'OTROS', due the same day; broker, ramo and
-- policy taken from the applied document when there is one) and accounting entry, from p_xml
-- (DataSet "Detalle": AsientoCabecera, DETALLEASIENTO lines MOV_SUC/MOV_CTA/MOV_GAS/MOV_DEBITO/
-- MOV_CREDITO/MOV_DES, DETALLEFACTURA lines Detalle = concept code/Valor/ValExcento). Lines without
-- concept or value and entry lines without debit and credit are skipped. Refused: no number, a number
-- already used for the document in the company and branch, an unknown client, document, movement type
-- or concept, no lines, an entry without lines, not balanced or on an account that is not a movement
-- account. When the number is of the branch's consecutive (same ESTAB-PTOEMIS) and beyond CON_CONSE,
-- CON_CONSE becomes it (the next CXC_CONSECUTIVOS_T 'SECUENCIAL1' gives the following one).
-- Returns FACTURA (the number) and ASIENTO (the entry).
DROP PROCEDURE IF EXISTS SOL_CXC_FACT_INGRESO$$
CREATE PROCEDURE SOL_CXC_FACT_INGRESO(
  IN p_empresa VARCHAR(10), IN p_suc BIGINT, IN p_documento VARCHAR(6), IN p_factura VARCHAR(30), IN p_cliente BIGINT,
  IN p_movimiento VARCHAR(20), IN p_excento DOUBLE, IN p_gravado DOUBLE, IN p_subtotal DOUBLE, IN p_impuesto DOUBLE,
  IN p_monto DOUBLE, IN p_saldo DOUBLE, IN p_documentondync VARCHAR(6), IN p_facturandync VARCHAR(30),
  IN p_comentario VARCHAR(300), IN p_fecha DATETIME, IN p_iva INT, IN p_date_inserta DATETIME, IN p_user_inserta VARCHAR(30),
  IN p_xml LONGTEXT)
BEGIN
  DECLARE v_num VARCHAR(30) DEFAULT CXC_NUMERO_DOC(p_factura);
  DECLARE v_aplica VARCHAR(30) DEFAULT NULLIF(CXC_NUMERO_DOC(p_facturandync), '');
  DECLARE v_fecha DATE DEFAULT DATE(IFNULL(p_fecha, CURDATE()));
  DECLARE v_doc_des VARCHAR(100) DEFAULT (SELECT DESCRIPCION FROM CXC_DOC WHERE CODIGO = p_documento);
  DECLARE v_nasi INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/Detalle/DETALLEASIENTO)'), 0);
  DECLARE v_ndet INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/Detalle/DETALLEFACTURA)'), 0);
  DECLARE v_des VARCHAR(300) DEFAULT NULLIF(TRIM(ExtractValue(p_xml, '/Detalle/AsientoCabecera[1]/Descripcion')), '');
  DECLARE v_modulo INT DEFAULT CXC_XML_NUM(p_xml, '/Detalle/AsientoCabecera[1]/Modulo');
  DECLARE v_i INT DEFAULT 1;
  DECLARE v_ruta VARCHAR(100);
  DECLARE v_debe DECIMAL(14,2);
  DECLARE v_haber DECIMAL(14,2);
  DECLARE v_cta VARCHAR(30);
  DECLARE v_asi VARCHAR(20);
  DECLARE v_msg VARCHAR(300);
  IF v_num = '' OR v_num REGEXP '^[0-9]{3}-[0-9]{3}-0+$' THEN
    SET v_msg = CONCAT('Debe ingresar el número de ', IFNULL(v_doc_des, 'documento'));
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF v_doc_des IS NULL THEN
    SET v_msg = CONCAT('El documento ', IFNULL(p_documento, ''), ' no existe');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF IFNULL(p_cliente, 0) = 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Debe ingresar un Cliente';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM SOL_SEGURO_ENTIDAD WHERE codigo = p_cliente) THEN
    SET v_msg = CONCAT('El cliente ', p_cliente, ' no existe');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF IFNULL(p_movimiento, '') = '' THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Debe seleccionar el tipo de movimiento';
  END IF;
  IF NOT EXISTS (SELECT 1 FROM SOL_CXC_TMOV WHERE CIA = p_empresa AND DOC = p_documento AND CODIGO = p_movimiento) THEN
    SET v_msg = CONCAT('El tipo de movimiento ', p_movimiento, ' no existe para ', v_doc_des);
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF EXISTS (SELECT 1 FROM SOL_CXC_FACTURACION WHERE CXC_Empresa = p_empresa AND CXC_Sucursal = p_suc
                AND CXC_Documento = p_documento AND CXC_NumeroFactura = v_num)
     OR EXISTS (SELECT 1 FROM SOL_CXC_MOV WHERE MOV_CIA = p_empresa AND MOV_SUC = p_suc AND MOV_DOC = p_documento
                AND (MOV_NUM_FACT = v_num OR MOV_CODIGO = v_num)) THEN
    SET v_msg = CONCAT('El número ', v_num, ' de ', v_doc_des, ' ya fue registrado');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;

  DROP TEMPORARY TABLE IF EXISTS tmp_fact_det;
  DROP TEMPORARY TABLE IF EXISTS tmp_fact_asi;
  CREATE TEMPORARY TABLE tmp_fact_det (sec INT PRIMARY KEY, concepto VARCHAR(10), valor DECIMAL(14,2), excento TINYINT(1));
  CREATE TEMPORARY TABLE tmp_fact_asi (idx INT PRIMARY KEY, suc INT, cta VARCHAR(30), gas VARCHAR(10), des VARCHAR(300),
                                       sec INT, debito DECIMAL(14,2), credito DECIMAL(14,2));
  WHILE v_i <= v_ndet DO
    SET v_ruta = CONCAT('/Detalle/DETALLEFACTURA[', v_i, ']/');
    INSERT INTO tmp_fact_det
    SELECT v_i, TRIM(ExtractValue(p_xml, CONCAT(v_ruta, 'Detalle'))),
           ROUND(IFNULL(CXC_XML_NUM(p_xml, CONCAT(v_ruta, 'Valor')), 0), 2),
           LOWER(TRIM(ExtractValue(p_xml, CONCAT(v_ruta, 'ValExcento')))) IN ('true', '1');
    SET v_i = v_i + 1;
  END WHILE;
  DELETE FROM tmp_fact_det WHERE concepto = '' OR valor = 0;
  IF NOT EXISTS (SELECT 1 FROM tmp_fact_det) THEN
    SET v_msg = CONCAT('Verifique que haya registro del detalle de ', v_doc_des);
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  SET v_cta = (SELECT MIN(d.concepto) FROM tmp_fact_det d
                WHERE NOT EXISTS (SELECT 1 FROM SOL_CXC_TIPCONCEPTO t WHERE t.CIA = p_empresa AND t.CODIGO = d.concepto));
  IF v_cta IS NOT NULL THEN
    SET v_msg = CONCAT('El concepto ', v_cta, ' no existe');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;

  SET v_i = 1;
  WHILE v_i <= v_nasi DO
    SET v_ruta = CONCAT('/Detalle/DETALLEASIENTO[', v_i, ']/');
    INSERT INTO tmp_fact_asi
    SELECT v_i, IFNULL(CXC_XML_NUM(p_xml, CONCAT(v_ruta, 'MOV_SUC')), p_suc), TRIM(ExtractValue(p_xml, CONCAT(v_ruta, 'MOV_CTA'))),
           NULLIF(TRIM(ExtractValue(p_xml, CONCAT(v_ruta, 'MOV_GAS'))), ''),
           LEFT(NULLIF(TRIM(ExtractValue(p_xml, CONCAT(v_ruta, 'MOV_DES'))), ''), 300),
           IFNULL(CXC_XML_NUM(p_xml, CONCAT(v_ruta, 'Sec')), v_i),
           ROUND(IFNULL(CXC_XML_NUM(p_xml, CONCAT(v_ruta, 'MOV_DEBITO')), 0), 2),
           ROUND(IFNULL(CXC_XML_NUM(p_xml, CONCAT(v_ruta, 'MOV_CREDITO')), 0), 2);
    SET v_i = v_i + 1;
  END WHILE;
  DELETE FROM tmp_fact_asi WHERE debito = 0 AND credito = 0;
  SELECT SUM(debito), SUM(credito) INTO v_debe, v_haber FROM tmp_fact_asi;
  IF v_debe IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Verifique que haya ingresado el asiento contable';
  END IF;
  IF v_debe <> v_haber THEN
    SET v_msg = CONCAT('El asiento contable no cuadra: debe ', v_debe, ', haber ', v_haber);
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  SET v_cta = (SELECT MIN(a.cta) FROM tmp_fact_asi a
                WHERE NOT EXISTS (SELECT 1 FROM CON_CXA c WHERE c.CIA = p_empresa AND c.CODIGO = a.cta AND c.MOVIMIENTO = 'SI'));
  IF v_cta IS NOT NULL THEN
    SET v_msg = CONCAT('La cuenta ', v_cta, ' no es una cuenta de movimiento');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;

  -- The entry.
  SET v_asi = CXC_SIGUIENTE_ASIENTO(p_empresa);
  SET v_des = IFNULL(v_des, CONCAT(v_doc_des, ' ', v_num));
  INSERT INTO CON_ASI (ASI_CIA, ASI_COD, ASI_SUC, ASI_DES, ASI_FECHA, ASI_DEBE, ASI_HABER, ASI_DOC, ASI_MODULO,
    ASI_CODRECIBO, ASI_USUARIO, ASI_SUC_MOV)
  VALUES (p_empresa, v_asi, p_suc, v_des, v_fecha, v_debe, v_haber, p_documento, v_modulo, v_num,
    IFNULL(p_user_inserta, SUBSTRING_INDEX(USER(), '@', 1)), p_suc);
  INSERT INTO CON_MOV (MOV_CIA, MOV_ASI, MOV_INDICE, MOV_SUC, MOV_ANIOFIS, MOV_CTA, MOV_SEC, MOV_GAS, MOV_DES, MOV_FECHA,
    MOV_DEBITO, MOV_CREDITO, MOV_TIPDOCGEN, MOV_CODDOCGEN)
  SELECT p_empresa, v_asi, ROW_NUMBER() OVER (ORDER BY idx), suc, YEAR(v_fecha), cta, sec, gas, IFNULL(des, v_des), v_fecha,
         debito, credito, p_documento, v_num
    FROM tmp_fact_asi;
  SET @ultimo_asiento = v_asi;

  -- Header, lines and receivable movement.
  INSERT INTO SOL_CXC_FACTURACION (CXC_Empresa, CXC_Sucursal, CXC_Documento, CXC_NumeroFactura, CXC_Cliente, CXC_Movimiento,
    CXC_Fecha, CXC_Excento, CXC_Gravado, CXC_Subtotal, CXC_Impuesto, CXC_Monto, CXC_Saldo, CXC_PorcentajeIva,
    CXC_DocumentoNDyNC, CXC_FacturaNDyNC, CXC_Comentario, CXC_MovCodigo, CXC_Asiento, CXC_FechaInserta, CXC_UsuarioInserta)
  VALUES (p_empresa, p_suc, p_documento, v_num, p_cliente, p_movimiento, v_fecha, ROUND(IFNULL(p_excento, 0), 2),
    ROUND(IFNULL(p_gravado, 0), 2), ROUND(IFNULL(p_subtotal, 0), 2), ROUND(IFNULL(p_impuesto, 0), 2), ROUND(IFNULL(p_monto, 0), 2),
    ROUND(IFNULL(p_saldo, p_monto), 2), p_iva, NULLIF(p_documentondync, ''), v_aplica, NULLIF(p_comentario, ''), v_num, v_asi,
    IFNULL(p_date_inserta, NOW()), p_user_inserta);
  INSERT INTO SOL_CXC_FACTURACION_DET (CXC_Empresa, CXC_Sucursal, CXC_Documento, CXC_NumeroFactura, CXC_Secuencia, CXC_Concepto,
    CXC_Valor, CXC_Excento, CXC_Cuenta)
  SELECT p_empresa, p_suc, p_documento, v_num, ROW_NUMBER() OVER (ORDER BY d.sec), d.concepto, d.valor, d.excento, t.CUENTA_CONTABLE
    FROM tmp_fact_det d
    JOIN SOL_CXC_TIPCONCEPTO t ON t.CIA = p_empresa AND t.CODIGO = d.concepto;
  INSERT INTO SOL_CXC_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_CODIGO, MOV_TMOV, MOV_NUM_FACT, MOV_COD_CLIENTE, MOV_COD_BROKER,
    MOV_RAMO, MOV_POLIZA, MOV_FORMA_PAGO, MOV_CUOTA, MOV_FECHA, MOV_FECHA_VENCE, MOV_TOTAL, MOV_SALDO, MOV_CODASI,
    MOV_ANULADO, MOV_OBSERVACION)
  SELECT p_empresa, p_suc, p_documento, v_num, p_movimiento, v_num, p_cliente, a.MOV_COD_BROKER, a.MOV_RAMO, a.MOV_POLIZA,
         'OTROS', 1, v_fecha, v_fecha, ROUND(IFNULL(p_monto, 0), 2), ROUND(IFNULL(p_saldo, p_monto), 2), v_asi, 0,
         LEFT(IFNULL(NULLIF(p_comentario, ''), v_des), 200)
    FROM (SELECT 1 AS uno) x
    LEFT JOIN (SELECT MOV_COD_BROKER, MOV_RAMO, MOV_POLIZA FROM SOL_CXC_MOV
                WHERE MOV_CIA = p_empresa AND MOV_DOC = p_documentondync AND MOV_COD_CLIENTE = p_cliente
                  AND (MOV_NUM_FACT = v_aplica OR MOV_CODIGO = v_aplica)
                LIMIT 1) a ON TRUE;

  -- The consecutive.
  IF v_num REGEXP '^[0-9]{3}-[0-9]{3}-[0-9]{1,9}$' THEN
    UPDATE CXC_CONSECUTIVOS
       SET CON_CONSE = CAST(SUBSTRING(v_num, 9) AS UNSIGNED)
     WHERE CON_CIA = p_empresa AND CON_SUC = p_suc AND CON_DOC = p_documento
       AND IFNULL(ESTAB, '001') = LEFT(v_num, 3) AND IFNULL(PTOEMIS, '001') = SUBSTRING(v_num, 5, 3)
       AND CON_CONSE < CAST(SUBSTRING(v_num, 9) AS UNSIGNED);
  END IF;

  DROP TEMPORARY TABLE tmp_fact_det;
  DROP TEMPORARY TABLE tmp_fact_asi;
  SELECT v_num AS FACTURA, v_asi AS ASIENTO;
END$$

-- Saved documents of type p_doc of the company and branch (search window): by number unless p_campo
-- '1' (client name). Estado 'ACTIVO'/'ANULADO', reverso = the annulment entry (''), CXC_Saldo = today's
-- balance of its movement. p_activo not used (annulled ones are listed too).
DROP PROCEDURE IF EXISTS SOL_CXC_FACT_T$$
CREATE PROCEDURE SOL_CXC_FACT_T(
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(150), IN p_activo VARCHAR(10), IN p_top INT, IN p_cia VARCHAR(10),
  IN p_suc VARCHAR(10), IN p_doc VARCHAR(6))
BEGIN
  SET p_top = IFNULL(p_top, 2147483647);
  SELECT e.razonSocial AS NOMBRE, d.DESCRIPCION AS DOCUMENTO, e.num_Id AS `RUC/CEDULA`, h.CXC_NumeroFactura AS FACTURA,
         h.CXC_Fecha AS FECHA, h.CXC_Monto AS TOTAL, h.CXC_Asiento AS ASIENTO,
         IF(h.CXC_Anulado = 1, 'ANULADO', 'ACTIVO') AS Estado, IFNULL(h.CXC_AsientoReverso, '') AS reverso,
         h.CXC_Cliente, h.CXC_Movimiento, IFNULL(h.CXC_Comentario, '') AS CXC_Comentario,
         IFNULL(h.CXC_FacturaNDyNC, '') AS CXC_FacturaNDyNC, h.CXC_Excento, h.CXC_Gravado, h.CXC_Subtotal, h.CXC_Impuesto,
         IFNULL(m.MOV_SALDO, h.CXC_Saldo) AS CXC_Saldo, h.CXC_Documento AS COD_DOC, h.CXC_Sucursal
    FROM SOL_CXC_FACTURACION h
    LEFT JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = h.CXC_Cliente
    LEFT JOIN CXC_DOC d ON d.CODIGO = h.CXC_Documento
    LEFT JOIN SOL_CXC_MOV m ON m.MOV_CIA = h.CXC_Empresa AND m.MOV_SUC = h.CXC_Sucursal AND m.MOV_DOC = h.CXC_Documento
                           AND m.MOV_CODIGO = h.CXC_MovCodigo
   WHERE h.CXC_Empresa = p_cia AND h.CXC_Sucursal = p_suc AND h.CXC_Documento = p_doc
     AND IF(p_campo = '1', IFNULL(e.razonSocial, ''), h.CXC_NumeroFactura) LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY h.CXC_Fecha DESC, h.CXC_NumeroFactura DESC
   LIMIT p_top;
END$$

-- The concept lines of a saved document (p_movimiento and p_cliente narrow it when given; 0/'' : any).
DROP PROCEDURE IF EXISTS SOL_CXC_FACT_T_D$$
CREATE PROCEDURE SOL_CXC_FACT_T_D(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_factura VARCHAR(30), IN p_doc VARCHAR(6), IN p_movimiento VARCHAR(20),
  IN p_cliente INT)
BEGIN
  SELECT l.CXC_Concepto AS CODIGO, t.DESCRIP_LARGA AS CONCEPTO, l.CXC_Valor AS VALOR, l.CXC_Cuenta AS CUENTA,
         l.CXC_Excento AS EXCENTO
    FROM SOL_CXC_FACTURACION h
    JOIN SOL_CXC_FACTURACION_DET l ON l.CXC_Empresa = h.CXC_Empresa AND l.CXC_Sucursal = h.CXC_Sucursal
                                   AND l.CXC_Documento = h.CXC_Documento AND l.CXC_NumeroFactura = h.CXC_NumeroFactura
    LEFT JOIN SOL_CXC_TIPCONCEPTO t ON t.CIA = h.CXC_Empresa AND t.CODIGO = l.CXC_Concepto
   WHERE h.CXC_Empresa = p_cia AND h.CXC_Sucursal = p_suc AND h.CXC_Documento = p_doc
     AND h.CXC_NumeroFactura = CXC_NUMERO_DOC(p_factura)
     AND (IFNULL(p_movimiento, '') = '' OR h.CXC_Movimiento = p_movimiento)
     AND (IFNULL(p_cliente, 0) = 0 OR h.CXC_Cliente = p_cliente)
   ORDER BY l.CXC_Secuencia;
END$$

-- The client's documents (not annulled) a note can apply to: those whose document type is in the comma
-- list p_docs; when the list names no existing document type, the client's invoices (140002). By number
-- unless p_campo '1' (document name). COD_DOC = the document type. p_activo and p_suc not used.
DROP PROCEDURE IF EXISTS SOL_CXC_FACT_APLICAR$$
CREATE PROCEDURE SOL_CXC_FACT_APLICAR(
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(150), IN p_activo VARCHAR(10), IN p_top INT, IN p_cia VARCHAR(10),
  IN p_suc VARCHAR(10), IN p_docs VARCHAR(200), IN p_cliente VARCHAR(20))
BEGIN
  DECLARE v_lista VARCHAR(200) DEFAULT REPLACE(IFNULL(p_docs, ''), ' ', '');
  DECLARE v_hay TINYINT DEFAULT EXISTS (SELECT 1 FROM CXC_DOC WHERE FIND_IN_SET(CODIGO, v_lista) > 0);
  SET p_top = IFNULL(p_top, 2147483647);
  SELECT e.razonSocial AS NOMBRE, d.DESCRIPCION AS DOCUMENTO, e.num_Id AS `RUC/CEDULA`, m.MOV_NUM_FACT AS FACTURA,
         m.MOV_FECHA AS FECHA, m.MOV_TOTAL AS TOTAL, IFNULL(m.MOV_CODASI, '') AS ASIENTO, 'ACTIVO' AS Estado,
         m.MOV_DOC AS COD_DOC, m.MOV_SALDO AS SALDO
    FROM SOL_CXC_MOV m
    JOIN CXC_DOC d ON d.CODIGO = m.MOV_DOC
    LEFT JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = m.MOV_COD_CLIENTE
   WHERE m.MOV_CIA = p_cia AND m.MOV_COD_CLIENTE = p_cliente AND m.MOV_ANULADO = 0
     AND IF(v_hay, FIND_IN_SET(m.MOV_DOC, v_lista) > 0, m.MOV_DOC = '140002')
     AND IF(p_campo = '1', d.DESCRIPCION, IFNULL(m.MOV_NUM_FACT, m.MOV_CODIGO)) LIKE CONCAT('%', IFNULL(p_valor, ''), '%')
   ORDER BY m.MOV_FECHA DESC, m.MOV_NUM_FACT
   LIMIT p_top;
END$$

-- Movements of document p_doc of the company and branch that already carry number p_factura (column 1
-- = the client). p_reservado and p_opcion ('FACTURASCXC') are not used.
DROP PROCEDURE IF EXISTS CXP_FACTPROV_T$$
CREATE PROCEDURE CXP_FACTPROV_T(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(6), IN p_reservado VARCHAR(50), IN p_factura VARCHAR(30),
  IN p_opcion VARCHAR(20))
BEGIN
  SELECT m.MOV_NUM_FACT AS FACTURA, m.MOV_COD_CLIENTE AS CLIENTE, m.MOV_DOC AS DOCUMENTO, m.MOV_FECHA AS FECHA,
         m.MOV_ANULADO AS ANULADO
    FROM SOL_CXC_MOV m
   WHERE m.MOV_CIA = p_cia AND m.MOV_SUC = p_suc AND m.MOV_DOC = p_doc
     AND (m.MOV_NUM_FACT = CXC_NUMERO_DOC(p_factura) OR m.MOV_CODIGO = CXC_NUMERO_DOC(p_factura));
END$$

-- The lines of a stored entry of the company (p_suc not used: entries are numbered per company).
DROP PROCEDURE IF EXISTS SOL_ASI_CONSULTA$$
CREATE PROCEDURE SOL_ASI_CONSULTA(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_asiento VARCHAR(20))
BEGIN
  SELECT m.MOV_INDICE, m.MOV_SUC, m.MOV_CTA, c.DESCRIPCION AS CuentaNombre, m.MOV_GAS, m.MOV_DEBITO, m.MOV_CREDITO,
         m.MOV_DES, m.MOV_FECHA
    FROM CON_MOV m
    LEFT JOIN CON_CXA c ON c.CIA = m.MOV_CIA AND c.CODIGO = m.MOV_CTA
   WHERE m.MOV_CIA = p_cia AND m.MOV_ASI = p_asiento
   ORDER BY m.MOV_INDICE;
END$$

-- The payments applied to a document (debit: SOL_CXC_DNO rows paying it; credit: rows it pays) of the
-- company and branch with number p_factura (p_cliente narrows it when given). Any row: it cannot be
-- annulled. A credit note's own application to the document it names (CXC_FacturaNDyNC, made when it
-- was saved) is not listed: annulling the note undoes it. p_movimiento not used.
DROP PROCEDURE IF EXISTS SOL_SEGURO_CONSULTAR_PAGOSANULA_C_COBRAR$$
CREATE PROCEDURE SOL_SEGURO_CONSULTAR_PAGOSANULA_C_COBRAR(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_cliente VARCHAR(20), IN p_factura VARCHAR(30), IN p_doc VARCHAR(6),
  IN p_movimiento VARCHAR(20))
BEGIN
  SELECT n.DOCFNT, n.CODFNT, n.DOCDST, n.CODDST, n.VALOR, n.FECHA
    FROM SOL_CXC_MOV m
    JOIN SOL_CXC_DNO n ON n.CIA = m.MOV_CIA AND n.SUC = m.MOV_SUC
                      AND ((n.DOCDST = m.MOV_DOC AND n.CODDST = m.MOV_CODIGO) OR (n.DOCFNT = m.MOV_DOC AND n.CODFNT = m.MOV_CODIGO))
   WHERE m.MOV_CIA = p_cia AND m.MOV_SUC = p_suc AND m.MOV_DOC = p_doc
     AND (m.MOV_NUM_FACT = CXC_NUMERO_DOC(p_factura) OR m.MOV_CODIGO = CXC_NUMERO_DOC(p_factura))
     AND (IFNULL(p_cliente, '') IN ('', '0') OR m.MOV_COD_CLIENTE = p_cliente)
     AND NOT EXISTS (SELECT 1 FROM SOL_CXC_FACTURACION h
                       JOIN CXC_DOC t ON t.CODIGO = h.CXC_Documento AND t.TIPO = 'C'
                       JOIN SOL_CXC_MOV d ON d.MOV_CIA = n.CIA AND d.MOV_SUC = n.SUC AND d.MOV_DOC = n.DOCDST
                                         AND d.MOV_CODIGO = n.CODDST
                      WHERE h.CXC_Empresa = m.MOV_CIA AND h.CXC_Sucursal = m.MOV_SUC AND h.CXC_Documento = m.MOV_DOC
                        AND h.CXC_MovCodigo = m.MOV_CODIGO AND n.DOCFNT = m.MOV_DOC AND n.CODFNT = m.MOV_CODIGO
                        AND h.CXC_DocumentoNDyNC = n.DOCDST AND h.CXC_FacturaNDyNC = d.MOV_NUM_FACT)
   ORDER BY n.FECHA;
END$$

-- Voucher data of a saved debit note: FACTURA (number), ASIENTO (entry), then date, client, movement
-- type, applied document, amounts, comment, state. p_cliente 0 and p_movimiento '' match any; the
-- branch p_suc is preferred; p_factura_aplica, p_reservado and p_opcion are not used.
DROP PROCEDURE IF EXISTS SOL_CXC_ND_COMPROBANTE_RPT$$
CREATE PROCEDURE SOL_CXC_ND_COMPROBANTE_RPT(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_factura VARCHAR(30), IN p_factura_aplica VARCHAR(30), IN p_doc VARCHAR(6),
  IN p_movimiento VARCHAR(20), IN p_cliente INT, IN p_reservado VARCHAR(50), IN p_opcion INT)
BEGIN
  SELECT h.CXC_NumeroFactura AS FACTURA, h.CXC_Asiento AS ASIENTO, h.CXC_Fecha AS FECHA, h.CXC_Cliente AS CODCLIENTE,
         e.razonSocial AS CLIENTE, e.num_Id AS `RUC/CEDULA`, t.DESCRIPCION AS MOTIVO, h.CXC_FacturaNDyNC AS FACTURA_APLICA,
         h.CXC_Excento AS EXCENTO, h.CXC_Gravado AS GRAVADO, h.CXC_Subtotal AS SUBTOTAL, h.CXC_PorcentajeIva AS PORCENTAJE_IVA,
         h.CXC_Impuesto AS IMPUESTO, h.CXC_Monto AS TOTAL, h.CXC_Comentario AS COMENTARIO,
         IF(h.CXC_Anulado = 1, 'ANULADO', 'ACTIVO') AS Estado
    FROM SOL_CXC_FACTURACION h
    LEFT JOIN SOL_SEGURO_ENTIDAD e ON e.codigo = h.CXC_Cliente
    LEFT JOIN SOL_CXC_TMOV t ON t.CIA = h.CXC_Empresa AND t.DOC = h.CXC_Documento AND t.CODIGO = h.CXC_Movimiento
   WHERE h.CXC_Empresa = p_cia AND h.CXC_Documento = p_doc AND h.CXC_NumeroFactura = CXC_NUMERO_DOC(p_factura)
     AND (IFNULL(p_movimiento, '') = '' OR h.CXC_Movimiento = p_movimiento)
     AND (IFNULL(p_cliente, 0) = 0 OR h.CXC_Cliente = p_cliente)
   ORDER BY h.CXC_Sucursal = p_suc DESC
   LIMIT 1;
END$$

-- Annuls a saved document (document p_documento, number p_numero; client p_cliente when not 0; the
-- branch p_suc is preferred): refused when already annulled or when it has payments (see
-- SOL_SEGURO_CONSULTAR_PAGOSANULA_C_COBRAR). Posts the reversing entry (debits and credits swapped,
-- dated today), marks the header annulled with that entry as reverso and balance 0, and its movement
-- MOV_ANULADO 1 with MOV_SALDO 0. A credit note (CXC_DOC.TIPO 'C') also undoes its own application
-- to the document it names: the SOL_CXC_DNO row goes and that document's balance (MOV_SALDO and its
-- header's CXC_Saldo) is restored; refused when that document is annulled (the note annulled it, see
-- sp_cxc_EliminaFactura). Returns FACTURA and ASIENTO (the reversing entry).
DROP PROCEDURE IF EXISTS SOL_CXC_FACTURA_E$$
CREATE PROCEDURE SOL_CXC_FACTURA_E(IN p_cliente INT, IN p_numero VARCHAR(30), IN p_suc INT, IN p_documento VARCHAR(6))
BEGIN
  DECLARE v_num VARCHAR(30) DEFAULT CXC_NUMERO_DOC(p_numero);
  DECLARE v_cia VARCHAR(10);
  DECLARE v_suc BIGINT;
  DECLARE v_mov VARCHAR(20);
  DECLARE v_asi VARCHAR(20);
  DECLARE v_anulado TINYINT;
  DECLARE v_rev VARCHAR(20);
  DECLARE v_msg VARCHAR(300);
  DECLARE v_docnd VARCHAR(6);
  DECLARE v_factnd VARCHAR(30);
  DECLARE v_apl_suc INT;
  DECLARE v_apl_cod VARCHAR(20);
  DECLARE v_apl_valor DECIMAL(14,2);
  DECLARE v_apl_anulado TINYINT;
  IF NOT EXISTS (SELECT 1 FROM SOL_CXC_FACTURACION WHERE CXC_Documento = p_documento AND CXC_NumeroFactura = v_num
                    AND (IFNULL(p_cliente, 0) = 0 OR CXC_Cliente = p_cliente)) THEN
    SET v_msg = CONCAT('No existe el documento ', IFNULL(p_documento, ''), ' número ', v_num);
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  SELECT CXC_Empresa, CXC_Sucursal, CXC_MovCodigo, CXC_Asiento, CXC_Anulado, CXC_DocumentoNDyNC, CXC_FacturaNDyNC
    INTO v_cia, v_suc, v_mov, v_asi, v_anulado, v_docnd, v_factnd
    FROM SOL_CXC_FACTURACION
   WHERE CXC_Documento = p_documento AND CXC_NumeroFactura = v_num AND (IFNULL(p_cliente, 0) = 0 OR CXC_Cliente = p_cliente)
   ORDER BY CXC_Anulado, CXC_Sucursal = p_suc DESC
   LIMIT 1;
  IF v_anulado = 1 THEN
    SET v_msg = CONCAT('El documento ', v_num, ' ya está anulado');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF (SELECT TIPO FROM CXC_DOC WHERE CODIGO = p_documento) = 'C' AND v_factnd IS NOT NULL THEN
    SELECT a.SUC, a.CODDST, a.VALOR, a.MOV_ANULADO INTO v_apl_suc, v_apl_cod, v_apl_valor, v_apl_anulado
      FROM (SELECT 1 AS uno) x
      LEFT JOIN (SELECT n.SUC, n.CODDST, n.VALOR, d.MOV_ANULADO
                   FROM SOL_CXC_DNO n
                   JOIN SOL_CXC_MOV d ON d.MOV_CIA = n.CIA AND d.MOV_SUC = n.SUC AND d.MOV_DOC = n.DOCDST AND d.MOV_CODIGO = n.CODDST
                  WHERE n.CIA = v_cia AND n.DOCFNT = p_documento AND n.CODFNT = v_mov AND n.DOCDST = v_docnd
                    AND d.MOV_NUM_FACT = v_factnd
                  LIMIT 1) a ON TRUE;
  END IF;
  IF EXISTS (SELECT 1 FROM SOL_CXC_DNO WHERE CIA = v_cia AND SUC = v_suc
                AND ((DOCDST = p_documento AND CODDST = v_mov) OR (DOCFNT = p_documento AND CODFNT = v_mov))
                AND NOT (IFNULL(v_apl_cod, '') <> '' AND SUC = v_apl_suc AND DOCFNT = p_documento AND CODFNT = v_mov
                         AND DOCDST = v_docnd AND CODDST = v_apl_cod)) THEN
    SET v_msg = CONCAT('El documento ', v_num, ' no puede ser anulado porque ya posee pagos');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF v_apl_anulado = 1 THEN
    SET v_msg = CONCAT('La nota de crédito ', v_num, ' anuló la factura ', v_factnd, ' y no puede ser anulada');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF EXISTS (SELECT 1 FROM CON_ASI WHERE ASI_CIA = v_cia AND ASI_COD = v_asi) THEN
    SET v_rev = CXC_SIGUIENTE_ASIENTO(v_cia);
    INSERT INTO CON_ASI (ASI_CIA, ASI_COD, ASI_SUC, ASI_DES, ASI_FECHA, ASI_DEBE, ASI_HABER, ASI_DOC, ASI_MODULO,
      ASI_CODRECIBO, ASI_USUARIO, ASI_HOST_IP, ASI_SUC_MOV)
    SELECT ASI_CIA, v_rev, ASI_SUC, LEFT(CONCAT('REVERSO ', IFNULL(ASI_DES, '')), 300), CURDATE(), ASI_HABER, ASI_DEBE, ASI_DOC,
           ASI_MODULO, ASI_CODRECIBO, SUBSTRING_INDEX(USER(), '@', 1), ASI_HOST_IP, ASI_SUC_MOV
      FROM CON_ASI WHERE ASI_CIA = v_cia AND ASI_COD = v_asi;
    INSERT INTO CON_MOV (MOV_CIA, MOV_ASI, MOV_INDICE, MOV_SUC, MOV_ANIOFIS, MOV_CTA, MOV_SEC, MOV_GAS, MOV_DES, MOV_FECHA,
      MOV_DEBITO, MOV_CREDITO, MOV_TIPDOCGEN, MOV_CODDOCGEN)
    SELECT MOV_CIA, v_rev, MOV_INDICE, MOV_SUC, YEAR(CURDATE()), MOV_CTA, MOV_SEC, MOV_GAS,
           LEFT(CONCAT('REVERSO ', IFNULL(MOV_DES, '')), 300), CURDATE(), MOV_CREDITO, MOV_DEBITO, MOV_TIPDOCGEN, MOV_CODDOCGEN
      FROM CON_MOV WHERE MOV_CIA = v_cia AND MOV_ASI = v_asi;
    SET @ultimo_asiento = v_rev;
  END IF;
  UPDATE SOL_CXC_FACTURACION
     SET CXC_Anulado = 1, CXC_AsientoReverso = v_rev, CXC_Saldo = 0, CXC_FechaAnula = NOW(),
         CXC_UsuarioAnula = SUBSTRING_INDEX(USER(), '@', 1)
   WHERE CXC_Empresa = v_cia AND CXC_Sucursal = v_suc AND CXC_Documento = p_documento AND CXC_NumeroFactura = v_num;
  UPDATE SOL_CXC_MOV SET MOV_ANULADO = 1, MOV_SALDO = 0
   WHERE MOV_CIA = v_cia AND MOV_SUC = v_suc AND MOV_DOC = p_documento AND MOV_CODIGO = v_mov;
  IF v_apl_cod IS NOT NULL THEN
    DELETE FROM SOL_CXC_DNO
     WHERE CIA = v_cia AND SUC = v_apl_suc AND DOCFNT = p_documento AND CODFNT = v_mov AND DOCDST = v_docnd AND CODDST = v_apl_cod;
    UPDATE SOL_CXC_MOV SET MOV_SALDO = MOV_SALDO + v_apl_valor
     WHERE MOV_CIA = v_cia AND MOV_SUC = v_apl_suc AND MOV_DOC = v_docnd AND MOV_CODIGO = v_apl_cod;
    UPDATE SOL_CXC_FACTURACION SET CXC_Saldo = CXC_Saldo + v_apl_valor
     WHERE CXC_Empresa = v_cia AND CXC_Sucursal = v_apl_suc AND CXC_Documento = v_docnd AND CXC_NumeroFactura = v_factnd
       AND CXC_Anulado = 0;
  END IF;
  SELECT v_num AS FACTURA, v_rev AS ASIENTO;
END$$

-- ---------------------------------------------------------------------------------------------
-- Electronic documents: invoices (CXC_Ingreso_Factura, 140002) and credit notes
-- (CXC_Nota_Credito, 220006), saved like the debit note (SOL_CXC_FACT_INGRESO) and then signed and
-- sent to the SRI by the EFact classes (which read GEN_EMPRESA, SOL_SEGURO_ENTIDAD, SOL_CXC_FACTURACION
-- and SOL_DOCELECTRONICOS_PARAMETROS through the EF stand-in).

-- The lines of entry template p_codigo in order (Consultas.ConsultarDetallePlantilla): cuenta (read by
-- row index or by etiqueta, e.g. 'CLIENTES') and the account's name. Templates: 15 factura, 16 nota de
-- crédito, 17 financiamiento de prima, 18 finiquito de agenciamiento, 19 carguero (coaseguro), 20 otras
-- entidades, 21 aumento/disminución de siniestros, 44 castigo de cartera.
DROP PROCEDURE IF EXISTS SOL_SEGURO_PLANTILLA_ASIENTO_C$$
CREATE PROCEDURE SOL_SEGURO_PLANTILLA_ASIENTO_C(IN p_codigo INT)
BEGIN
  SELECT p.codigoP, p.secuencial, p.cuenta, IFNULL(p.etiqueta, '') AS etiqueta,
         (SELECT MIN(c.DESCRIPCION) FROM CON_CXA c WHERE c.CODIGO = p.cuenta) AS descripcion
    FROM SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE p
   WHERE p.codigoP = p_codigo
   ORDER BY p.secuencial;
END$$

-- The authorised sequences (the screens call it without values: every company, branch and document):
-- tipoDocumentoComercial 'F' factura, 'N' nota de crédito, Secuencial = the next number of its
-- consecutive ('EEE-PPP-NNNNNNNNN', as CXC_CONSECUTIVOS_T 'SECUENCIAL1'); only active sequences whose
-- consecutive is active and below its maximum. p_cia, p_suc, p_doc narrow it when given; p_opcion is
-- not used.
DROP PROCEDURE IF EXISTS SOL_SEGURO_AUTORIZACIONES_SIB_SECUENCIAS_C$$
CREATE PROCEDURE SOL_SEGURO_AUTORIZACIONES_SIB_SECUENCIAS_C(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_doc VARCHAR(6), IN p_opcion VARCHAR(20))
BEGIN
  SELECT a.cia, a.sucursal, a.documento, d.DESCRIPCION AS descripcion, a.tipoDocumentoComercial, a.establecimiento,
         a.puntoEmision, CONCAT(a.establecimiento, '-', a.puntoEmision, '-', LPAD(c.CON_CONSE + 1, 9, '0')) AS Secuencial,
         c.CON_CONSE + 1 AS siguiente
    FROM SOL_SEGURO_AUTORIZACIONES_SIB a
    JOIN CXC_CONSECUTIVOS c ON c.CON_CIA = a.cia AND c.CON_SUC = a.sucursal AND c.CON_DOC = a.documento
                           AND IFNULL(c.ESTAB, '001') = a.establecimiento AND IFNULL(c.PTOEMIS, '001') = a.puntoEmision
                           AND c.CON_ACTIVO = 1 AND c.CON_CONSE < c.CON_CONSEMAX
    LEFT JOIN CXC_DOC d ON d.CODIGO = a.documento
   WHERE a.activo = 1
     AND (IFNULL(p_cia, '') = '' OR a.cia = p_cia)
     AND (IFNULL(p_suc, '') = '' OR a.sucursal = p_suc)
     AND (IFNULL(p_doc, '') = '' OR a.documento = p_doc)
   ORDER BY a.cia, a.sucursal, a.tipoDocumentoComercial, a.establecimiento, a.puntoEmision;
END$$

-- Saves an electronic document (invoice 140002, credit note 220006; p_tipo_doc 'F'/'N' as the screens
-- send it) as SOL_CXC_FACT_INGRESO does (same parameters, checks, header, lines, movement and entry,
-- consecutive), then:
-- * a debit document's movement is MOV_FORMA_PAGO 'CONTADO' (due the same day);
-- * a credit document (CXC_DOC.TIPO 'C') must name the document it credits (p_documentondync, '140002'
--   when empty; p_facturandync its number) of the same client, not annulled (the branch p_suc is
--   preferred), and its total (p_monto) must be above 0 and not above that document's balance. When the
--   screen sends no concept lines, the note's lines are its taxed and exempt parts (p_gravado,
--   p_excento) with the concept of the credited invoice's first line of each kind ('000001' when it has
--   none). The note is applied to the document: a SOL_CXC_DNO row (SUC = the document's branch, dated as
--   the note) for p_monto, the document's MOV_SALDO (and its header's CXC_Saldo) reduced by it, the
--   note's own balance (MOV_SALDO, CXC_Saldo) too. Its MOV_FORMA_PAGO is NULL.
-- Leaves @ultima_factura / @ultima_factura_doc for InsertaDocumentosAdjuntos and the coinsurance row.
-- Returns two result sets, each FACTURA (the number), ASIENTO (the entry), DOCUMENTO: the credit note
-- screen reads Tables[0].Rows[0][0], the invoice screen Tables[1].Rows[0][0].
DROP PROCEDURE IF EXISTS SOL_CXC_FACT_INGRESO_OTRO$$
CREATE PROCEDURE SOL_CXC_FACT_INGRESO_OTRO(
  IN p_empresa VARCHAR(10), IN p_suc BIGINT, IN p_documento VARCHAR(6), IN p_factura VARCHAR(30), IN p_cliente BIGINT,
  IN p_movimiento VARCHAR(20), IN p_excento DOUBLE, IN p_gravado DOUBLE, IN p_subtotal DOUBLE, IN p_impuesto DOUBLE,
  IN p_monto DOUBLE, IN p_saldo DOUBLE, IN p_documentondync VARCHAR(6), IN p_facturandync VARCHAR(30),
  IN p_comentario VARCHAR(300), IN p_fecha DATETIME, IN p_iva INT, IN p_date_inserta DATETIME, IN p_user_inserta VARCHAR(30),
  IN p_xml LONGTEXT, IN p_tipo_doc VARCHAR(5))
BEGIN
  DECLARE v_num VARCHAR(30) DEFAULT CXC_NUMERO_DOC(p_factura);
  DECLARE v_credito TINYINT DEFAULT IFNULL((SELECT TIPO FROM CXC_DOC WHERE CODIGO = p_documento), '') = 'C';
  DECLARE v_aplica VARCHAR(30) DEFAULT NULLIF(CXC_NUMERO_DOC(p_facturandync), '');
  DECLARE v_docaplica VARCHAR(6) DEFAULT NULLIF(TRIM(IFNULL(p_documentondync, '')), '');
  DECLARE v_monto DECIMAL(14,2) DEFAULT ROUND(IFNULL(p_monto, 0), 2);
  DECLARE v_fecha DATE DEFAULT DATE(IFNULL(p_fecha, CURDATE()));
  DECLARE v_xml LONGTEXT DEFAULT p_xml;
  DECLARE v_extra TEXT DEFAULT '';
  DECLARE v_pos INT;
  DECLARE v_i INT DEFAULT 1;
  DECLARE v_n INT DEFAULT IFNULL(ExtractValue(p_xml, 'count(/Detalle/DETALLEFACTURA)'), 0);
  DECLARE v_lineas INT DEFAULT 0;
  DECLARE v_apl_suc INT;
  DECLARE v_apl_cod VARCHAR(20);
  DECLARE v_apl_saldo DECIMAL(14,2);
  DECLARE v_msg VARCHAR(300);
  IF v_aplica REGEXP '^[0-9]{3}-[0-9]{3}-0+$' THEN
    SET v_aplica = NULL;
  END IF;
  IF v_credito THEN
    IF v_aplica IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Debe seleccionar la factura';
    END IF;
    SET v_docaplica = IFNULL(v_docaplica, '140002');
    SELECT a.MOV_SUC, a.MOV_CODIGO, a.MOV_SALDO INTO v_apl_suc, v_apl_cod, v_apl_saldo
      FROM (SELECT 1 AS uno) x
      LEFT JOIN (SELECT MOV_SUC, MOV_CODIGO, MOV_SALDO FROM SOL_CXC_MOV
                  WHERE MOV_CIA = p_empresa AND MOV_DOC = v_docaplica AND MOV_COD_CLIENTE = p_cliente
                    AND MOV_NUM_FACT = v_aplica AND MOV_ANULADO = 0
                  ORDER BY MOV_SUC = p_suc DESC
                  LIMIT 1) a ON TRUE;
    IF v_apl_cod IS NULL THEN
      SET v_msg = CONCAT('La factura ', v_aplica, ' no existe para el cliente o está anulada');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    IF v_monto <= 0 THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El valor de la nota de crédito debe ser mayor que cero';
    END IF;
    IF v_monto > v_apl_saldo THEN
      SET v_msg = CONCAT('El valor de la nota de crédito (', v_monto, ') excede el saldo de la factura ', v_aplica, ' (', v_apl_saldo, ')');
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;
    WHILE v_i <= v_n DO
      IF TRIM(ExtractValue(p_xml, CONCAT('/Detalle/DETALLEFACTURA[', v_i, ']/Detalle'))) <> ''
         AND IFNULL(CXC_XML_NUM(p_xml, CONCAT('/Detalle/DETALLEFACTURA[', v_i, ']/Valor')), 0) <> 0 THEN
        SET v_lineas = v_lineas + 1;
      END IF;
      SET v_i = v_i + 1;
    END WHILE;
    IF v_lineas = 0 THEN
      SET v_extra = CONCAT(
        IF(ROUND(IFNULL(p_gravado, 0), 2) = 0, '',
           CONCAT('<DETALLEFACTURA><Sec>', v_n + 1, '</Sec><Detalle>',
                  IFNULL((SELECT l.CXC_Concepto FROM SOL_CXC_FACTURACION_DET l
                           WHERE l.CXC_Empresa = p_empresa AND l.CXC_Documento = v_docaplica AND l.CXC_NumeroFactura = v_aplica
                             AND l.CXC_Excento = 0 ORDER BY l.CXC_Sucursal = v_apl_suc DESC, l.CXC_Secuencia LIMIT 1), '000001'),
                  '</Detalle><Valor>', CAST(ROUND(p_gravado, 2) AS DECIMAL(14,2)), '</Valor><ValExcento>false</ValExcento></DETALLEFACTURA>')),
        IF(ROUND(IFNULL(p_excento, 0), 2) = 0, '',
           CONCAT('<DETALLEFACTURA><Sec>', v_n + 2, '</Sec><Detalle>',
                  IFNULL((SELECT l.CXC_Concepto FROM SOL_CXC_FACTURACION_DET l
                           WHERE l.CXC_Empresa = p_empresa AND l.CXC_Documento = v_docaplica AND l.CXC_NumeroFactura = v_aplica
                             AND l.CXC_Excento = 1 ORDER BY l.CXC_Sucursal = v_apl_suc DESC, l.CXC_Secuencia LIMIT 1), '000001'),
                  '</Detalle><Valor>', CAST(ROUND(p_excento, 2) AS DECIMAL(14,2)), '</Valor><ValExcento>true</ValExcento></DETALLEFACTURA>')));
      -- Before the root's closing tag (the last '</Detalle>').
      SET v_pos = LOCATE(REVERSE('</Detalle>'), REVERSE(IFNULL(p_xml, '')));
      SET v_xml = IF(v_pos = 0, CONCAT('<Detalle>', v_extra, '</Detalle>'),
                     CONCAT(LEFT(p_xml, CHAR_LENGTH(p_xml) - v_pos - 9), v_extra, RIGHT(p_xml, v_pos + 9)));
    END IF;
  END IF;

  CALL SOL_CXC_FACT_INGRESO(p_empresa, p_suc, p_documento, p_factura, p_cliente, p_movimiento, p_excento, p_gravado,
    p_subtotal, p_impuesto, p_monto, p_saldo, IF(v_credito, v_docaplica, p_documentondync), p_facturandync, p_comentario,
    p_fecha, p_iva, p_date_inserta, p_user_inserta, v_xml);

  UPDATE SOL_CXC_MOV SET MOV_FORMA_PAGO = IF(v_credito, NULL, 'CONTADO')
   WHERE MOV_CIA = p_empresa AND MOV_SUC = p_suc AND MOV_DOC = p_documento AND MOV_CODIGO = v_num;
  IF v_credito THEN
    INSERT INTO SOL_CXC_DNO (CIA, SUC, DOCFNT, CODFNT, DOCDST, CODDST, VALOR, FECHA)
    VALUES (p_empresa, v_apl_suc, p_documento, v_num, v_docaplica, v_apl_cod, v_monto, v_fecha);
    UPDATE SOL_CXC_MOV SET MOV_SALDO = MOV_SALDO - v_monto
     WHERE MOV_CIA = p_empresa AND MOV_SUC = v_apl_suc AND MOV_DOC = v_docaplica AND MOV_CODIGO = v_apl_cod;
    UPDATE SOL_CXC_FACTURACION SET CXC_Saldo = GREATEST(CXC_Saldo - v_monto, 0)
     WHERE CXC_Empresa = p_empresa AND CXC_Sucursal = v_apl_suc AND CXC_Documento = v_docaplica AND CXC_NumeroFactura = v_aplica;
    UPDATE SOL_CXC_MOV SET MOV_SALDO = GREATEST(MOV_SALDO - v_monto, 0)
     WHERE MOV_CIA = p_empresa AND MOV_SUC = p_suc AND MOV_DOC = p_documento AND MOV_CODIGO = v_num;
    UPDATE SOL_CXC_FACTURACION SET CXC_Saldo = GREATEST(CXC_Saldo - v_monto, 0)
     WHERE CXC_Empresa = p_empresa AND CXC_Sucursal = p_suc AND CXC_Documento = p_documento AND CXC_NumeroFactura = v_num;
  END IF;
  SET @ultima_factura = v_num, @ultima_factura_doc = p_documento;
  SELECT CXC_NumeroFactura AS FACTURA, CXC_Asiento AS ASIENTO, CXC_Documento AS DOCUMENTO
    FROM SOL_CXC_FACTURACION
   WHERE CXC_Empresa = p_empresa AND CXC_Sucursal = p_suc AND CXC_Documento = p_documento AND CXC_NumeroFactura = v_num;
END$$

-- An attachment of the document just saved (the columns of ucArchivosDigitales.Dt: id, cia, suc, doc,
-- cod, nombre, extension, archivo, modulo, accion). cod empty: the document SOL_CXC_FACT_INGRESO_OTRO
-- saved in this transaction (@ultima_factura, when p_doc is its document). p_accion 'E'/'ELIMINAR':
-- delete attachment p_id; an existing p_id: its name, extension and file are updated; otherwise it is
-- added. p_modulo is not used. Returns no result set.
DROP PROCEDURE IF EXISTS InsertaDocumentosAdjuntos$$
CREATE PROCEDURE InsertaDocumentosAdjuntos(
  IN p_id INT, IN p_cia VARCHAR(10), IN p_suc BIGINT, IN p_doc VARCHAR(6), IN p_cod VARCHAR(30), IN p_nombre VARCHAR(200),
  IN p_extension VARCHAR(20), IN p_archivo LONGBLOB, IN p_modulo VARCHAR(10), IN p_accion VARCHAR(20))
BEGIN
  DECLARE v_cod VARCHAR(30) DEFAULT NULLIF(TRIM(IFNULL(p_cod, '')), '');
  IF v_cod IS NULL AND p_doc = @ultima_factura_doc THEN
    SET v_cod = @ultima_factura;
  END IF;
  IF UPPER(IFNULL(p_accion, '')) IN ('E', 'ELIMINAR') THEN
    DELETE FROM Archivos_CXC WHERE id = p_id;
  ELSEIF IFNULL(p_id, 0) <> 0 AND EXISTS (SELECT 1 FROM Archivos_CXC WHERE id = p_id) THEN
    UPDATE Archivos_CXC
       SET nombre = IFNULL(NULLIF(p_nombre, ''), nombre), extension = IFNULL(p_extension, extension),
           archivo = IFNULL(p_archivo, archivo)
     WHERE id = p_id;
  ELSE
    IF v_cod IS NULL THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El documento adjunto no corresponde a un documento grabado';
    END IF;
    IF IFNULL(p_nombre, '') = '' THEN
      SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'El documento adjunto no tiene nombre';
    END IF;
    INSERT INTO Archivos_CXC (cia, suc, doc, cod, nombre, extension, archivo)
    VALUES (p_cia, p_suc, p_doc, CXC_NUMERO_DOC(v_cod), p_nombre, p_extension, p_archivo);
  END IF;
END$$

-- The coinsurance row of a policy billed by an invoice or credit note (the table that
-- GeneradorTablas.PolizaCoaseguros builds, named like this procedure, columns in this order).
-- p_accion 'DELETED' deletes the row; any other ('MODIFIED') adds or updates it (key ciaId, sucursal,
-- ramo, poliza, anexo, codigo_compania) with numero_aplicacion = the document's number (empty: the one
-- just saved). Returns no result set.
DROP PROCEDURE IF EXISTS SOL_SEGURO_POLIZAS_COASEGUROS_AME$$
CREATE PROCEDURE SOL_SEGURO_POLIZAS_COASEGUROS_AME(
  IN p_ciaId VARCHAR(10), IN p_sucursal INT, IN p_ramo INT, IN p_poliza VARCHAR(20), IN p_anexo INT, IN p_codigo_compania INT,
  IN p_tipoContrato VARCHAR(20), IN p_polizaCedente VARCHAR(20), IN p_anexoCedente VARCHAR(20), IN p_documento VARCHAR(30),
  IN p_numero_aplicacion VARCHAR(30), IN p_participacion DECIMAL(7,4), IN p_comision_manejo DECIMAL(7,4),
  IN p_comision_broker DECIMAL(7,4), IN p_accion VARCHAR(20), IN p_impuesto_comision_manejo DECIMAL(14,2),
  IN p_iva_comision_manejo DECIMAL(14,2), IN p_renta_comision_broker DECIMAL(14,2))
BEGIN
  DECLARE v_num VARCHAR(30) DEFAULT CXC_NUMERO_DOC(IFNULL(NULLIF(TRIM(IFNULL(p_numero_aplicacion, '')), ''), @ultima_factura));
  IF UPPER(IFNULL(p_accion, '')) = 'DELETED' THEN
    DELETE FROM SOL_SEGURO_POLIZAS_COASEGUROS
     WHERE ciaId = p_ciaId AND sucursal = p_sucursal AND ramo = p_ramo AND poliza = p_poliza AND anexo = IFNULL(p_anexo, 0)
       AND codigo_compania = p_codigo_compania;
  ELSE
    INSERT INTO SOL_SEGURO_POLIZAS_COASEGUROS (ciaId, sucursal, ramo, poliza, anexo, codigo_compania, tipoContrato,
      polizaCedente, AnexoCedente, documento, numero_aplicacion, participacion, comision_manejo, comision_broker,
      impuesto_comision_manejo, iva_comision_manejo, renta_comision_broker)
    VALUES (p_ciaId, p_sucursal, p_ramo, p_poliza, IFNULL(p_anexo, 0), p_codigo_compania, p_tipoContrato, p_polizaCedente,
      p_anexoCedente, p_documento, NULLIF(v_num, ''), IFNULL(p_participacion, 0), IFNULL(p_comision_manejo, 0),
      IFNULL(p_comision_broker, 0), p_impuesto_comision_manejo, p_iva_comision_manejo, p_renta_comision_broker)
    ON DUPLICATE KEY UPDATE tipoContrato = VALUES(tipoContrato), polizaCedente = VALUES(polizaCedente),
      AnexoCedente = VALUES(AnexoCedente), documento = VALUES(documento), numero_aplicacion = VALUES(numero_aplicacion),
      participacion = VALUES(participacion), comision_manejo = VALUES(comision_manejo), comision_broker = VALUES(comision_broker),
      impuesto_comision_manejo = VALUES(impuesto_comision_manejo), iva_comision_manejo = VALUES(iva_comision_manejo),
      renta_comision_broker = VALUES(renta_comision_broker);
  END IF;
END$$

-- Checks that the debit document p_doc/p_codigo of company p_cia, branch p_suc (client p_cliente when
-- not 0) can be annulled: it exists, is not annulled, has a saved header and no payment applied
-- (SOL_CXC_DNO). Gives its number.
DROP PROCEDURE IF EXISTS CXC_VERIFICA_ANULACION$$
CREATE PROCEDURE CXC_VERIFICA_ANULACION(
  IN p_cia VARCHAR(10), IN p_suc BIGINT, IN p_doc VARCHAR(6), IN p_codigo VARCHAR(30), IN p_cliente INT, OUT p_numero VARCHAR(30))
BEGIN
  DECLARE v_codigo VARCHAR(30) DEFAULT CXC_NUMERO_DOC(p_codigo);
  DECLARE v_anulado TINYINT;
  DECLARE v_msg VARCHAR(300);
  SELECT a.MOV_NUM_FACT, a.MOV_ANULADO INTO p_numero, v_anulado
    FROM (SELECT 1 AS uno) x
    LEFT JOIN (SELECT IFNULL(MOV_NUM_FACT, MOV_CODIGO) AS MOV_NUM_FACT, MOV_ANULADO FROM SOL_CXC_MOV
                WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_DOC = p_doc AND MOV_CODIGO = v_codigo
                  AND (IFNULL(p_cliente, 0) = 0 OR MOV_COD_CLIENTE = p_cliente)) a ON TRUE;
  IF p_numero IS NULL THEN
    SET v_msg = CONCAT('No existe la factura ', IFNULL(v_codigo, ''));
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF v_anulado = 1 THEN
    SET v_msg = CONCAT('La factura ', p_numero, ' ya está anulada');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM SOL_CXC_FACTURACION WHERE CXC_Empresa = p_cia AND CXC_Sucursal = p_suc AND CXC_Documento = p_doc
                    AND CXC_NumeroFactura = p_numero AND CXC_Anulado = 0) THEN
    SET v_msg = CONCAT('La factura ', p_numero, ' no fue emitida por este módulo y no puede ser anulada');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  IF EXISTS (SELECT 1 FROM SOL_CXC_DNO WHERE CIA = p_cia AND SUC = p_suc
                AND ((DOCDST = p_doc AND CODDST = v_codigo) OR (DOCFNT = p_doc AND CODFNT = v_codigo))) THEN
    SET v_msg = CONCAT('La factura ', p_numero, ' no puede ser anulada porque ya posee pagos');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
END$$

-- Annuls an invoice of the current period (CXC_Ingreso_Factura: same month, or the first 7 days of
-- the next): only its movement, as SOL_CXC_FACTURA_E (reversing entry dated today, header and movement
-- annulled, balance 0). Parameters: mov_cia, mov_suc, mov_doc, mov_codigo (MOV_CODIGO), mov_tmov (not
-- used), mov_cod_cliente, usuario (recorded as CXC_UsuarioAnula). Refused when it has payments (a
-- credit note applied to it counts). Returns FACTURA, ASIENTO (the reversing entry).
DROP PROCEDURE IF EXISTS sp_cxc_EliminaFactura_Sin_Nc$$
CREATE PROCEDURE sp_cxc_EliminaFactura_Sin_Nc(
  IN p_cia VARCHAR(10), IN p_suc BIGINT, IN p_doc VARCHAR(6), IN p_codigo VARCHAR(30), IN p_tmov VARCHAR(20), IN p_cliente INT,
  IN p_usuario VARCHAR(30))
BEGIN
  DECLARE v_num VARCHAR(30);
  CALL CXC_VERIFICA_ANULACION(p_cia, p_suc, p_doc, p_codigo, p_cliente, v_num);
  CALL SOL_CXC_FACTURA_E(p_cliente, v_num, p_suc, p_doc);
  UPDATE SOL_CXC_FACTURACION SET CXC_UsuarioAnula = IFNULL(NULLIF(p_usuario, ''), CXC_UsuarioAnula)
   WHERE CXC_Empresa = p_cia AND CXC_Sucursal = p_suc AND CXC_Documento = p_doc AND CXC_NumeroFactura = v_num;
END$$

-- Annuls an invoice of an earlier period (already declared to the SRI) with a credit note: a 220006
-- document numbered from the branch's 220006 consecutive (which advances), dated today, movement type
-- '000102', for the invoice's total, with the invoice's lines and amounts, its entry the invoice's entry
-- reversed (ASI_DOC 220006), its movement (balance 0) and its application to the invoice (SOL_CXC_DNO);
-- the invoice is annulled (CXC_Anulado 1, CXC_AsientoReverso = the note's entry, MOV_ANULADO 1, balance
-- 0). Same parameters and refusals as sp_cxc_EliminaFactura_Sin_Nc, and refused when the branch has no
-- active 220006 consecutive. Returns FACTURA, ASIENTO (the note's entry), NOTA_CREDITO.
DROP PROCEDURE IF EXISTS sp_cxc_EliminaFactura$$
CREATE PROCEDURE sp_cxc_EliminaFactura(
  IN p_cia VARCHAR(10), IN p_suc BIGINT, IN p_doc VARCHAR(6), IN p_codigo VARCHAR(30), IN p_tmov VARCHAR(20), IN p_cliente INT,
  IN p_usuario VARCHAR(30))
BEGIN
  DECLARE v_num VARCHAR(30);
  DECLARE v_codigo VARCHAR(30) DEFAULT CXC_NUMERO_DOC(p_codigo);
  DECLARE v_nc VARCHAR(30);
  DECLARE v_asi VARCHAR(20);
  DECLARE v_rev VARCHAR(20);
  DECLARE v_total DECIMAL(14,2);
  DECLARE v_usuario VARCHAR(30) DEFAULT IFNULL(NULLIF(p_usuario, ''), SUBSTRING_INDEX(USER(), '@', 1));
  DECLARE v_des VARCHAR(300);
  DECLARE v_msg VARCHAR(300);
  CALL CXC_VERIFICA_ANULACION(p_cia, p_suc, p_doc, p_codigo, p_cliente, v_num);
  SET v_nc = (SELECT CONCAT(IFNULL(ESTAB, '001'), '-', IFNULL(PTOEMIS, '001'), '-', LPAD(CON_CONSE + 1, 9, '0'))
                FROM CXC_CONSECUTIVOS
               WHERE CON_CIA = p_cia AND CON_SUC = p_suc AND CON_DOC = '220006' AND CON_ACTIVO = 1 AND CON_CONSE < CON_CONSEMAX);
  IF v_nc IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'No existe Secuencial para Nota de Credito Electronica en la sucursal';
  END IF;
  IF EXISTS (SELECT 1 FROM SOL_CXC_FACTURACION WHERE CXC_Empresa = p_cia AND CXC_Sucursal = p_suc AND CXC_Documento = '220006'
                AND CXC_NumeroFactura = v_nc)
     OR EXISTS (SELECT 1 FROM SOL_CXC_MOV WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_DOC = '220006'
                AND (MOV_NUM_FACT = v_nc OR MOV_CODIGO = v_nc)) THEN
    SET v_msg = CONCAT('El número ', v_nc, ' de NOTA DE CREDITO ya fue registrado');
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
  END IF;
  SELECT CXC_Asiento INTO v_asi FROM SOL_CXC_FACTURACION
   WHERE CXC_Empresa = p_cia AND CXC_Sucursal = p_suc AND CXC_Documento = p_doc AND CXC_NumeroFactura = v_num;
  SET v_total = (SELECT MOV_SALDO FROM SOL_CXC_MOV WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_DOC = p_doc AND MOV_CODIGO = v_codigo);
  SET v_des = CONCAT('NOTA DE CREDITO ', v_nc, ' ANULA FACTURA ', v_num);

  IF EXISTS (SELECT 1 FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_COD = v_asi) THEN
    SET v_rev = CXC_SIGUIENTE_ASIENTO(p_cia);
    INSERT INTO CON_ASI (ASI_CIA, ASI_COD, ASI_SUC, ASI_DES, ASI_FECHA, ASI_DEBE, ASI_HABER, ASI_DOC, ASI_MODULO,
      ASI_CODRECIBO, ASI_USUARIO, ASI_HOST_IP, ASI_SUC_MOV)
    SELECT ASI_CIA, v_rev, ASI_SUC, v_des, CURDATE(), ASI_HABER, ASI_DEBE, '220006', ASI_MODULO, v_nc, v_usuario, ASI_HOST_IP,
           ASI_SUC_MOV
      FROM CON_ASI WHERE ASI_CIA = p_cia AND ASI_COD = v_asi;
    INSERT INTO CON_MOV (MOV_CIA, MOV_ASI, MOV_INDICE, MOV_SUC, MOV_ANIOFIS, MOV_CTA, MOV_SEC, MOV_GAS, MOV_DES, MOV_FECHA,
      MOV_DEBITO, MOV_CREDITO, MOV_TIPDOCGEN, MOV_CODDOCGEN)
    SELECT MOV_CIA, v_rev, MOV_INDICE, MOV_SUC, YEAR(CURDATE()), MOV_CTA, MOV_SEC, MOV_GAS, v_des, CURDATE(), MOV_CREDITO,
           MOV_DEBITO, '220006', v_nc
      FROM CON_MOV WHERE MOV_CIA = p_cia AND MOV_ASI = v_asi;
    SET @ultimo_asiento = v_rev;
  END IF;

  INSERT INTO SOL_CXC_FACTURACION (CXC_Empresa, CXC_Sucursal, CXC_Documento, CXC_NumeroFactura, CXC_Cliente, CXC_Movimiento,
    CXC_Fecha, CXC_Excento, CXC_Gravado, CXC_Subtotal, CXC_Impuesto, CXC_Monto, CXC_Saldo, CXC_PorcentajeIva,
    CXC_DocumentoNDyNC, CXC_FacturaNDyNC, CXC_Comentario, CXC_MovCodigo, CXC_Asiento, CXC_FechaInserta, CXC_UsuarioInserta)
  SELECT CXC_Empresa, CXC_Sucursal, '220006', v_nc, CXC_Cliente, '000102', CURDATE(), CXC_Excento, CXC_Gravado, CXC_Subtotal,
         CXC_Impuesto, CXC_Monto, 0, CXC_PorcentajeIva, p_doc, v_num, CONCAT('ANULACION DE LA FACTURA ', v_num), v_nc, v_rev,
         NOW(), v_usuario
    FROM SOL_CXC_FACTURACION
   WHERE CXC_Empresa = p_cia AND CXC_Sucursal = p_suc AND CXC_Documento = p_doc AND CXC_NumeroFactura = v_num;
  INSERT INTO SOL_CXC_FACTURACION_DET (CXC_Empresa, CXC_Sucursal, CXC_Documento, CXC_NumeroFactura, CXC_Secuencia, CXC_Concepto,
    CXC_Valor, CXC_Excento, CXC_Cuenta)
  SELECT CXC_Empresa, CXC_Sucursal, '220006', v_nc, CXC_Secuencia, CXC_Concepto, CXC_Valor, CXC_Excento, CXC_Cuenta
    FROM SOL_CXC_FACTURACION_DET
   WHERE CXC_Empresa = p_cia AND CXC_Sucursal = p_suc AND CXC_Documento = p_doc AND CXC_NumeroFactura = v_num;
  INSERT INTO SOL_CXC_MOV (MOV_CIA, MOV_SUC, MOV_DOC, MOV_CODIGO, MOV_TMOV, MOV_NUM_FACT, MOV_COD_CLIENTE, MOV_COD_BROKER,
    MOV_RAMO, MOV_POLIZA, MOV_FORMA_PAGO, MOV_CUOTA, MOV_FECHA, MOV_FECHA_VENCE, MOV_TOTAL, MOV_SALDO, MOV_CODASI,
    MOV_ANULADO, MOV_OBSERVACION)
  SELECT MOV_CIA, MOV_SUC, '220006', v_nc, '000102', v_nc, MOV_COD_CLIENTE, MOV_COD_BROKER, MOV_RAMO, MOV_POLIZA, NULL, 1,
         CURDATE(), CURDATE(), v_total, 0, v_rev, 0, LEFT(v_des, 200)
    FROM SOL_CXC_MOV
   WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_DOC = p_doc AND MOV_CODIGO = v_codigo;
  IF v_total <> 0 THEN
    INSERT INTO SOL_CXC_DNO (CIA, SUC, DOCFNT, CODFNT, DOCDST, CODDST, VALOR, FECHA)
    VALUES (p_cia, p_suc, '220006', v_nc, p_doc, v_codigo, v_total, CURDATE());
  END IF;

  UPDATE SOL_CXC_FACTURACION
     SET CXC_Anulado = 1, CXC_AsientoReverso = v_rev, CXC_Saldo = 0, CXC_FechaAnula = NOW(), CXC_UsuarioAnula = v_usuario
   WHERE CXC_Empresa = p_cia AND CXC_Sucursal = p_suc AND CXC_Documento = p_doc AND CXC_NumeroFactura = v_num;
  UPDATE SOL_CXC_MOV SET MOV_ANULADO = 1, MOV_SALDO = 0
   WHERE MOV_CIA = p_cia AND MOV_SUC = p_suc AND MOV_DOC = p_doc AND MOV_CODIGO = v_codigo;
  UPDATE CXC_CONSECUTIVOS SET CON_CONSE = CON_CONSE + 1
   WHERE CON_CIA = p_cia AND CON_SUC = p_suc AND CON_DOC = '220006';
  SELECT v_num AS FACTURA, v_rev AS ASIENTO, v_nc AS NOTA_CREDITO;
END$$

-- The printout (RIDE) of credit note p_numero of company p_cia (the branch p_suc is preferred), five
-- result sets: NC_RIDE_CABECERA (issuer, SRI data, client, the document it modifies, the reason and the
-- totals), SOL_CON_FACT_RIDE_DETALLE (its lines), SOL_CON_FACT_RIDE_IMPUESTO (IVA at its rate on the
-- taxed base, 0 % on the exempt one; CODIGO '2' IVA, CODIGO_PORCENTAJE the SRI rate code),
-- SOL_CON_FACT_RIDE_ADICIONAL (NOMBRE/VALOR: the client's address and e-mail, the comment) and IMAGEN
-- (CIA, NOMBRE, RUC, LOGO).
DROP PROCEDURE IF EXISTS sprRideXml_NotaCredito$$
CREATE PROCEDURE sprRideXml_NotaCredito(IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_numero VARCHAR(30))
BEGIN
  DECLARE v_num VARCHAR(30) DEFAULT CXC_NUMERO_DOC(p_numero);
  DECLARE v_suc BIGINT DEFAULT (SELECT CXC_Sucursal FROM SOL_CXC_FACTURACION
                                 WHERE CXC_Empresa = p_cia AND CXC_Documento = '220006' AND CXC_NumeroFactura = v_num
                                 ORDER BY CXC_Sucursal = p_suc DESC LIMIT 1);
  DECLARE v_ambiente VARCHAR(200) DEFAULT (SELECT DOCE_CONTENIDO1 FROM SOL_DOCELECTRONICOS_PARAMETROS
                                            WHERE DOCE_CODIGO = 1 ORDER BY DOCE_SUCURSAL = p_suc DESC, DOCE_SUCURSAL LIMIT 1);
  SELECT e.RUC, e.NOMBRE AS RAZON_SOCIAL, IFNULL(e.NOMBRE_COMERCIAL, e.NOMBRE) AS NOMBRE_COMERCIAL, e.DIRECCION_MATRIZ,
         CONCAT(s.NOMBRE, ' - ', s.CIUDAD) AS DIRECCION_ESTABLECIMIENTO, e.CONTRIBUYENTE_ESPECIAL, e.OBLIGADO_CONTABILIDAD,
         IF(v_ambiente = '2', 'PRODUCCION', 'PRUEBAS') AS AMBIENTE, 'NORMAL' AS EMISION, 'NOTA DE CREDITO' AS DOCUMENTO,
         h.CXC_NumeroFactura AS NUMERO, h.TX_CLAVEACCESO AS CLAVE_ACCESO, h.TX_NUMEROAUTORIZACION AS NUMERO_AUTORIZACION,
         h.TX_FECHAAUTORIZACION AS FECHA_AUTORIZACION, h.TX_ESTADO AS ESTADO_SRI, h.CXC_Fecha AS FECHA_EMISION,
         h.CXC_Cliente AS CODIGO_CLIENTE, c.razonSocial AS CLIENTE, c.num_Id AS IDENTIFICACION,
         c.tipo_identificacion AS TIPO_IDENTIFICACION, c.direccion AS DIRECCION_CLIENTE, c.email AS EMAIL_CLIENTE,
         dm.DESCRIPCION AS DOC_MODIFICADO, h.CXC_FacturaNDyNC AS NUM_DOC_MODIFICADO, f.MOV_FECHA AS FECHA_DOC_MODIFICADO,
         t.DESCRIPCION AS MOTIVO, h.CXC_Comentario AS COMENTARIO, h.CXC_Gravado AS SUBTOTAL_IVA, h.CXC_Excento AS SUBTOTAL_0,
         h.CXC_Subtotal AS SUBTOTAL, h.CXC_PorcentajeIva AS PORCENTAJE_IVA, h.CXC_Impuesto AS IVA, h.CXC_Monto AS TOTAL,
         h.CXC_Asiento AS ASIENTO, IF(h.CXC_Anulado = 1, 'ANULADO', 'ACTIVO') AS Estado
    FROM SOL_CXC_FACTURACION h
    JOIN GEN_EMPRESA e ON e.CODIGO = h.CXC_Empresa
    LEFT JOIN GEN_SUCURSAL s ON s.EMPRESA = h.CXC_Empresa AND s.CODIGO = h.CXC_Sucursal
    LEFT JOIN SOL_SEGURO_ENTIDAD c ON c.codigo = h.CXC_Cliente
    LEFT JOIN CXC_DOC dm ON dm.CODIGO = h.CXC_DocumentoNDyNC
    LEFT JOIN SOL_CXC_TMOV t ON t.CIA = h.CXC_Empresa AND t.DOC = h.CXC_Documento AND t.CODIGO = h.CXC_Movimiento
    LEFT JOIN (SELECT MOV_CIA, MOV_DOC, MOV_NUM_FACT, MOV_COD_CLIENTE, MIN(MOV_FECHA) AS MOV_FECHA FROM SOL_CXC_MOV
                GROUP BY MOV_CIA, MOV_DOC, MOV_NUM_FACT, MOV_COD_CLIENTE) f
      ON f.MOV_CIA = h.CXC_Empresa AND f.MOV_DOC = h.CXC_DocumentoNDyNC AND f.MOV_NUM_FACT = h.CXC_FacturaNDyNC
     AND f.MOV_COD_CLIENTE = h.CXC_Cliente
   WHERE h.CXC_Empresa = p_cia AND h.CXC_Sucursal = v_suc AND h.CXC_Documento = '220006' AND h.CXC_NumeroFactura = v_num;
  SELECT l.CXC_NumeroFactura AS NUMERO, l.CXC_Secuencia AS SECUENCIA, l.CXC_Concepto AS CODIGO,
         IFNULL(k.DESCRIP_LARGA, l.CXC_Concepto) AS DESCRIPCION, CAST(1 AS DECIMAL(14,2)) AS CANTIDAD,
         l.CXC_Valor AS PRECIO_UNITARIO, CAST(0 AS DECIMAL(14,2)) AS DESCUENTO, l.CXC_Valor AS PRECIO_TOTAL,
         l.CXC_Excento AS EXCENTO
    FROM SOL_CXC_FACTURACION_DET l
    LEFT JOIN SOL_CXC_TIPCONCEPTO k ON k.CIA = l.CXC_Empresa AND k.CODIGO = l.CXC_Concepto
   WHERE l.CXC_Empresa = p_cia AND l.CXC_Sucursal = v_suc AND l.CXC_Documento = '220006' AND l.CXC_NumeroFactura = v_num
   ORDER BY l.CXC_Secuencia;
  SELECT h.CXC_NumeroFactura AS NUMERO, '2' AS CODIGO,
         CASE IFNULL(h.CXC_PorcentajeIva, 0) WHEN 0 THEN '0' WHEN 12 THEN '2' WHEN 14 THEN '3' WHEN 15 THEN '4' WHEN 5 THEN '5'
              WHEN 13 THEN '10' ELSE '4' END AS CODIGO_PORCENTAJE,
         CONCAT('IVA ', IFNULL(h.CXC_PorcentajeIva, 0), '%') AS DESCRIPCION, CAST(IFNULL(h.CXC_PorcentajeIva, 0) AS DECIMAL(5,2)) AS TARIFA,
         h.CXC_Gravado AS BASE_IMPONIBLE, h.CXC_Impuesto AS VALOR
    FROM SOL_CXC_FACTURACION h
   WHERE h.CXC_Empresa = p_cia AND h.CXC_Sucursal = v_suc AND h.CXC_Documento = '220006' AND h.CXC_NumeroFactura = v_num
     AND h.CXC_Gravado <> 0
  UNION ALL
  SELECT h.CXC_NumeroFactura, '2', '0', 'IVA 0%', CAST(0 AS DECIMAL(5,2)), h.CXC_Excento, CAST(0 AS DECIMAL(14,2))
    FROM SOL_CXC_FACTURACION h
   WHERE h.CXC_Empresa = p_cia AND h.CXC_Sucursal = v_suc AND h.CXC_Documento = '220006' AND h.CXC_NumeroFactura = v_num
     AND h.CXC_Excento <> 0;
  SELECT x.NUMERO, x.NOMBRE, x.VALOR
    FROM (SELECT 1 AS orden, h.CXC_NumeroFactura AS NUMERO, CAST('Dirección' AS CHAR(50)) AS NOMBRE,
                 CAST(c.direccion AS CHAR(300)) AS VALOR
            FROM SOL_CXC_FACTURACION h LEFT JOIN SOL_SEGURO_ENTIDAD c ON c.codigo = h.CXC_Cliente
           WHERE h.CXC_Empresa = p_cia AND h.CXC_Sucursal = v_suc AND h.CXC_Documento = '220006' AND h.CXC_NumeroFactura = v_num
          UNION ALL
          SELECT 2, h.CXC_NumeroFactura, 'Email', c.email
            FROM SOL_CXC_FACTURACION h LEFT JOIN SOL_SEGURO_ENTIDAD c ON c.codigo = h.CXC_Cliente
           WHERE h.CXC_Empresa = p_cia AND h.CXC_Sucursal = v_suc AND h.CXC_Documento = '220006' AND h.CXC_NumeroFactura = v_num
          UNION ALL
          SELECT 3, h.CXC_NumeroFactura, 'Observación', h.CXC_Comentario
            FROM SOL_CXC_FACTURACION h
           WHERE h.CXC_Empresa = p_cia AND h.CXC_Sucursal = v_suc AND h.CXC_Documento = '220006' AND h.CXC_NumeroFactura = v_num) x
   WHERE IFNULL(x.VALOR, '') <> ''
   ORDER BY x.orden;
  CALL CXC_IMAGEN(p_cia);
END$$

DELIMITER ;
