/*
 * Text box that can draw a dashed light-gray line along its bottom instead of a border. Setting
 * UnderLine to true clears BorderStyle, and WndProc draws the line after base handling of three
 * specific window messages, only while BorderStyle is None and the flag is set.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace INVLite
{
    public class TextBoxUnderLine : TextBox
    {
        private bool m_underLine;

        /// <summary>
        /// Gets or sets whether to draw a line on the bottom of the control.
        /// </summary>
        public bool UnderLine
        {
            get
            {
                return m_underLine;
            }
            set
            {
                if (m_underLine != value)
                {
                    // Turning the flag off leaves BorderStyle at None, so no border returns, but
                    // no line is drawn either.
                    if (value) BorderStyle = BorderStyle.None;
                    m_underLine = value;
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0xF || m.Msg == 0x14 || m.Msg == 0x85)
            {
                if (BorderStyle == BorderStyle.None )
                {
                    if (m_underLine)
                    {
                        var borders = new Rectangle(Point.Empty, Size);
                        using (var g = Graphics.FromHwnd(Handle))
                        {
                            using (var pen = new Pen(SystemColors.ButtonShadow))
                            {
                                pen.DashStyle = DashStyle.Dash;
                                // This color replaces the ButtonShadow color the pen was created
                                // with.
                                pen.Color = Color.LightGray;
                                // The line sits two pixels above the bottom and stops two short of
                                // the right edge; for a 100x20 box it runs from (0,18) to (98,18).
                                g.DrawLine(pen,borders.X , borders.Height-2, borders.Width-2, borders.Height-2);
                            }
                        }
                    }
                }
            }
        }
    }
}
