// Stand-in for Infragistics.Win.Misc (commercial, not served here): a plain WinForms group box.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2007, Office2003, XP, VisualStudio2005, Rectangular }
    public enum GroupBoxBorderStyle { Default, None, Rectangular, RectangularInset, RectangularSolid, Rounded, HeaderSolid, HeaderDouble }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// These appearance and style properties are only stored; it draws as a plain GroupBox,
        /// unlike Infragistics, which renders them.
        /// </summary>
        public Appearance Appearance { get; set; }
        public Appearance ContentAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public UIElementBorderStyle BorderStyleInner { get; set; }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        public Appearance Appearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
    }
}
