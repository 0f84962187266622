// Stand-in for Infragistics.Win (commercial, not served here): appearance and shared enums.
// Pure styling settings are stored and ignored.
using System.Drawing;

namespace Infragistics.Win
{
    public enum GradientStyle { None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, GlassTop37, GlassTop50, VerticalBump, HorizontalBump }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised, Dotted, Dashed, Etched, RaisedSoft, InsetSoft, Rounded1, Rounded4, WindowsVista, TwoColor }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista }
    public enum ToolTipImage { Default, None, Error, Info, Warning, Custom }
    public enum UIElementButtonStyle { Default, Flat, Button, Button3D, WindowsVistaButton, Office2007RibbonButton }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsVista }

    /// <summary>An item of an option set or value list: the value stored and the text shown.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public Appearance Appearance { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public override string ToString() => DisplayText ?? System.Convert.ToString(DataValue);
    }

    public class FontData
    {
        /// <summary>
        /// In this stub, Bold and BoldAsString are separate stored values, so setting one leaves
        /// the other as it was. In Infragistics the string form reads and writes Bold.
        /// </summary>
        public string BoldAsString { get; set; }
        public string ItalicAsString { get; set; }
        public string UnderlineAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }
    }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor3DBase { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public Alpha BorderAlpha { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        /// <summary>
        /// These string forms are kept apart from TextHAlign and TextVAlign in this stub. In
        /// Infragistics they are string views of the same alignment setting.
        /// </summary>
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public object Image { get; set; }
        public FontData FontData { get; } = new FontData();
    }
}
