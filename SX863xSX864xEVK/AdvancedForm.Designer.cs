namespace SX863xSX864xEVK {
    partial class AdvancedForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#region Members
		private ZedGraph.ZedGraphControl sensorsRawDataBarGraph;
		private ZedGraph.ZedGraphControl sensorsDiffDataLineGraph;
		private ZedGraph.ZedGraphControl sensorsAvgDataLineGraph;
		private ZedGraph.ZedGraphControl sensorsRawDataLineGraph;
		private System.Windows.Forms.StatusStrip ssStatus;
		private System.Windows.Forms.ToolStripStatusLabel tsLblStatus;
		private ZalriLix.Devices.Common.Controls.RegisterTableControl registerTable;
		private System.Windows.Forms.SaveFileDialog sfLogSaveFileDlg;
		private System.Windows.Forms.ToolTip tipAdvancedFormControl;
		private System.Windows.Forms.Button btnUpdateRegisters;
		private ZalriLix.Devices.SX863x.Controls.DataLogControl sx863xDataLogControl;
        private ZalriLix.Devices.SX863x.Controls.SensorsDataDisplay sx863xSensorsDataDisplay;
        private ZalriLix.Devices.SX864x.Controls.DataLogControl sx864xDataLogControl;
        private ZalriLix.Devices.SX864x.Controls.SensorsDataDisplay sx864xSensorsDataDisplay;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSensorsData;
        private System.Windows.Forms.TabPage tabLog;
		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedForm));
            this.sensorsRawDataBarGraph = new ZedGraph.ZedGraphControl();
            this.sensorsDiffDataLineGraph = new ZedGraph.ZedGraphControl();
            this.sensorsAvgDataLineGraph = new ZedGraph.ZedGraphControl();
            this.sensorsRawDataLineGraph = new ZedGraph.ZedGraphControl();
            this.ssStatus = new System.Windows.Forms.StatusStrip();
            this.tsLblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sfLogSaveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.tipAdvancedFormControl = new System.Windows.Forms.ToolTip(this.components);
            this.btnUpdateRegisters = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSensorsData = new System.Windows.Forms.TabPage();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.sx864xSensorsDataDisplay = new ZalriLix.Devices.SX864x.Controls.SensorsDataDisplay();
            this.sx863xDataLogControl = new ZalriLix.Devices.SX863x.Controls.DataLogControl();
            this.sx863xSensorsDataDisplay = new ZalriLix.Devices.SX863x.Controls.SensorsDataDisplay();
            this.sx864xDataLogControl = new ZalriLix.Devices.SX864x.Controls.DataLogControl();
            this.registerTable = new ZalriLix.Devices.Common.Controls.RegisterTableControl();
            this.ssStatus.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabSensorsData.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // sensorsRawDataBarGraph
            // 
            this.sensorsRawDataBarGraph.Location = new System.Drawing.Point(0, 2);
            this.sensorsRawDataBarGraph.Name = "sensorsRawDataBarGraph";
            this.sensorsRawDataBarGraph.ScrollGrace = 0;
            this.sensorsRawDataBarGraph.ScrollMaxX = 0;
            this.sensorsRawDataBarGraph.ScrollMaxY = 0;
            this.sensorsRawDataBarGraph.ScrollMaxY2 = 0;
            this.sensorsRawDataBarGraph.ScrollMinX = 0;
            this.sensorsRawDataBarGraph.ScrollMinY = 0;
            this.sensorsRawDataBarGraph.ScrollMinY2 = 0;
            this.sensorsRawDataBarGraph.Size = new System.Drawing.Size(272, 207);
            this.sensorsRawDataBarGraph.TabIndex = 0;
            // 
            // sensorsDiffDataLineGraph
            // 
            this.sensorsDiffDataLineGraph.Location = new System.Drawing.Point(719, 2);
            this.sensorsDiffDataLineGraph.Name = "sensorsDiffDataLineGraph";
            this.sensorsDiffDataLineGraph.ScrollGrace = 0;
            this.sensorsDiffDataLineGraph.ScrollMaxX = 0;
            this.sensorsDiffDataLineGraph.ScrollMaxY = 0;
            this.sensorsDiffDataLineGraph.ScrollMaxY2 = 0;
            this.sensorsDiffDataLineGraph.ScrollMinX = 0;
            this.sensorsDiffDataLineGraph.ScrollMinY = 0;
            this.sensorsDiffDataLineGraph.ScrollMinY2 = 0;
            this.sensorsDiffDataLineGraph.Size = new System.Drawing.Size(289, 207);
            this.sensorsDiffDataLineGraph.TabIndex = 3;
            // 
            // sensorsAvgDataLineGraph
            // 
            this.sensorsAvgDataLineGraph.Location = new System.Drawing.Point(495, 2);
            this.sensorsAvgDataLineGraph.Name = "sensorsAvgDataLineGraph";
            this.sensorsAvgDataLineGraph.ScrollGrace = 0;
            this.sensorsAvgDataLineGraph.ScrollMaxX = 0;
            this.sensorsAvgDataLineGraph.ScrollMaxY = 0;
            this.sensorsAvgDataLineGraph.ScrollMaxY2 = 0;
            this.sensorsAvgDataLineGraph.ScrollMinX = 0;
            this.sensorsAvgDataLineGraph.ScrollMinY = 0;
            this.sensorsAvgDataLineGraph.ScrollMinY2 = 0;
            this.sensorsAvgDataLineGraph.Size = new System.Drawing.Size(225, 207);
            this.sensorsAvgDataLineGraph.TabIndex = 2;
            // 
            // sensorsRawDataLineGraph
            // 
            this.sensorsRawDataLineGraph.Location = new System.Drawing.Point(271, 2);
            this.sensorsRawDataLineGraph.Name = "sensorsRawDataLineGraph";
            this.sensorsRawDataLineGraph.ScrollGrace = 0;
            this.sensorsRawDataLineGraph.ScrollMaxX = 0;
            this.sensorsRawDataLineGraph.ScrollMaxY = 0;
            this.sensorsRawDataLineGraph.ScrollMaxY2 = 0;
            this.sensorsRawDataLineGraph.ScrollMinX = 0;
            this.sensorsRawDataLineGraph.ScrollMinY = 0;
            this.sensorsRawDataLineGraph.ScrollMinY2 = 0;
            this.sensorsRawDataLineGraph.Size = new System.Drawing.Size(225, 207);
            this.sensorsRawDataLineGraph.TabIndex = 1;
            // 
            // ssStatus
            // 
            this.ssStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLblStatus});
            this.ssStatus.Location = new System.Drawing.Point(0, 574);
            this.ssStatus.Name = "ssStatus";
            this.ssStatus.Size = new System.Drawing.Size(1008, 22);
            this.ssStatus.SizingGrip = false;
            this.ssStatus.TabIndex = 7;
            this.ssStatus.Text = "statusStrip1";
            // 
            // tsLblStatus
            // 
            this.tsLblStatus.Name = "tsLblStatus";
            this.tsLblStatus.Size = new System.Drawing.Size(11, 17);
            this.tsLblStatus.Text = "-";
            // 
            // sfLogSaveFileDlg
            // 
            this.sfLogSaveFileDlg.DefaultExt = "log";
            this.sfLogSaveFileDlg.Filter = "Log Files(*.log)|*.log|AllFiles(*.*)|*.*";
            // 
            // tipAdvancedFormControl
            // 
            this.tipAdvancedFormControl.ShowAlways = true;
            // 
            // btnUpdateRegisters
            // 
            this.btnUpdateRegisters.Location = new System.Drawing.Point(861, 548);
            this.btnUpdateRegisters.Name = "btnUpdateRegisters";
            this.btnUpdateRegisters.Size = new System.Drawing.Size(50, 23);
            this.btnUpdateRegisters.TabIndex = 6;
            this.btnUpdateRegisters.Text = "Update";
            this.btnUpdateRegisters.UseVisualStyleBackColor = true;
            this.btnUpdateRegisters.Click += new System.EventHandler(this.btnUpdateRegisters_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSensorsData);
            this.tabControl1.Controls.Add(this.tabLog);
            this.tabControl1.Location = new System.Drawing.Point(3, 213);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(782, 358);
            this.tabControl1.TabIndex = 4;
            // 
            // tabSensorsData
            // 
            this.tabSensorsData.Controls.Add(this.sx863xSensorsDataDisplay);
            this.tabSensorsData.Controls.Add(this.sx864xSensorsDataDisplay);
            this.tabSensorsData.Location = new System.Drawing.Point(4, 22);
            this.tabSensorsData.Name = "tabSensorsData";
            this.tabSensorsData.Padding = new System.Windows.Forms.Padding(3);
            this.tabSensorsData.Size = new System.Drawing.Size(774, 332);
            this.tabSensorsData.TabIndex = 0;
            this.tabSensorsData.Text = "Sensors data";
            this.tabSensorsData.UseVisualStyleBackColor = true;
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.sx863xDataLogControl);
            this.tabLog.Controls.Add(this.sx864xDataLogControl);
            this.tabLog.Location = new System.Drawing.Point(4, 22);
            this.tabLog.Name = "tabLog";
            this.tabLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabLog.Size = new System.Drawing.Size(774, 332);
            this.tabLog.TabIndex = 1;
            this.tabLog.Text = "Log";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // sx864xSensorsDataDisplay
            // 
            this.sx864xSensorsDataDisplay.Location = new System.Drawing.Point(3, 3);
            this.sx864xSensorsDataDisplay.Name = "sx864xSensorsDataDisplay";
            this.sx864xSensorsDataDisplay.Size = new System.Drawing.Size(768, 326);
            this.sx864xSensorsDataDisplay.TabIndex = 0;
            this.sx864xSensorsDataDisplay.Error += new ZalriLix.General.Events.ErrorEventHandler(this.sx864xSensorsDataDisplay_Error);
            this.sx864xSensorsDataDisplay.GraphsEnabled += new ZalriLix.Devices.SX864x.Controls.SensorsDataDisplay.GraphsEnabledEventHandler(this.sx864xSensorsDataDisplay_GraphsEnabled);
            this.sx864xSensorsDataDisplay.GraphsDataChanged += new System.EventHandler(this.sx864xSensorsDataDisplay_GraphsDataChanged);
            this.sx864xSensorsDataDisplay.GraphsDisplayChanged += new System.EventHandler(this.sx864xSensorsDataDisplay_GraphsDisplayChanged);
            // 
            // sx863xDataLogControl
            // 
            this.sx863xDataLogControl.Location = new System.Drawing.Point(3, 3);
            this.sx863xDataLogControl.Name = "sx863xDataLogControl";
            this.sx863xDataLogControl.Size = new System.Drawing.Size(768, 326);
            this.sx863xDataLogControl.TabIndex = 14;
            // 
            // sx863xSensorsDataDisplay
            // 
            this.sx863xSensorsDataDisplay.Location = new System.Drawing.Point(3, 3);
            this.sx863xSensorsDataDisplay.Name = "sx863xSensorsDataDisplay";
            this.sx863xSensorsDataDisplay.Size = new System.Drawing.Size(768, 326);
            this.sx863xSensorsDataDisplay.TabIndex = 0;
            this.sx863xSensorsDataDisplay.Error += new ZalriLix.General.Events.ErrorEventHandler(this.sx863xSensorsDataDisplay_Error);
            this.sx863xSensorsDataDisplay.GraphsEnabled += new ZalriLix.Devices.SX863x.Controls.SensorsDataDisplay.GraphsEnabledEventHandler(this.sx863xSensorsDataDisplay_GraphsEnabled);
            this.sx863xSensorsDataDisplay.GraphsDataChanged += new System.EventHandler(this.sx863xSensorsDataDisplay_GraphsDataChanged);
            this.sx863xSensorsDataDisplay.GraphsDisplayChanged += new System.EventHandler(this.sx863xSensorsDataDisplay_GraphsDisplayChanged);
            // 
            // sx864xDataLogControl
            // 
            this.sx864xDataLogControl.Location = new System.Drawing.Point(3, 3);
            this.sx864xDataLogControl.Name = "sx864xDataLogControl";
            this.sx864xDataLogControl.Size = new System.Drawing.Size(768, 326);
            this.sx864xDataLogControl.TabIndex = 14;
            // 
            // registerTable
            // 
            this.registerTable.AutoSize = true;
            this.registerTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.registerTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.registerTable.Location = new System.Drawing.Point(787, 213);
            this.registerTable.Name = "registerTable";
            this.registerTable.Size = new System.Drawing.Size(221, 421);
            this.registerTable.Split = ((uint)(1u));
            this.registerTable.TabIndex = 5;
            // 
            // AdvancedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 596);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.sensorsAvgDataLineGraph);
            this.Controls.Add(this.sensorsRawDataLineGraph);
            this.Controls.Add(this.btnUpdateRegisters);
            this.Controls.Add(this.ssStatus);
            this.Controls.Add(this.registerTable);
            this.Controls.Add(this.sensorsRawDataBarGraph);
            this.Controls.Add(this.sensorsDiffDataLineGraph);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1200, 1200);
            this.Name = "AdvancedForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Advanced";
            this.Load += new System.EventHandler(this.AdvancedFrom_Load);
            this.Activated += new System.EventHandler(this.AdvancedFrom_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AdvancedFrom_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AdvancedFrom_KeyDown);
            this.ssStatus.ResumeLayout(false);
            this.ssStatus.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabSensorsData.ResumeLayout(false);
            this.tabLog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion




    }
}
