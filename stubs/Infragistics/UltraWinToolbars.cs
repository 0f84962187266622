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

    /// <summary>The state a tool shares with every place it is shown; Changed tells them.</summary>
    public class SharedProps
    {
        private bool _enabled = true, _visible = true;
        public bool Enabled { get => _enabled; set { _enabled = value; Changed?.Invoke(); } }
        public bool Visible { get => _visible; set { _visible = value; Changed?.Invoke(); } }
        public string Caption { get; set; }
        public event System.Action Changed;
    }

    public class ButtonTool
    {
        public ButtonTool(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
    }

    public class ToolsCollection : System.Collections.Generic.List<ButtonTool>
    {
        public ButtonTool this[string key] => Find(t => t.Key == key);
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public System.Collections.Generic.List<UltraToolbar> Toolbars { get; } = new System.Collections.Generic.List<UltraToolbar>();
        public UltraToolbarsManager() { }
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so every setting a Designer writes
        /// between them is stored at once. The Infragistics manager holds back its setup until
        /// EndInit.
        /// </summary>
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
