/*
 * Drives the invoice and credit-note forms through Sesion and Usuario as a user would. It then
 * checks totals, the accounting entry, SRI state, PDF and printed lines with Bd.Escalar. Facturar
 * builds the invoice that the credit-note test later reduces and annuls. Tests that save call
 * Bd.Reiniciar in finally, so the reset runs even after a failed assertion.
 */
using System;
using System.IO;
using System.Linq;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using MdlCuentasPorCobrar.Movimiento;
using Utilidad;
using Xunit;

namespace MdlCuentasPorCobrar.Tests
{
    /// <summary>Factura y nota de crédito electrónicas: grabadas, firmadas y autorizadas por el SRI local.</summary>
    public class DocumentosElectronicosTests
    {
        public DocumentosElectronicosTests()
        {
            // xUnit creates a new instance for each test, so both globals get the test connection
            // string before every test.
            VariablesGlobales.BaseEntities = VariablesGlobales.BaseArchivoDigital = Bd.CadenaConexion;
        }


        /// <summary>Una factura al cliente 1002: un concepto gravado de 100 y uno exento de 50, grabada como el usuario.</summary>
        private static CXC_Ingreso_Factura Facturar(Sesion sesion)
        {
            // Each tuple is a concept code, a value and a flag. The totals checked later show that
            // the false-flagged 100 is taxed and the true-flagged 50 is not.
            var forma = sesion.Documento<CXC_Ingreso_Factura>("Ingreso de factura", "FA01", ("000001", 100m, false), ("000002", 50m, true));
            Usuario.Pulsar(forma, "Guardar");
            sesion.Vio("Ingreso de Factura Exitoso", "El documento se encuentra autorizado por el SRI", "Desea Imprimir la Factura", "Access denied");
            return forma;
        }

        [Fact]
        public void Factura_SeGrabaAutorizaImprimeYAnula()
        {
            using (var sesion = new Sesion())
            try
            {
                var forma = Facturar(sesion);
                // Subtotal 100 + 50 = 150. Tax 100 × 15 % = 15. Total 150 + 15 = 165. The save is
                // expected to get number 001-001-000001251.
                Assert.Equal("150.00|15.00|165.00|AUTORIZADO", Bd.Escalar("SELECT CONCAT(CXC_Subtotal, '|', CXC_Impuesto, '|', CXC_Monto, '|', TX_ESTADO) FROM SOL_CXC_FACTURACION WHERE CXC_Documento = '140002' AND CXC_NumeroFactura = '001-001-000001251'"));
                // The entry linked through CXC_Asiento must balance, with debits and credits each
                // equal to the 165 total.
                Assert.Equal("165.00|165.00", Bd.Escalar("SELECT CONCAT(SUM(m.MOV_DEBITO), '|', SUM(m.MOV_CREDITO)) FROM CON_MOV m JOIN SOL_CXC_FACTURACION f ON f.CXC_Asiento = m.MOV_ASI WHERE f.CXC_NumeroFactura = '001-001-000001251'"));
                var clave = (string)Bd.Escalar("SELECT TX_CLAVEACCESO FROM SOL_CXC_FACTURACION WHERE CXC_NumeroFactura = '001-001-000001251'");
                // An authorised invoice must leave a PDF named after its access key in
                // EFact.Configuracion.Carpeta.
                Assert.True(File.Exists(Path.Combine(EFact.Configuracion.Carpeta, clave + ".pdf")));

                Usuario.Pulsar(forma, "Limpiar");
                // After Limpiar, Buscar opens a list, and the invoice is chosen from it by its
                // FACTURA column.
                Usuario.Pulsar(forma, "Buscar");
                sesion.Elegir("FACTURA", "001-001-000001251");
                Usuario.Pulsar(forma, "Eliminar");
                sesion.Vio("¿Esta seguro de anular la factura?\nUnicamente se anulara el movimiento", "Factura Anulada con Exito");
                // Annulling keeps the row and sets CXC_Anulado to 1. Convert.ToInt64 lets the
                // check pass whatever integer type the column returns.
                Assert.Equal(1L, Convert.ToInt64(Bd.Escalar("SELECT CXC_Anulado FROM SOL_CXC_FACTURACION WHERE CXC_NumeroFactura = '001-001-000001251'")));
            }
            finally
            {
                Bd.Reiniciar();
            }
        }

        [Fact]
        public void Factura_SinMotivoMuestraElMensaje()
        {
            using (var sesion = new Sesion())
            {
                // No motive and no concepts are given, so Guardar must stop at validation. Nothing
                // is saved, hence no Bd.Reiniciar.
                Usuario.Pulsar(sesion.Documento<CXC_Ingreso_Factura>("Ingreso de factura", null), "Guardar");
                sesion.Vio("Debe seleccionar el motivo de la factura", "Verifique que haya ingresado el asiento contable");
            }
        }

        [Fact]
        public void NotaDeCredito_SeAutorizaRebajaElSaldoDeLaFacturaYSeAnula()
        {
            using (var sesion = new Sesion())
            try
            {
                // The credit note is applied to this invoice for client 1002.
                Facturar(sesion);
                var forma = sesion.Abrir<CXC_Nota_Credito>("Movimiento", "Nota de crédito");
                Usuario.Pulsar(forma, "Nuevo");
                ((UltraButton)Sesion.Campo(forma, "btnBuscar")).PerformClick();
                // The button clicks before each Elegir open the client list and then the invoice
                // list. Afterwards only invoice 001-001-000001251 may be shown.
                sesion.Elegir("CODIGO", "1002");
                ((UltraButton)Sesion.Campo(forma, "ubtnBuscarFactura")).PerformClick();
                sesion.Elegir("FACTURA", "001-001-000001251");
                var factura = Usuario.Vista((System.Windows.Forms.Control)Sesion.Campo(forma, "gcFactura"));
                Assert.Equal(1, factura.DisplayedRowCount(false));
                ((UltraComboEditor)Sesion.Campo(forma, "uceTipoMovimiento")).Value = "000102";
                ((UltraMaskedEdit)Sesion.Campo(forma, "umeGravado")).Value = 43.48;
                // Entering the taxed base derives the total: 43.48 plus 15 % (6.522) gives 50.002,
                // held as 50.
                Assert.Equal(50d, ((UltraMaskedEdit)Sesion.Campo(forma, "umeMonto")).Value);
                Usuario.Pulsar(forma, "Guardar");

                sesion.Vio("Ingreso de Nota de Crédito Exitoso", "El documento se encuentra autorizado por el SRI", "Desea Imprimir la Nota de Credito", "Desea Imprimir el Comprobante de Nota de Credito");
                // The invoice balance drops by the credit: 165 − 50 = 115.
                Assert.Equal(115m, Convert.ToDecimal(Bd.Escalar("SELECT MOV_SALDO FROM SOL_CXC_MOV WHERE MOV_DOC = '140002' AND MOV_NUM_FACT = '001-001-000001251'")));
                // The credit note is stored in the same table under document 220006 with its own
                // number, and it must be authorised too.
                Assert.Equal("AUTORIZADO", Bd.Escalar("SELECT TX_ESTADO FROM SOL_CXC_FACTURACION WHERE CXC_Documento = '220006' AND CXC_NumeroFactura = '001-001-000000038'"));
                // These are the lines of the last report shown, checked for number, client, access
                // key and total. The total is written with a decimal comma.
                var nota = sesion.Reporte().PrintingSystem.Lineas;
                Assert.Contains(nota, l => l.StartsWith("NOTA DE CREDITO No. 001-001-000000038"));
                Assert.Contains("Cliente: INDUSTRIAS LOJA CIA. LTDA. - RUC/CI: 1190222222001", nota);
                Assert.Contains("Clave de acceso: " + Bd.Escalar("SELECT TX_CLAVEACCESO FROM SOL_CXC_FACTURACION WHERE CXC_Documento = '220006' AND CXC_NumeroFactura = '001-001-000000038'"), nota);
                Assert.Contains("VALOR TOTAL: 50,00", nota);

                Usuario.Pulsar(forma, "Buscar");
                sesion.Elegir("FACTURA", "001-001-000000038");
                Usuario.Pulsar(forma, "Eliminar");
                sesion.Vio("Esta seguro que desea anular la Nota de Debito", "Nota de Debito Anulada con Exito");
                // Annulling the credit note brings the invoice balance back to 165.
                Assert.Equal(165m, Convert.ToDecimal(Bd.Escalar("SELECT MOV_SALDO FROM SOL_CXC_MOV WHERE MOV_DOC = '140002' AND MOV_NUM_FACT = '001-001-000001251'")));
            }
            finally
            {
                Bd.Reiniciar();
            }
        }
    }
}
