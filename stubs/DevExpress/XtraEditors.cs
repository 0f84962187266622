// Stand-in for DevExpress (commercial, not served here): the progress bar, wait panel and grid
// that the base form holds. Look-and-feel settings are stored and ignored.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public Color SkinMaskColor { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : ISupportInitialize
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : ProgressBar
    {
        public Repository.RepositoryItemProgressBar Properties { get; } = new Repository.RepositoryItemProgressBar();
    }
}

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : Control
    {
        public object DataSource { get; set; }
        public void RefreshDataSource() { }

        /// <summary>Writes the rows of the data source to a real .xlsx file, a header row first.</summary>
        public void ExportToXlsx(string path)
        {
            var tabla = DataSource as System.Data.DataTable ?? (DataSource as System.Data.DataView)?.ToTable();
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.Worksheets.Add("Hoja1");
                for (var c = 0; c < tabla.Columns.Count; c++)
                {
                    hoja.Cell(1, c + 1).Value = tabla.Columns[c].ColumnName;
                    for (var f = 0; f < tabla.Rows.Count; f++)
                        hoja.Cell(f + 2, c + 1).Value = tabla.Rows[f][c] == System.DBNull.Value ? null : tabla.Rows[f][c];
                }
                libro.SaveAs(path);
            }
        }
    }
}

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
    }
}
