// Stand-in for DevExpress XtraReports (commercial, not served here): a plain renderer.
// CreateDocument() collects the report's title, the texts of its visible labels and the rows of its data
// (DataSource + DataMember), grouped by its visible group bands, with the sums its footers ask for;
// the preview shows them in a window, closed by its Cerrar button or Escape.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    /// <summary>The document a report made: its lines as printed, and the data rows in printed order.</summary>
    public class PrintingSystem
    {
        public List<string> Lineas { get; } = new List<string>();
        public List<DataRow> Filas { get; } = new List<DataRow>();
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRControl
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>A report inside the report: its lines print where it stands.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        public override string Text
        {
            get { if (ReportSource == null) return null; ReportSource.CreateDocument(); return string.Join(Environment.NewLine, ReportSource.PrintingSystem.Lineas); }
            set { }
        }
    }

    public class XRLabel : XRControl
    {
        public XRLabel() { }
        public XRLabel(string text) { Text = text; }
    }

    public abstract class Band : XRControl
    {
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class ReportHeaderBand : Band { }

    public class DetailBand : Band
    {
        /// <summary>The columns each detail line shows; all the table's columns when empty.</summary>
        public List<string> Campos { get; } = new List<string>();
    }

    public class GroupHeaderBand : Band
    {
        public GroupHeaderBand() { }
        public GroupHeaderBand(params string[] campos) { GroupFields.AddRange(campos); }
        public List<string> GroupFields { get; } = new List<string>();
    }

    /// <summary>Footer of the group header before it, or of the report when it follows no group; sums the given columns.</summary>
    public class GroupFooterBand : Band
    {
        public GroupFooterBand() { }
        public GroupFooterBand(params string[] sumas) { Sumas.AddRange(sumas); }
        public List<string> Sumas { get; } = new List<string>();
    }

    public class ReportFooterBand : GroupFooterBand
    {
        public ReportFooterBand(params string[] sumas) : base(sumas) { }
        public ReportFooterBand() { }
    }

    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DisplayName { get; set; }
        public List<Band> Bands { get; } = new List<Band>();
        public PrintingSystem PrintingSystem { get; private set; } = new PrintingSystem();
        /// <summary>Raised when the document is about to be made, so that the report can set its bands from its data.</summary>
        public event System.Drawing.Printing.PrintEventHandler BeforePrint;

        /// <summary>The table the report lists: DataSource's table named DataMember (or the first one).</summary>
        public DataTable Tabla
        {
            get
            {
                switch (DataSource)
                {
                    case DataSet set: return string.IsNullOrEmpty(DataMember) ? set.Tables[0] : set.Tables[DataMember];
                    case DataTable table: return table;
                    case DataView view: return view.ToTable();
                    default: return null;
                }
            }
        }

        public void CreateDocument()
        {
            BeforePrint?.Invoke(this, new System.Drawing.Printing.PrintEventArgs());
            var documento = new PrintingSystem();
            documento.Lineas.Add(DisplayName);
            foreach (var label in Bands.OfType<ReportHeaderBand>().Where(b => b.Visible).SelectMany(b => b.Controls).Where(c => c.Visible && !string.IsNullOrEmpty(c.Text)))
                documento.Lineas.Add(label.Text);

            var tabla = Tabla;
            if (tabla != null)
            {
                var detalle = Bands.OfType<DetailBand>().FirstOrDefault() ?? new DetailBand();
                var campos = detalle.Campos.Count > 0 ? detalle.Campos : tabla.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
                var grupos = Bands.OfType<GroupHeaderBand>().Where(b => b.Visible).ToList();
                var pies = grupos.Select(g => Bands.IndexOf(g) + 1 < Bands.Count ? Bands[Bands.IndexOf(g) + 1] as GroupFooterBand : null).ToList();
                var filas = tabla.Rows.Cast<DataRow>().ToList();
                documento.Lineas.Add(string.Join(" | ", campos));
                Escribir(documento, filas, grupos, pies, 0, campos, detalle);
                foreach (var total in Bands.OfType<ReportFooterBand>().Where(b => b.Visible))
                {
                    if (total.Sumas.Count > 0) documento.Lineas.Add("Total: " + Sumar(filas, total.Sumas));
                    documento.Lineas.AddRange(total.Controls.Where(c => c.Visible && c.Text != null).Select(c => c.Text));
                }
            }
            PrintingSystem = documento;
        }

        private static void Escribir(PrintingSystem documento, List<DataRow> filas, List<GroupHeaderBand> grupos, List<GroupFooterBand> pies, int nivel, List<string> campos, DetailBand detalle)
        {
            if (nivel == grupos.Count)
            {
                if (!detalle.Visible) return;
                foreach (var fila in filas)
                {
                    documento.Filas.Add(fila);
                    documento.Lineas.Add(string.Join(" | ", campos.Select(c => Texto(fila[c]))));
                }
                return;
            }
            foreach (var grupo in filas.GroupBy(f => string.Join(" - ", grupos[nivel].GroupFields.Select(c => Texto(f[c])))))
            {
                documento.Lineas.Add(new string(' ', nivel * 2) + grupo.Key);
                Escribir(documento, grupo.ToList(), grupos, pies, nivel + 1, campos, detalle);
                if (pies[nivel] != null && pies[nivel].Visible) documento.Lineas.Add(new string(' ', nivel * 2) + "Total " + grupo.Key + ": " + Sumar(grupo, pies[nivel].Sumas));
            }
        }

        private static string Sumar(IEnumerable<DataRow> filas, List<string> columnas) =>
            string.Join(" | ", columnas.Select(c => c + " " + filas.Sum(f => f[c] == DBNull.Value ? 0m : Convert.ToDecimal(f[c])).ToString("N2", CultureInfo.CurrentCulture)));

        private static string Texto(object valor) =>
            valor is DateTime fecha ? fecha.ToString("dd/MM/yyyy") : valor is decimal || valor is double ? Convert.ToDecimal(valor).ToString("N2", CultureInfo.CurrentCulture) : Convert.ToString(valor);

        public void ShowPreview() => new ReportPrintTool(this).ShowPreview();
    }

    /// <summary>The preview window: the document's lines; Cerrar or Escape closes it.</summary>
    public class VistaPrevia : Form
    {
        public VistaPrevia(XtraReport report)
        {
            Report = report;
            Text = "Vista previa - " + report.DisplayName;
            Size = new Size(900, 600);
            var lineas = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9) };
            lineas.Lines = report.PrintingSystem.Lineas.ToArray();
            Shown += (s, e) => lineas.Select(0, 0);
            var cerrar = new Button { Text = "Cerrar", Dock = DockStyle.Bottom };
            cerrar.Click += (s, e) => Close();
            CancelButton = cerrar;
            Controls.Add(lineas);
            Controls.Add(cerrar);
        }

        public XtraReport Report { get; }
    }

    public class ReportPrintTool
    {
        private readonly XtraReport _report;
        public ReportPrintTool(XtraReport report) { _report = report; }
        public bool AutoShowParametersPanel { get; set; }
        public void ShowPreview() => new VistaPrevia(_report).Show();
        public void ShowPreviewDialog() => new VistaPrevia(_report).ShowDialog();
    }
}
