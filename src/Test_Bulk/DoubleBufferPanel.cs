using System.Windows.Forms;

namespace Test_Bulk
{
    /// <summary>
    /// Panel painted through a back buffer, so the waveform previews redraw without flicker.
    /// </summary>
    public class DoubleBufferPanel : Panel
    {
        public DoubleBufferPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }
    }
}
