using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO
{
    /// <summary>
    /// A button with a drop-down part at its right edge. A click on that part shows SplitMenuStrip
    /// under the button; a click elsewhere, a key press or PerformClick is a normal Click.
    /// </summary>
    public class SplitButton : Button
    {
        private const int NuolenLeveys = 18;

        private ContextMenuStrip splitMenuStrip;
        private bool nuoltaPainettu;

        public ContextMenuStrip SplitMenuStrip
        {
            get { return splitMenuStrip; }
            set
            {
                splitMenuStrip = value;
                // The right padding keeps the text clear of the drop-down part.
                Padding = new Padding(Padding.Left, Padding.Top, value != null ? NuolenLeveys : 0, Padding.Bottom);
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            nuoltaPainettu = splitMenuStrip != null && mevent.Button == MouseButtons.Left && mevent.X >= Width - NuolenLeveys;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // The base raises the click on release; the flag is cleared afterwards so a later
            // PerformClick is a normal click again.
            base.OnMouseUp(mevent);
            nuoltaPainettu = false;
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (nuoltaPainettu)
            {
                nuoltaPainettu = false;
                splitMenuStrip.Show(this, new Point(0, Height));
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (splitMenuStrip == null) return;

            int x = Width - NuolenLeveys;
            pevent.Graphics.DrawLine(SystemPens.ButtonShadow, x, 4, x, Height - 5);
            int keskiX = x + NuolenLeveys / 2;
            int keskiY = Height / 2;
            Point[] nuoli = { new Point(keskiX - 4, keskiY - 2), new Point(keskiX + 4, keskiY - 2), new Point(keskiX, keskiY + 2) };
            pevent.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, nuoli);
        }
    }
}
