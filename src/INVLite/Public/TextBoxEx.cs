using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace INVLite
{
    public class TextBoxEx : TextBox
    {
        /// <summary>
        /// before paint step
        /// </summary>
        private const int WM_PAINT = 0x0F;

        /// <summary>
        /// back ground text field
        /// </summary>
        private string backGroundText = "";

        /// <summary>
        /// get/set the back ground text
        /// </summary>
        [Description("BackGround Text")]
        public string BackGroundText
        {
            get { return backGroundText; }
            set { backGroundText = value; }
        }

        protected override void WndProc(ref Message m)
        {
            // The base call runs first so the placeholder is drawn on top of the native paint;
            // drawn earlier, it would be painted over.
            base.WndProc(ref m);

            // in paint step
            if (m.Msg == WM_PAINT)
            {
                // WndProc gets no PaintEventArgs, so a Graphics is created for each WM_PAINT and
                // disposed here.
                using (Graphics g = this.CreateGraphics())
                {
                    //if text box is null and it is not focused
                    if (String.IsNullOrEmpty(this.Text) && !this.Focused)
                    {
                        // get the string dimensions
                        SizeF size = g.MeasureString(backGroundText, this.Font);

                        // draw string
                        g.DrawString(backGroundText, this.Font, Brushes.LightGray, new PointF(0, (this.Height - size.Height) / 2));
                    }
                }
            }
        }
    }
}
