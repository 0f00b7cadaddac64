using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalriLix.Devices.Common.Controls
{
    partial class RegisterTableControl
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel panel;
        private Label label;
        private List<Label> labelList;
        private int tabIndex;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Name = "RegisterTableControl";
            this.Size = new System.Drawing.Size(0, 0);
            this.ResumeLayout(false);
        }
    }
}
