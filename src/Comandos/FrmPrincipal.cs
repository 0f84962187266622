/*
 * Builds the module's main MDI window: a menu with three groups (Parámetros, Movimiento,
 * Reportes), where each item opens a new child screen. The constructor keeps the user's Acceso and
 * three methods of the single AccesoDatos as delegates, then passes them to each screen's
 * constructor. Most report screens get no transaction delegate, and the two account-statement
 * screens also get the SQL-sentence delegate. Entrada pairs each item with a factory lambda, so no
 * screen exists until its item is clicked, and every click creates a fresh instance.
 */
using System;
using System.Windows.Forms;
using Common;
using MdlCuentasPorCobrar.Movimiento;
using MdlCuentasPorCobrar.Parametros;
using MdlCuentasPorCobrar.Reporte;
using Utilidad_Vo;

namespace MdlCuentasPorCobrar.Comandos
{
    /// <summary>Ventana principal del módulo: un menú con una entrada por pantalla.</summary>
    public class FrmPrincipal : Form
    {
        private readonly Acceso _acceso;
        /// <summary>
        /// These are bound to one AccesoDatos instance, so every screen shares its connection
        /// string and its cache of procedure parameter counts.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TransactionHandler _transaction;
        private readonly EjecutaString _ejecutaString;

        public FrmPrincipal(Acceso acceso, AccesoDatos datos)
        {
            _acceso = acceso;
            _traerFiltrado = datos.TraerFiltrado;
            _transaction = datos.Transaccion;
            _ejecutaString = datos.EjecutarSentencia;
            // The title shows the branch name and the user from the settings loaded in Program.
            Text = "Cuentas por Cobrar - " + acceso.Nombresuc + " - " + acceso.Usuario;
            // This must be set before any click, because Entrada assigns MdiParent = this, and
            // WinForms throws when the parent is not an MDI container.
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1200, 800);
            // Maximized wins when the window is shown; the 1200x800 size becomes the restored
            // size.
            WindowState = FormWindowState.Maximized;

            var menu = new MenuStrip();
            var parametros = new ToolStripMenuItem("Parámetros");
            Entrada(parametros, "Tipos de concepto de factura", () => new frmTpoConceptoCXCfac(_acceso, _traerFiltrado, _transaction));
            Entrada(parametros, "Consecutivos", () => new CXC_Consec(_acceso, _traerFiltrado, _transaction));
            Entrada(parametros, "Parámetros generales", () => new CXC_genParametros(_acceso, _traerFiltrado, _transaction));
            var movimiento = new ToolStripMenuItem("Movimiento");
            Entrada(movimiento, "Ingreso de factura", () => new CXC_Ingreso_Factura(_acceso, _traerFiltrado, _transaction));
            Entrada(movimiento, "Nota de crédito", () => new CXC_Nota_Credito(_traerFiltrado, _transaction, _acceso));
            Entrada(movimiento, "Nota de débito", () => new CXC_Nota_Debito(_acceso, _traerFiltrado, _transaction));
            Entrada(movimiento, "Castigo de cartera", () => new CXC_CastigoCartera(_traerFiltrado, _transaction, _acceso, _transaction));
            Entrada(movimiento, "Provisiones", () => new CXC_Provisiones(_acceso, _traerFiltrado, _transaction));
            var reportes = new ToolStripMenuItem("Reportes");
            Entrada(reportes, "Listado de cobranzas", () => new CXCListadoCobranzas(_acceso, _traerFiltrado));
            Entrada(reportes, "Listado de vencimientos", () => new CXCListadoVencimientos(_acceso, _traerFiltrado));
            Entrada(reportes, "Listado de saldos", () => new CXCListadoSaldos(_acceso, _traerFiltrado));
            // This screen takes a ConnectionInformation wrapper instead of separate arguments,
            // with the Acceso nested inside SeguroAcceso.
            Entrada(reportes, "Perfil de cartera", () => new FrmPerfilCartera(new ConnectionInformation { TraerFiltrado = _traerFiltrado, SeguroAcceso = new SeguroAcceso { Acceso = _acceso } }));
            Entrada(reportes, "Análisis de vencimiento", () => new FrmCarteraVencidaRangos(_acceso, _traerFiltrado));
            Entrada(reportes, "Estado de cuenta", () => new CXC_EstadoCuenta(_acceso, _traerFiltrado, _ejecutaString));
            Entrada(reportes, "Estado de cuenta cobranza", () => new CXC_EstadoCuentaCobranza(_acceso, _traerFiltrado, _ejecutaString));
            // Empresa and Metodo are passed apart from the Acceso that already holds them; Metodo
            // comes from the Sucursal setting.
            Entrada(reportes, "Pólizas por broker", () => new CXC_PolizasBroker(_acceso.Empresa, _acceso.Metodo, _acceso, _traerFiltrado));
            Entrada(reportes, "Cartera por broker", () => new CXC_CarteraBroker(_acceso, _traerFiltrado));
            Entrada(reportes, "Histórico de pólizas", () => new frmHistoricoPolizas(_acceso, _traerFiltrado, _transaction));
            Entrada(reportes, "Perfil proyectado", () => new FrmPerfilCarteraProyeccion(_acceso, _traerFiltrado));
            Entrada(reportes, "Reporte dinámico", () => new frmReporteDinamico(_traerFiltrado));
            // The order of this array sets the left-to-right order of the menu groups.
            menu.Items.AddRange(new ToolStripItem[] { parametros, movimiento, reportes });
            // MainMenuStrip only marks the strip as the form's main menu; it still has to be added
            // to Controls to appear.
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        /// <summary>
        /// Adds an item named texto under grupo; crear runs on each click and must return a new
        /// Form.
        /// </summary>
        private void Entrada(ToolStripMenuItem grupo, string texto, Func<Form> crear)
        {
            // Uses the Add(text, image, onClick) overload, with no image.
            grupo.DropDownItems.Add(texto, null, (s, e) =>
            {
                var pantalla = crear();
                // MdiParent is set before Show so the screen opens inside the main window, not as
                // a separate top-level window.
                pantalla.MdiParent = this;
                pantalla.Show();
            });
        }
    }
}
