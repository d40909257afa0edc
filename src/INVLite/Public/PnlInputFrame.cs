/*
 * Panel subclasses that impose a fixed look from inside WndProc, so it is reapplied on every
 * window message rather than only at paint time. The title panel forces an orange fill and an 89
 * by 42 size. The three frame panels dock to the top at their parent's width and 42 pixels high,
 * let the base class handle the message, then draw a one-pixel orange border over the result. The
 * LRB and LRT variants paint their top or bottom edge in the panel's own BackColor, so that side
 * shows no line.
 */
using System.Windows.Forms;
using System.Drawing;

namespace INVLite
{
    //第一片標題  Horizontal sequence from one to seven
    public class PnlInputTitleBK : Panel
    {
        protected override void WndProc(ref Message m)
        {
            this.BackColor = Color.Orange;

            // Any size set in the designer or by a parent layout is overwritten here on the next
            // message.
            this.Size = new Size(89, 42);
            base.WndProc(ref m);
        }
    }
    //按鈕底色
    public class PnlInputFrameBorderAll : Panel
    {
        protected override void WndProc(ref Message m)
        {
            // With no parent yet, the size is left alone and only the dock is set.
            if (this.Parent != null) this.Size = new Size(this.Parent.Size.Width, 42);
            this.Dock = DockStyle.Top;

            // Call the base WndProc to raise the Paint event.
            base.WndProc(ref m);
            // Draw the border
            using (Graphics g = this.CreateGraphics())
            {              
                // The border is drawn after base.WndProc so the base painting cannot cover it; the
                // four colour, width and style groups are left, top, right and bottom in that
                // order.
                ControlPaint.DrawBorder(g, this.ClientRectangle, Color.Orange, 1,
            ButtonBorderStyle.Solid,
            Color.Orange, 1, 
            ButtonBorderStyle.Solid,
            Color.Orange, 1, 
            ButtonBorderStyle.Solid,
            Color.Orange, 1, 
            ButtonBorderStyle.Solid);
            }
        }
    }

    //正常顏色(左右下boder)
    public class PnlInputFrameBorderLRB : Panel
    {
        protected override void WndProc(ref Message m)
        {
            if (this.Parent != null) this.Size = new Size(this.Parent.Size.Width, 42);
            this.Dock = DockStyle.Top;
            base.WndProc(ref m);
            // Call the base WndProc to raise the Paint event.
            // Draw the border
            using (Graphics g = this.CreateGraphics())
            {                             
                // The top edge uses BackColor, so only the left, right and bottom edges show
                // orange.
                ControlPaint.DrawBorder(g, this.ClientRectangle, Color.Orange, 1,
                ButtonBorderStyle.Solid,
                this.BackColor, 1, 
                ButtonBorderStyle.Solid,
                Color.Orange, 1, 
                ButtonBorderStyle.Solid,
                Color.Orange, 1, 
                ButtonBorderStyle.Solid);
            }
        }
    }

    //第一片 nolyoak 可編輯顏色(左右上boder)
    public class PnlInputFrameBorderLRT : Panel
    {
        protected override void WndProc(ref Message m)
        {
            if (this.Parent != null) this.Size = new Size(this.Parent.Size.Width, 42);
            this.Dock = DockStyle.Top;

            // Call the base WndProc to raise the Paint event.
            // Draw the border
            base.WndProc(ref m);
            using (Graphics g = this.CreateGraphics())
            {              
                // The bottom edge uses BackColor, leaving the top and both sides orange.
                ControlPaint.DrawBorder(g, this.ClientRectangle, Color.Orange, 1,
                 ButtonBorderStyle.Solid,
                 Color.Orange, 1, 
                 ButtonBorderStyle.Solid,
                 Color.Orange, 1, 
                 ButtonBorderStyle.Solid,
                 this.BackColor, 1, 
                 ButtonBorderStyle.Solid);
            }
        }
    }
}
