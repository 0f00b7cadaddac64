/*
 * Edits one byte as eight toggle buttons, with bit 7 on the left and bit 0 on the right. A
 * constructor or the Data setter pushes a byte out to the buttons. Each button change runs
 * cBtn_CheckedChanged, which rebuilds the byte from all eight buttons, so Data reads back what is
 * shown. btnRegBit maps bit numbers to buttons and is filled by GetRegBitControls only after
 * InitializeComponent has added the controls.
 */
namespace ZalriLix.Devices.Common.NvmData.PropertyEditors.Gpio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// Eight toggle buttons, one per bit of the byte. A pressed (checked) button means the bit is 0
    /// and shows "0"; a released button means 1.
    /// </summary>
    public class GpioOutPwrUpEditor : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Indexed by bit number, 0 being the least significant bit. It is filled from each
        /// CheckBox Tag, not from the named fields below.
        /// </summary>
        private CheckBox[] btnRegBit;
        private CheckBox btnRegBit0;
        private CheckBox btnRegBit1;
        private CheckBox btnRegBit2;
        private CheckBox btnRegBit3;
        private CheckBox btnRegBit4;
        private CheckBox btnRegBit5;
        private CheckBox btnRegBit6;
        private CheckBox btnRegBit7;
        /// <summary>
        /// The byte being edited. It stays zero until a constructor or Data sets it, which matches
        /// the designer state where every button starts pressed.
        /// </summary>
        private byte data;
        private IWindowsFormsEditorService editorService;
        private Label label1;
        private Label label2;

        public GpioOutPwrUpEditor()
        {
            // InitializeComponent has to run first, since GetRegBitControls finds the buttons by
            // walking this.Controls.
            this.InitializeComponent();
            this.btnRegBit = new CheckBox[8];
            this.GetRegBitControls(ref this.btnRegBit);
        }

        public GpioOutPwrUpEditor(byte data, IWindowsFormsEditorService editorService)
        {
            this.InitializeComponent();
            this.btnRegBit = new CheckBox[8];
            this.GetRegBitControls(ref this.btnRegBit);
            this.data = data;
            // The mask walks from 0x80 down to 0x01 while index walks 7 to 0, so bit n drives the
            // button whose Tag is n. For example, 0x81 leaves buttons 7 and 0 released and showing
            // "1".
            int mask = 0x80;
            int index = 7;
            while (mask != 0)
            {
                // A slot stays null when no CheckBox carries that Tag.
                if (this.btnRegBit[index] != null)
                {
                    if ((data & mask) == mask)
                    {
                        // Changing Checked raises cBtn_CheckedChanged, which rebuilds data from
                        // the buttons. A 0 bit on a button that already starts pressed raises
                        // nothing.
                        this.btnRegBit[index].Checked = false;
                        this.btnRegBit[index].Text = "1";
                    }
                    else
                    {
                        this.btnRegBit[index].Checked = true;
                        this.btnRegBit[index].Text = "0";
                    }
                }
                mask = mask >> 1;
                index--;
            }
            this.editorService = editorService;
        }

        private void cBtn_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            if (box.Checked)
            {
                box.Text = "0";
            }
            else
            {
                box.Text = "1";
            }
            // Rebuilds the whole byte from all eight buttons instead of flipping one bit, so data
            // always matches what is shown.
            this.data = 0;
            int mask = 0x80;
            int index = 7;
            while (mask != 0)
            {
                if (!this.btnRegBit[index].Checked)
                {
                    // For example, buttons 7 and 0 released with the rest pressed give 0x80 | 0x01
                    // = 0x81.
                    this.data = (byte)(this.data | ((byte)mask));
                }
                mask = mask >> 1;
                index--;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each CheckBox Tag must convert to 0–7. It is both the array slot and the bit number.
        /// </summary>
        private void GetRegBitControls(ref CheckBox[] buttons)
        {
            foreach (Control control in this.Controls)
            {
                if (control is CheckBox)
                {
                    // A Tag of "3" fills slot 3. A Tag that converts outside 0–7 throws here, and
                    // a repeated Tag overwrites the earlier slot.
                    buttons[Convert.ToInt32(control.Tag)] = (CheckBox)control;
                }
            }
        }

        /// <summary>
        /// Every button starts pressed with text "0". X positions run from 8 for bit 7 to 0xd3 for
        /// bit 0, and the labels "7" and "0" mark the two ends.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRegBit0 = new CheckBox();
            this.btnRegBit1 = new CheckBox();
            this.btnRegBit2 = new CheckBox();
            this.btnRegBit3 = new CheckBox();
            this.btnRegBit4 = new CheckBox();
            this.btnRegBit5 = new CheckBox();
            this.btnRegBit6 = new CheckBox();
            this.btnRegBit7 = new CheckBox();
            this.label1 = new Label();
            this.label2 = new Label();
            base.SuspendLayout();
            this.btnRegBit0.Appearance = Appearance.Button;
            this.btnRegBit0.Checked = true;
            this.btnRegBit0.CheckState = CheckState.Checked;
            this.btnRegBit0.FlatStyle = FlatStyle.System;
            this.btnRegBit0.Location = new Point(0xd3, 0x17);
            this.btnRegBit0.Name = "btnRegBit0";
            this.btnRegBit0.Size = new Size(0x17, 0x17);
            this.btnRegBit0.TabIndex = 9;
            this.btnRegBit0.TabStop = false;
            this.btnRegBit0.Tag = "0";
            this.btnRegBit0.Text = "0";
            this.btnRegBit0.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRegBit0.UseVisualStyleBackColor = true;
            this.btnRegBit0.CheckedChanged += new EventHandler(this.cBtn_CheckedChanged);
            this.btnRegBit1.Appearance = Appearance.Button;
            this.btnRegBit1.Checked = true;
            this.btnRegBit1.CheckState = CheckState.Checked;
            this.btnRegBit1.FlatStyle = FlatStyle.System;
            this.btnRegBit1.Location = new Point(0xb6, 0x17);
            this.btnRegBit1.Name = "btnRegBit1";
            this.btnRegBit1.Size = new Size(0x17, 0x17);
            this.btnRegBit1.TabIndex = 8;
            this.btnRegBit1.TabStop = false;
            this.btnRegBit1.Tag = "1";
            this.btnRegBit1.Text = "0";
            this.btnRegBit1.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRegBit1.UseVisualStyleBackColor = true;
            this.btnRegBit1.CheckedChanged += new EventHandler(this.cBtn_CheckedChanged);
            this.btnRegBit2.Appearance = Appearance.Button;
            this.btnRegBit2.Checked = true;
            this.btnRegBit2.CheckState = CheckState.Checked;
            this.btnRegBit2.FlatStyle = FlatStyle.System;
            this.btnRegBit2.Location = new Point(0x99, 0x17);
            this.btnRegBit2.Name = "btnRegBit2";
            this.btnRegBit2.Size = new Size(0x17, 0x17);
            this.btnRegBit2.TabIndex = 7;
            this.btnRegBit2.TabStop = false;
            this.btnRegBit2.Tag = "2";
            this.btnRegBit2.Text = "0";
            this.btnRegBit2.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRegBit2.UseVisualStyleBackColor = true;
            this.btnRegBit2.CheckedChanged += new EventHandler(this.cBtn_CheckedChanged);
            this.btnRegBit3.Appearance = Appearance.Button;
            this.btnRegBit3.Checked = true;
            this.btnRegBit3.CheckState = CheckState.Checked;
            this.btnRegBit3.FlatStyle = FlatStyle.System;
            this.btnRegBit3.Location = new Point(0x7c, 0x17);
            this.btnRegBit3.Name = "btnRegBit3";
            this.btnRegBit3.Size = new Size(0x17, 0x17);
            this.btnRegBit3.TabIndex = 6;
            this.btnRegBit3.TabStop = false;
            this.btnRegBit3.Tag = "3";
            this.btnRegBit3.Text = "0";
            this.btnRegBit3.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRegBit3.UseVisualStyleBackColor = true;
            this.btnRegBit3.CheckedChanged += new EventHandler(this.cBtn_CheckedChanged);
            this.btnRegBit4.Appearance = Appearance.Button;
            this.btnRegBit4.Checked = true;
            this.btnRegBit4.CheckState = CheckState.Checked;
            this.btnRegBit4.FlatStyle = FlatStyle.System;
            this.btnRegBit4.Location = new Point(0x5f, 0x17);
            this.btnRegBit4.Name = "btnRegBit4";
            this.btnRegBit4.Size = new Size(0x17, 0x17);
            this.btnRegBit4.TabIndex = 5;
            this.btnRegBit4.TabStop = false;
            this.btnRegBit4.Tag = "4";
            this.btnRegBit4.Text = "0";
            this.btnRegBit4.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRegBit4.UseVisualStyleBackColor = true;
            this.btnRegBit4.CheckedChanged += new EventHandler(this.cBtn_CheckedChanged);
            this.btnRegBit5.Appearance = Appearance.Button;
            this.btnRegBit5.Checked = true;
            this.btnRegBit5.CheckState = CheckState.Checked;
            this.btnRegBit5.FlatStyle = FlatStyle.System;
            this.btnRegBit5.Location = new Point(0x42, 0x17);
            this.btnRegBit5.Name = "btnRegBit5";
            this.btnRegBit5.Size = new Size(0x17, 0x17);
            this.btnRegBit5.TabIndex = 4;
            this.btnRegBit5.TabStop = false;
            this.btnRegBit5.Tag = "5";
            this.btnRegBit5.Text = "0";
            this.btnRegBit5.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRegBit5.UseVisualStyleBackColor = true;
            this.btnRegBit5.CheckedChanged += new EventHandler(this.cBtn_CheckedChanged);
            this.btnRegBit6.Appearance = Appearance.Button;
            this.btnRegBit6.Checked = true;
            this.btnRegBit6.CheckState = CheckState.Checked;
            this.btnRegBit6.FlatStyle = FlatStyle.System;
            this.btnRegBit6.Location = new Point(0x25, 0x17);
            this.btnRegBit6.Name = "btnRegBit6";
            this.btnRegBit6.Size = new Size(0x17, 0x17);
            this.btnRegBit6.TabIndex = 3;
            this.btnRegBit6.TabStop = false;
            this.btnRegBit6.Tag = "6";
            this.btnRegBit6.Text = "0";
            this.btnRegBit6.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRegBit6.UseVisualStyleBackColor = true;
            this.btnRegBit6.CheckedChanged += new EventHandler(this.cBtn_CheckedChanged);
            this.btnRegBit7.Appearance = Appearance.Button;
            this.btnRegBit7.Checked = true;
            this.btnRegBit7.CheckState = CheckState.Checked;
            this.btnRegBit7.FlatStyle = FlatStyle.System;
            this.btnRegBit7.Location = new Point(8, 0x17);
            this.btnRegBit7.Name = "btnRegBit7";
            this.btnRegBit7.Size = new Size(0x17, 0x17);
            this.btnRegBit7.TabIndex = 2;
            this.btnRegBit7.TabStop = false;
            this.btnRegBit7.Tag = "7";
            this.btnRegBit7.Text = "0";
            this.btnRegBit7.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRegBit7.UseVisualStyleBackColor = true;
            this.btnRegBit7.CheckedChanged += new EventHandler(this.cBtn_CheckedChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(13, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "7";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xd8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(13, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "0";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.btnRegBit0);
            base.Controls.Add(this.btnRegBit1);
            base.Controls.Add(this.btnRegBit2);
            base.Controls.Add(this.btnRegBit3);
            base.Controls.Add(this.btnRegBit4);
            base.Controls.Add(this.btnRegBit5);
            base.Controls.Add(this.btnRegBit6);
            base.Controls.Add(this.btnRegBit7);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Name = "GpioOutPwrUpEditor";
            base.Size = new Size(0xf3, 0x35);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public byte Data
        {
            get
            {
                // Kept current by cBtn_CheckedChanged, so reading it needs no scan of the buttons.
                return this.data;
            }
            set
            {
                // Changing Checked below raises cBtn_CheckedChanged, which recomputes data from
                // the buttons, so the bits are read from value. Once the loop ends, data again
                // equals value.
                if (this.data != value)
                {
                    // Only a byte that differs from data is pushed out; setting the same value
                    // leaves the buttons untouched.
                    this.data = value;
                    int mask = 0x80;
                    int index = 7;
                    while (mask != 0)
                    {
                        if (this.btnRegBit[index] != null)
                        {
                            if ((value & mask) == mask)
                            {
                                this.btnRegBit[index].Checked = false;
                                this.btnRegBit[index].Text = "1";
                            }
                            else
                            {
                                this.btnRegBit[index].Checked = true;
                                this.btnRegBit[index].Text = "0";
                            }
                        }
                        mask = mask >> 1;
                        index--;
                    }
                }
            }
        }
    }
}
