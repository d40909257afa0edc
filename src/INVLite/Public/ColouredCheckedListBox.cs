/*
 * Paints checked items of a CheckedListBox on a red background: each draw request is copied into
 * new arguments whose back colour depends on whether the item's index is in CheckedIndices, then
 * passed to the base drawing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace INVLite
{
    public class ColouredCheckedListBox : CheckedListBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            DrawItemEventArgs newEventArgs = new DrawItemEventArgs(
                e.Graphics, e.Font,
                new Rectangle(e.Bounds.Location, e.Bounds.Size),
                e.Index, e.State, e.ForeColor,
                    (this.CheckedIndices.Contains(e.Index))
                // if item is checked set to red, otherwise the ListBox's background color
                ? Color.Red
                : SystemColors.Window
                    );

            base.OnDrawItem(newEventArgs);
        }
    }
}
