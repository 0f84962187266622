// Stand-in for DevExpress (commercial, not served here): the progress bar, wait panel and grid
// that the base form holds. Look-and-feel settings are stored and ignored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public Color SkinMaskColor { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : ISupportInitialize
    {
        public DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; } = new DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public RepositoryItemDateEdit CalendarTimeProperties => this;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemProgressBar : ISupportInitialize
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LineLocation { Default, Left, Right, Top, Bottom, Center }

    public class ProgressBarControl : ProgressBar
    {
        public Repository.RepositoryItemProgressBar Properties { get; } = new Repository.RepositoryItemProgressBar();
    }

    public class LabelControl : Label
    {
        public new DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public new LabelAutoSizeMode AutoSizeMode { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LineLocation LineLocation { get; set; }
    }

    public class ImageOptions
    {
        private readonly Button _boton;
        internal ImageOptions(Button boton) { _boton = boton; }
        public Image Image { get => _boton.Image; set => _boton.Image = value; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new ImageOptions(this); }
        public ImageOptions ImageOptions { get; }
    }

    /// <summary>A date editor over a text box: EditValue is the date typed, or null when it is empty.</summary>
    public class DateEdit : TextBox
    {
        public Repository.RepositoryItemDateEdit Properties { get; } = new Repository.RepositoryItemDateEdit();

        public object EditValue
        {
            get => System.DateTime.TryParse(Text, out var fecha) ? (object)fecha : null;
            // The value is kept only as the text of its short date, so its time of day is lost:
            // setting 5 March at 14:30 and reading it back gives 5 March at 00:00, and text that
            // does not parse reads as null. The DevExpress DateEdit keeps the DateTime it is
            // given.
            set => Text = value == null ? "" : System.Convert.ToDateTime(value).ToString("d");
        }

        public System.DateTime DateTime => EditValue as System.DateTime? ?? System.DateTime.MinValue;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Ellipsis, Glyph, Close, OK, Delete, Clear, Search }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton>
    {
    }
}

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Font GetFont() => Font ?? Control.DefaultFont;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
}

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    /// <summary>A docked panel: a plain panel docked to its form's side.</summary>
    public class DockPanel : Panel
    {
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        /// <summary>
        /// DockingStyle is cast by number onto the WinForms DockStyle, so Float becomes
        /// DockStyle.None and the panel stays undocked inside the form, where a DevExpress panel
        /// set to Float moves into a window of its own.
        /// </summary>
        public new DockingStyle Dock { get => (DockingStyle)base.Dock; set => base.Dock = (DockStyle)value; }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { base.Dock = DockStyle.Fill; }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        /// <summary>The form the panels dock to; the root panels are added to it.</summary>
        public ContainerControl Form { get; set; }
        public System.Collections.Generic.List<DockPanel> RootPanels { get; } = new System.Collections.Generic.List<DockPanel>();
        public System.Collections.Generic.List<string> TopZIndexControls { get; } = new System.Collections.Generic.List<string>();
        public void BeginInit() { }
        public void EndInit() { foreach (var panel in RootPanels) if (panel.Parent == null) Form.Controls.Add(panel); }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
