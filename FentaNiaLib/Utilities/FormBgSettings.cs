using System;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNiaLib.Utilities
{
    /// <summary>
    /// The window chrome every form draws itself: a title bar of pictures (imgTitle, imgIcon, imgClose,
    /// imgMin) with the caption label lblFormCaption, and the marks of mandatory fields.
    /// </summary>
    public static class FormBgSettings
    {
        /// <summary>
        /// Shows the caption in lblFormCaption and lays the title-bar pictures along the top
        /// edge: the bar across the full width, the icon at the left, close and minimise in 25-pixel slots
        /// counted back from the right edge. The page rights and language come with the call; the chrome
        /// is the same for all of them.
        /// </summary>
        public static void SetBg(Form form, string caption, string pageRights = "", byte languageID = 0)
        {
            Control title = Find(form, "imgTitle");
            if (title != null)
            {
                title.Location = new Point(0, 0);
                title.Width = form.Width;
            }
            Control icon = Find(form, "imgIcon");
            if (icon != null)
                icon.Location = new Point(0, 0);
            Control label = Find(form, "lblFormCaption");
            if (label != null)
            {
                label.Text = caption;
                label.Top = 2;
            }
            Control close = Find(form, "imgClose");
            if (close != null)
                close.Location = new Point(form.Width - 25, 0);
            Control min = Find(form, "imgMin");
            if (min != null)
                min.Location = new Point(form.Width - 50, 0);
        }

        /// <summary>
        /// The main windows' form: caption and language, no page rights.
        /// </summary>
        public static void SetBg(Form form, string caption, byte languageID)
        {
            SetBg(form, caption, "", languageID);
        }

        /// <summary>
        /// Called from pnlMain's Paint: draws a red frame around each control of pnlMain whose Tag holds "!".
        /// </summary>
        public static void SetMandatoryFields(Form form, PaintEventArgs e)
        {
            Control panel = Find(form, "pnlMain");
            if (panel == null)
                return;
            foreach (Control control in panel.Controls)
            {
                if (control.Visible && Convert.ToString(control.Tag).Contains("!"))
                {
                    Rectangle frame = control.Bounds;
                    frame.Inflate(1, 1);
                    e.Graphics.DrawRectangle(Pens.Red, frame);
                }
            }
        }

        private static Control Find(Form form, string name)
        {
            Control[] found = form.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }
    }
}
