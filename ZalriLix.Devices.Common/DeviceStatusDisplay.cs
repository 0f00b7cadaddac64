/*
 * Shows a device's status as a single row of labelled groups and keeps that row current with the
 * status object it is bound to. Assigning Status moves the PropertyChanged subscription from the
 * old object to the new one. Each notification is brought onto the UI thread by
 * Status_PropertyChanged and then routed by property name to the label or LED it affects. Nothing
 * is read when Status is assigned, so the placeholder texts set in InitializeComponent stay until
 * a notification arrives for each property. Clicking the NINT count writes zero back into the
 * bound status object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalriLix.Devices.Common.Enumerations;
using ZalriLix.Devices.Common.General;

namespace ZalriLix.Devices.Common
{
    public class DeviceStatusDisplay : UserControl
    {
        /// <summary>
        /// The signature matches the handler so BeginInvoke can forward sender and e unchanged.
        /// </summary>
        private delegate void Sx863xDataChangedDelegate(object sender, PropertyChangedEventArgs e);

        private IContainer components;

        private TableLayoutPanel tlpOperatingMode;

        private Label label3;

        private Label lblOperatingMode;

        private TableLayoutPanel tlpScanPeriod;

        private Label label4;

        private Label lblScanPeriod;

        private TableLayoutPanel tlpOffsetComp;

        private Label label5;

        private Label lblCompCounter;

        private Controls.Led ledResetStatus;

        private TableLayoutPanel tlpNInt;

        private Label label7;

        private Label lblNIntCounter;

        private TableLayoutPanel tlpMonitor;

        private Controls.Led ledMonitorState;

        private Label label6;

        private Label lblNvmCrc;

        private TableLayoutPanel tlpProduct;

        private Label label1;

        private Label lblProduct;

        private TableLayoutPanel tlpNvm;

        private Label label2;

        private Label lblSpmPtr;

        private Controls.Led ledNvmCrc;

        private TableLayoutPanel tlpReset;

        private Label label8;

        private FlowLayoutPanel flowLayoutPanel1;

        private ToolTip ttDeviceStatus;

        /// <summary>
        /// Backing field for Status. It is null when no status object is bound, and then no handler
        /// is subscribed anywhere.
        /// </summary>
        private DeviceStatus status;

        public DeviceStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                // Detaching from the previous object first stops it from updating this control
                // after it is replaced. Assigning the same object again removes its handler and
                // then adds it back, so it stays registered once.
                if (status != null)
                {
                    status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
                }
                status = value;
                if (status != null)
                {
                    status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);
                }
            }
        }

        public DeviceStatusDisplay()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Clearing Status here detaches the handler before the child controls are
                // disposed, so a later notification cannot reach a disposed control.
                Status = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds eight bordered groups and adds them to one flow panel in a fixed left-to-right
        /// order. The comp count, monitor and NINT groups start hidden, while operating mode, scan
        /// period and reset start visible until a TestEnabled notification sets all six together.
        /// Layout is suspended while properties are set and resumed at the end, so each panel is
        /// laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tlpOperatingMode = new TableLayoutPanel();
            label3 = new Label();
            lblOperatingMode = new Label();
            tlpScanPeriod = new TableLayoutPanel();
            label4 = new Label();
            lblScanPeriod = new Label();
            tlpOffsetComp = new TableLayoutPanel();
            label5 = new Label();
            lblCompCounter = new Label();
            tlpNInt = new TableLayoutPanel();
            label7 = new Label();
            lblNIntCounter = new Label();
            tlpMonitor = new TableLayoutPanel();
            ledMonitorState = new Controls.Led();
            label6 = new Label();
            lblNvmCrc = new Label();
            tlpProduct = new TableLayoutPanel();
            label1 = new Label();
            lblProduct = new Label();
            tlpNvm = new TableLayoutPanel();
            ledNvmCrc = new Controls.Led();
            label2 = new Label();
            lblSpmPtr = new Label();
            tlpReset = new TableLayoutPanel();
            label8 = new Label();
            ledResetStatus = new Controls.Led();
            flowLayoutPanel1 = new FlowLayoutPanel();
            ttDeviceStatus = new ToolTip(components);
            tlpOperatingMode.SuspendLayout();
            tlpScanPeriod.SuspendLayout();
            tlpOffsetComp.SuspendLayout();
            tlpNInt.SuspendLayout();
            tlpMonitor.SuspendLayout();
            tlpProduct.SuspendLayout();
            tlpNvm.SuspendLayout();
            tlpReset.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            tlpOperatingMode.AutoSize = true;
            tlpOperatingMode.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpOperatingMode.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tlpOperatingMode.ColumnCount = 2;
            tlpOperatingMode.ColumnStyles.Add(new ColumnStyle());
            tlpOperatingMode.ColumnStyles.Add(new ColumnStyle());
            tlpOperatingMode.Controls.Add(label3, 0, 0);
            tlpOperatingMode.Controls.Add(lblOperatingMode, 1, 0);
            tlpOperatingMode.Location = new Point(292, 0);
            tlpOperatingMode.Margin = new Padding(0);
            tlpOperatingMode.Name = "tlpOperatingMode";
            tlpOperatingMode.RowCount = 1;
            tlpOperatingMode.RowStyles.Add(new RowStyle());
            tlpOperatingMode.Size = new Size(161, 27);
            tlpOperatingMode.TabIndex = 2;
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(6, 3);
            label3.MinimumSize = new Size(0, 21);
            label3.Name = "label3";
            label3.Size = new Size(100, 21);
            label3.TabIndex = 0;
            label3.Text = "Operating mode:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            lblOperatingMode.AutoSize = true;
            lblOperatingMode.Location = new Point(115, 3);
            lblOperatingMode.MinimumSize = new Size(40, 21);
            lblOperatingMode.Name = "lblOperatingMode";
            lblOperatingMode.Size = new Size(40, 21);
            lblOperatingMode.TabIndex = 1;
            lblOperatingMode.Text = "Active";
            lblOperatingMode.TextAlign = ContentAlignment.MiddleCenter;
            tlpScanPeriod.AutoSize = true;
            tlpScanPeriod.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpScanPeriod.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tlpScanPeriod.ColumnCount = 2;
            tlpScanPeriod.ColumnStyles.Add(new ColumnStyle());
            tlpScanPeriod.ColumnStyles.Add(new ColumnStyle());
            tlpScanPeriod.Controls.Add(label4, 0, 0);
            tlpScanPeriod.Controls.Add(lblScanPeriod, 1, 0);
            tlpScanPeriod.Location = new Point(453, 0);
            tlpScanPeriod.Margin = new Padding(0);
            tlpScanPeriod.Name = "tlpScanPeriod";
            tlpScanPeriod.RowCount = 1;
            tlpScanPeriod.RowStyles.Add(new RowStyle());
            tlpScanPeriod.Size = new Size(147, 27);
            tlpScanPeriod.TabIndex = 3;
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(6, 3);
            label4.MinimumSize = new Size(0, 21);
            label4.Name = "label4";
            label4.Size = new Size(79, 21);
            label4.TabIndex = 0;
            label4.Text = "Scan period:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            lblScanPeriod.AutoSize = true;
            lblScanPeriod.Location = new Point(94, 3);
            lblScanPeriod.MinimumSize = new Size(47, 21);
            lblScanPeriod.Name = "lblScanPeriod";
            lblScanPeriod.Size = new Size(47, 21);
            lblScanPeriod.TabIndex = 1;
            lblScanPeriod.Text = "0 ms";
            lblScanPeriod.TextAlign = ContentAlignment.MiddleRight;
            tlpOffsetComp.AutoSize = true;
            tlpOffsetComp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpOffsetComp.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tlpOffsetComp.ColumnCount = 2;
            tlpOffsetComp.ColumnStyles.Add(new ColumnStyle());
            tlpOffsetComp.ColumnStyles.Add(new ColumnStyle());
            tlpOffsetComp.Controls.Add(label5, 0, 0);
            tlpOffsetComp.Controls.Add(lblCompCounter, 1, 0);
            tlpOffsetComp.Location = new Point(680, 0);
            tlpOffsetComp.Margin = new Padding(0);
            tlpOffsetComp.Name = "tlpOffsetComp";
            tlpOffsetComp.RowCount = 1;
            tlpOffsetComp.RowStyles.Add(new RowStyle());
            tlpOffsetComp.Size = new Size(104, 27);
            tlpOffsetComp.TabIndex = 5;
            tlpOffsetComp.Visible = false;
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.Location = new Point(6, 3);
            label5.MinimumSize = new Size(0, 21);
            label5.Name = "label5";
            label5.Size = new Size(64, 21);
            label5.TabIndex = 0;
            label5.Text = "Comp cnt:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            lblCompCounter.AutoSize = true;
            lblCompCounter.Location = new Point(79, 3);
            lblCompCounter.MinimumSize = new Size(19, 21);
            lblCompCounter.Name = "lblCompCounter";
            lblCompCounter.Size = new Size(19, 21);
            lblCompCounter.TabIndex = 1;
            lblCompCounter.Text = "0";
            lblCompCounter.TextAlign = ContentAlignment.MiddleRight;
            tlpNInt.AutoSize = true;
            tlpNInt.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpNInt.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tlpNInt.ColumnCount = 2;
            tlpNInt.ColumnStyles.Add(new ColumnStyle());
            tlpNInt.ColumnStyles.Add(new ColumnStyle());
            tlpNInt.Controls.Add(label7, 0, 0);
            tlpNInt.Controls.Add(lblNIntCounter, 1, 0);
            tlpNInt.Location = new Point(873, 0);
            tlpNInt.Margin = new Padding(0);
            tlpNInt.Name = "tlpNInt";
            tlpNInt.RowCount = 1;
            tlpNInt.RowStyles.Add(new RowStyle());
            tlpNInt.Size = new Size(151, 27);
            tlpNInt.TabIndex = 7;
            tlpNInt.Visible = false;
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.Location = new Point(6, 3);
            label7.MinimumSize = new Size(0, 21);
            label7.Name = "label7";
            label7.Size = new Size(63, 21);
            label7.TabIndex = 0;
            label7.Text = "NINT cnt:";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            lblNIntCounter.AutoSize = true;
            lblNIntCounter.Location = new Point(78, 3);
            lblNIntCounter.MinimumSize = new Size(67, 21);
            lblNIntCounter.Name = "lblNIntCounter";
            lblNIntCounter.Size = new Size(67, 21);
            lblNIntCounter.TabIndex = 1;
            lblNIntCounter.Text = "0";
            lblNIntCounter.TextAlign = ContentAlignment.MiddleRight;
            lblNIntCounter.Click += new EventHandler(lblNIntCounter_Click);
            tlpMonitor.AutoSize = true;
            tlpMonitor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpMonitor.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tlpMonitor.ColumnCount = 2;
            tlpMonitor.ColumnStyles.Add(new ColumnStyle());
            tlpMonitor.ColumnStyles.Add(new ColumnStyle());
            tlpMonitor.Controls.Add(ledMonitorState, 1, 0);
            tlpMonitor.Controls.Add(label6, 0, 0);
            tlpMonitor.Location = new Point(784, 0);
            tlpMonitor.Margin = new Padding(0);
            tlpMonitor.Name = "tlpMonitor";
            tlpMonitor.RowCount = 1;
            tlpMonitor.RowStyles.Add(new RowStyle());
            tlpMonitor.Size = new Size(89, 27);
            tlpMonitor.TabIndex = 6;
            tlpMonitor.Visible = false;
            ledMonitorState.BackColor = Color.Transparent;
            ledMonitorState.LedColor = Color.Green;
            ledMonitorState.LedSize = new Size(11, 11);
            ledMonitorState.Location = new Point(68, 6);
            ledMonitorState.Name = "ledMonitorState";
            ledMonitorState.Size = new Size(15, 15);
            ledMonitorState.TabIndex = 1;
            ledMonitorState.Text = "led1";
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new Point(6, 3);
            label6.MinimumSize = new Size(0, 21);
            label6.Name = "label6";
            label6.Size = new Size(53, 21);
            label6.TabIndex = 0;
            label6.Text = "Monitor:";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            lblNvmCrc.AutoSize = true;
            lblNvmCrc.Location = new Point(105, 3);
            lblNvmCrc.MinimumSize = new Size(32, 21);
            lblNvmCrc.Name = "lblNvmCrc";
            lblNvmCrc.Size = new Size(32, 21);
            lblNvmCrc.TabIndex = 2;
            lblNvmCrc.Text = "0x00";
            lblNvmCrc.TextAlign = ContentAlignment.MiddleCenter;
            ttDeviceStatus.SetToolTip(lblNvmCrc, "SPM CRC");
            tlpProduct.AutoSize = false;
            tlpProduct.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpProduct.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tlpProduct.ColumnCount = 2;
            tlpProduct.ColumnStyles.Add(new ColumnStyle());
            tlpProduct.ColumnStyles.Add(new ColumnStyle());
            tlpProduct.Controls.Add(label1, 0, 0);
            tlpProduct.Controls.Add(lblProduct, 1, 0);
            tlpProduct.Location = new Point(0, 0);
            tlpProduct.Margin = new Padding(0);
            tlpProduct.Name = "tlpProduct";
            tlpProduct.RowCount = 1;
            tlpProduct.RowStyles.Add(new RowStyle());
            tlpProduct.Size = new Size(125, 27);
            tlpProduct.TabIndex = 0;
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(6, 3);
            label1.MinimumSize = new Size(0, 21);
            label1.Name = "label1";
            label1.Size = new Size(55, 21);
            label1.TabIndex = 0;
            label1.Text = "Product:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            lblProduct.AutoSize = true;
            lblProduct.Location = new Point(70, 3);
            lblProduct.MinimumSize = new Size(49, 21);
            lblProduct.Name = "lblProduct";
            lblProduct.Size = new Size(49, 21);
            lblProduct.TabIndex = 1;
            lblProduct.Text = "NONE";
            lblProduct.TextAlign = ContentAlignment.MiddleCenter;
            ttDeviceStatus.SetToolTip(lblProduct, "Detected product");
            tlpNvm.AutoSize = true;
            tlpNvm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpNvm.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tlpNvm.ColumnCount = 4;
            tlpNvm.ColumnStyles.Add(new ColumnStyle());
            tlpNvm.ColumnStyles.Add(new ColumnStyle());
            tlpNvm.ColumnStyles.Add(new ColumnStyle());
            tlpNvm.ColumnStyles.Add(new ColumnStyle());
            tlpNvm.Controls.Add(ledNvmCrc, 3, 0);
            tlpNvm.Controls.Add(label2, 0, 0);
            tlpNvm.Controls.Add(lblSpmPtr, 1, 0);
            tlpNvm.Controls.Add(lblNvmCrc, 2, 0);
            tlpNvm.Location = new Point(125, 0);
            tlpNvm.Margin = new Padding(0);
            tlpNvm.Name = "tlpNvm";
            tlpNvm.RowCount = 1;
            tlpNvm.RowStyles.Add(new RowStyle());
            tlpNvm.Size = new Size(167, 27);
            tlpNvm.TabIndex = 1;
            ledNvmCrc.BackColor = Color.Transparent;
            ledNvmCrc.LedColor = Color.Green;
            ledNvmCrc.LedSize = new Size(11, 11);
            ledNvmCrc.Location = new Point(146, 6);
            ledNvmCrc.Name = "ledNvmCrc";
            ledNvmCrc.Size = new Size(15, 15);
            ledNvmCrc.TabIndex = 3;
            ledNvmCrc.Text = "led1";
            ttDeviceStatus.SetToolTip(ledNvmCrc, "SPM CRC status");
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(6, 3);
            label2.MinimumSize = new Size(0, 21);
            label2.Name = "label2";
            label2.Size = new Size(37, 21);
            label2.TabIndex = 0;
            label2.Text = "SPM:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            lblSpmPtr.AutoSize = true;
            lblSpmPtr.Location = new Point(52, 3);
            lblSpmPtr.MinimumSize = new Size(44, 21);
            lblSpmPtr.Name = "lblSpmPtr";
            lblSpmPtr.Size = new Size(44, 21);
            lblSpmPtr.TabIndex = 1;
            lblSpmPtr.Text = "EMPTY";
            lblSpmPtr.TextAlign = ContentAlignment.MiddleCenter;
            ttDeviceStatus.SetToolTip(lblSpmPtr, "Origin of SPM [ QSM, NVM1, NVM2,NVM3 ]");
            tlpReset.AutoSize = true;
            tlpReset.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tlpReset.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tlpReset.ColumnCount = 2;
            tlpReset.ColumnStyles.Add(new ColumnStyle());
            tlpReset.ColumnStyles.Add(new ColumnStyle());
            tlpReset.Controls.Add(label8, 0, 0);
            tlpReset.Controls.Add(ledResetStatus, 1, 0);
            tlpReset.Location = new Point(600, 0);
            tlpReset.Margin = new Padding(0);
            tlpReset.Name = "tlpReset";
            tlpReset.RowCount = 1;
            tlpReset.RowStyles.Add(new RowStyle());
            tlpReset.Size = new Size(80, 27);
            tlpReset.TabIndex = 4;
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.Location = new Point(6, 3);
            label8.MinimumSize = new Size(0, 21);
            label8.Name = "label8";
            label8.Size = new Size(44, 21);
            label8.TabIndex = 0;
            label8.Text = "Reset:";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            ledResetStatus.BackColor = Color.Transparent;
            ledResetStatus.LedColor = Color.Green;
            ledResetStatus.LedSize = new Size(11, 11);
            ledResetStatus.Location = new Point(59, 6);
            ledResetStatus.Name = "ledResetStatus";
            ledResetStatus.Size = new Size(15, 15);
            ledResetStatus.TabIndex = 1;
            ledResetStatus.Text = "led1";
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel1.Controls.Add(tlpProduct);
            flowLayoutPanel1.Controls.Add(tlpNvm);
            flowLayoutPanel1.Controls.Add(tlpOperatingMode);
            flowLayoutPanel1.Controls.Add(tlpScanPeriod);
            flowLayoutPanel1.Controls.Add(tlpReset);
            flowLayoutPanel1.Controls.Add(tlpOffsetComp);
            flowLayoutPanel1.Controls.Add(tlpMonitor);
            flowLayoutPanel1.Controls.Add(tlpNInt);
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Margin = new Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(1024, 27);
            flowLayoutPanel1.TabIndex = 1;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(flowLayoutPanel1);
            Name = "DeviceStatusDisplay";
            Size = new Size(1024, 27);
            tlpOperatingMode.ResumeLayout(false);
            tlpOperatingMode.PerformLayout();
            tlpScanPeriod.ResumeLayout(false);
            tlpScanPeriod.PerformLayout();
            tlpOffsetComp.ResumeLayout(false);
            tlpOffsetComp.PerformLayout();
            tlpNInt.ResumeLayout(false);
            tlpNInt.PerformLayout();
            tlpMonitor.ResumeLayout(false);
            tlpMonitor.PerformLayout();
            tlpProduct.ResumeLayout(false);
            tlpProduct.PerformLayout();
            tlpNvm.ResumeLayout(false);
            tlpNvm.PerformLayout();
            tlpReset.ResumeLayout(false);
            tlpReset.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Runs only on the UI thread. A property name not listed in the switch is ignored and
        /// leaves the display unchanged.
        /// </summary>
        private void OnSx863xStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender must be the DeviceStatus that raised the event. Any other type makes this
            // cast throw.
            DeviceStatus deviceStatus = (DeviceStatus)sender;
            switch (e.PropertyName)
            {
                case "TestEnabled":
                    // TestEnabled shows or hides every test group together. The product and SPM
                    // groups stay visible.
                    tlpOperatingMode.Visible = deviceStatus.TestEnabled;
                    tlpScanPeriod.Visible = deviceStatus.TestEnabled;
                    tlpReset.Visible = deviceStatus.TestEnabled;
                    tlpOffsetComp.Visible = deviceStatus.TestEnabled;
                    tlpMonitor.Visible = deviceStatus.TestEnabled;
                    tlpNInt.Visible = deviceStatus.TestEnabled;
                    break;
                case "ProductId":
                    // Enum.GetName returns null for a value with no enum name, which leaves the
                    // label empty.
                    lblProduct.Text = Enum.GetName(typeof(ProductIDEnum), deviceStatus.ProductId);
                    break;
                case "SpmPtr":
                // SpmPtr and NvmValid share one update. While NvmValid is false the label shows
                // QSM whatever SpmPtr holds.
                case "NvmValid":
                    if (deviceStatus.NvmValid)
                    {
                        lblSpmPtr.Text = Enum.GetName(typeof(NvmStateEnum), deviceStatus.SpmPtr);
                        // Nothing follows the switch, so returning here has the same effect as
                        // break.
                        return;
                    }
                    lblSpmPtr.Text = Enum.GetName(typeof(NvmStateEnum), NvmStateEnum.QSM);
                    break;
                case "NvmCrc":
                    // "X02" gives at least two uppercase hex digits, so a checksum of 10 shows as
                    // "0x0A".
                    lblNvmCrc.Text = "0x" + deviceStatus.NvmCrc.ToString("X02");
                    break;
                case "NvmCrcState":
                    // The LED is lit once a CRC state is reported. Orange means the state is false
                    // and green means it is true.
                    ledNvmCrc.Checked = true;
                    ledNvmCrc.LedColor = ((!deviceStatus.NvmCrcState) ? Color.Orange : Color.Green);
                    break;
                case "OperatingMode":
                    lblOperatingMode.Text = Enum.GetName(typeof(OperatingModeEnum), deviceStatus.OperatingMode);
                    break;
                case "MonitorScanPeriod":
                // A MonitorScanPeriod change also refreshes the label, but it always shows
                // ScanPeriod.
                case "ScanPeriod":
                    lblScanPeriod.Text = deviceStatus.ScanPeriod + " ms";
                    break;
                case "CompCounter":
                    lblCompCounter.Text = deviceStatus.CompCounter.ToString();
                    break;
                case "ResetStatus":
                    // Only the lit state follows ResetStatus. The colour stays the green set in
                    // InitializeComponent.
                    ledResetStatus.Checked = deviceStatus.ResetStatus;
                    break;
                case "Monitor":
                    // Same pattern as the reset LED: lit while Monitor is true, with the green
                    // colour never changed.
                    ledMonitorState.Checked = deviceStatus.Monitor;
                    break;
                case "NIntCounter":
                    lblNIntCounter.Text = deviceStatus.NIntCounter.ToString();
                    break;
            }
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notifications may arrive on a background thread, and these controls may only be
            // touched on the thread that created them.
            if (base.InvokeRequired)
            {
                // BeginInvoke queues the update on the UI thread and returns without waiting, so
                // the thread raising the notification is not held up by repainting.
                BeginInvoke(new Sx863xDataChangedDelegate(OnSx863xStatusPropertyChanged), sender, e);
            }
            else
            {
                // Already on the UI thread, so the update finishes before the object that raised
                // the notification continues.
                OnSx863xStatusPropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// Wired to the NINT count label's Click event in InitializeComponent. The zero is written
        /// to the bound status object through its property setter, not to the control itself.
        /// </summary>
        private void lblNIntCounter_Click(object sender, EventArgs e)
        {
            // The label is not changed here. It changes only when a NIntCounter notification
            // arrives.
            Status.NIntCounter = 0u;
        }
    }
}
