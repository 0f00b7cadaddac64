namespace SX863xSX864xEVK
{
    partial class TestForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestForm));
            this.tlRegisters = new System.Windows.Forms.TableLayoutPanel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblDataWrite = new System.Windows.Forms.Label();
            this.tBoxRegAddress = new System.Windows.Forms.TextBox();
            this.tBoxRegValue = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.tsLblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlSpm = new System.Windows.Forms.TableLayoutPanel();
            this.lblSpmAddr = new System.Windows.Forms.Label();
            this.lblSpmData = new System.Windows.Forms.Label();
            this.tBoxSpmAddr0 = new System.Windows.Forms.TextBox();
            this.tBoxSpmData0 = new System.Windows.Forms.TextBox();
            this.tBoxSpmData1 = new System.Windows.Forms.TextBox();
            this.tBoxSpmData2 = new System.Windows.Forms.TextBox();
            this.tBoxSpmData3 = new System.Windows.Forms.TextBox();
            this.tBoxSpmData4 = new System.Windows.Forms.TextBox();
            this.tBoxSpmData5 = new System.Windows.Forms.TextBox();
            this.tBoxSpmData6 = new System.Windows.Forms.TextBox();
            this.tBoxSpmData7 = new System.Windows.Forms.TextBox();
            this.lblSpmAddr1 = new System.Windows.Forms.Label();
            this.lblSpmAddr2 = new System.Windows.Forms.Label();
            this.lblSpmAddr3 = new System.Windows.Forms.Label();
            this.lblSpmAddr4 = new System.Windows.Forms.Label();
            this.lblSpmAddr5 = new System.Windows.Forms.Label();
            this.lblSpmAddr6 = new System.Windows.Forms.Label();
            this.lblSpmAddr7 = new System.Windows.Forms.Label();
            this.btnWriteSpm = new System.Windows.Forms.Button();
            this.btnReadSpm = new System.Windows.Forms.Button();
            this.btnWriteAllDataBus = new System.Windows.Forms.Button();
            this.btnReadAllDataBus = new System.Windows.Forms.Button();
            this.gBoxDataBus = new System.Windows.Forms.GroupBox();
            this.pBarDataBus = new System.Windows.Forms.ProgressBar();
            this.btnWriteDataBus = new System.Windows.Forms.Button();
            this.btnReadDataBus = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tBoxDataBusAddr0 = new System.Windows.Forms.TextBox();
            this.tBoxDataBusData0 = new System.Windows.Forms.TextBox();
            this.tBoxDataBusData1 = new System.Windows.Forms.TextBox();
            this.tBoxDataBusData2 = new System.Windows.Forms.TextBox();
            this.tBoxDataBusData3 = new System.Windows.Forms.TextBox();
            this.tBoxDataBusData4 = new System.Windows.Forms.TextBox();
            this.tBoxDataBusData5 = new System.Windows.Forms.TextBox();
            this.tBoxDataBusData6 = new System.Windows.Forms.TextBox();
            this.tBoxDataBusData7 = new System.Windows.Forms.TextBox();
            this.lblDataBusAddr1 = new System.Windows.Forms.Label();
            this.lblDataBusAddr2 = new System.Windows.Forms.Label();
            this.lblDataBusAddr3 = new System.Windows.Forms.Label();
            this.lblDataBusAddr4 = new System.Windows.Forms.Label();
            this.lblDataBusAddr5 = new System.Windows.Forms.Label();
            this.lblDataBusAddr6 = new System.Windows.Forms.Label();
            this.lblDataBusAddr7 = new System.Windows.Forms.Label();
            this.gBoxSpm = new System.Windows.Forms.GroupBox();
            this.gBoxRegisters = new System.Windows.Forms.GroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFwVersion = new System.Windows.Forms.Label();
            this.lblFwDate = new System.Windows.Forms.Label();
            this.gBoxVersion = new System.Windows.Forms.GroupBox();
            this.btnVersionRead = new System.Windows.Forms.Button();
            this.gBoxI2CReset = new System.Windows.Forms.GroupBox();
            this.rBtnResetOff = new System.Windows.Forms.RadioButton();
            this.rBtnResetOn = new System.Windows.Forms.RadioButton();
            this.gBoxNvmFullAccess = new System.Windows.Forms.GroupBox();
            this.rBtnNvmFullAccNo = new System.Windows.Forms.RadioButton();
            this.rBtnNvmFullAccYes = new System.Windows.Forms.RadioButton();
            this.gBoxNvm = new System.Windows.Forms.GroupBox();
            this.pBarNvm = new System.Windows.Forms.ProgressBar();
            this.label8 = new System.Windows.Forms.Label();
            this.btnReadAllNvm = new System.Windows.Forms.Button();
            this.btnNvmRead = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNvmAddress = new System.Windows.Forms.Label();
            this.lblNvmData = new System.Windows.Forms.Label();
            this.tBoxNvmAddress = new System.Windows.Forms.TextBox();
            this.tBoxNvmData = new System.Windows.Forms.TextBox();
            this.btnNvmWrite = new System.Windows.Forms.Button();
            this.cBoxProductId = new System.Windows.Forms.ComboBox();
            this.gBoxProductId = new System.Windows.Forms.GroupBox();
            this.gBoxMonitorScanPeriod = new System.Windows.Forms.GroupBox();
            this.lblMonitorScanRate = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nudMonitorScanPeriod = new ZalriLix.Controls.NumericUpDownEx();
            this.dataBusHexEditor1 = new ZalriLix.Devices.Common.Controls.DataBusHexEditor();
            this.nvmHexEditor1 = new ZalriLix.Devices.Common.Controls.NvmHexEditor();
            this.nudNvmId = new ZalriLix.Controls.NumericUpDownEx();
            this.btnReset = new System.Windows.Forms.Button();
            this.tlRegisters.SuspendLayout();
            this.ssStatus.SuspendLayout();
            this.tlSpm.SuspendLayout();
            this.gBoxDataBus.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gBoxSpm.SuspendLayout();
            this.gBoxRegisters.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gBoxVersion.SuspendLayout();
            this.gBoxI2CReset.SuspendLayout();
            this.gBoxNvmFullAccess.SuspendLayout();
            this.gBoxNvm.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gBoxProductId.SuspendLayout();
            this.gBoxMonitorScanPeriod.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonitorScanPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNvmId)).BeginInit();
            this.SuspendLayout();
            // 
            // tlRegisters
            // 
            this.tlRegisters.AutoSize = true;
            this.tlRegisters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlRegisters.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlRegisters.ColumnCount = 2;
            this.tlRegisters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlRegisters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlRegisters.Controls.Add(this.lblAddress, 0, 0);
            this.tlRegisters.Controls.Add(this.lblDataWrite, 1, 0);
            this.tlRegisters.Controls.Add(this.tBoxRegAddress, 0, 1);
            this.tlRegisters.Controls.Add(this.tBoxRegValue, 1, 1);
            this.tlRegisters.Location = new System.Drawing.Point(6, 19);
            this.tlRegisters.Name = "tlRegisters";
            this.tlRegisters.RowCount = 2;
            this.tlRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlRegisters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlRegisters.Size = new System.Drawing.Size(145, 43);
            this.tlRegisters.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddress.Location = new System.Drawing.Point(4, 1);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(65, 20);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataWrite
            // 
            this.lblDataWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataWrite.Location = new System.Drawing.Point(76, 1);
            this.lblDataWrite.Name = "lblDataWrite";
            this.lblDataWrite.Size = new System.Drawing.Size(65, 20);
            this.lblDataWrite.TabIndex = 1;
            this.lblDataWrite.Text = "Data";
            this.lblDataWrite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBoxRegAddress
            // 
            this.tBoxRegAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxRegAddress.Location = new System.Drawing.Point(1, 22);
            this.tBoxRegAddress.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxRegAddress.MaxLength = 4;
            this.tBoxRegAddress.Name = "tBoxRegAddress";
            this.tBoxRegAddress.Size = new System.Drawing.Size(71, 20);
            this.tBoxRegAddress.TabIndex = 2;
            this.tBoxRegAddress.Text = "0x00";
            this.tBoxRegAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxRegAddress.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxRegAddress.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxRegAddress.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxRegAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxRegValue
            // 
            this.tBoxRegValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxRegValue.Location = new System.Drawing.Point(73, 22);
            this.tBoxRegValue.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxRegValue.MaxLength = 4;
            this.tBoxRegValue.Name = "tBoxRegValue";
            this.tBoxRegValue.Size = new System.Drawing.Size(71, 20);
            this.tBoxRegValue.TabIndex = 3;
            this.tBoxRegValue.Text = "0x00";
            this.tBoxRegValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxRegValue.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxRegValue.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxRegValue.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxRegValue.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(10, 68);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(65, 23);
            this.btnWrite.TabIndex = 1;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(82, 68);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(65, 23);
            this.btnRead.TabIndex = 2;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLblStatus});
            this.ssStatus.Location = new System.Drawing.Point(0, 598);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(822, 22);
            this.ssStatus.TabIndex = 1;
            this.ssStatus.Text = "statusStrip1";
            // 
            // tsLblStatus
            // 
            this.tsLblStatus.Name = "tsLblStatus";
            this.tsLblStatus.Size = new System.Drawing.Size(11, 17);
            this.tsLblStatus.Text = "-";
            // 
            // tlSpm
            // 
            this.tlSpm.AutoSize = true;
            this.tlSpm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlSpm.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlSpm.ColumnCount = 2;
            this.tlSpm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlSpm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlSpm.Controls.Add(this.lblSpmAddr, 0, 0);
            this.tlSpm.Controls.Add(this.lblSpmData, 1, 0);
            this.tlSpm.Controls.Add(this.tBoxSpmAddr0, 0, 1);
            this.tlSpm.Controls.Add(this.tBoxSpmData0, 1, 1);
            this.tlSpm.Controls.Add(this.tBoxSpmData1, 1, 2);
            this.tlSpm.Controls.Add(this.tBoxSpmData2, 1, 3);
            this.tlSpm.Controls.Add(this.tBoxSpmData3, 1, 4);
            this.tlSpm.Controls.Add(this.tBoxSpmData4, 1, 5);
            this.tlSpm.Controls.Add(this.tBoxSpmData5, 1, 6);
            this.tlSpm.Controls.Add(this.tBoxSpmData6, 1, 7);
            this.tlSpm.Controls.Add(this.tBoxSpmData7, 1, 8);
            this.tlSpm.Controls.Add(this.lblSpmAddr1, 0, 2);
            this.tlSpm.Controls.Add(this.lblSpmAddr2, 0, 3);
            this.tlSpm.Controls.Add(this.lblSpmAddr3, 0, 4);
            this.tlSpm.Controls.Add(this.lblSpmAddr4, 0, 5);
            this.tlSpm.Controls.Add(this.lblSpmAddr5, 0, 6);
            this.tlSpm.Controls.Add(this.lblSpmAddr6, 0, 7);
            this.tlSpm.Controls.Add(this.lblSpmAddr7, 0, 8);
            this.tlSpm.Location = new System.Drawing.Point(6, 19);
            this.tlSpm.Name = "tlSpm";
            this.tlSpm.RowCount = 9;
            this.tlSpm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlSpm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlSpm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlSpm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlSpm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlSpm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlSpm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlSpm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlSpm.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlSpm.Size = new System.Drawing.Size(145, 190);
            this.tlSpm.TabIndex = 0;
            // 
            // lblSpmAddr
            // 
            this.lblSpmAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpmAddr.Location = new System.Drawing.Point(4, 1);
            this.lblSpmAddr.Name = "lblSpmAddr";
            this.lblSpmAddr.Size = new System.Drawing.Size(65, 20);
            this.lblSpmAddr.TabIndex = 0;
            this.lblSpmAddr.Text = "Address";
            this.lblSpmAddr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpmData
            // 
            this.lblSpmData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpmData.Location = new System.Drawing.Point(76, 1);
            this.lblSpmData.Name = "lblSpmData";
            this.lblSpmData.Size = new System.Drawing.Size(65, 20);
            this.lblSpmData.TabIndex = 1;
            this.lblSpmData.Text = "Data";
            this.lblSpmData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBoxSpmAddr0
            // 
            this.tBoxSpmAddr0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpmAddr0.Location = new System.Drawing.Point(1, 22);
            this.tBoxSpmAddr0.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxSpmAddr0.MaxLength = 4;
            this.tBoxSpmAddr0.Name = "tBoxSpmAddr0";
            this.tBoxSpmAddr0.Size = new System.Drawing.Size(71, 20);
            this.tBoxSpmAddr0.TabIndex = 2;
            this.tBoxSpmAddr0.Text = "0x00";
            this.tBoxSpmAddr0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxSpmAddr0.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxSpmAddr0.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxSpmAddr0.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxSpmAddr0.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxSpmData0
            // 
            this.tBoxSpmData0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpmData0.Location = new System.Drawing.Point(73, 22);
            this.tBoxSpmData0.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxSpmData0.MaxLength = 4;
            this.tBoxSpmData0.Name = "tBoxSpmData0";
            this.tBoxSpmData0.Size = new System.Drawing.Size(71, 20);
            this.tBoxSpmData0.TabIndex = 3;
            this.tBoxSpmData0.Text = "0x00";
            this.tBoxSpmData0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxSpmData0.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxSpmData0.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxSpmData0.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxSpmData0.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxSpmData1
            // 
            this.tBoxSpmData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpmData1.Location = new System.Drawing.Point(73, 43);
            this.tBoxSpmData1.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxSpmData1.MaxLength = 4;
            this.tBoxSpmData1.Name = "tBoxSpmData1";
            this.tBoxSpmData1.Size = new System.Drawing.Size(71, 20);
            this.tBoxSpmData1.TabIndex = 5;
            this.tBoxSpmData1.Text = "0x00";
            this.tBoxSpmData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxSpmData1.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxSpmData1.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxSpmData1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxSpmData1.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxSpmData2
            // 
            this.tBoxSpmData2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpmData2.Location = new System.Drawing.Point(73, 64);
            this.tBoxSpmData2.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxSpmData2.MaxLength = 4;
            this.tBoxSpmData2.Name = "tBoxSpmData2";
            this.tBoxSpmData2.Size = new System.Drawing.Size(71, 20);
            this.tBoxSpmData2.TabIndex = 7;
            this.tBoxSpmData2.Text = "0x00";
            this.tBoxSpmData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxSpmData2.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxSpmData2.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxSpmData2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxSpmData2.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxSpmData3
            // 
            this.tBoxSpmData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpmData3.Location = new System.Drawing.Point(73, 85);
            this.tBoxSpmData3.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxSpmData3.MaxLength = 4;
            this.tBoxSpmData3.Name = "tBoxSpmData3";
            this.tBoxSpmData3.Size = new System.Drawing.Size(71, 20);
            this.tBoxSpmData3.TabIndex = 9;
            this.tBoxSpmData3.Text = "0x00";
            this.tBoxSpmData3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxSpmData3.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxSpmData3.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxSpmData3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxSpmData3.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxSpmData4
            // 
            this.tBoxSpmData4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpmData4.Location = new System.Drawing.Point(73, 106);
            this.tBoxSpmData4.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxSpmData4.MaxLength = 4;
            this.tBoxSpmData4.Name = "tBoxSpmData4";
            this.tBoxSpmData4.Size = new System.Drawing.Size(71, 20);
            this.tBoxSpmData4.TabIndex = 11;
            this.tBoxSpmData4.Text = "0x00";
            this.tBoxSpmData4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxSpmData4.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxSpmData4.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxSpmData4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxSpmData4.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxSpmData5
            // 
            this.tBoxSpmData5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpmData5.Location = new System.Drawing.Point(73, 127);
            this.tBoxSpmData5.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxSpmData5.MaxLength = 4;
            this.tBoxSpmData5.Name = "tBoxSpmData5";
            this.tBoxSpmData5.Size = new System.Drawing.Size(71, 20);
            this.tBoxSpmData5.TabIndex = 13;
            this.tBoxSpmData5.Text = "0x00";
            this.tBoxSpmData5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxSpmData5.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxSpmData5.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxSpmData5.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxSpmData5.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxSpmData6
            // 
            this.tBoxSpmData6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpmData6.Location = new System.Drawing.Point(73, 148);
            this.tBoxSpmData6.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxSpmData6.MaxLength = 4;
            this.tBoxSpmData6.Name = "tBoxSpmData6";
            this.tBoxSpmData6.Size = new System.Drawing.Size(71, 20);
            this.tBoxSpmData6.TabIndex = 15;
            this.tBoxSpmData6.Text = "0x00";
            this.tBoxSpmData6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxSpmData6.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxSpmData6.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxSpmData6.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxSpmData6.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxSpmData7
            // 
            this.tBoxSpmData7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxSpmData7.Location = new System.Drawing.Point(73, 169);
            this.tBoxSpmData7.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxSpmData7.MaxLength = 4;
            this.tBoxSpmData7.Name = "tBoxSpmData7";
            this.tBoxSpmData7.Size = new System.Drawing.Size(71, 20);
            this.tBoxSpmData7.TabIndex = 17;
            this.tBoxSpmData7.Text = "0x00";
            this.tBoxSpmData7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxSpmData7.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxSpmData7.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxSpmData7.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxSpmData7.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // lblSpmAddr1
            // 
            this.lblSpmAddr1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpmAddr1.Location = new System.Drawing.Point(4, 43);
            this.lblSpmAddr1.Name = "lblSpmAddr1";
            this.lblSpmAddr1.Size = new System.Drawing.Size(65, 20);
            this.lblSpmAddr1.TabIndex = 4;
            this.lblSpmAddr1.Text = "0x01";
            this.lblSpmAddr1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpmAddr2
            // 
            this.lblSpmAddr2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpmAddr2.Location = new System.Drawing.Point(4, 64);
            this.lblSpmAddr2.Name = "lblSpmAddr2";
            this.lblSpmAddr2.Size = new System.Drawing.Size(65, 20);
            this.lblSpmAddr2.TabIndex = 6;
            this.lblSpmAddr2.Text = "0x02";
            this.lblSpmAddr2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpmAddr3
            // 
            this.lblSpmAddr3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpmAddr3.Location = new System.Drawing.Point(4, 85);
            this.lblSpmAddr3.Name = "lblSpmAddr3";
            this.lblSpmAddr3.Size = new System.Drawing.Size(65, 20);
            this.lblSpmAddr3.TabIndex = 8;
            this.lblSpmAddr3.Text = "0x03";
            this.lblSpmAddr3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpmAddr4
            // 
            this.lblSpmAddr4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpmAddr4.Location = new System.Drawing.Point(4, 106);
            this.lblSpmAddr4.Name = "lblSpmAddr4";
            this.lblSpmAddr4.Size = new System.Drawing.Size(65, 20);
            this.lblSpmAddr4.TabIndex = 10;
            this.lblSpmAddr4.Text = "0x04";
            this.lblSpmAddr4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpmAddr5
            // 
            this.lblSpmAddr5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpmAddr5.Location = new System.Drawing.Point(4, 127);
            this.lblSpmAddr5.Name = "lblSpmAddr5";
            this.lblSpmAddr5.Size = new System.Drawing.Size(65, 20);
            this.lblSpmAddr5.TabIndex = 12;
            this.lblSpmAddr5.Text = "0x05";
            this.lblSpmAddr5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpmAddr6
            // 
            this.lblSpmAddr6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpmAddr6.Location = new System.Drawing.Point(4, 148);
            this.lblSpmAddr6.Name = "lblSpmAddr6";
            this.lblSpmAddr6.Size = new System.Drawing.Size(65, 20);
            this.lblSpmAddr6.TabIndex = 14;
            this.lblSpmAddr6.Text = "0x06";
            this.lblSpmAddr6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpmAddr7
            // 
            this.lblSpmAddr7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSpmAddr7.Location = new System.Drawing.Point(4, 169);
            this.lblSpmAddr7.Name = "lblSpmAddr7";
            this.lblSpmAddr7.Size = new System.Drawing.Size(65, 20);
            this.lblSpmAddr7.TabIndex = 16;
            this.lblSpmAddr7.Text = "0x07";
            this.lblSpmAddr7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnWriteSpm
            // 
            this.btnWriteSpm.Location = new System.Drawing.Point(12, 215);
            this.btnWriteSpm.Name = "btnWriteSpm";
            this.btnWriteSpm.Size = new System.Drawing.Size(65, 23);
            this.btnWriteSpm.TabIndex = 1;
            this.btnWriteSpm.Text = "Write";
            this.btnWriteSpm.UseVisualStyleBackColor = true;
            this.btnWriteSpm.Click += new System.EventHandler(this.btnWriteSpm_Click);
            // 
            // btnReadSpm
            // 
            this.btnReadSpm.Location = new System.Drawing.Point(82, 215);
            this.btnReadSpm.Name = "btnReadSpm";
            this.btnReadSpm.Size = new System.Drawing.Size(65, 23);
            this.btnReadSpm.TabIndex = 2;
            this.btnReadSpm.Text = "Read";
            this.btnReadSpm.UseVisualStyleBackColor = true;
            this.btnReadSpm.Click += new System.EventHandler(this.btnReadSpm_Click);
            // 
            // btnWriteAllDataBus
            // 
            this.btnWriteAllDataBus.Location = new System.Drawing.Point(91, 215);
            this.btnWriteAllDataBus.Name = "btnWriteAllDataBus";
            this.btnWriteAllDataBus.Size = new System.Drawing.Size(65, 23);
            this.btnWriteAllDataBus.TabIndex = 4;
            this.btnWriteAllDataBus.Text = "Write";
            this.btnWriteAllDataBus.UseVisualStyleBackColor = true;
            this.btnWriteAllDataBus.Click += new System.EventHandler(this.btnWriteAllDataBus_Click);
            // 
            // btnReadAllDataBus
            // 
            this.btnReadAllDataBus.Location = new System.Drawing.Point(162, 215);
            this.btnReadAllDataBus.Name = "btnReadAllDataBus";
            this.btnReadAllDataBus.Size = new System.Drawing.Size(65, 23);
            this.btnReadAllDataBus.TabIndex = 5;
            this.btnReadAllDataBus.Text = "Read";
            this.btnReadAllDataBus.UseVisualStyleBackColor = true;
            this.btnReadAllDataBus.Click += new System.EventHandler(this.btnReadAllDataBus_Click);
            // 
            // gBoxDataBus
            // 
            this.gBoxDataBus.Controls.Add(this.pBarDataBus);
            this.gBoxDataBus.Controls.Add(this.dataBusHexEditor1);
            this.gBoxDataBus.Controls.Add(this.btnWriteAllDataBus);
            this.gBoxDataBus.Controls.Add(this.btnReadAllDataBus);
            this.gBoxDataBus.Controls.Add(this.btnWriteDataBus);
            this.gBoxDataBus.Controls.Add(this.btnReadDataBus);
            this.gBoxDataBus.Controls.Add(this.tableLayoutPanel2);
            this.gBoxDataBus.Location = new System.Drawing.Point(338, 12);
            this.gBoxDataBus.Name = "gBoxDataBus";
            this.gBoxDataBus.Size = new System.Drawing.Size(470, 244);
            this.gBoxDataBus.TabIndex = 3;
            this.gBoxDataBus.TabStop = false;
            this.gBoxDataBus.Text = "I2C data bus access";
            this.gBoxDataBus.Visible = false;
            // 
            // pBarDataBus
            // 
            this.pBarDataBus.Location = new System.Drawing.Point(233, 219);
            this.pBarDataBus.MarqueeAnimationSpeed = 1;
            this.pBarDataBus.Name = "pBarDataBus";
            this.pBarDataBus.Size = new System.Drawing.Size(80, 15);
            this.pBarDataBus.Step = 1;
            this.pBarDataBus.TabIndex = 6;
            // 
            // btnWriteDataBus
            // 
            this.btnWriteDataBus.Location = new System.Drawing.Point(324, 215);
            this.btnWriteDataBus.Name = "btnWriteDataBus";
            this.btnWriteDataBus.Size = new System.Drawing.Size(65, 23);
            this.btnWriteDataBus.TabIndex = 2;
            this.btnWriteDataBus.Text = "Write";
            this.btnWriteDataBus.UseVisualStyleBackColor = true;
            this.btnWriteDataBus.Click += new System.EventHandler(this.btnWriteDataBus_Click);
            // 
            // btnReadDataBus
            // 
            this.btnReadDataBus.Location = new System.Drawing.Point(396, 215);
            this.btnReadDataBus.Name = "btnReadDataBus";
            this.btnReadDataBus.Size = new System.Drawing.Size(65, 23);
            this.btnReadDataBus.TabIndex = 3;
            this.btnReadDataBus.Text = "Read";
            this.btnReadDataBus.UseVisualStyleBackColor = true;
            this.btnReadDataBus.Click += new System.EventHandler(this.btnReadDataBus_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tBoxDataBusAddr0, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tBoxDataBusData0, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tBoxDataBusData1, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.tBoxDataBusData2, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.tBoxDataBusData3, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.tBoxDataBusData4, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.tBoxDataBusData5, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.tBoxDataBusData6, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.tBoxDataBusData7, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblDataBusAddr1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblDataBusAddr2, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblDataBusAddr3, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblDataBusAddr4, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblDataBusAddr5, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblDataBusAddr6, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblDataBusAddr7, 0, 8);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(319, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 9;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(145, 190);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(4, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Address";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(76, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "Data";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBoxDataBusAddr0
            // 
            this.tBoxDataBusAddr0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxDataBusAddr0.Location = new System.Drawing.Point(1, 22);
            this.tBoxDataBusAddr0.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxDataBusAddr0.MaxLength = 6;
            this.tBoxDataBusAddr0.Name = "tBoxDataBusAddr0";
            this.tBoxDataBusAddr0.Size = new System.Drawing.Size(71, 20);
            this.tBoxDataBusAddr0.TabIndex = 2;
            this.tBoxDataBusAddr0.Text = "0x0000";
            this.tBoxDataBusAddr0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDataBusAddr0.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxDataBusAddr0.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxDataBusAddr0.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxDataBusAddr0.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxDataBusData0
            // 
            this.tBoxDataBusData0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxDataBusData0.Location = new System.Drawing.Point(73, 22);
            this.tBoxDataBusData0.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxDataBusData0.MaxLength = 4;
            this.tBoxDataBusData0.Name = "tBoxDataBusData0";
            this.tBoxDataBusData0.Size = new System.Drawing.Size(71, 20);
            this.tBoxDataBusData0.TabIndex = 3;
            this.tBoxDataBusData0.Text = "0x00";
            this.tBoxDataBusData0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDataBusData0.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxDataBusData0.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxDataBusData0.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxDataBusData0.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxDataBusData1
            // 
            this.tBoxDataBusData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxDataBusData1.Location = new System.Drawing.Point(73, 43);
            this.tBoxDataBusData1.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxDataBusData1.MaxLength = 4;
            this.tBoxDataBusData1.Name = "tBoxDataBusData1";
            this.tBoxDataBusData1.Size = new System.Drawing.Size(71, 20);
            this.tBoxDataBusData1.TabIndex = 5;
            this.tBoxDataBusData1.Text = "0x00";
            this.tBoxDataBusData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDataBusData1.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxDataBusData1.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxDataBusData1.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxDataBusData1.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxDataBusData2
            // 
            this.tBoxDataBusData2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxDataBusData2.Location = new System.Drawing.Point(73, 64);
            this.tBoxDataBusData2.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxDataBusData2.MaxLength = 4;
            this.tBoxDataBusData2.Name = "tBoxDataBusData2";
            this.tBoxDataBusData2.Size = new System.Drawing.Size(71, 20);
            this.tBoxDataBusData2.TabIndex = 7;
            this.tBoxDataBusData2.Text = "0x00";
            this.tBoxDataBusData2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDataBusData2.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxDataBusData2.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxDataBusData2.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxDataBusData2.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxDataBusData3
            // 
            this.tBoxDataBusData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxDataBusData3.Location = new System.Drawing.Point(73, 85);
            this.tBoxDataBusData3.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxDataBusData3.MaxLength = 4;
            this.tBoxDataBusData3.Name = "tBoxDataBusData3";
            this.tBoxDataBusData3.Size = new System.Drawing.Size(71, 20);
            this.tBoxDataBusData3.TabIndex = 9;
            this.tBoxDataBusData3.Text = "0x00";
            this.tBoxDataBusData3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDataBusData3.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxDataBusData3.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxDataBusData3.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxDataBusData3.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxDataBusData4
            // 
            this.tBoxDataBusData4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxDataBusData4.Location = new System.Drawing.Point(73, 106);
            this.tBoxDataBusData4.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxDataBusData4.MaxLength = 4;
            this.tBoxDataBusData4.Name = "tBoxDataBusData4";
            this.tBoxDataBusData4.Size = new System.Drawing.Size(71, 20);
            this.tBoxDataBusData4.TabIndex = 11;
            this.tBoxDataBusData4.Text = "0x00";
            this.tBoxDataBusData4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDataBusData4.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxDataBusData4.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxDataBusData4.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxDataBusData4.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxDataBusData5
            // 
            this.tBoxDataBusData5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxDataBusData5.Location = new System.Drawing.Point(73, 127);
            this.tBoxDataBusData5.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxDataBusData5.MaxLength = 4;
            this.tBoxDataBusData5.Name = "tBoxDataBusData5";
            this.tBoxDataBusData5.Size = new System.Drawing.Size(71, 20);
            this.tBoxDataBusData5.TabIndex = 13;
            this.tBoxDataBusData5.Text = "0x00";
            this.tBoxDataBusData5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDataBusData5.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxDataBusData5.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxDataBusData5.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxDataBusData5.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxDataBusData6
            // 
            this.tBoxDataBusData6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxDataBusData6.Location = new System.Drawing.Point(73, 148);
            this.tBoxDataBusData6.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxDataBusData6.MaxLength = 4;
            this.tBoxDataBusData6.Name = "tBoxDataBusData6";
            this.tBoxDataBusData6.Size = new System.Drawing.Size(71, 20);
            this.tBoxDataBusData6.TabIndex = 15;
            this.tBoxDataBusData6.Text = "0x00";
            this.tBoxDataBusData6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDataBusData6.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxDataBusData6.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxDataBusData6.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxDataBusData6.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxDataBusData7
            // 
            this.tBoxDataBusData7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxDataBusData7.Location = new System.Drawing.Point(73, 169);
            this.tBoxDataBusData7.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxDataBusData7.MaxLength = 4;
            this.tBoxDataBusData7.Name = "tBoxDataBusData7";
            this.tBoxDataBusData7.Size = new System.Drawing.Size(71, 20);
            this.tBoxDataBusData7.TabIndex = 17;
            this.tBoxDataBusData7.Text = "0x00";
            this.tBoxDataBusData7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDataBusData7.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxDataBusData7.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxDataBusData7.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxDataBusData7.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // lblDataBusAddr1
            // 
            this.lblDataBusAddr1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataBusAddr1.Location = new System.Drawing.Point(4, 43);
            this.lblDataBusAddr1.Name = "lblDataBusAddr1";
            this.lblDataBusAddr1.Size = new System.Drawing.Size(65, 20);
            this.lblDataBusAddr1.TabIndex = 4;
            this.lblDataBusAddr1.Text = "0x0001";
            this.lblDataBusAddr1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataBusAddr2
            // 
            this.lblDataBusAddr2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataBusAddr2.Location = new System.Drawing.Point(4, 64);
            this.lblDataBusAddr2.Name = "lblDataBusAddr2";
            this.lblDataBusAddr2.Size = new System.Drawing.Size(65, 20);
            this.lblDataBusAddr2.TabIndex = 6;
            this.lblDataBusAddr2.Text = "0x0002";
            this.lblDataBusAddr2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataBusAddr3
            // 
            this.lblDataBusAddr3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataBusAddr3.Location = new System.Drawing.Point(4, 85);
            this.lblDataBusAddr3.Name = "lblDataBusAddr3";
            this.lblDataBusAddr3.Size = new System.Drawing.Size(65, 20);
            this.lblDataBusAddr3.TabIndex = 8;
            this.lblDataBusAddr3.Text = "0x0003";
            this.lblDataBusAddr3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataBusAddr4
            // 
            this.lblDataBusAddr4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataBusAddr4.Location = new System.Drawing.Point(4, 106);
            this.lblDataBusAddr4.Name = "lblDataBusAddr4";
            this.lblDataBusAddr4.Size = new System.Drawing.Size(65, 20);
            this.lblDataBusAddr4.TabIndex = 10;
            this.lblDataBusAddr4.Text = "0x0004";
            this.lblDataBusAddr4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataBusAddr5
            // 
            this.lblDataBusAddr5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataBusAddr5.Location = new System.Drawing.Point(4, 127);
            this.lblDataBusAddr5.Name = "lblDataBusAddr5";
            this.lblDataBusAddr5.Size = new System.Drawing.Size(65, 20);
            this.lblDataBusAddr5.TabIndex = 12;
            this.lblDataBusAddr5.Text = "0x0005";
            this.lblDataBusAddr5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataBusAddr6
            // 
            this.lblDataBusAddr6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataBusAddr6.Location = new System.Drawing.Point(4, 148);
            this.lblDataBusAddr6.Name = "lblDataBusAddr6";
            this.lblDataBusAddr6.Size = new System.Drawing.Size(65, 20);
            this.lblDataBusAddr6.TabIndex = 14;
            this.lblDataBusAddr6.Text = "0x0006";
            this.lblDataBusAddr6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataBusAddr7
            // 
            this.lblDataBusAddr7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataBusAddr7.Location = new System.Drawing.Point(4, 169);
            this.lblDataBusAddr7.Name = "lblDataBusAddr7";
            this.lblDataBusAddr7.Size = new System.Drawing.Size(65, 20);
            this.lblDataBusAddr7.TabIndex = 16;
            this.lblDataBusAddr7.Text = "0x0007";
            this.lblDataBusAddr7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gBoxSpm
            // 
            this.gBoxSpm.Controls.Add(this.tlSpm);
            this.gBoxSpm.Controls.Add(this.btnWriteSpm);
            this.gBoxSpm.Controls.Add(this.btnReadSpm);
            this.gBoxSpm.Location = new System.Drawing.Point(175, 12);
            this.gBoxSpm.Name = "gBoxSpm";
            this.gBoxSpm.Size = new System.Drawing.Size(157, 244);
            this.gBoxSpm.TabIndex = 1;
            this.gBoxSpm.TabStop = false;
            this.gBoxSpm.Text = "SPM";
            // 
            // gBoxRegisters
            // 
            this.gBoxRegisters.Controls.Add(this.btnRead);
            this.gBoxRegisters.Controls.Add(this.tlRegisters);
            this.gBoxRegisters.Controls.Add(this.btnWrite);
            this.gBoxRegisters.Location = new System.Drawing.Point(12, 12);
            this.gBoxRegisters.Name = "gBoxRegisters";
            this.gBoxRegisters.Size = new System.Drawing.Size(157, 100);
            this.gBoxRegisters.TabIndex = 0;
            this.gBoxRegisters.TabStop = false;
            this.gBoxRegisters.Text = "I2C Registers";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFwVersion, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFwDate, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 33);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(144, 44);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "FW Ver.:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "FW Date.:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFwVersion
            // 
            this.lblFwVersion.Location = new System.Drawing.Point(65, 0);
            this.lblFwVersion.Name = "lblFwVersion";
            this.lblFwVersion.Size = new System.Drawing.Size(76, 21);
            this.lblFwVersion.TabIndex = 2;
            this.lblFwVersion.Text = "-";
            this.lblFwVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFwDate
            // 
            this.lblFwDate.Location = new System.Drawing.Point(65, 23);
            this.lblFwDate.Name = "lblFwDate";
            this.lblFwDate.Size = new System.Drawing.Size(76, 21);
            this.lblFwDate.TabIndex = 0;
            this.lblFwDate.Text = "-";
            this.lblFwDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gBoxVersion
            // 
            this.gBoxVersion.Controls.Add(this.btnVersionRead);
            this.gBoxVersion.Controls.Add(this.tableLayoutPanel1);
            this.gBoxVersion.Location = new System.Drawing.Point(12, 118);
            this.gBoxVersion.Name = "gBoxVersion";
            this.gBoxVersion.Size = new System.Drawing.Size(157, 138);
            this.gBoxVersion.TabIndex = 2;
            this.gBoxVersion.TabStop = false;
            this.gBoxVersion.Text = "Version";
            // 
            // btnVersionRead
            // 
            this.btnVersionRead.Location = new System.Drawing.Point(41, 83);
            this.btnVersionRead.Name = "btnVersionRead";
            this.btnVersionRead.Size = new System.Drawing.Size(75, 23);
            this.btnVersionRead.TabIndex = 1;
            this.btnVersionRead.Text = "Read";
            this.btnVersionRead.UseVisualStyleBackColor = true;
            this.btnVersionRead.Click += new System.EventHandler(this.btnVersionRead_Click);
            // 
            // gBoxI2CReset
            // 
            this.gBoxI2CReset.Controls.Add(this.btnReset);
            this.gBoxI2CReset.Controls.Add(this.rBtnResetOff);
            this.gBoxI2CReset.Controls.Add(this.rBtnResetOn);
            this.gBoxI2CReset.Location = new System.Drawing.Point(12, 262);
            this.gBoxI2CReset.Name = "gBoxI2CReset";
            this.gBoxI2CReset.Size = new System.Drawing.Size(157, 44);
            this.gBoxI2CReset.TabIndex = 7;
            this.gBoxI2CReset.TabStop = false;
            this.gBoxI2CReset.Text = "I2C SW Reset";
            this.gBoxI2CReset.Visible = false;
            // 
            // rBtnResetOff
            // 
            this.rBtnResetOff.AutoSize = true;
            this.rBtnResetOff.Checked = true;
            this.rBtnResetOff.Location = new System.Drawing.Point(79, 19);
            this.rBtnResetOff.Name = "rBtnResetOff";
            this.rBtnResetOff.Size = new System.Drawing.Size(45, 17);
            this.rBtnResetOff.TabIndex = 1;
            this.rBtnResetOff.TabStop = true;
            this.rBtnResetOff.Text = "OFF";
            this.rBtnResetOff.UseVisualStyleBackColor = true;
            this.rBtnResetOff.Visible = false;
            this.rBtnResetOff.CheckedChanged += new System.EventHandler(this.rBtnReset_CheckedChanged);
            // 
            // rBtnResetOn
            // 
            this.rBtnResetOn.AutoSize = true;
            this.rBtnResetOn.Location = new System.Drawing.Point(32, 19);
            this.rBtnResetOn.Name = "rBtnResetOn";
            this.rBtnResetOn.Size = new System.Drawing.Size(41, 17);
            this.rBtnResetOn.TabIndex = 0;
            this.rBtnResetOn.Text = "ON";
            this.rBtnResetOn.UseVisualStyleBackColor = true;
            this.rBtnResetOn.Visible = false;
            this.rBtnResetOn.CheckedChanged += new System.EventHandler(this.rBtnReset_CheckedChanged);
            // 
            // gBoxNvmFullAccess
            // 
            this.gBoxNvmFullAccess.Controls.Add(this.rBtnNvmFullAccNo);
            this.gBoxNvmFullAccess.Controls.Add(this.rBtnNvmFullAccYes);
            this.gBoxNvmFullAccess.Location = new System.Drawing.Point(12, 368);
            this.gBoxNvmFullAccess.Name = "gBoxNvmFullAccess";
            this.gBoxNvmFullAccess.Size = new System.Drawing.Size(157, 44);
            this.gBoxNvmFullAccess.TabIndex = 5;
            this.gBoxNvmFullAccess.TabStop = false;
            this.gBoxNvmFullAccess.Text = "NVM full access";
            this.gBoxNvmFullAccess.Visible = false;
            // 
            // rBtnNvmFullAccNo
            // 
            this.rBtnNvmFullAccNo.AutoSize = true;
            this.rBtnNvmFullAccNo.Checked = true;
            this.rBtnNvmFullAccNo.Location = new System.Drawing.Point(82, 19);
            this.rBtnNvmFullAccNo.Name = "rBtnNvmFullAccNo";
            this.rBtnNvmFullAccNo.Size = new System.Drawing.Size(39, 17);
            this.rBtnNvmFullAccNo.TabIndex = 1;
            this.rBtnNvmFullAccNo.TabStop = true;
            this.rBtnNvmFullAccNo.Text = "No";
            this.rBtnNvmFullAccNo.UseVisualStyleBackColor = true;
            this.rBtnNvmFullAccNo.CheckedChanged += new System.EventHandler(this.rBtnNvmFullAcc_CheckedChanged);
            // 
            // rBtnNvmFullAccYes
            // 
            this.rBtnNvmFullAccYes.AutoSize = true;
            this.rBtnNvmFullAccYes.Location = new System.Drawing.Point(35, 19);
            this.rBtnNvmFullAccYes.Name = "rBtnNvmFullAccYes";
            this.rBtnNvmFullAccYes.Size = new System.Drawing.Size(43, 17);
            this.rBtnNvmFullAccYes.TabIndex = 0;
            this.rBtnNvmFullAccYes.Text = "Yes";
            this.rBtnNvmFullAccYes.UseVisualStyleBackColor = true;
            this.rBtnNvmFullAccYes.CheckedChanged += new System.EventHandler(this.rBtnNvmFullAcc_CheckedChanged);
            // 
            // gBoxNvm
            // 
            this.gBoxNvm.Controls.Add(this.pBarNvm);
            this.gBoxNvm.Controls.Add(this.nvmHexEditor1);
            this.gBoxNvm.Controls.Add(this.label8);
            this.gBoxNvm.Controls.Add(this.btnReadAllNvm);
            this.gBoxNvm.Controls.Add(this.nudNvmId);
            this.gBoxNvm.Controls.Add(this.btnNvmRead);
            this.gBoxNvm.Controls.Add(this.tableLayoutPanel3);
            this.gBoxNvm.Controls.Add(this.btnNvmWrite);
            this.gBoxNvm.Location = new System.Drawing.Point(338, 262);
            this.gBoxNvm.Name = "gBoxNvm";
            this.gBoxNvm.Size = new System.Drawing.Size(470, 333);
            this.gBoxNvm.TabIndex = 4;
            this.gBoxNvm.TabStop = false;
            this.gBoxNvm.Text = "NVM direct Access";
            this.gBoxNvm.Visible = false;
            // 
            // pBarNvm
            // 
            this.pBarNvm.Location = new System.Drawing.Point(233, 308);
            this.pBarNvm.MarqueeAnimationSpeed = 1;
            this.pBarNvm.Name = "pBarNvm";
            this.pBarNvm.Size = new System.Drawing.Size(80, 15);
            this.pBarNvm.Step = 1;
            this.pBarNvm.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(319, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 20);
            this.label8.TabIndex = 3;
            this.label8.Text = "ID:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReadAllNvm
            // 
            this.btnReadAllNvm.Location = new System.Drawing.Point(162, 304);
            this.btnReadAllNvm.Name = "btnReadAllNvm";
            this.btnReadAllNvm.Size = new System.Drawing.Size(65, 23);
            this.btnReadAllNvm.TabIndex = 1;
            this.btnReadAllNvm.Text = "Read";
            this.btnReadAllNvm.UseVisualStyleBackColor = true;
            this.btnReadAllNvm.Click += new System.EventHandler(this.btnReadAllNvm_Click);
            // 
            // btnNvmRead
            // 
            this.btnNvmRead.Location = new System.Drawing.Point(395, 91);
            this.btnNvmRead.Name = "btnNvmRead";
            this.btnNvmRead.Size = new System.Drawing.Size(65, 23);
            this.btnNvmRead.TabIndex = 7;
            this.btnNvmRead.Text = "Read";
            this.btnNvmRead.UseVisualStyleBackColor = true;
            this.btnNvmRead.Click += new System.EventHandler(this.btnNvmRead_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lblNvmAddress, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblNvmData, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tBoxNvmAddress, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tBoxNvmData, 1, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(319, 42);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(145, 43);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // lblNvmAddress
            // 
            this.lblNvmAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNvmAddress.Location = new System.Drawing.Point(4, 1);
            this.lblNvmAddress.Name = "lblNvmAddress";
            this.lblNvmAddress.Size = new System.Drawing.Size(65, 20);
            this.lblNvmAddress.TabIndex = 0;
            this.lblNvmAddress.Text = "Address";
            this.lblNvmAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNvmData
            // 
            this.lblNvmData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNvmData.Location = new System.Drawing.Point(76, 1);
            this.lblNvmData.Name = "lblNvmData";
            this.lblNvmData.Size = new System.Drawing.Size(65, 20);
            this.lblNvmData.TabIndex = 1;
            this.lblNvmData.Text = "Data";
            this.lblNvmData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBoxNvmAddress
            // 
            this.tBoxNvmAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxNvmAddress.Location = new System.Drawing.Point(1, 22);
            this.tBoxNvmAddress.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxNvmAddress.MaxLength = 4;
            this.tBoxNvmAddress.Name = "tBoxNvmAddress";
            this.tBoxNvmAddress.Size = new System.Drawing.Size(71, 20);
            this.tBoxNvmAddress.TabIndex = 2;
            this.tBoxNvmAddress.Text = "0x00";
            this.tBoxNvmAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxNvmAddress.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxNvmAddress.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxNvmAddress.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxNvmAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // tBoxNvmData
            // 
            this.tBoxNvmData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxNvmData.Location = new System.Drawing.Point(73, 22);
            this.tBoxNvmData.Margin = new System.Windows.Forms.Padding(0);
            this.tBoxNvmData.MaxLength = 4;
            this.tBoxNvmData.Name = "tBoxNvmData";
            this.tBoxNvmData.Size = new System.Drawing.Size(71, 20);
            this.tBoxNvmData.TabIndex = 3;
            this.tBoxNvmData.Text = "0x00";
            this.tBoxNvmData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxNvmData.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxNvmData.Validated += new System.EventHandler(this.txtBox_Validated);
            this.tBoxNvmData.Enter += new System.EventHandler(this.txtBox_Enter);
            this.tBoxNvmData.Validating += new System.ComponentModel.CancelEventHandler(this.txtBox_Validating);
            // 
            // btnNvmWrite
            // 
            this.btnNvmWrite.Location = new System.Drawing.Point(324, 91);
            this.btnNvmWrite.Name = "btnNvmWrite";
            this.btnNvmWrite.Size = new System.Drawing.Size(65, 23);
            this.btnNvmWrite.TabIndex = 6;
            this.btnNvmWrite.Text = "Write";
            this.btnNvmWrite.UseVisualStyleBackColor = true;
            this.btnNvmWrite.Click += new System.EventHandler(this.btnNvmWrite_Click);
            // 
            // cBoxProductId
            // 
            this.cBoxProductId.FormattingEnabled = true;
            this.cBoxProductId.Items.AddRange(new object[] {
            "NONE",
            "SX8643",
            "SX8633",
            "SX8644",
            "SX8634",
            "SX8645",
            "SX8635",
            "SX8646",
            "SX8636",
            "SX8647",
            "SX8637",
            "SX8648",
            "SX8638",
            "SX8649",
            "SX8639"});
            this.cBoxProductId.Location = new System.Drawing.Point(39, 19);
            this.cBoxProductId.Name = "cBoxProductId";
            this.cBoxProductId.Size = new System.Drawing.Size(78, 21);
            this.cBoxProductId.TabIndex = 0;
            this.cBoxProductId.SelectedIndexChanged += new System.EventHandler(this.cBoxProductId_SelectedIndexChanged);
            // 
            // gBoxProductId
            // 
            this.gBoxProductId.Controls.Add(this.cBoxProductId);
            this.gBoxProductId.Location = new System.Drawing.Point(12, 312);
            this.gBoxProductId.Name = "gBoxProductId";
            this.gBoxProductId.Size = new System.Drawing.Size(157, 50);
            this.gBoxProductId.TabIndex = 8;
            this.gBoxProductId.TabStop = false;
            this.gBoxProductId.Text = "Product ID";
            this.gBoxProductId.Visible = false;
            // 
            // gBoxMonitorScanPeriod
            // 
            this.gBoxMonitorScanPeriod.Controls.Add(this.lblMonitorScanRate);
            this.gBoxMonitorScanPeriod.Controls.Add(this.nudMonitorScanPeriod);
            this.gBoxMonitorScanPeriod.Location = new System.Drawing.Point(175, 262);
            this.gBoxMonitorScanPeriod.Name = "gBoxMonitorScanPeriod";
            this.gBoxMonitorScanPeriod.Size = new System.Drawing.Size(157, 44);
            this.gBoxMonitorScanPeriod.TabIndex = 6;
            this.gBoxMonitorScanPeriod.TabStop = false;
            this.gBoxMonitorScanPeriod.Text = "Monitor Scan Period";
            this.gBoxMonitorScanPeriod.Visible = false;
            // 
            // lblMonitorScanRate
            // 
            this.lblMonitorScanRate.AutoSize = true;
            this.lblMonitorScanRate.Location = new System.Drawing.Point(96, 21);
            this.lblMonitorScanRate.Name = "lblMonitorScanRate";
            this.lblMonitorScanRate.Size = new System.Drawing.Size(20, 13);
            this.lblMonitorScanRate.TabIndex = 1;
            this.lblMonitorScanRate.Text = "ms";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.gBoxRegisters);
            this.panel1.Controls.Add(this.gBoxMonitorScanPeriod);
            this.panel1.Controls.Add(this.gBoxDataBus);
            this.panel1.Controls.Add(this.gBoxProductId);
            this.panel1.Controls.Add(this.gBoxSpm);
            this.panel1.Controls.Add(this.gBoxNvmFullAccess);
            this.panel1.Controls.Add(this.gBoxNvm);
            this.panel1.Controls.Add(this.gBoxI2CReset);
            this.panel1.Controls.Add(this.gBoxVersion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(822, 598);
            this.panel1.TabIndex = 0;
            // 
            // nudMonitorScanPeriod
            // 
            this.nudMonitorScanPeriod.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudMonitorScanPeriod.Location = new System.Drawing.Point(40, 17);
            this.nudMonitorScanPeriod.Maximum = new decimal(new int[] {
            3825,
            0,
            0,
            0});
            this.nudMonitorScanPeriod.Name = "nudMonitorScanPeriod";
            this.nudMonitorScanPeriod.Size = new System.Drawing.Size(50, 20);
            this.nudMonitorScanPeriod.TabIndex = 0;
            this.nudMonitorScanPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMonitorScanPeriod.ValueChanged += new System.EventHandler(this.nudMonitorScanPeriod_ValueChanged);
            // 
            // dataBusHexEditor1
            // 
            this.dataBusHexEditor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataBusHexEditor1.IsFileOpened = false;
            this.dataBusHexEditor1.Location = new System.Drawing.Point(6, 19);
            this.dataBusHexEditor1.Name = "dataBusHexEditor1";
            this.dataBusHexEditor1.NvmFileName = "sx864xDataBusDump.dmp";
            this.dataBusHexEditor1.NvmFilePath = "C:\\Documents and Settings\\jdoe.EXAMPLE\\My Documents";
            this.dataBusHexEditor1.Size = new System.Drawing.Size(307, 190);
            this.dataBusHexEditor1.TabIndex = 0;
            // 
            // nvmHexEditor1
            // 
            this.nvmHexEditor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nvmHexEditor1.IsFileOpened = false;
            this.nvmHexEditor1.Location = new System.Drawing.Point(6, 19);
            this.nvmHexEditor1.Name = "nvmHexEditor1";
            this.nvmHexEditor1.NvmFileName = "sx864xNvmDump.dmp";
            this.nvmHexEditor1.NvmFilePath = "C:\\Documents and Settings\\jdoe\\My Documents";
            this.nvmHexEditor1.Size = new System.Drawing.Size(307, 279);
            this.nvmHexEditor1.TabIndex = 0;
            // 
            // nudNvmId
            // 
            this.nudNvmId.Location = new System.Drawing.Point(392, 16);
            this.nudNvmId.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudNvmId.Name = "nudNvmId";
            this.nudNvmId.Size = new System.Drawing.Size(72, 20);
            this.nudNvmId.TabIndex = 4;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(41, 16);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(822, 620);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ssStatus);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1200, 1200);
            this.Name = "TestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Test";
            this.Load += new System.EventHandler(this.TestForm_Load);
            this.Activated += new System.EventHandler(this.TestForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TestForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TestForm_KeyDown);
            this.tlRegisters.ResumeLayout(false);
            this.tlRegisters.PerformLayout();
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.tlSpm.ResumeLayout(false);
            this.tlSpm.PerformLayout();
            this.gBoxDataBus.ResumeLayout(false);
            this.gBoxDataBus.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.gBoxSpm.ResumeLayout(false);
            this.gBoxSpm.PerformLayout();
            this.gBoxRegisters.ResumeLayout(false);
            this.gBoxRegisters.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gBoxVersion.ResumeLayout(false);
            this.gBoxVersion.PerformLayout();
            this.gBoxI2CReset.ResumeLayout(false);
            this.gBoxI2CReset.PerformLayout();
            this.gBoxNvmFullAccess.ResumeLayout(false);
            this.gBoxNvmFullAccess.PerformLayout();
            this.gBoxNvm.ResumeLayout(false);
            this.gBoxNvm.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.gBoxProductId.ResumeLayout(false);
            this.gBoxMonitorScanPeriod.ResumeLayout(false);
            this.gBoxMonitorScanPeriod.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMonitorScanPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNvmId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlRegisters;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.StatusStrip ssStatus;
        private System.Windows.Forms.ToolStripStatusLabel tsLblStatus;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblDataWrite;
        private System.Windows.Forms.TextBox tBoxRegAddress;
        private System.Windows.Forms.TextBox tBoxRegValue;
        private System.Windows.Forms.TableLayoutPanel tlSpm;
        private System.Windows.Forms.Label lblSpmAddr;
        private System.Windows.Forms.Label lblSpmData;
        private System.Windows.Forms.TextBox tBoxSpmAddr0;
        private System.Windows.Forms.TextBox tBoxSpmData0;
        private System.Windows.Forms.TextBox tBoxSpmData1;
        private System.Windows.Forms.TextBox tBoxSpmData2;
        private System.Windows.Forms.TextBox tBoxSpmData3;
        private System.Windows.Forms.TextBox tBoxSpmData4;
        private System.Windows.Forms.TextBox tBoxSpmData5;
        private System.Windows.Forms.TextBox tBoxSpmData6;
        private System.Windows.Forms.TextBox tBoxSpmData7;
        private System.Windows.Forms.Button btnWriteSpm;
        private System.Windows.Forms.Button btnReadSpm;
        private System.Windows.Forms.Label lblSpmAddr1;
        private System.Windows.Forms.Label lblSpmAddr2;
        private System.Windows.Forms.Label lblSpmAddr3;
        private System.Windows.Forms.Label lblSpmAddr4;
        private System.Windows.Forms.Label lblSpmAddr5;
        private System.Windows.Forms.Label lblSpmAddr6;
        private System.Windows.Forms.Label lblSpmAddr7;
        private ZalriLix.Devices.Common.Controls.DataBusHexEditor dataBusHexEditor1;
        private System.Windows.Forms.Button btnWriteAllDataBus;
        private System.Windows.Forms.Button btnReadAllDataBus;
        private System.Windows.Forms.GroupBox gBoxDataBus;
        private System.Windows.Forms.Button btnWriteDataBus;
        private System.Windows.Forms.Button btnReadDataBus;
        private System.Windows.Forms.GroupBox gBoxSpm;
        private System.Windows.Forms.GroupBox gBoxRegisters;
        private System.Windows.Forms.ProgressBar pBarDataBus;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tBoxDataBusAddr0;
        private System.Windows.Forms.TextBox tBoxDataBusData0;
        private System.Windows.Forms.TextBox tBoxDataBusData1;
        private System.Windows.Forms.TextBox tBoxDataBusData2;
        private System.Windows.Forms.TextBox tBoxDataBusData3;
        private System.Windows.Forms.TextBox tBoxDataBusData4;
        private System.Windows.Forms.TextBox tBoxDataBusData5;
        private System.Windows.Forms.TextBox tBoxDataBusData6;
        private System.Windows.Forms.TextBox tBoxDataBusData7;
        private System.Windows.Forms.Label lblDataBusAddr1;
        private System.Windows.Forms.Label lblDataBusAddr2;
        private System.Windows.Forms.Label lblDataBusAddr3;
        private System.Windows.Forms.Label lblDataBusAddr4;
        private System.Windows.Forms.Label lblDataBusAddr5;
        private System.Windows.Forms.Label lblDataBusAddr6;
        private System.Windows.Forms.Label lblDataBusAddr7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFwVersion;
        private System.Windows.Forms.Label lblFwDate;
        private System.Windows.Forms.GroupBox gBoxVersion;
        private System.Windows.Forms.Button btnVersionRead;
        private System.Windows.Forms.GroupBox gBoxI2CReset;
        private System.Windows.Forms.RadioButton rBtnResetOff;
        private System.Windows.Forms.RadioButton rBtnResetOn;
        private System.Windows.Forms.GroupBox gBoxNvmFullAccess;
        private System.Windows.Forms.RadioButton rBtnNvmFullAccNo;
        private System.Windows.Forms.RadioButton rBtnNvmFullAccYes;
        private System.Windows.Forms.GroupBox gBoxNvm;
        private System.Windows.Forms.Button btnNvmRead;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblNvmAddress;
        private System.Windows.Forms.Label lblNvmData;
        private System.Windows.Forms.TextBox tBoxNvmAddress;
        private System.Windows.Forms.TextBox tBoxNvmData;
        private System.Windows.Forms.Button btnNvmWrite;
        private System.Windows.Forms.Label label8;
        private ZalriLix.Controls.NumericUpDownEx nudNvmId;
        private System.Windows.Forms.ComboBox cBoxProductId;
        private System.Windows.Forms.ProgressBar pBarNvm;
        private System.Windows.Forms.Button btnReadAllNvm;
        private ZalriLix.Devices.Common.Controls.NvmHexEditor nvmHexEditor1;
        private System.Windows.Forms.GroupBox gBoxProductId;
        private System.Windows.Forms.GroupBox gBoxMonitorScanPeriod;
        private System.Windows.Forms.Label lblMonitorScanRate;
        private ZalriLix.Controls.NumericUpDownEx nudMonitorScanPeriod;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnReset;
    }
}
