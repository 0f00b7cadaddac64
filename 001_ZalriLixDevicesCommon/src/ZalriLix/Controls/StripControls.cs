using System;
using System.Windows.Forms;

namespace ZalriLix.Controls
{
    /// <summary>
    /// Window messages the strips below act on.
    /// </summary>
    internal static class StripMessages
    {
        public const int WM_MOUSEMOVE = 0x0200;
        public const int WM_MOUSEACTIVATE = 0x0021;
        public const int MA_ACTIVATE = 1;
        public const int MA_ACTIVATEANDEAT = 2;

        /// <summary>
        /// Returns false when the message is a mouse move that must not highlight an item, that is
        /// while highlighting is suppressed and the strip's form is not the active one. Otherwise
        /// the strip's own handling runs; after it, a click that activates the form is passed on
        /// to the item instead of being eaten when clickThrough is set.
        /// </summary>
        public static bool BeforeWndProc(Control strip, bool suppressHighlighting, Message m)
        {
            return !(m.Msg == WM_MOUSEMOVE && suppressHighlighting && !strip.ContainsFocus && Form.ActiveForm != strip.FindForm());
        }

        public static void AfterWndProc(bool clickThrough, ref Message m)
        {
            if (m.Msg == WM_MOUSEACTIVATE && clickThrough && m.Result == (IntPtr)MA_ACTIVATEANDEAT)
            {
                m.Result = (IntPtr)MA_ACTIVATE;
            }
        }
    }

    /// <summary>
    /// A menu strip whose items react to the first click on an inactive window (ClickThrough) and
    /// that can stay unhighlighted under the mouse while its window is inactive
    /// (SuppressHighlighting).
    /// </summary>
    public class MenuStripEx : MenuStrip
    {
        private bool clickThrough = false;
        private bool suppressHighlighting = true;

        public bool ClickThrough
        {
            get { return clickThrough; }
            set { clickThrough = value; }
        }

        public bool SuppressHighlighting
        {
            get { return suppressHighlighting; }
            set { suppressHighlighting = value; }
        }

        protected override void WndProc(ref Message m)
        {
            if (StripMessages.BeforeWndProc(this, suppressHighlighting, m))
            {
                base.WndProc(ref m);
                StripMessages.AfterWndProc(clickThrough, ref m);
            }
        }
    }

    /// <summary>
    /// A tool strip with the same ClickThrough and SuppressHighlighting behaviour as MenuStripEx.
    /// </summary>
    public class ToolStripEx : ToolStrip
    {
        private bool clickThrough = false;
        private bool suppressHighlighting = true;

        public bool ClickThrough
        {
            get { return clickThrough; }
            set { clickThrough = value; }
        }

        public bool SuppressHighlighting
        {
            get { return suppressHighlighting; }
            set { suppressHighlighting = value; }
        }

        protected override void WndProc(ref Message m)
        {
            if (StripMessages.BeforeWndProc(this, suppressHighlighting, m))
            {
                base.WndProc(ref m);
                StripMessages.AfterWndProc(clickThrough, ref m);
            }
        }
    }

    /// <summary>
    /// The numeric up-down box used by the editors and the test form.
    /// </summary>
    public class NumericUpDownEx : NumericUpDown
    {
    }
}
