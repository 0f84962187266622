using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace Common_UI.Busqueda
{
    public delegate void ExportarHandler(DataSet datos);

    /// <summary>
    /// Ventana de búsqueda: ejecuta <see cref="Procedimiento"/> con <see cref="DatosBusqueda"/> por medio
    /// de <see cref="Buscar"/>, con el texto del usuario en la posición <see cref="NumeroColumnaValorConsulta"/>
    /// y el campo elegido en <see cref="NumeroColumnaCampoConsulta"/>; la fila escogida va a <see cref="Exportar"/>.
    /// </summary>
    public class SegurosBusqueda : Form
    {
        private readonly Form _duenio;
        private readonly ComboBox _campo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 110 };
        private readonly TextBox _valor = new TextBox { Width = 260 };
        public UltraGrid sp_bus = new UltraGrid { Dock = DockStyle.Fill };

        public event TransactionHandler Buscar;
        public event ExportarHandler Exportar;

        public string Procedimiento { get; set; }
        public int NumeroColumnaCampoConsulta { get; set; }
        public int NumeroColumnaValorConsulta { get; set; }
        public object[] DatosBusqueda { get; set; }

        public SegurosBusqueda(Form owner)
        {
            _duenio = owner;
            Text = "Búsqueda";
            Height = 300;
            _campo.Items.AddRange(new object[] { "Código", "Descripción" });
            var botonBuscar = new Button { Text = "Buscar" };
            var botonAceptar = new Button { Text = "Aceptar" };
            botonBuscar.Click += (s, e) => Consultar();
            botonAceptar.Click += (s, e) => Aceptar();
            _valor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Consultar(); };
            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            barra.Controls.AddRange(new Control[] { new Label { Text = "Buscar por", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, _campo, _valor, botonBuscar, botonAceptar });
            Controls.Add(sp_bus);
            Controls.Add(barra);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _campo.SelectedIndex = Convert.ToInt32(DatosBusqueda[NumeroColumnaCampoConsulta]) == 1 ? 1 : 0;
            _valor.Text = Convert.ToString(DatosBusqueda[NumeroColumnaValorConsulta]).Trim('%');
            Consultar();
        }

        /// <summary>Ejecuta la búsqueda con el campo y el texto del usuario y muestra las filas.</summary>
        public void Consultar()
        {
            var campo = DatosBusqueda[NumeroColumnaCampoConsulta];
            DatosBusqueda[NumeroColumnaCampoConsulta] = campo is string ? (object)_campo.SelectedIndex.ToString() : _campo.SelectedIndex;
            DatosBusqueda[NumeroColumnaValorConsulta] = _valor.Text;
            var tabla = new DataTable(Procedimiento);
            for (var i = 0; i < DatosBusqueda.Length; i++)
                tabla.Columns.Add("P" + i, DatosBusqueda[i]?.GetType() ?? typeof(string));
            tabla.Rows.Add(DatosBusqueda);
            var datos = new DataSet();
            datos.Tables.Add(tabla);
            sp_bus.DataSource = Buscar(datos).Tables[0];
        }

        /// <summary>Entrega la fila activa a quien abrió la búsqueda y cierra la ventana.</summary>
        public void Aceptar()
        {
            if (!(sp_bus.ActiveRow?.ListObject is DataRowView fila)) return;
            var tabla = fila.Row.Table.Clone();
            tabla.ImportRow(fila.Row);
            var elegido = new DataSet();
            elegido.Tables.Add(tabla);
            Exportar?.Invoke(elegido);
            Close();
            _duenio?.Activate();
        }
    }
}
