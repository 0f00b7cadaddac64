/*
 * Builds a resizable tool window with a bold name header above a read-only, scrolling text box.
 * UpdateDocument replaces both with a documentation event's name and description.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalriLix.General.Interfaces;

namespace SX863xSX864xEVK
{
    /// <summary>
    /// Shows the documentation of the parameter selected in the main window.
    /// </summary>
    public class HelpForm : Form
    {
        private Label lblName;
        private TextBox tBoxDocument;

        public HelpForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblName = new Label();
            tBoxDocument = new TextBox();
            SuspendLayout();
            lblName.Dock = DockStyle.Top;
            lblName.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblName.Height = 24;
            lblName.TextAlign = ContentAlignment.MiddleLeft;
            tBoxDocument.Dock = DockStyle.Fill;
            tBoxDocument.Multiline = true;
            tBoxDocument.ReadOnly = true;
            tBoxDocument.ScrollBars = ScrollBars.Vertical;
            ClientSize = new Size(300, 400);
            Controls.Add(tBoxDocument);
            Controls.Add(lblName);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Help";
            ResumeLayout(false);
        }

        public void UpdateDocument(DocumentationChangedEventArgs e)
        {
            lblName.Text = e.Name;
            tBoxDocument.Text = e.Description;
        }
    }
}
