using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Base;

namespace MdlEntidades.Clases
{
    /// <summary>
    /// Búsqueda de clientes: lista los clientes de la compañía (filtrables por nombre o identificación);
    /// al aceptar uno deja su <see cref="Codigo"/> y <see cref="Nombre"/> y avisa con <see cref="Resultado"/>.
    /// </summary>
    public class ConsultaEntidadesX : Form
    {
        /// <summary>
        /// The calling form gets focus back after a client is accepted.
        /// </summary>
        private readonly frm_Base _forma;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TextBox _texto = new TextBox { Dock = DockStyle.Top };
        public readonly UltraGrid Grid = new UltraGrid { Dock = DockStyle.Fill };

        public event EventHandler Resultado;

        public ConsultaEntidadesX(frm_Base forma, Traer_FiltradoHandler traerFiltrado)
        {
            _forma = forma;
            _traerFiltrado = traerFiltrado;
            Text = "Consulta de Clientes";
            Size = new System.Drawing.Size(700, 350);
            var aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) => Aceptar();
            _texto.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Consultar(); };
            // The grid is added first, so it sits at the front of the z-order and is docked last.
            // It fills the space left by the text box and the button.
            Controls.Add(Grid);
            Controls.Add(_texto);
            Controls.Add(aceptar);
        }

        public object Codigo { get; private set; }
        public string Nombre { get; private set; }

        /// <summary>Lista los clientes que contienen el texto escrito y muestra la ventana.</summary>
        public void Consultar()
        {
            Grid.DataSource = _traerFiltrado("SOL_CXC_ENTIDAD_C", null, null, "3", _texto.Text, "True").Tables[0];
            // Show is not modal, so calling Consultar again only refreshes the grid of the window
            // that is already open.
            Show();
        }

        /// <summary>Toma el cliente de la fila activa, avisa y cierra.</summary>
        public void Aceptar()
        {
            // Without an active row bound to a DataRowView, nothing is set, Resultado is not
            // raised and the window stays open.
            if (!(Grid.ActiveRow?.ListObject is DataRowView fila)) return;
            // Codigo is column 0 and Nombre is column 3 of the query's result, so reordering that
            // result's columns changes both.
            Codigo = fila.Row[0];
            Nombre = Convert.ToString(fila.Row[3]);
            // Subscribers read Codigo and Nombre here, before the window closes.
            Resultado?.Invoke(this, EventArgs.Empty);
            Close();
            _forma.Activate();
        }
    }
}
