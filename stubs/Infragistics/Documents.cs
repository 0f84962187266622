// Stand-in for Infragistics.Documents.Excel and the grid's Excel exporter (commercial, not served here):
// a workbook of cells written as a real file through ClosedXML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Documents.Excel
{
    public enum ExcelDefaultableBoolean { Default, True, False }
    public enum HorizontalCellAlignment { Default, General, Left, Center, Right, Fill, Justify, CenterAcrossSelection, Distributed }
    public enum WorkbookFormat { Excel97To2003, Excel2007 }

    public class WorkbookFont
    {
        public Color Color { get; set; }
        public ExcelDefaultableBoolean Bold { get; set; }
    }

    public class CellFormat
    {
        public Color FillPatternBackgroundColor { get; set; }
        public WorkbookFont Font { get; } = new WorkbookFont();
        public HorizontalCellAlignment Alignment { get; set; }
    }

    public class WorksheetCell
    {
        public object Value { get; set; }
        public CellFormat CellFormat { get; } = new CellFormat();
    }

    public class WorksheetRow
    {
        internal readonly Dictionary<int, WorksheetCell> Celdas = new Dictionary<int, WorksheetCell>();
        public int Height { get; set; }
        public WorksheetCellCollection Cells => new WorksheetCellCollection(this);
    }

    public class WorksheetCellCollection
    {
        private readonly WorksheetRow _row;
        internal WorksheetCellCollection(WorksheetRow row) { _row = row; }
        public WorksheetCell this[int index] => _row.Celdas.TryGetValue(index, out var c) ? c : _row.Celdas[index] = new WorksheetCell();
    }

    public class WorksheetRowCollection
    {
        internal readonly SortedDictionary<int, WorksheetRow> Filas = new SortedDictionary<int, WorksheetRow>();
        public WorksheetRow this[int index] => Filas.TryGetValue(index, out var f) ? f : Filas[index] = new WorksheetRow();
    }

    public class WorksheetMergedCellsRegion
    {
        internal WorksheetMergedCellsRegion(Worksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            Worksheet = sheet; FirstRow = firstRow; FirstColumn = firstColumn; LastRow = lastRow; LastColumn = lastColumn;
        }
        public Worksheet Worksheet { get; }
        public int FirstRow { get; }
        public int FirstColumn { get; }
        public int LastRow { get; }
        public int LastColumn { get; }
        public object Value { get => Worksheet.Rows[FirstRow].Cells[FirstColumn].Value; set => Worksheet.Rows[FirstRow].Cells[FirstColumn].Value = value; }
        public CellFormat CellFormat => Worksheet.Rows[FirstRow].Cells[FirstColumn].CellFormat;
    }

    public class WorksheetMergedCellsRegionCollection : List<WorksheetMergedCellsRegion>
    {
        private readonly Worksheet _sheet;
        internal WorksheetMergedCellsRegionCollection(Worksheet sheet) { _sheet = sheet; }
        public WorksheetMergedCellsRegion Add(int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            var region = new WorksheetMergedCellsRegion(_sheet, firstRow, firstColumn, lastRow, lastColumn);
            Add(region);
            return region;
        }
    }

    public class Worksheet
    {
        internal Worksheet(string name) { Name = name; MergedCellsRegions = new WorksheetMergedCellsRegionCollection(this); }
        public string Name { get; }
        public WorksheetRowCollection Rows { get; } = new WorksheetRowCollection();
        public WorksheetMergedCellsRegionCollection MergedCellsRegions { get; }
    }

    public class WorksheetCollection : List<Worksheet>
    {
        public Worksheet Add(string name)
        {
            var hoja = new Worksheet(name);
            Add(hoja);
            return hoja;
        }
    }

    public class Workbook
    {
        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        /// <summary>Writes the cells (values, merged headers, bold and colours) to the file.</summary>
        public void Save(string fileName, object options)
        {
            // The options argument is ignored, and of each cell's format only bold is written:
            // fill and font colours, alignment and row heights are dropped, while Infragistics'
            // workbook saves them.
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                foreach (var hoja in Worksheets)
                {
                    var destino = libro.Worksheets.Add(hoja.Name);
                    foreach (var fila in hoja.Rows.Filas)
                        foreach (var celda in fila.Value.Celdas)
                        {
                            var c = destino.Cell(fila.Key + 1, celda.Key + 1);
                            c.Value = celda.Value.Value;
                            c.Style.Font.Bold = celda.Value.CellFormat.Font.Bold == ExcelDefaultableBoolean.True;
                        }
                    foreach (var region in hoja.MergedCellsRegions)
                        destino.Range(region.FirstRow + 1, region.FirstColumn + 1, region.LastRow + 1, region.LastColumn + 1).Merge();
                }
                // ClosedXML always writes the xlsx format here; the stub has no format choice,
                // while Infragistics' workbook can also save Excel 97-2003 files.
                using (var archivo = File.Create(fileName)) libro.SaveAs(archivo);
            }
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    using Infragistics.Documents.Excel;

    public class UltraGridExcelExporter : System.ComponentModel.Component
    {
        /// <summary>Writes the grid's visible columns (a header row, then its rows) into the sheet from the given cell.</summary>
        public void Export(UltraGrid grid, Worksheet sheet, int startRow, int startColumn)
        {
            // Only the first band's visible columns over the top-level rows are written, as bare
            // values in column order, with no events or formatting; Infragistics' exporter also
            // writes child bands and appearances and raises export events.
            var columnas = grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).ToList();
            for (var c = 0; c < columnas.Count; c++)
            {
                sheet.Rows[startRow].Cells[startColumn + c].Value = columnas[c].Header.Caption;
                for (var f = 0; f < grid.Rows.Count; f++)
                {
                    var valor = grid.Rows[f].Cells[columnas[c]].Value;
                    sheet.Rows[startRow + 1 + f].Cells[startColumn + c].Value = valor == DBNull.Value ? null : valor;
                }
            }
        }
    }
}
