// Stand-in for Infragistics.Win.UltraWinGrid.ExcelExport (commercial, not served here).
namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : System.ComponentModel.Component
    {
    }
}
