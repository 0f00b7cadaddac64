/*
 * Lays out a fixed Yes/No dialog in which Enter answers Yes and Escape answers No, and ShowDialog
 * returns the chosen button's DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SX863xSX864xEVK
{
    /// <summary>
    /// Asks before the SPM is burned into the NVM: it answers Yes or No.
    /// </summary>
    public class BurnConfirm : Form
    {
        private Label lblQuestion;
        private Button btnYes;
        private Button btnNo;

        public BurnConfirm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblQuestion = new Label();
            btnYes = new Button();
            btnNo = new Button();
            SuspendLayout();
            lblQuestion.Location = new Point(12, 12);
            lblQuestion.Size = new Size(276, 48);
            lblQuestion.Text = "The SPM will be burned into the next NVM bank, and the NVM has only three banks. Do you want to burn it?";
            btnYes.DialogResult = DialogResult.Yes;
            btnYes.Location = new Point(132, 68);
            btnYes.Text = "Yes";
            btnNo.DialogResult = DialogResult.No;
            btnNo.Location = new Point(213, 68);
            btnNo.Text = "No";
            AcceptButton = btnYes;
            CancelButton = btnNo;
            ClientSize = new Size(300, 103);
            Controls.Add(lblQuestion);
            Controls.Add(btnYes);
            Controls.Add(btnNo);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Burn NVM";
            ResumeLayout(false);
        }
    }
}
