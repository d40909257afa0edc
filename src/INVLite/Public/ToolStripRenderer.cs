/*
 * Custom tool strip renderer built on the system renderer. For BindingNavigator strips it swaps in
 * a dark text colour and a shared bold font and draws its own separators; separators on other
 * strips are not drawn. Drop-down menus get a highlight outline and a filled connection area,
 * while every other strip gets a dashed light-gray border with single-pixel corner dots. Checked
 * buttons are filled with the highlight colour; other buttons are filled only while pressed or
 * hovered.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace INVLite
{
    // Create a uniquely inherited class of ToolStripSystemRenderer
    public class ToolStripRenderer : ToolStripSystemRenderer
    {
        // BindingNavigator 文字的字型, 建立一次供每次繪製使用
        private readonly Font textFont = new Font("Helvetica", 9f, FontStyle.Bold);

        public ToolStripRenderer()
        { }

        // This is the event handler for rendering Items
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Only BindingNavigator text is restyled; text on other strips keeps whatever colour
            // and font the base renderer chooses.
            if (e.ToolStrip is BindingNavigator)
            {
                e.TextColor = Color.FromArgb(64, 49, 49);
                e.TextFont = textFont;
            }

            base.OnRenderItemText(e);
        }

        /// <summary>
        /// Base rendering is never called, so separators on strips other than a BindingNavigator
        /// are left undrawn.
        /// </summary>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            if (e.ToolStrip is BindingNavigator)
            {
                Pen separatorPen = SystemPens.Control;
                Graphics g = e.Graphics;
                // Bounds are in the item's own coordinates, starting at 0,0.
                Rectangle seperatorBounds = new Rectangle(Point.Empty, e.Item.Size);

                if (e.Vertical)
                {
                    // A separator at least 8 pixels tall loses 4 pixels at each end: a height of
                    // 20 becomes 4 to 16, so the line runs from y 4 to 15.
                    if (seperatorBounds.Height >= 8)
                        seperatorBounds.Inflate(0, -4);

                    int start = seperatorBounds.Width / 2;

                    g.DrawLine(separatorPen, start, seperatorBounds.Top, start, seperatorBounds.Bottom - 1);
                }
                else
                {
                    // A separator at least 4 pixels wide loses 2 pixels at each side: a width of
                    // 30 becomes 2 to 28, so the line runs from x 2 to 27.
                    if (seperatorBounds.Width >= 4)
                        seperatorBounds.Inflate(-2, 0);

                    int start = seperatorBounds.Height / 2;

                    g.DrawLine(separatorPen, seperatorBounds.Left, start, seperatorBounds.Right - 1, start);
                }
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            Rectangle rect = new Rectangle(Point.Empty, e.ToolStrip.Size);
            Graphics g = e.Graphics;

            #region MenuStrip / ContextMenuStrip
            if (e.ToolStrip is ToolStripDropDown)
            {
                // Width and height minus one keep the right and bottom edges inside the strip.
                g.DrawRectangle(SystemPens.ButtonHighlight, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);

                // The connected area, where the drop-down meets its owner item, is painted over
                // with the control colour, except on overflow drop-downs.
                if (!(e.ToolStrip is ToolStripOverflow))
                    g.FillRectangle(SystemBrushes.Control, e.ConnectedArea);
            }
            #endregion
            else
                RenderToolStripBackgroundInternal(e);
        }

        /// <summary>
        /// Draws only a border: dashed top, left and right lines with no bottom line, plus corner
        /// dots.
        /// </summary>
        private void RenderToolStripBackgroundInternal(ToolStripRenderEventArgs e)
        {
            Rectangle rect = new Rectangle(Point.Empty, e.ToolStrip.Size);
            Graphics g = e.Graphics;

            // The pen starts with the shadow colour but is recoloured light gray before any line
            // is drawn.
            using (Pen borderPen = new Pen(SystemColors.ButtonShadow))
            {
                borderPen.Color = Color.LightGray;
                borderPen.DashStyle = DashStyle.Dash;
                // Parity decides which corner dots appear: the upper-left dot is always drawn,
                // upper-right only for an odd width, lower-left only for an odd height,
                // lower-right only when both are odd; a 101 by 40 strip gets dots at (1,1) and
                // (99,1).
                bool oddWidth = (rect.Width & 1) == 1;
                bool oddHeight = (rect.Height & 1) == 1;

                // Lines start two pixels from the corner, leaving the corner open for the dots.
                int cornerLength = 2;

                g.DrawLine(borderPen, rect.X + cornerLength, rect.Y, rect.Width - 1, rect.Y);
                g.DrawLine(borderPen, rect.X, rect.Y + cornerLength, rect.X, rect.Height - 1);
                g.DrawLine(borderPen, rect.Width - 1, rect.Y + cornerLength, rect.Width - 1, rect.Height - 1);

                //upperLeftCorner
                g.FillRectangle(SystemBrushes.ButtonShadow, new Rectangle(1, 1, 1, 1));

                //upperRightCorner
                if (oddWidth)
                    g.FillRectangle(SystemBrushes.ButtonShadow, new Rectangle(rect.Width - 2, 1, 1, 1));

                //lowerLeftCorner
                if (oddHeight)
                    g.FillRectangle(SystemBrushes.ButtonShadow, new Rectangle(1, rect.Height - 2, 1, 1));

                //lowerRightCorner
                if (oddHeight & oddWidth)
                    g.FillRectangle(SystemBrushes.ButtonShadow, new Rectangle(rect.Width - 2, rect.Height - 2, 1, 1));
            }
        }
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripButton button = e.Item as ToolStripButton;

            // Only checked ToolStripButtons take this branch; an indeterminate check state gets
            // the outline but no highlight fill.
            if (button != null && button.Checked)
            {
                Graphics g = e.Graphics;
                Rectangle bounds = new Rectangle(Point.Empty, e.Item.Size);

                if (button.CheckState == CheckState.Checked)
                    g.FillRectangle(SystemBrushes.Highlight, bounds);

                g.DrawRectangle(SystemPens.ControlLight, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                // Returning here skips the hover and press fill below.
                return;
            }

            RenderItemInternalFilled(e);
        }

        private void RenderItemInternalFilled(ToolStripItemRenderEventArgs e)
        {
            RenderItemInternalFilled(e, true);
        }

        /// <summary>
        /// Pressed takes priority over selected; an item that is neither gets nothing drawn, so the
        /// strip background shows through.
        /// </summary>
        private void RenderItemInternalFilled(ToolStripItemRenderEventArgs e, bool pressFill)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = new Rectangle(Point.Empty, e.Item.Size);

            if (e.Item.Pressed)
            {
                // With pressFill false a pressed item gets a dark outline instead of a fill.
                if (pressFill)
                    g.FillRectangle(SystemBrushes.ControlLight, bounds);
                else
                    g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);

            }
            else if (e.Item.Selected)
            {

                g.FillRectangle(SystemBrushes.ControlLight, bounds);
                g.DrawRectangle(SystemPens.ControlDarkDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }
        }



    }
}
