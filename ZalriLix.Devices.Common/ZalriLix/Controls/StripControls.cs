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

        public delegate void WndProcHandler(ref Message m);

        /// <summary>
        /// A mouse move that must not highlight an item, that is while highlighting is suppressed
        /// and the strip's form is not the active one, is dropped. Otherwise the strip's own
        /// handling runs; after it, a click that activates the form is passed on to the item
        /// instead of being eaten when clickThrough is set.
        /// </summary>
        public static void WndProc(Control strip, bool clickThrough, bool suppressHighlighting, ref Message m, WndProcHandler baseWndProc)
        {
            if (m.Msg == WM_MOUSEMOVE && suppressHighlighting && !strip.ContainsFocus && Form.ActiveForm != strip.FindForm())
            {
                return;
            }
            baseWndProc(ref m);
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
            StripMessages.WndProc(this, clickThrough, suppressHighlighting, ref m, base.WndProc);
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
            StripMessages.WndProc(this, clickThrough, suppressHighlighting, ref m, base.WndProc);
        }
    }

    /// <summary>
    /// The numeric up-down box used by the editors and the test form.
    /// </summary>
    public class NumericUpDownEx : NumericUpDown
    {
        /// <summary>
        /// Keeps the text area left of the spin buttons, where Mono lays it out under them.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (Control text in Controls)
                foreach (Control buttons in Controls)
                    if (text is TextBox && buttons.Left > text.Left && text.Right > buttons.Left)
                        text.Width = buttons.Left - text.Left;
        }

        /// <summary>
        /// Ends the box's own text change even when the text stays the same, so that the next key
        /// typed counts as an edit.
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }
    }
}
