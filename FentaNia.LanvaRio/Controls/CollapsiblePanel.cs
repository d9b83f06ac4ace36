/*
 * Draws a header strip across the top of the panel and toggles between full height and the
 * header's 27 pixels. Folding stores the height to restore in expandedHeight. While folded,
 * SetBoundsCore keeps catching requested heights and pins the real height to 27. Unfolding uses
 * the stored height, or measures the children if none was kept. A click inside the strip flips
 * Collapse. OnPaint redraws the image, the title and a +/- sign from the fields on each change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.CollapsiblePanel
{
    /// <summary>
    /// A panel with a header strip (image, text) that folds the panel to the header when clicked or when
    /// Collapse is set. While folded, a height given to it is kept for unfolding; a panel folded from the
    /// start unfolds to below its lowest child.
    /// </summary>
    public class CollapsiblePanel : Panel
    {
        /// <summary>
        /// Height of the header strip, the height of a collapsed panel.
        /// </summary>
        public const int HeaderHeight = 27;

        /// <summary>
        /// The folded state. Only the Collapse setter changes it, while SetBoundsCore and OnPaint
        /// read it.
        /// </summary>
        private bool collapse;
        /// <summary>
        /// Stays 0 until a height is captured, on folding with a handle or from a bounds change
        /// while folded.
        /// </summary>
        private int expandedHeight;
        private string headerText = "";
        private Font headerFont = SystemFonts.DefaultFont;
        private Image headerImage;
        private Color headerTextColor = Color.Black;

        public CollapsiblePanel()
        {
            // The title's width and the sign's position depend on Width, so any resize must
            // repaint the whole panel.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        [DefaultValue(false)]
        public bool Collapse
        {
            get { return collapse; }
            set
            {
                // Setting true twice would otherwise store 27 as the height to restore.
                if (value == collapse)
                    return;
                collapse = value;
                if (collapse)
                {
                    // Before the handle exists, as during designer setup, Height may not be final
                    // yet. The later Size set is caught by SetBoundsCore instead.
                    if (IsHandleCreated)
                        expandedHeight = Height;
                    Height = HeaderHeight;
                }
                else
                {
                    // A stored 200 restores 200. With 0 kept and children ending at 40 and 95, the
                    // height becomes 98. With no children it becomes 30.
                    Height = expandedHeight > HeaderHeight ? expandedHeight : LowestChildBottom() + 3;
                }
                // Repaints the +/- sign even when the height did not change.
                Invalidate();
            }
        }

        public string HeaderText
        {
            get { return headerText; }
            // Null becomes an empty string, so OnPaint always has a string to draw.
            set { headerText = value ?? ""; Invalidate(); }
        }

        public Font HeaderFont
        {
            get { return headerFont; }
            set { headerFont = value; Invalidate(); }
        }

        public Image HeaderImage
        {
            get { return headerImage; }
            set { headerImage = value; Invalidate(); }
        }

        public Color HeaderTextColor
        {
            get { return headerTextColor; }
            set { headerTextColor = value; Invalidate(); }
        }

        /// <summary>
        /// Kept for the designers that set it; the panel folds at once.
        /// </summary>
        [DefaultValue(false)]
        public bool UseAnimation { get; set; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // While folded, a request for, say, 300 is stored for unfolding and 27 is applied.
            // Requests of exactly 27, including the setter's own, pass through unchanged.
            if (collapse && height != HeaderHeight)
            {
                expandedHeight = height;
                height = HeaderHeight;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Only clicks in the top 27 pixels toggle. Clicks on child controls go to those
            // controls, not here.
            if (e.Y < HeaderHeight)
                Collapse = !Collapse;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // DrawRectangle covers one pixel past width and height, so subtracting 1 keeps the
            // border inside the panel.
            Rectangle header = new Rectangle(0, 0, Width - 1, HeaderHeight - 1);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, header);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, header);
            int x = 4;
            if (headerImage != null)
            {
                // The image is scaled to 16x16 at y = (27 - 16) / 2 = 5. The title then starts 20
                // pixels right: 16 for the image plus a 4-pixel gap.
                e.Graphics.DrawImage(headerImage, x, (HeaderHeight - 16) / 2, 16, 16);
                x += 20;
            }
            // With Width 200 and no image, the title box spans x 4 to 176 and overlong text ends
            // in an ellipsis. The sign box spans 178 to 196.
            TextRenderer.DrawText(e.Graphics, headerText, headerFont, new Rectangle(x, 0, Width - x - 24, HeaderHeight), headerTextColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, collapse ? "+" : "-", headerFont, new Rectangle(Width - 22, 0, 18, HeaderHeight), headerTextColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// Starts at 27, so an empty panel unfolds to 30. Every child counts, hidden or not, by its
        /// Bottom in panel coordinates.
        /// </summary>
        private int LowestChildBottom()
        {
            int bottom = HeaderHeight;
            foreach (Control child in Controls)
                bottom = Math.Max(bottom, child.Bottom);
            return bottom;
        }
    }
}
