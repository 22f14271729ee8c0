using System.Drawing;
using System.Windows.Forms;

namespace EvdaRio
{
    /// <summary>
    /// Paints its Text faintly, light grey and centred, as a watermark.
    /// </summary>
    public class WaterMarkControl : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.LightGray,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
