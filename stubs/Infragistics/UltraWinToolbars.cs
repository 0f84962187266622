// Stand-in for Infragistics.Win.UltraWinToolbars (commercial, not served here).
// The base form draws its own toolbar; the manager keeps the settings the Designers write.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class SerializationSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager() { }
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool MdiMergeable { get; set; }
        public SerializationSettings MenuSettings { get; } = new SerializationSettings();
        public SerializationSettings ToolbarSettings { get; } = new SerializationSettings();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraToolbarsDockArea : Control
    {
    }
}
