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
        public List<CalendarCombo.DateButton> DateButtons { get; } = new List<CalendarCombo.DateButton>();
        public int NonAutoSizeHeight { get; set; }
        public new object Value { get => base.Value; set => base.Value = value == null || value == DBNull.Value ? DateTime.Today : Convert.ToDateTime(value); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public Appearance Appearance { get; set; }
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
    }

    /// <summary>A text box with buttons on its right; a click on one raises EditorButtonClick.</summary>
    public class UltraTextEditor : UserControl, ISupportInitialize
    {
        private readonly TextBox _texto = new TextBox { Dock = DockStyle.Fill };

        public UltraTextEditor()
        {
            ButtonsRight = new EditorButtonsCollection { Owner = this };
            Controls.Add(_texto);
            Height = 21;
        }

        public EditorButtonsCollection ButtonsRight { get; }
        public Appearance Appearance { get; set; }
        public bool ReadOnly { get => _texto.ReadOnly; set => _texto.ReadOnly = value; }
        [Browsable(true)]
        public override string Text { get => _texto.Text; set => _texto.Text = value; }
        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>What a click on the button does.</summary>
        public void PerformClick(EditorButton button) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button));

        internal void Mostrar(EditorButton button)
        {
            var boton = new Button { Text = "...", Width = 24, Dock = DockStyle.Right };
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
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
        public new object Value { get => base.Value; set => base.Value = value == null || value == DBNull.Value ? DateTime.Today : Convert.ToDateTime(value); }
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
        public object MinValue { get; set; }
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
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        private int _checkedIndex = -1;
        private bool _building;
        private bool _init;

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
                var boton = new RadioButton { Text = Items[i].ToString(), AutoSize = true, Checked = i == _checkedIndex };
                boton.CheckedChanged += (s, e) => { if (!_building && boton.Checked) CheckedIndex = indice; };
                Controls.Add(boton);
            }
            _building = false;
        }

        public void BeginInit() => _init = true;
        public void EndInit() => _init = false;
    }
}
