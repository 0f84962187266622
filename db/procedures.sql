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
CREATE PROCEDURE CXC_CONSECUTIVOS_T(IN p_cia VARCHAR(10), IN p_suc INT, IN p_doc VARCHAR(6), IN p_opcion VARCHAR(20))
BEGIN
  SELECT c.CON_DOC, d.DESCRIPCION AS DOC_DESCRIP, c.CON_CONSE, c.CON_CONSEMAX, c.CON_ACTIVO,
         c.CON_ALIAS, c.ESTAB, c.PTOEMIS
    FROM CXC_CONSECUTIVOS c
    LEFT JOIN CXC_DOC d ON d.CODIGO = c.CON_DOC
   WHERE c.CON_CIA = p_cia AND c.CON_SUC = p_suc
     AND (IFNULL(p_doc, '') = '' OR c.CON_DOC = p_doc)
   ORDER BY c.CON_DOC;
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
-- Reports (issue 3): Cobranzas, Vencimientos, Saldos, Perfil de cartera, Edad de cartera.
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

-- Balances at a cut-off date: documents issued up to it, less the payments dated up to it; only
-- documents with a balance. p_reservado and p_opcion (CXC_CarteraBroker passes false) are not used.
DROP PROCEDURE IF EXISTS CXC_SALDOS$$
CREATE PROCEDURE CXC_SALDOS(
  IN p_cia VARCHAR(10), IN p_suc VARCHAR(10), IN p_corte DATETIME,
  IN p_letra TINYINT, IN p_cuota TINYINT, IN p_contado TINYINT, IN p_otros TINYINT,
  IN p_ramos TEXT, IN p_localidades TEXT, IN p_reservado VARCHAR(50), IN p_brokers TEXT, IN p_clientes TEXT,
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
   WHERE v.MOV_CIA = p_cia AND v.MOV_FECHA <= v_corte AND v.MOV_TOTAL - IFNULL(n.Pagado, 0) > 0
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

DELIMITER ;
