using System;
using System.Globalization;
using System.Windows.Forms;

namespace FentaNiaLib.Utilities
{
    /// <summary>
    /// Number checks and key-press filters of the entry boxes.
    /// </summary>
    public static class NumChecking
    {
        /// <summary>
        /// The value rounded to the given decimal places and written with exactly that many; a blank or
        /// non-numeric value counts as 0. The text has no group separators, so Convert.ToDecimal reads it back.
        /// </summary>
        public static string GetFormattedValue(object value, int decimalPlaces = 2)
        {
            decimal number = IsNumeric(value) ? Convert.ToDecimal(Convert.ToString(value)) : 0;
            return Math.Round(number, decimalPlaces, MidpointRounding.AwayFromZero).ToString("F" + decimalPlaces);
        }

        public static bool IsNumeric(object value)
        {
            decimal number;
            return decimal.TryParse(Convert.ToString(value), NumberStyles.Number, CultureInfo.CurrentCulture, out number);
        }

        public static bool IsInteger(string value)
        {
            int number;
            return int.TryParse(value, out number);
        }

        /// <summary>
        /// True for a non-empty text of digits only.
        /// </summary>
        public static bool IsWholeNumber(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            foreach (char c in value)
            {
                if (!char.IsDigit(c))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Lets through digits and editing keys only.
        /// </summary>
        public static void HandleKeyPressForInteger(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Integer entry; with allowNegative a minus sign may start the text.
        /// </summary>
        public static void HandleKeyPressForInteger(TextBox textBox, KeyPressEventArgs e, string text, bool allowNegative)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            e.Handled = !(allowNegative && e.KeyChar == '-' && IsMinusAllowed(textBox, text));
        }

        /// <summary>
        /// Decimal entry with at most decimalPlaces digits after the point; with allowNegative a minus sign
        /// may start the text. The text after the key replaces the box's selection.
        /// </summary>
        public static void HandleKeyPressForFloatDecimal(TextBox textBox, KeyPressEventArgs e, string text, int decimalPlaces, bool allowNegative = false)
        {
            if (char.IsControl(e.KeyChar))
                return;
            string point = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            int start = Math.Min(textBox.SelectionStart, text.Length);
            string rest = WithoutSelection(textBox, text);
            if (e.KeyChar == '-')
            {
                e.Handled = !(allowNegative && IsMinusAllowed(textBox, text));
                return;
            }
            if (e.KeyChar.ToString() == point)
            {
                e.Handled = decimalPlaces <= 0 || rest.Contains(point);
                return;
            }
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            string after = rest.Insert(start, e.KeyChar.ToString());
            int pointAt = after.IndexOf(point, StringComparison.Ordinal);
            e.Handled = pointAt >= 0 && after.Length - pointAt - point.Length > decimalPlaces;
        }

        /// <summary>
        /// Makes a letter typed at the start of the box or after a space upper case.
        /// </summary>
        public static void HandleKeyPressForTitleCase(KeyPressEventArgs e, TextBox textBox)
        {
            int start = textBox.SelectionStart;
            if (char.IsLetter(e.KeyChar) && (start == 0 || textBox.Text[start - 1] == ' '))
                e.KeyChar = char.ToUpper(e.KeyChar);
        }

        private static bool IsMinusAllowed(TextBox textBox, string text)
        {
            return textBox.SelectionStart == 0 && !WithoutSelection(textBox, text).Contains("-");
        }

        private static string WithoutSelection(TextBox textBox, string text)
        {
            int start = Math.Min(textBox.SelectionStart, text.Length);
            return text.Remove(start, Math.Min(textBox.SelectionLength, text.Length - start));
        }
    }
}
