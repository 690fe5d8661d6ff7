// Stand-in for the host's labelled edit controls: plain WinForms edits carrying the label and formatting settings the designer files set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.GUI.Components
{
    public enum LabelPosition { Left, Right, Top }

    public class AVLabeledEdit : TextBox
    {
        public event EventHandler Cleared;

        public string LabelText { get; set; }
        public LabelPosition LabelPosition { get; set; }
        public int LabelSpacing { get; set; }
        public Font LabelFont { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool ClearOnBack { get; set; }
        public string EmptyText { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (ClearOnBack && e.KeyCode == Keys.Back && ReadOnly)
            {
                Text = string.Empty;
                if (Cleared != null) Cleared(this, EventArgs.Empty);
            }
        }
    }

    public class AVLabeledDateTimePicker : DateTimePicker
    {
        public string LabelText { get; set; }
        public LabelPosition LabelPosition { get; set; }
        public int LabelSpacing { get; set; }
        public Font LabelFont { get; set; }
        public bool IsNull { get; set; }
    }

    /// <summary>A text box holding a number; int.MinValue stands for "no value".</summary>
    public class CurrencyEdit : TextBox
    {
        public event EventHandler OnValueChanged;

        public int AutoUpdateInterval { get; set; }
        public bool AutoUpdateValue { get; set; }
        public bool IgnoreDecimalSeparator { get; set; }
        public bool MinusValueEnabled { get; set; }
        public string CurrencyFormat { get; set; }
        public string NullString { get; set; }
        public string NumberFormat { get; set; }
        public string TruncateNumberFormat { get; set; }

        public double Value
        {
            get
            {
                double d;
                return double.TryParse(Text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : int.MinValue;
            }
            set { Text = value == int.MinValue ? (NullString ?? string.Empty) : value.ToString(string.IsNullOrEmpty(NumberFormat) ? "0.##" : NumberFormat); }
        }

        public bool IsNull()
        {
            return Value == int.MinValue;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (OnValueChanged != null) OnValueChanged(this, e);
        }

        /// <summary>Entering an empty edit clears the NullString, so that typing gives the number alone.</summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (IsNull()) Text = string.Empty;
        }
    }

    public class LabeledCurrencyEdit : CurrencyEdit
    {
        public string LabelText { get; set; }
        public LabelPosition LabelPosition { get; set; }
        public int LabelSpacing { get; set; }
        public Font LabelFont { get; set; }
    }

    public class PKNumericUpDown : NumericUpDown
    {
        public PKNumericUpDown() { }

        public PKNumericUpDown(IContainer container)
        {
            container.Add(this);
        }

        public bool SelectAllOnFocus { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (SelectAllOnFocus) Select(0, Text.Length);
        }
    }
}
