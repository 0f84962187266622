// Stand-in for Infragistics.Win.UltraWinStatusBar (commercial, not served here): a WinForms status bar.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusBar, ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit are empty here, unlike Infragistics, where BeginInit suspends
        /// layout until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
