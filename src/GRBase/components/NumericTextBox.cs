/*
 * Filters keystrokes against the current culture's number format. Any character that is not
 * allowed is marked as handled, so it never reaches the text.
 */
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>
    /// Text box that accepts only numbers, with the decimal places, thousands separator, sign and
    /// space that the properties allow.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public int AllowedDecimalPlaces { get; set; }
        public bool AllowGroupSeparator { get; set; }
        public bool AllowNegative { get; set; }
        public bool AllowSpace { get; set; }
        public string CustomFormat { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            var formato = CultureInfo.CurrentCulture.NumberFormat;
            var caractere = e.KeyChar.ToString();
            // With a comma as the decimal separator, typing "12" and then "," is accepted, but a
            // second "," is refused. The negative sign is accepted only at the caret's start
            // position and only once. Control characters always pass, so Backspace and shortcuts
            // keep working.
            var isPermitido = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
                || (this.AllowedDecimalPlaces > 0 && caractere == formato.NumberDecimalSeparator && !this.Text.Contains(caractere))
                || (this.AllowGroupSeparator && caractere == formato.NumberGroupSeparator)
                || (this.AllowNegative && caractere == formato.NegativeSign && this.SelectionStart == 0 && !this.Text.Contains(caractere))
                || (this.AllowSpace && e.KeyChar == ' ');
            if (!isPermitido)
                e.Handled = true;
        }
    }
}
