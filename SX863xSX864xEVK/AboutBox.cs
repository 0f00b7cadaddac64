/*
 * Builds a fixed About dialog whose labels stack top to bottom in a flow panel. The constructor
 * fills the title and version from the running application, and the caller sets FirmwareVersion
 * and BridgeName.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SX863xSX864xEVK
{
    /// <summary>
    /// The program's title and version, with the firmware and the bridge of the connected kit.
    /// </summary>
    public class AboutBox : Form
    {
        private Label lblTitle;
        private Label lblVersion;
        private Label lblFirmwareVersion;
        private Label lblBridgeName;
        private Button btnOk;

        public AboutBox()
        {
            InitializeComponent();
            Text = "About " + Application.ProductName;
            lblTitle.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void InitializeComponent()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            lblTitle = new Label();
            lblVersion = new Label();
            lblFirmwareVersion = new Label();
            lblBridgeName = new Label();
            btnOk = new Button();
            SuspendLayout();
            panel.Dock = DockStyle.Fill;
            panel.FlowDirection = FlowDirection.TopDown;
            panel.Padding = new Padding(10);
            lblTitle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            foreach (Label label in new Label[] { lblTitle, lblVersion, lblFirmwareVersion, lblBridgeName })
            {
                label.AutoSize = true;
                label.Margin = new Padding(3, 3, 3, 6);
                panel.Controls.Add(label);
            }
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Text = "OK";
            panel.Controls.Add(btnOk);
            AcceptButton = btnOk;
            CancelButton = btnOk;
            ClientSize = new Size(300, 180);
            Controls.Add(panel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        public string FirmwareVersion
        {
            // The getter returns the label text with its prefix, so reading back gives "Firmware:
            // " plus the value that was set.
            get { return lblFirmwareVersion.Text; }
            set { lblFirmwareVersion.Text = "Firmware: " + value; }
        }

        public string BridgeName
        {
            get { return lblBridgeName.Text; }
            set { lblBridgeName.Text = "Bridge: " + value; }
        }
    }
}
