/*
 * Panel that outlines its client area with a one-pixel solid orange border on every side, redrawn
 * after each window message.
 */
using System.Drawing;
using System.Windows.Forms;

namespace INVLite
{
    public class PnlFrameBorder : Panel
    {
        protected override void WndProc(ref Message m)
        {
            // Base handling runs first so the border is drawn over whatever the panel has just
            // painted.
            base.WndProc(ref m);
            using (Graphics g = this.CreateGraphics())
            {
                ControlPaint.DrawBorder(g,ClientRectangle,Color.Orange,1, ButtonBorderStyle.Solid,
                                                          Color.Orange,1, ButtonBorderStyle.Solid,
                                                          Color.Orange, 1, ButtonBorderStyle.Solid,
                                                          Color.Orange, 1, ButtonBorderStyle.Solid);                                                          
            }
        }
    }
}
