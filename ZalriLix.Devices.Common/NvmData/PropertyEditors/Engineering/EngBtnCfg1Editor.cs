/*
 * A WinForms user control shows one packed byte as a retry combo box, two radio-button pairs and a
 * 0–15 spinner. The constructor and the Data setter unpack the byte into the controls. Every
 * control's change event runs controls_DataChanged, which repacks the controls into the data
 * field, so Data returns what is on screen.
 */
using ZalriLix.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ZalriLix.Devices.Common.NvmData.PropertyEditors.Engineering
{
    /// <summary>
    /// Edits one configuration byte: bits 7-6 pick the retry choice, bit 5 selects all-sensor
    /// compensation, bit 4 turns global compensation on, and bits 3-0 hold the noise threshold
    /// count.
    /// </summary>
    public class EngBtnCfg1Editor : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ComboBox cBox1;
        private Label label2;
        private Label label1;
        private Label label3;
        private Panel panel1;
        private RadioButton rBtn2;
        private RadioButton rBtn1;
        private Panel panel2;
        private RadioButton rBtn4;
        private RadioButton rBtn3;
        private Label label4;
        private NumericUpDownEx nud1;
        /// <summary>
        /// The packed byte. controls_DataChanged rewrites it on each control change, so it follows
        /// the controls, not the last value passed in.
        /// </summary>
        private byte data;
        private IWindowsFormsEditorService editorService;

        /// <summary>
        /// Only the components container is released here; base.Dispose handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel1 = new Panel();
            rBtn2 = new RadioButton();
            rBtn1 = new RadioButton();
            cBox1 = new ComboBox();
            label2 = new Label();
            label1 = new Label();
            label3 = new Label();
            panel2 = new Panel();
            rBtn4 = new RadioButton();
            rBtn3 = new RadioButton();
            label4 = new Label();
            nud1 = new NumericUpDownEx();
            tableLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)nud1).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(panel1, 1, 1);
            tableLayoutPanel1.Controls.Add(cBox1, 1, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(panel2, 1, 2);
            tableLayoutPanel1.Controls.Add(label4, 0, 3);
            tableLayoutPanel1.Controls.Add(nud1, 1, 3);
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(233, 142);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel1.Controls.Add(rBtn2);
            panel1.Controls.Add(rBtn1);
            panel1.Location = new Point(120, 38);
            panel1.Name = "panel1";
            panel1.Size = new Size(110, 46);
            panel1.TabIndex = 3;
            // 
            // rBtn2
            // 
            rBtn2.AutoSize = true;
            rBtn2.Location = new Point(3, 26);
            rBtn2.Name = "rBtn2";
            rBtn2.Size = new Size(75, 17);
            rBtn2.TabIndex = 1;
            rBtn2.Text = "All sensors";
            rBtn2.UseVisualStyleBackColor = true;
            rBtn2.CheckedChanged += new EventHandler(controls_DataChanged);
            // 
            // rBtn1
            // 
            rBtn1.AutoSize = true;
            rBtn1.Checked = true;
            rBtn1.Location = new Point(3, 3);
            rBtn1.Name = "rBtn1";
            rBtn1.Size = new Size(104, 17);
            rBtn1.TabIndex = 0;
            rBtn1.TabStop = true;
            rBtn1.Text = "Individual sensor";
            rBtn1.UseVisualStyleBackColor = true;
            rBtn1.CheckedChanged += new EventHandler(controls_DataChanged);
            // 
            // cBox1
            // 
            cBox1.Anchor = AnchorStyles.None;
            cBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            cBox1.FormattingEnabled = true;
            cBox1.Items.AddRange(new object[] { "Forever", "4", "16", "64" });
            cBox1.Location = new Point(120, 7);
            cBox1.Name = "cBox1";
            cBox1.Size = new Size(110, 21);
            cBox1.TabIndex = 1;
            cBox1.SelectedIndexChanged += new EventHandler(controls_DataChanged);
            // 
            // label2
            // 
            label2.Location = new Point(3, 35);
            label2.Name = "label2";
            label2.Size = new Size(111, 49);
            label2.TabIndex = 2;
            label2.Text = "Offset compensation:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.Location = new Point(3, 0);
            label1.Name = "label1";
            label1.Size = new Size(111, 35);
            label1.TabIndex = 0;
            label1.Text = "Offset compensation retry:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.Location = new Point(3, 87);
            label3.Name = "label3";
            label3.Size = new Size(111, 23);
            label3.TabIndex = 4;
            label3.Text = "Global compensation:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            panel2.AutoSize = true;
            panel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel2.Controls.Add(rBtn4);
            panel2.Controls.Add(rBtn3);
            panel2.Location = new Point(120, 90);
            panel2.Name = "panel2";
            panel2.Size = new Size(98, 23);
            panel2.TabIndex = 5;
            // 
            // rBtn4
            // 
            rBtn4.AutoSize = true;
            rBtn4.Location = new Point(54, 3);
            rBtn4.Name = "rBtn4";
            rBtn4.Size = new Size(41, 17);
            rBtn4.TabIndex = 1;
            rBtn4.Text = "ON";
            rBtn4.UseVisualStyleBackColor = true;
            rBtn4.CheckedChanged += new EventHandler(controls_DataChanged);
            // 
            // rBtn3
            // 
            rBtn3.AutoSize = true;
            rBtn3.Checked = true;
            rBtn3.Location = new Point(3, 3);
            rBtn3.Name = "rBtn3";
            rBtn3.Size = new Size(45, 17);
            rBtn3.TabIndex = 0;
            rBtn3.TabStop = true;
            rBtn3.Text = "OFF";
            rBtn3.UseVisualStyleBackColor = true;
            rBtn3.CheckedChanged += new EventHandler(controls_DataChanged);
            // 
            // label4
            // 
            label4.Location = new Point(3, 116);
            label4.Name = "label4";
            label4.Size = new Size(111, 23);
            label4.TabIndex = 6;
            label4.Text = "Noise thres cnt:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nud1
            // 
            nud1.Location = new Point(120, 119);
            nud1.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            nud1.Name = "nud1";
            nud1.Size = new Size(110, 20);
            nud1.TabIndex = 7;
            nud1.TextAlign = HorizontalAlignment.Right;
            nud1.ValueChanged += new EventHandler(controls_DataChanged);
            // 
            // EngBtnCfg1Editor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(tableLayoutPanel1);
            Name = "EngBtnCfg1Editor";
            Size = new Size(239, 148);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((ISupportInitialize)nud1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public EngBtnCfg1Editor()
        {
            InitializeComponent();
        }

        public EngBtnCfg1Editor(byte data, IWindowsFormsEditorService editorService)
        {
            InitializeComponent();
            // Each control assignment below raises controls_DataChanged, which rebuilds data from
            // the controls, so data ends up matching them.
            this.data = data;
            // For example, 0xA5 selects "16", All sensors, OFF and a count of 5.
            cBox1.SelectedIndex = (data >> 6) & 3;
            // Both buttons of each pair are set explicitly, so one is checked whatever the order
            // the events fire in.
            rBtn1.Checked = (data & 0x20) == 0x20 ? false : true;
            rBtn2.Checked = (data & 0x20) == 0x20 ? true : false;
            rBtn3.Checked = (data & 0x10) == 0x10 ? false : true;
            rBtn4.Checked = (data & 0x10) == 0x10 ? true : false;
            // The mask limits the value to 0–15, which stays inside nud1's Maximum of 15.
            nud1.Value = data & 0xF;
            this.editorService = editorService;
        }

        public byte Data
        {
            get { return data; }
            set
            {
                // While the controls change, each event rebuilds data from a mix of old and new
                // settings. After the last assignment data equals value, because all eight bits
                // round-trip.
                if (data != value)
                {
                    data = value;
                    cBox1.SelectedIndex = (value >> 6) & 3;
                    rBtn1.Checked = (value & 0x20) == 0x20 ? false : true;
                    rBtn2.Checked = (value & 0x20) == 0x20 ? true : false;
                    rBtn3.Checked = (value & 0x10) == 0x10 ? false : true;
                    rBtn4.Checked = (value & 0x10) == 0x10 ? true : false;
                    nud1.Value = value & 0xF;
                }
            }
        }

        /// <summary>
        /// Packs the controls back into the layout that the constructor and Data unpack; the mask
        /// keeps the count out of the flag bits.
        /// </summary>
        private void controls_DataChanged(object sender, EventArgs e)
        {
            // Example: index 2, All sensors, OFF and count 5 give 0x80 | 0x20 | 0x00 | 0x05 =
            // 0xA5.
            data = (byte)(cBox1.SelectedIndex << 6 | (rBtn2.Checked ? 0x20 : 0x00) | (rBtn4.Checked ? 0x10 : 0x00) | ((byte)nud1.Value & 0xF));
        }
    }
}
