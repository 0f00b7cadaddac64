using System.Drawing;
using System.Windows.Forms;

namespace ZalriLix.Devices.Common.Controls
{
    /// <summary>
    /// A round LED of LedSize, centred in the control: lit in LedColor while Checked, dark
    /// otherwise.
    /// </summary>
    public class Led : Control
    {
        private Color ledColor = Color.Green;
        private Size ledSize = new Size(11, 11);
        private bool isChecked;

        public Led()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color LedColor
        {
            get { return ledColor; }
            set
            {
                ledColor = value;
                Invalidate();
            }
        }

        public Size LedSize
        {
            get { return ledSize; }
            set
            {
                ledSize = value;
                Invalidate();
            }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = new Rectangle((Width - ledSize.Width) / 2, (Height - ledSize.Height) / 2, ledSize.Width - 1, ledSize.Height - 1);
            // A dark LED keeps a trace of its colour, so an unlit LED still shows which one it is.
            Color fill = isChecked ? ledColor : ControlPaint.Dark(ledColor, 0.5f);
            using (SolidBrush brush = new SolidBrush(fill))
            {
                e.Graphics.FillEllipse(brush, bounds);
            }
            e.Graphics.DrawEllipse(Pens.DimGray, bounds);
        }
    }
}
