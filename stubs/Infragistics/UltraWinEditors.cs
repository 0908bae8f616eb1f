// Stand-in for the control suite's editors (Infragistics.Win.UltraWinEditors): text, numeric and
// check box editors on the standard WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public object Value { get { return Text; } set { Text = value?.ToString(); } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Edits a whole number: Value reads the text as an int, or as DBNull (0 unless Nullable) when it holds none.</summary>
    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        public bool AlwaysInEditMode { get; set; }
        public Appearance Appearance { get; set; }
        public string MaskInput { get; set; }
        public int MinValue { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
        public event EventHandler ValueChanged;

        public object Value
        {
            get { return int.TryParse(Text, out int number) ? number : Nullable ? DBNull.Value : (object)0; }
            set { Text = value == null || value is DBNull ? "" : Convert.ToInt32(value).ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
