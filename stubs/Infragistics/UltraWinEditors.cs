// Stand-in for Infragistics.Win.UltraWinEditors (commercial, not served here): editors over WinForms controls.
// Value follows what the user types and raises ValueChanged when code sets it; styling is stored and ignored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth }
    public enum EditAsType { UseSpecifiedMask, String, Integer, Double, Currency, Date, Time, DateTime }

    /// <summary>A text box with an input mask; Value is the text (a number when it edits as Double/Integer/Currency).</summary>
    public class UltraMaskedEdit : TextBox, ISupportInitialize
    {
        public UltraMaskedEdit() { TextChanged += (s, e) => ValueChanged?.Invoke(this, e); }
        public Appearance Appearance { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public EditAsType EditAs { get; set; }
        /// <summary>
        /// The mask and prompt character are only stored, so any text can be typed; Infragistics'
        /// masked editor restricts input to the mask.
        /// </summary>
        public string InputMask { get; set; }
        public string FormatString { get; set; }
        public char PromptChar { get; set; }
        public int NonAutoSizeHeight { get; set; }
        public event EventHandler ValueChanged;

        public object Value
        {
            get
            {
                if (EditAs == EditAsType.Double || EditAs == EditAsType.Currency || EditAs == EditAsType.Integer)
                    return decimal.TryParse(Text, out var numero) ? (double)numero : 0d;
                return Text;
            }
            set => Text = value is double || value is decimal ? Convert.ToDecimal(value).ToString("0.00", System.Globalization.CultureInfo.CurrentCulture) : Convert.ToString(value);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Flat, PropertyPage, Excel, Office2003, VisualStudio, VisualStudio2005, Wizard, Office2007Ribbon }

    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>Controls shown on every tab; here it stays out of the tab strip.</summary>
    public class UltraTabSharedControlsPage : UltraTabPageControl
    {
    }

    public class UltraTab
    {
        public UltraTab() { }
        public UltraTab(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
        public UltraTabPageControl TabPage { get; set; }
    }

    public class UltraTabsCollection : List<UltraTab>
    {
        internal UltraTabControl Owner;
        public new void AddRange(IEnumerable<UltraTab> tabs)
        {
            base.AddRange(tabs);
            Owner.TabPages.Clear();
            foreach (var tab in this)
            {
                tab.TabPage.Text = tab.Text;
                Owner.TabPages.Add(tab.TabPage);
            }
        }
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public UltraTabControl() { Tabs = new UltraTabsCollection { Owner = this }; }
        public UltraTabsCollection Tabs { get; }
        public new UltraTab SelectedTab { get => Tabs.Find(t => t.TabPage == base.SelectedTab); set => base.SelectedTab = value?.TabPage; }
        /// <summary>
        /// Only stored: controls on the shared page are not shown on every tab, as Infragistics
        /// shows them.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public UltraTabControlStyle Style { get; set; }
        public Appearance Appearance { get; set; }
        public Appearance ActiveTabAppearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        /// <summary>
        /// Only the text is kept; the image, title and enabled flag are ignored, whereas
        /// Infragistics shows the title and image and honours enabled.
        /// </summary>
        public UltraToolTipInfo(string text, ToolTipImage image, string title, DefaultableBoolean enabled) { ToolTipText = text; }
        public string ToolTipText { get; set; }
    }

    /// <summary>Tool tips of a form's controls, shown with a WinForms ToolTip.</summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip _tip = new ToolTip();
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }
        public Control ContainingControl { get; set; }
        public void SetUltraToolTip(Control control, UltraToolTipInfo info) => _tip.SetToolTip(control, info?.ToolTipText);
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public enum DateButtonType { Today, None }

    public class DateButton
    {
        public DateButtonType Type { get; set; }
        public string Caption { get; set; }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>A calendar drop-down: Value is the date picked.</summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        public UltraCalendarCombo() { Format = DateTimePickerFormat.Short; }
        /// <summary>
        /// These buttons are only stored and none appears in the drop-down, unlike Infragistics,
        /// which shows them in its drop-down.
        /// </summary>
        public List<CalendarCombo.DateButton> DateButtons { get; } = new List<CalendarCombo.DateButton>();
        public Appearance Appearance { get; set; }
        public int NonAutoSizeHeight { get; set; }
        /// <summary>
        /// Null or DBNull selects today's date, so Value never reads back null; Infragistics'
        /// calendar combo can hold a null value.
        /// </summary>
        public new object Value { get => base.Value; set => base.Value = value == null || value == DBNull.Value ? DateTime.Today : Convert.ToDateTime(value); }
        /// <summary>The date as the user's culture writes it (short date).</summary>
        public override string Text { get => base.Value.ToString("d"); set { if (DateTime.TryParse(value, out var fecha)) base.Value = fecha; } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>A drop-down list over a data source: ValueMember is the value, DisplayMember the text shown.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        /// <summary>ValueChanged follows what the user picks or what code sets in Value; binding picks nothing.</summary>
        public UltraComboEditor()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            SelectionChangeCommitted += (s, e) => ValueChanged?.Invoke(this, e);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            SelectedIndex = -1;
        }

        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>
        /// Hides the ComboBox property and only stores the mode, so no auto-complete happens,
        /// unlike Infragistics.
        /// </summary>
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// ReadOnly disables the control, so it greys out and cannot take focus; an Infragistics
        /// read-only editor stays enabled and only refuses edits.
        /// </summary>
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
        public event EventHandler ValueChanged;

        public object Value
        {
            get => SelectedIndex < 0 ? null : SelectedValue;
            set
            {
                SelectedIndex = -1;
                for (var i = 0; value != null && i < Items.Count; i++)
                    if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == Convert.ToString(value)) { SelectedIndex = i; break; }
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EditorButton
    {
        private bool _enabled = true;
        internal Button Mostrado;
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
        public Appearance Appearance { get; set; }
        public bool Enabled { get => _enabled; set { _enabled = value; if (Mostrado != null) Mostrado.Enabled = value; } }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class EditorButtonsCollection : List<EditorButton>
    {
        internal UltraTextEditor Owner;
        public new void Add(EditorButton button) { base.Add(button); Owner.Mostrar(button); }
        public EditorButton this[string key] => Find(b => b.Key == key);
    }

    /// <summary>A text box with buttons on its right; a click on one raises EditorButtonClick.</summary>
    public class UltraTextEditor : UserControl, ISupportInitialize
    {
        private readonly TextBox _texto = new TextBox { Dock = DockStyle.Fill };

        public UltraTextEditor()
        {
            ButtonsRight = new EditorButtonsCollection { Owner = this };
            _texto.TextChanged += (s, e) => ValueChanged?.Invoke(this, e);
            Controls.Add(_texto);
            Height = 21;
        }

        public EditorButtonsCollection ButtonsRight { get; }
        public Appearance Appearance { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public System.Drawing.Color ImageTransparentColor { get; set; }
        public bool ReadOnly { get => _texto.ReadOnly; set => _texto.ReadOnly = value; }
        public int MaxLength { get => _texto.MaxLength; set => _texto.MaxLength = value; }
        public bool Multiline { get => _texto.Multiline; set => _texto.Multiline = value; }
        public CharacterCasing CharacterCasing { get => _texto.CharacterCasing; set => _texto.CharacterCasing = value; }
        /// <summary>The text, or null when it is empty.</summary>
        public object Value { get => _texto.Text == "" ? null : _texto.Text; set => _texto.Text = Convert.ToString(value); }
        public event EventHandler ValueChanged;
        [Browsable(true)]
        public override string Text { get => _texto.Text; set => _texto.Text = value; }
        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>What a click on the button does (nothing while the button is disabled).</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || button.Enabled) EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button));
        }

        internal void Mostrar(EditorButton button)
        {
            var boton = new Button { Text = button.Text ?? "...", Width = 24, Dock = DockStyle.Right, Enabled = button.Enabled };
            button.Mostrado = boton;
            boton.Click += (s, e) => PerformClick(button);
            Controls.Add(boton);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A date editor: Value is the date (or null when empty).</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public UltraDateTimeEditor() { Format = DateTimePickerFormat.Short; }
        public Appearance Appearance { get; set; }
        public string MaskInput { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DateTime DateTime { get => base.Value; set => base.Value = value; }
        /// <summary>
        /// As in the combo editor, read-only here means disabled, unlike Infragistics.
        /// </summary>
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>Raised when the user closes the calendar drop-down.</summary>
        public event EventHandler AfterCloseUp { add => CloseUp += value; remove => CloseUp -= value; }
        /// <summary>
        /// Null or DBNull sets today's date, so Value never returns null; Infragistics' date editor
        /// can be empty and read null.
        /// </summary>
        public new object Value { get => base.Value; set => base.Value = value == null || value == DBNull.Value ? DateTime.Today : Convert.ToDateTime(value); }
        /// <summary>The date as the user's culture writes it (short date).</summary>
        public override string Text { get => base.Value.ToString("d"); set { if (DateTime.TryParse(value, out var fecha)) base.Value = fecha; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A numeric editor: Value is the number typed (a double, or the numeric type chosen).</summary>
    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public string MaskInput { get; set; }
        public string FormatString { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
        public NumericType NumericType { get; set; } = NumericType.Integer;
        /// <summary>
        /// Limits are only stored and not enforced, and text that does not parse reads as 0 while
        /// Integer truncates (12.7 gives 12); Infragistics keeps input within the limits and the
        /// numeric type.
        /// </summary>
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public char PromptChar { get; set; }
        public Color ImageTransparentColor { get; set; }

        public object Value
        {
            get
            {
                if (!decimal.TryParse(Text, out var numero)) numero = 0;
                switch (NumericType)
                {
                    case NumericType.Double: return (double)numero;
                    case NumericType.Decimal: return numero;
                    default: return (int)numero;
                }
            }
            set => Text = Convert.ToString(value);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
        internal UltraOptionSet Owner;
        public new void AddRange(IEnumerable<ValueListItem> items) { base.AddRange(items); Owner.Build(); }
        public new void Add(ValueListItem item) { base.Add(item); Owner.Build(); }
    }

    /// <summary>A set of radio buttons; CheckedIndex set before the items arrive applies once they do.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private int _checkedIndex = -1;
        private bool _building;
        private bool _init;
        private bool _acomodando;

        public UltraOptionSet() { Items = new ValueListItemsCollection { Owner = this }; }

        public ValueListItemsCollection Items { get; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }
        public System.Drawing.Color BackColorInternal { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public event EventHandler ValueChanged;

        public int CheckedIndex
        {
            get => _checkedIndex;
            set
            {
                if (_checkedIndex == value) return;
                _checkedIndex = value;
                var botones = Controls.OfType<RadioButton>().ToList();
                _building = true;
                for (var i = 0; i < botones.Count; i++) botones[i].Checked = i == value;
                _building = false;
                if (!_init && value < Items.Count) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object Value
        {
            get => _checkedIndex >= 0 && _checkedIndex < Items.Count ? Items[_checkedIndex].DataValue : null;
            set => CheckedIndex = Items.FindIndex(i => Equals(i.DataValue, value));
        }

        public override string Text
        {
            get => _checkedIndex >= 0 && _checkedIndex < Items.Count ? Items[_checkedIndex].DisplayText : "";
            set { }
        }

        internal void Build()
        {
            _building = true;
            Controls.Clear();
            for (var i = 0; i < Items.Count; i++)
            {
                var indice = i;
                var boton = new RadioButton { Text = Items[i].ToString(), Checked = i == _checkedIndex };
                boton.CheckedChanged += (s, e) => { if (!_building && boton.Checked) CheckedIndex = indice; };
                Controls.Add(boton);
            }
            _building = false;
        }

        /// <summary>
        /// Lays the items out in rows from the left, ItemSpacingHorizontal apart, starting a row ItemSpacingVertical lower
        /// when the next item does not fit the width. The font here is wider than the Designer's: while an item falls
        /// outside the set, the items go without the spacing, then in a smaller font (down to 6 points), so that all stay in sight.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var botones = Controls.OfType<RadioButton>().ToList();
            if (_acomodando || botones.Count == 0) return;
            _acomodando = true;
            try
            {
                // Shrinking the font, by a quarter point per try down to 6 points, is this stub's
                // own; Infragistics' option set keeps its font.
                for (var tamano = Font.SizeInPoints; tamano >= 6; tamano -= 0.25f)
                {
                    var letra = tamano == Font.SizeInPoints ? Font : new Font(Font.FontFamily, tamano, Font.Style);
                    if (Acomodar(botones, letra, ItemSpacingHorizontal) || Acomodar(botones, letra, 0)) break;
                }
            }
            finally { _acomodando = false; }
        }

        /// <summary>Places the items in the given font and spacing; true when every item is inside the set.</summary>
        private bool Acomodar(List<RadioButton> botones, Font letra, int espacio)
        {
            int alto = Math.Max(letra.Height + 3, 13), x = 0, y = 0;
            var dentro = true;
            foreach (var boton in botones)
            {
                boton.Font = letra;
                boton.AutoSize = true;
                var ancho = boton.PreferredSize.Width;
                boton.AutoSize = false;
                if (x > 0 && x + ancho > ClientSize.Width) { x = 0; y += alto + ItemSpacingVertical; }
                boton.Bounds = new Rectangle(x, y, ancho, alto);
                dentro &= x + ancho <= ClientSize.Width && (y == 0 || y + alto <= ClientSize.Height);
                x += ancho + espacio;
            }
            return dentro;
        }

        public void BeginInit() => _init = true;
        public void EndInit() => _init = false;
    }
}
