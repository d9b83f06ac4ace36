using System;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    /// <summary>
    /// Conversions and entry-control helpers called as extension methods by the screens.
    /// </summary>
    public static class CommonExtensions
    {
        /// <summary>
        /// A grid cell or field value as bool: true, "True" or a non-zero number; null, DBNull and anything else are false.
        /// </summary>
        public static bool ToBool(this object value)
        {
            if (value == null || value == DBNull.Value)
                return false;
            if (value is bool)
                return (bool)value;
            bool flag;
            decimal number;
            string text = value.ToString().Trim();
            return bool.TryParse(text, out flag) ? flag : decimal.TryParse(text, out number) && number != 0;
        }

        /// <summary>
        /// The text as a whole number; a blank or non-numeric text is 0.
        /// </summary>
        public static int ToInt(this string value)
        {
            int number;
            return int.TryParse((value ?? "").Trim(), out number) ? number : 0;
        }

        /// <summary>
        /// Lets through digits and editing keys only (NumChecking.HandleKeyPressForInteger).
        /// </summary>
        public static void HandleKeyPressForInteger(this KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// Paint handler of a themed combo: a frame in the theme's button colours, darker while the combo has focus.
        /// </summary>
        public static void DrawComboObject_Theme(this ComboBox combo, object sender, PaintEventArgs e)
        {
            Rectangle frame = combo.ClientRectangle;
            frame.Width--;
            frame.Height--;
            using (Pen pen = new Pen(combo.Focused ? Color.FromArgb(107, 146, 186) : Color.FromArgb(169, 213, 249)))
                e.Graphics.DrawRectangle(pen, frame);
        }
    }
}
