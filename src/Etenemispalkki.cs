/*
 * Draws a progress bar itself, to avoid flicker, as a green fill whose width follows Value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WELVIZO {
    // Tasainen etenemispalkki
    public class Etenemispalkki : ProgressBar { // https://stackoverflow.com/questions/1016145/how-to-make-a-net-windows-forms-app-flicker-free
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        public Etenemispalkki() {
            // UserPaint makes the control call OnPaint below instead of drawing natively.
            SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e) {
            Rectangle rect = ClientRectangle;
            // The double cast avoids integer division: width 200, Value 30, Maximum 120 gives 200
            // × 0.25 = 50 pixels.
            rect.Width = (int)(rect.Width * ((double)Value / Maximum));
            if(ProgressBarRenderer.IsSupported)
                ProgressBarRenderer.DrawHorizontalBar(e.Graphics, ClientRectangle);
            e.Graphics.FillRectangle(Brushes.Green, 0, 0, rect.Width, rect.Height);
        }
    }
}
