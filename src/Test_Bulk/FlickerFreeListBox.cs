using System.Drawing;
using System.Windows.Forms;

namespace Test_Bulk
{
    /// <summary>
    /// The activity log list. It is owner drawn (OwnerDrawFixed in the designer), so it draws
    /// each line itself, on a double-buffered surface to keep scrolling free of flicker.
    /// </summary>
    public class FlickerFreeListBox : ListBox
    {
        public FlickerFreeListBox()
        {
            this.DoubleBuffered = true;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= this.Items.Count)
                return;

            e.DrawBackground();
            Color textColor = ((e.State & DrawItemState.Selected) == DrawItemState.Selected) ? SystemColors.HighlightText : this.ForeColor;
            TextRenderer.DrawText(e.Graphics, this.Items[e.Index].ToString(), e.Font, e.Bounds, textColor,
                                  TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
