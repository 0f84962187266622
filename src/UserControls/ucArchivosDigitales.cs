/*
 * Collects a document's attachments in memory: the button opens a file dialog, and Agregar reads
 * the chosen file whole into a row of Dt, stamped with the current Cia, Suc, Doc and Cod, module
 * CXC and action N.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace UserControls
{
    /// <summary>Documentos adjuntos de un documento: el usuario agrega archivos, que se graban con él.</summary>
    public class ucArchivosDigitales : UserControl
    {
        public readonly GridControl gcArchivos = new GridControl { Dock = DockStyle.Fill };

        public ucArchivosDigitales()
        {
            var agregar = new Button { Text = "Agregar archivo", Dock = DockStyle.Top };
            agregar.Click += (s, e) =>
            {
                using (var dialogo = new OpenFileDialog())
                    if (dialogo.ShowDialog(this) == DialogResult.OK) Agregar(dialogo.FileName);
            };
            Controls.Add(gcArchivos);
            // Added after the grid, so the button docks at the top first and the grid fills the
            // remaining space.
            Controls.Add(agregar);
        }

        public string Cia { get; set; }
        public string Cod { get; set; }
        public string Doc { get; set; }
        public long Suc { get; set; }
        public DataTable Dt { get; private set; }

        /// <summary>Crea la tabla de adjuntos (vacía) y la muestra.</summary>
        public void CargarTabla()
        {
            // Replaces Dt, so rows added earlier are dropped from the table and the grid.
            Dt = new DataTable("Archivos");
            Dt.Columns.Add("id", typeof(int));
            Dt.Columns.Add("cia", typeof(string));
            Dt.Columns.Add("suc", typeof(long));
            foreach (var columna in new[] { "doc", "cod", "nombre", "extension" }) Dt.Columns.Add(columna, typeof(string));
            Dt.Columns.Add("archivo", typeof(byte[]));
            foreach (var columna in new[] { "modulo", "accion" }) Dt.Columns.Add(columna, typeof(string));
            gcArchivos.DataSource = Dt;
        }

        /// <summary>Agrega el archivo (su nombre, extensión y contenido).</summary>
        public void Agregar(string ruta)
        {
            if (Dt == null) CargarTabla();
            // Values are positional and must follow CargarTabla's column order; for
            // C:\docs\poliza.pdf the row gets nombre poliza, extension pdf and id 0. If reading
            // the file throws, no row is added.
            Dt.Rows.Add(0, Cia, Suc, Doc, Cod, Path.GetFileNameWithoutExtension(ruta), Path.GetExtension(ruta).TrimStart('.'), File.ReadAllBytes(ruta), "CXC", "N");
            gcArchivos.RefreshDataSource();
        }
    }
}
