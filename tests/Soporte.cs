using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using MdlCuentasPorCobrar.Comandos;
using MySqlConnector;
using Utilidad_Vo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MdlCuentasPorCobrar.Tests
{
    /// <summary>La base de pruebas cxc_test, creada de nuevo desde db/*.sql una vez por corrida.</summary>
    public static class Bd
    {
        public const string CadenaConexion = "Server=127.0.0.1;Port=3307;Database=cxc_test;User ID=cxc;Password=cxc;Allow User Variables=true";
        private static readonly Lazy<bool> Creada = new Lazy<bool>(() => { Reiniciar(); return true; });

        /// <summary>Crea de nuevo cxc_test desde db/*.sql (las pruebas que cambian saldos lo dejan como estaba).</summary>
        public static void Reiniciar()
        {
            var dir = new FileInfo(typeof(Bd).Assembly.Location).Directory;
            while (!File.Exists(Path.Combine(dir.FullName, "CuentasPorCobrar.sln"))) dir = dir.Parent;
            var proceso = Process.Start(new ProcessStartInfo("bash", "db/start.sh --fresh cxc_test") { WorkingDirectory = dir.FullName, UseShellExecute = false });
            proceso.WaitForExit();
            if (proceso.ExitCode != 0) throw new InvalidOperationException("db/start.sh falló");
        }

        public static AccesoDatos Datos { get { _ = Creada.Value; return new AccesoDatos(CadenaConexion); } }

        public static DataTable Consultar(string sql)
        {
            _ = Creada.Value;
            var tabla = new DataTable();
            using (var conexion = new MySqlConnection(CadenaConexion))
                new MySqlDataAdapter(sql, conexion).Fill(tabla);
            return tabla;
        }

        public static object Escalar(string sql) => Consultar(sql).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault();
    }

    /// <summary>Lo que el usuario hace con el ratón y el teclado, tal como llega a los controles de la pantalla.</summary>
    public static class Usuario
    {
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Un clic con el botón izquierdo en el punto del control.</summary>
        public static void Clic(Control control, System.Drawing.Point punto)
        {
            var posicion = (IntPtr)((punto.Y << 16) | (punto.X & 0xffff));
            WndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x201, (IntPtr)1, posicion) });
            WndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x202, IntPtr.Zero, posicion) });
            Application.DoEvents();
        }

        /// <summary>El ítem del conjunto de opciones (campo de la forma) que muestra el texto.</summary>
        public static Control Opcion(Form forma, string campo, string texto) =>
            ((Control)Sesion.Campo(forma, campo)).Controls.Cast<Control>().First(c => c.Text == texto);

        /// <summary>El clic del usuario en la marca del control: solo llega si el control se ve allí (dentro de sus contenedores, encima de los demás).</summary>
        public static void Clic(Control control)
        {
            var forma = control.FindForm();
            var punto = forma.PointToClient(control.PointToScreen(new System.Drawing.Point(6, control.Height / 2)));
            Control alcanzado = forma;
            for (var hijo = forma.GetChildAtPoint(punto, GetChildAtPointSkip.Invisible); hijo != null; hijo = alcanzado.GetChildAtPoint(punto, GetChildAtPointSkip.Invisible))
            {
                punto = hijo.PointToClient(alcanzado.PointToScreen(punto));
                alcanzado = hijo;
            }
            Assert.Same(control, alcanzado);
            Clic(control, new System.Drawing.Point(6, control.Height / 2));
        }

        /// <summary>La vista (la cuadrícula que el usuario ve) de un grid.</summary>
        public static DataGridView Vista(Control grid) => grid.Controls.OfType<DataGridView>().First();

        /// <summary>Un clic en la celda de la fila (columna null: el selector de la fila), llevándola antes a la vista.</summary>
        public static void Clic(Control grid, int fila, string columna)
        {
            var vista = Vista(grid);
            var indice = columna == null ? -1 : vista.Columns.Cast<DataGridViewColumn>().First(c => string.Equals(c.Name, columna, StringComparison.OrdinalIgnoreCase)).Index;
            Assert.True(indice < 0 || vista.Columns[indice].Visible, "La columna " + columna + " no está a la vista");
            vista.FirstDisplayedScrollingRowIndex = fila;
            var celda = vista.GetCellDisplayRectangle(indice, fila, false);
            Clic(vista, new System.Drawing.Point(celda.X + celda.Width / 2, celda.Y + celda.Height / 2));
        }

        public static void Clic(UltraGrid grid, UltraGridRow fila, string columna) => Clic(grid, fila.Index, columna);

        /// <summary>Escribe el texto en la celda (clic y teclas) y pasa a la siguiente con Tab.</summary>
        public static void Escribir(UltraGrid grid, UltraGridRow fila, string columna, string texto)
        {
            Clic(grid, fila, columna);
            var vista = Vista(grid);
            Assert.True(vista.IsCurrentCellInEditMode || vista.BeginEdit(true), "La celda " + columna + " no admite lo que el usuario escribe");
            vista.EditingControl.Text = texto;
            var tab = Message.Create(vista.EditingControl.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
            vista.EditingControl.PreProcessMessage(ref tab);
            Application.DoEvents();
        }

        /// <summary>Pulsa el botón (de la barra de la pantalla o de la ventana) con ese texto, que debe estar habilitado.</summary>
        public static void Pulsar(Control ventana, string texto)
        {
            var barra = Todos(ventana).OfType<ToolStrip>().SelectMany(b => b.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == texto);
            if (barra != null)
            {
                Assert.True(barra.Available && barra.Enabled, "El botón " + texto + " no está a la vista o está deshabilitado");
                barra.PerformClick();
            }
            else Todos(ventana).OfType<Button>().First(b => b.Text == texto && b.Visible).PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<Control> Todos(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
    }

    /// <summary>
    /// Abre la ventana principal como lo hace el programa y contesta los cuadros de mensaje
    /// (con <see cref="Respuesta"/>), guardando sus textos en <see cref="Mensajes"/>; la prueba dice
    /// con <see cref="Vio"/> los que espera, y un cuadro que no esperaba la hace fallar al cerrar.
    /// </summary>
    public class Sesion : IDisposable
    {
        public readonly List<string> Mensajes = new List<string>();
        public readonly List<DevExpress.XtraReports.UI.XtraReport> Reportes = new List<DevExpress.XtraReports.UI.XtraReport>();
        /// <summary>Lo que el usuario hace en una ventana modal (que no sea un mensaje ni una vista previa) al abrirse.</summary>
        public Action<Form> AlMostrar;
        public DialogResult Respuesta = DialogResult.Yes;
        public readonly FrmPrincipal Principal;
        private readonly Timer _reloj = new Timer { Interval = 50 };
        private int _vistos, _sinCerrar;

        public static readonly Acceso Acceso = new Acceso { Empresa = "01", Metodo = 1, SucursalMatriz = 1, Usuario = "PRUEBAS", Nombresuc = "MATRIZ" };

        public Sesion()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-EC");
            Principal = new FrmPrincipal(Acceso, Bd.Datos);
            Principal.Show();
            _reloj.Tick += (s, e) =>
            {
                Registrar();
                foreach (var modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                {
                    if (modal is DevExpress.XtraReports.UI.VistaPrevia) Escape(modal);
                    else AlMostrar?.Invoke(modal);
                }
                foreach (var caja in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Mensajes.Add((string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja));
                    caja.DialogResult = Respuesta;
                }
            };
            _reloj.Start();
        }

        /// <summary>Elige la entrada del menú como el usuario y devuelve la pantalla que abre.</summary>
        public T Abrir<T>(string menu, string entrada) where T : Form
        {
            var grupo = (ToolStripMenuItem)Principal.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == menu);
            grupo.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == entrada).PerformClick();
            return Principal.MdiChildren.OfType<T>().Last();
        }

        /// <summary>El usuario hace clic en la fila de la última ventana de búsqueda cuya columna tiene el valor, y en Aceptar.</summary>
        public void Elegir(string columna, string valor)
        {
            var busqueda = Principal.MdiChildren.OfType<Common_UI.Busqueda.SegurosBusqueda>().Last();
            var visible = Usuario.Vista(busqueda.sp_bus).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Name;
            Usuario.Clic(busqueda.sp_bus, busqueda.sp_bus.Rows.First(r => r.Cells[columna].Value.ToString() == valor), visible);
            Usuario.Pulsar(busqueda, "Aceptar");
        }

        /// <summary>Nuevo documento de Movimiento (factura o nota de débito) al cliente 1002, con su motivo y sus conceptos en el detalle, como el usuario.</summary>
        public T Documento<T>(string entrada, string motivo, params (string concepto, decimal valor, bool exento)[] lineas) where T : Utilidad_Base.frm_Base =>
            Documento(Abrir<T>("Movimiento", entrada), "1002", motivo, lineas);

        /// <summary>Lo mismo en la pantalla ya abierta, al cliente dado.</summary>
        public T Documento<T>(T forma, string codigoCliente, string motivo, params (string concepto, decimal valor, bool exento)[] lineas) where T : Utilidad_Base.frm_Base
        {
            Usuario.Pulsar(forma, "Nuevo");
            var cliente = (Infragistics.Win.UltraWinEditors.UltraTextEditor)Campo(forma, "txtcliente");
            cliente.PerformClick(cliente.ButtonsRight["BUT"]);
            Elegir("CODIGO", codigoCliente);
            ((UltraCombo)Campo(forma, "combo_motivo")).Value = motivo;
            var grid = (UltraGrid)Campo(forma, "ug_detalle_factura");
            Usuario.Pulsar(grid, "Agregar fila");
            foreach (var (concepto, valor, exento) in lineas)
            {
                var fila = grid.Rows.Last();
                Usuario.Clic(grid, fila, "Detalle");
                Elegir("CODIGO", concepto);
                if (exento) Usuario.Clic(grid, fila, "Excento");
                Usuario.Escribir(grid, fila, "Valor", valor.ToString());
            }
            return forma;
        }

        /// <summary>Los cuadros de mensaje mostrados desde la última vez fueron justo estos, en orden.</summary>
        public void Vio(params string[] mensajes)
        {
            var vistos = Mensajes.Skip(_vistos).ToList();
            _vistos = Mensajes.Count;
            Assert.Equal(mensajes, vistos);
        }

        /// <summary>El texto de la barra de estado de la pantalla.</summary>
        public static string Estado(Form forma) => ((Control)Campo(forma, "stb_mensages")).Text;

        /// <summary>El usuario cierra la vista previa con Escape; si no la cierra, se cierra y la prueba falla al final.</summary>
        private void Escape(Form vista)
        {
            if ((bool)vista.GetType().GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vista, new object[] { Keys.Escape })) return;
            _sinCerrar++;
            vista.Close();
        }

        public static object Campo(object objeto, string nombre) =>
            objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(objeto);

        private void Registrar() => Reportes.AddRange(Application.OpenForms.OfType<DevExpress.XtraReports.UI.VistaPrevia>().Select(v => v.Report).Where(r => !Reportes.Contains(r)).ToList());

        /// <summary>El reporte de la última vista previa abierta.</summary>
        public DevExpress.XtraReports.UI.XtraReport Reporte()
        {
            Registrar();
            return Reportes.Last();
        }

        public static decimal Suma(IEnumerable<DataRow> filas, string columna) => filas.Sum(f => Convert.ToDecimal(f[columna]));

        /// <summary>Las filas de datos (sin encabezado) del último .xlsx exportado cuyo nombre empieza así.</summary>
        public static List<string[]> Excel(string prefijo)
        {
            var archivo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments))
                .GetFiles(prefijo + "_*.xlsx").OrderBy(f => f.LastWriteTimeUtc).Last();
            using (var libro = new ClosedXML.Excel.XLWorkbook(archivo.FullName))
                return libro.Worksheet(1).RangeUsed().RowsUsed().Skip(1).Select(r => r.Cells().Select(c => c.GetString()).ToArray()).ToList();
        }

        /// <summary>Cierra las vistas previas con Escape y la ventana principal; falla si quedó una vista previa o un cuadro no esperado.</summary>
        public void Dispose()
        {
            _reloj.Stop();
            foreach (var vista in Application.OpenForms.OfType<DevExpress.XtraReports.UI.VistaPrevia>().ToList()) Escape(vista);
            Principal.Close();
            Principal.Dispose();
            Assert.True(_sinCerrar == 0, "Vistas previas que Escape no cerró: " + _sinCerrar);
            Assert.True(Mensajes.Count == _vistos, "Cuadros no esperados: " + string.Join(" / ", Mensajes.Skip(_vistos)));
        }
    }
}
