using System.Windows.Forms;

namespace SX863xSX864xEVK
{
    public partial class SX863xControl : UserControl
    {
        public enum SX863xControlModeEnum { NORMAL, CONFIG };

        private System.ComponentModel.IContainer components;
        private ToolStripButton tsBtnOpenConfig;
        private ToolStripButton tsBtnSaveConfig;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsBtnCut;
        private ToolStripButton tsBtnCopy;
        private ToolStripButton tsBtnPaste;
        private ToolStripStatusLabel tsCharacterPosition;
        private ZalriLix.Devices.SX863x.Controls.DeviceViewControl sx863xDataViewControl;
        private ToolTip tipSX863xControl;
        private ZalriLix.Devices.Common.DeviceStatusDisplay deviceStatusDisplay1;

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
        /// <summary>
        /// Component Initialize
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCharacterPosition = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsBtnOpenConfig = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSaveConfig = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCut = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCopy = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPaste = new System.Windows.Forms.ToolStripButton();
            this.tipSX863xControl = new System.Windows.Forms.ToolTip(this.components);
            this.deviceStatusDisplay1 = new ZalriLix.Devices.Common.DeviceStatusDisplay();
            this.sx863xDataViewControl = new ZalriLix.Devices.SX863x.Controls.DeviceViewControl();
            this.SuspendLayout();
            
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            
            // 
            // tsCharacterPosition
            // 
            this.tsCharacterPosition.Name = "tsCharacterPosition";
            this.tsCharacterPosition.Size = new System.Drawing.Size(380, 17);
            this.tsCharacterPosition.Spring = true;
            this.tsCharacterPosition.Text = "-";
            this.tsCharacterPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // 
            // tsBtnOpenConfig
            // 
            this.tsBtnOpenConfig.Name = "tsBtnOpenConfig";
            this.tsBtnOpenConfig.Size = new System.Drawing.Size(23, 23);
            
            // 
            // tsBtnSaveConfig
            // 
            this.tsBtnSaveConfig.Name = "tsBtnSaveConfig";
            this.tsBtnSaveConfig.Size = new System.Drawing.Size(23, 23);
            
            
            // 
            // tsBtnCut
            // 
            this.tsBtnCut.Name = "tsBtnCut";
            this.tsBtnCut.Size = new System.Drawing.Size(23, 23);
            
            // 
            // tsBtnCopy
            // 
            this.tsBtnCopy.Name = "tsBtnCopy";
            this.tsBtnCopy.Size = new System.Drawing.Size(23, 23);
            
            
            // 
            // tsBtnPaste
            // 
            this.tsBtnPaste.Name = "tsBtnPaste";
            this.tsBtnPaste.Size = new System.Drawing.Size(23, 23);
            
            // 
            // tipSX863xControl
            // 
            this.tipSX863xControl.ShowAlways = true;
            
            // 
            // deviceStatusDisplay1
            // 
            this.deviceStatusDisplay1.AutoSize = true;
            this.deviceStatusDisplay1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.deviceStatusDisplay1.Location = new System.Drawing.Point(3, 495);
            this.deviceStatusDisplay1.Name = "deviceStatusDisplay1";
            this.deviceStatusDisplay1.Size = new System.Drawing.Size(697, 27);
            this.deviceStatusDisplay1.Status = null;
            this.deviceStatusDisplay1.TabIndex = 1;
            
            // 
            // sx863xDataViewControl
            // 
            this.sx863xDataViewControl.BackColor = System.Drawing.Color.Transparent;
            this.sx863xDataViewControl.Location = new System.Drawing.Point(0, 0);
            this.sx863xDataViewControl.Name = "sx863xDataViewControl";
            this.sx863xDataViewControl.Size = new System.Drawing.Size(1008, 495);
            this.sx863xDataViewControl.TabIndex = 0;
            this.sx863xDataViewControl.DocumentationChanged += new global::ZalriLix.General.Interfaces.DocumentationChangedEventHandler(this.sx863xDataViewControl_DocumentationChanged);
            
            // 
            // SX863xControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.deviceStatusDisplay1);
            this.Controls.Add(this.sx863xDataViewControl);
            this.Name = "SX863xControl";
            this.Size = new System.Drawing.Size(1008, 525);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
