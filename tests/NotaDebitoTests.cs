/*
 * Checks the debit note screen from end to end: saving a note with one taxed and one exempt
 * concept, finding it again, cancelling it, and the refusals for a note that has payments and for
 * a number already used. Both tests change balances and sequences, so each rebuilds the database
 * in a finally block inside the session.
 */
using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using MdlCuentasPorCobrar.Movimiento;
using Xunit;

namespace MdlCuentasPorCobrar.Tests
{
    public class NotaDebitoTests
    {

        /// <summary>Nuevo, cliente, tipo de movimiento y dos conceptos (uno gravado y otro exento), como el usuario.</summary>
        private static CXC_Nota_Debito Preparar(Sesion sesion)
        {
            // Concept 000005 for 100 is taxed and 000002 for 50 is exempt; Documento opens the
            // screen from the Movimiento menu for client 1002 with motive ND01.
            return sesion.Documento<CXC_Nota_Debito>("Nota de débito", "ND01", ("000005", 100m, false), ("000002", 50m, true));
        }

        [Fact]
        public void NotaDeDebito_GrabaBuscaYAnula()
        {
            using (var sesion = new Sesion())
            try
            {
                var forma = Preparar(sesion);
                // 165 is 100 plus 50 plus 15 of tax on the taxed 100 only; the editor holds a
                // double, hence 165d.
                Assert.Equal(165d, ((UltraMaskedEdit)Sesion.Campo(forma, "umeMonto")).Value);
                Usuario.Pulsar(forma, "Guardar");
                sesion.Vio("Ingreso de Nota de Debito Exitoso", "Desea Imprimir la Nota de Debito");
                // Subtotal 150, tax 15, total 165 and a receivable balance of 165 must all belong
                // to the note numbered 000000086.
                Assert.Equal("150.00|15.00|165.00|165.00", Bd.Escalar("SELECT CONCAT(f.CXC_Subtotal, '|', f.CXC_Impuesto, '|', f.CXC_Monto, '|', m.MOV_SALDO) FROM SOL_CXC_FACTURACION f JOIN SOL_CXC_MOV m ON m.MOV_DOC = '240003' AND m.MOV_CODIGO = f.CXC_NumeroFactura WHERE f.CXC_NumeroFactura = '001-001-000000086'"));
                // The note's journal entry must balance at 165 on each side.
                Assert.Equal("165.00|165.00", Bd.Escalar("SELECT CONCAT(SUM(m.MOV_DEBITO), '|', SUM(m.MOV_CREDITO)) FROM CON_MOV m JOIN SOL_CXC_FACTURACION f ON f.CXC_Asiento = m.MOV_ASI WHERE f.CXC_NumeroFactura = '001-001-000000086'"));
                // After 000000086 is saved, the sequence must point to 000000087.
                Assert.Equal("001-001-000000087", Bd.Datos.TraerFiltrado("CXC_CONSECUTIVOS_T", "01", "1", "240003", "SECUENCIAL1").Tables[0].Rows[0][0]);

                Usuario.Pulsar(forma, "Buscar");
                sesion.Elegir("FACTURA", "001-001-000000086");
                // Only rows that have a Valor are compared, sorted in descending order so the line
                // order does not matter.
                var lineas = ((UltraGrid)Sesion.Campo(forma, "ug_detalle_factura")).Rows.Where(r => r.Cells["Valor"].Value != DBNull.Value).ToList();
                Assert.Equal(new[] { 100m, 50m }, lineas.Select(r => Convert.ToDecimal(r.Cells["Valor"].Value)).OrderByDescending(v => v));

                Usuario.Pulsar(forma, "Eliminar");
                sesion.Vio("Esta seguro que desea anular la Nota de Debito", "Nota de Debito Anulada con Exito");
                // Cancelling sets CXC_Anulado to 1 and brings the balance to 0.00.
                Assert.Equal("1|0.00", Bd.Escalar("SELECT CONCAT(f.CXC_Anulado, '|', m.MOV_SALDO) FROM SOL_CXC_FACTURACION f JOIN SOL_CXC_MOV m ON m.MOV_DOC = '240003' AND m.MOV_CODIGO = f.CXC_NumeroFactura WHERE f.CXC_NumeroFactura = '001-001-000000086'"));

                // A second note on the same open screen, for client 1001 with one concept; after
                // saving, the status bar must be empty.
                sesion.Documento(forma, "1001", "ND01", ("000005", 100m, false));
                Usuario.Pulsar(forma, "Guardar");
                sesion.Vio("Ingreso de Nota de Debito Exitoso", "Desea Imprimir la Nota de Debito");
                Assert.Equal("", Sesion.Estado(forma));
            }
            finally
            {
                Bd.Reiniciar();
            }
        }

        [Fact]
        public void NotaDeDebito_ConPagosNoSeAnulaYElNumeroUsadoSeRechaza()
        {
            using (var sesion = new Sesion())
            try
            {
                var forma = Preparar(sesion);
                Usuario.Pulsar(forma, "Guardar");
                using (var conexion = new MySqlConnector.MySqlConnection(Bd.CadenaConexion))
                {
                    conexion.Open();
                    // Writes a payment of 10 straight into SOL_CXC_DNO against the note's
                    // movement, outside the screen.
                    new MySqlConnector.MySqlCommand("INSERT INTO SOL_CXC_DNO (CIA, SUC, DOCFNT, CODFNT, DOCDST, CODDST, VALOR, FECHA) SELECT MOV_CIA, MOV_SUC, '100001', '9999999', MOV_DOC, MOV_CODIGO, 10, CURDATE() FROM SOL_CXC_MOV WHERE MOV_DOC = '240003' AND MOV_CODIGO = '001-001-000000086'", conexion).ExecuteNonQuery();
                }
                Usuario.Pulsar(forma, "Buscar");
                sesion.Elegir("FACTURA", "001-001-000000086");
                Usuario.Pulsar(forma, "Eliminar");
                // Vio was not called after the save, so the list starts with the save messages,
                // then the cancel confirmation, answered Yes, and the refusal.
                sesion.Vio("Ingreso de Nota de Debito Exitoso", "Desea Imprimir la Nota de Debito", "Esta seguro que desea anular la Nota de Debito", "Esta Nota de debito no puede ser eliminada porque ya posee pagos");

                // Typing the used number into the invoice field of a fresh note must raise the
                // duplicate message at once.
                var nueva = Preparar(sesion);
                ((UltraMaskedEdit)Sesion.Campo(nueva, "txtcodigofactura")).Value = "001-001-000000086";
                sesion.Vio("Esta factura ya fue generada para este Proveedor");
            }
            finally
            {
                Bd.Reiniciar();
            }
        }
    }
}
