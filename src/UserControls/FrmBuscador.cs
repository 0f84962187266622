/*
 * A search dialog over a DataTable. Setting Tipo sizes the window and binds the grid to the
 * table's DefaultView. Typing in the top box rebuilds that view's RowFilter, and Aceptar records
 * the active row and closes. Tipo must be set before any text is typed, because Filtrar reads it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace UserControls
{
    /// <summary>
    /// Buscador sobre las filas de <see cref="Tipo"/>: el usuario filtra por texto y elige una fila
    /// (<see cref="Row"/>, con <see cref="Selecciono"/> en verdadero).
    /// </summary>
    public class FrmBuscador : Form
    {
        private readonly EjecutaString _ejecutaString;
        private readonly TextBox _filtro = new TextBox { Dock = DockStyle.Top };
        public readonly UltraGrid Grid = new UltraGrid { Dock = DockStyle.Fill };
        private Estilo _tipo;

        public FrmBuscador(EjecutaString ejecutaString)
        {
            _ejecutaString = ejecutaString;
            Text = "Buscar";
            var aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) => Aceptar();
            _filtro.TextChanged += (s, e) => Filtrar(_filtro.Text);
            Controls.Add(Grid);
            Controls.Add(_filtro);
            Controls.Add(aceptar);
        }

        public Estilo Tipo
        {
            get => _tipo;
            set
            {
                _tipo = value;
                // Any style other than Mediano gets the larger 800x500 window.
                Size = value.ObjTipo == Estilo.TipoEstilo.Mediano ? new Size(600, 400) : new Size(800, 500);
                // The grid shows the DefaultView, so the RowFilter that Filtrar sets on it narrows
                // the grid directly.
                Grid.DataSource = value.Datos.DefaultView;
            }
        }

        public bool Selecciono { get; private set; }
        public DataRow Row { get; private set; }

        /// <summary>Deja las filas que contienen el texto en alguna de sus columnas de texto.</summary>
        public void Filtrar(string texto)
        {
            var columnas = _tipo.Datos.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(string));
            // Empty text clears the filter. For "ab" with string columns Nombre and Ruc, the
            // filter is "[Nombre] LIKE '%ab%' OR [Ruc] LIKE '%ab%'". With no string columns, the
            // join yields "" and nothing is filtered.
            _tipo.Datos.DefaultView.RowFilter = texto == "" ? "" :
                string.Join(" OR ", columnas.Select(c => $"[{c.ColumnName}] LIKE '%{EscaparLike(texto)}%'"));
        }

        private static string EscaparLike(string texto)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var ch in texto)
            {
                // Wildcard and bracket characters are wrapped in brackets so they match literally,
                // so "50%" becomes "50[%]". Quotes are doubled to stay inside the literal.
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>Toma la fila activa y cierra.</summary>
        public void Aceptar()
        {
            // With no active row, the dialog stays open and Selecciono stays false.
            if (!(Grid.ActiveRow?.ListObject is DataRowView fila)) return;
            Row = fila.Row;
            Selecciono = true;
            Close();
        }
    }
}
