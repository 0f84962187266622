// Stand-in for Infragistics.Shared and Infragistics.Win.UltraWinCalcManager (commercial, not served here).
namespace Infragistics.Shared
{
    /// <summary>Base of the objects that carry a key and a tag.</summary>
    public abstract class KeyedSubObjectBase
    {
        public object Tag { get; set; }
    }
}

namespace Infragistics.Win.UltraWinCalcManager
{
    /// <summary>Formula manager: the screens only attach it to their form; no formula is defined.</summary>
    public class UltraCalcManager : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public UltraCalcManager() { }
        public UltraCalcManager(System.ComponentModel.IContainer container) { container?.Add(this); }
        public System.Windows.Forms.Control ContainingControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    public class UltraGridDocumentExporter : System.ComponentModel.Component
    {
        public UltraGridDocumentExporter() { }
        public UltraGridDocumentExporter(System.ComponentModel.IContainer container) { container?.Add(this); }
    }
}
