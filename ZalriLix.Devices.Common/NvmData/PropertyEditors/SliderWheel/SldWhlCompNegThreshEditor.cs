/*
 * Edits a one-byte threshold through a vertical track bar running from 0 to 255 and a text box
 * showing four times the bar value, from 0 to 1020. Changes flow both ways: moving the bar
 * rewrites the text, and typing a value in range moves the bar. Two in-handler flags stop each
 * update from echoing back into the control that started it. The text box is checked on every
 * keystroke and again on Validating, which restores the text held since Enter when the entry is
 * bad. Data holds the last byte accepted from either control.
 */
namespace ZalriLix.Devices.Common.NvmData.PropertyEditors.SliderWheel
{
    using Fusionbird.FusionToolkit.FusionTrackBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public class SldWhlCompNegThreshEditor : UserControl
    {
        private IContainer components;
        private byte data;
        private IWindowsFormsEditorService editorService;
        private Label lblUnit;
        private bool inBarDataValueChanged;
        private bool inTboxTrackValueTextChanged;
        private string previousValue = "";
        private FusionTrackBar tBarData;
        private TextBox tBoxTrackValue;

        public SldWhlCompNegThreshEditor()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the bar first and then writes the scaled text directly, so the text is right even
        /// when the bar value was unchanged and no ValueChanged fired. For example, data 37 shows
        /// 148.
        /// </summary>
        public SldWhlCompNegThreshEditor(byte data, IWindowsFormsEditorService editorService)
        {
            this.InitializeComponent();
            this.tBarData.Value = data;
            this.tBoxTrackValue.Text = (4 * this.tBarData.Value).ToString();
            this.data = data;
            this.editorService = editorService;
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
        /// Gives the bar a Maximum of 255 so its range matches a byte, and wires the text box's
        /// Enter, TextChanged, Validating and Validated handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.tBarData = new FusionTrackBar();
            this.tBoxTrackValue = new TextBox();
            this.lblUnit = new Label();
            this.tBarData.BeginInit();
            base.SuspendLayout();
            this.tBarData.Location = new Point(0x2c, 3);
            this.tBarData.Maximum = 0xff;
            this.tBarData.Name = "tBarData";
            this.tBarData.Orientation = Orientation.Vertical;
            this.tBarData.Size = new Size(0x2d, 0xac);
            this.tBarData.TabIndex = 0;
            this.tBarData.TickFrequency = 0x10;
            this.tBarData.TickStyle = TickStyle.Both;
            this.tBarData.ValueChanged += new EventHandler(this.tBarData_ValueChanged);
            this.tBoxTrackValue.Location = new Point(30, 0xb2);
            this.tBoxTrackValue.MaxLength = 0x8000;
            this.tBoxTrackValue.Name = "tBoxTrackValue";
            this.tBoxTrackValue.Size = new Size(0x49, 20);
            this.tBoxTrackValue.TabIndex = 1;
            this.tBoxTrackValue.Text = "0";
            this.tBoxTrackValue.TextAlign = HorizontalAlignment.Center;
            this.tBoxTrackValue.TextChanged += new EventHandler(this.tBoxTrackValue_TextChanged);
            this.tBoxTrackValue.Validated += new EventHandler(this.tBoxTrackValue_Validated);
            this.tBoxTrackValue.Enter += new EventHandler(this.tBoxTrackValue_Enter);
            this.tBoxTrackValue.Validating += new CancelEventHandler(this.tBoxTrackValue_Validating);
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new Point(0x6d, 0xb5);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new Size(0, 13);
            this.lblUnit.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.lblUnit);
            base.Controls.Add(this.tBoxTrackValue);
            base.Controls.Add(this.tBarData);
            base.Name = "BtnCompNegThreshEditor";
            base.Size = new Size(0x84, 0xcc);
            this.tBarData.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The flag set here makes the TextChanged raised by the text write skip parsing. The caret
        /// then moves to the end of the new text so it sits after the last digit.
        /// </summary>
        private void tBarData_ValueChanged(object sender, EventArgs e)
        {
            this.inBarDataValueChanged = true;
            if (!this.inTboxTrackValueTextChanged)
            {
                this.data = (byte)this.tBarData.Value;
                this.tBoxTrackValue.Text = (4 * this.tBarData.Value).ToString();
                this.tBoxTrackValue.SelectionStart = this.tBoxTrackValue.Text.Length;
                this.tBoxTrackValue.SelectionLength = 0;
            }
            this.inBarDataValueChanged = false;
        }

        /// <summary>
        /// Keeps the text as it was when focus entered the box, so Validating can put it back when
        /// the edited text is rejected.
        /// </summary>
        private void tBoxTrackValue_Enter(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            this.previousValue = box.Text;
        }

        /// <summary>
        /// Empty text and a lone minus sign are skipped, so partial typing raises no error. Text
        /// that is not a number, or is too large for a 16-bit integer, makes Convert throw and
        /// shows a warning. A number outside 0 to 1020 only turns the box red and leaves data and
        /// the bar as they were.
        /// </summary>
        private void tBoxTrackValue_TextChanged(object sender, EventArgs e)
        {
            short value = 0;
            this.inTboxTrackValueTextChanged = true;
            if (!this.inBarDataValueChanged && ((this.tBoxTrackValue.Text != "-") && (this.tBoxTrackValue.Text != "")))
            {
                short lower = 0;
                short upper = 0x3fc;
                try
                {
                    value = Convert.ToInt16(this.tBoxTrackValue.Text);
                    if ((value <= upper) && (value >= lower))
                    {
                        this.tBoxTrackValue.BackColor = SystemColors.Window;
                        // Integer division truncates, so "1001" gives 250. Because the flag is
                        // set, the bar change does not rewrite the text. Only a value in range
                        // reaches data and the bar.
                        this.data = (byte)(value / 4);
                        this.tBarData.Value = this.data;
                    }
                    else
                    {
                        this.tBoxTrackValue.BackColor = Color.Red;
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message + "The value must be in the range: " + lower.ToString() + " - " + upper.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            this.inTboxTrackValueTextChanged = false;
        }

        /// <summary>
        /// Runs after Validating has either accepted the text or restored the previous one, and
        /// stores the text divided by four, with the remainder dropped.
        /// </summary>
        private void tBoxTrackValue_Validated(object sender, EventArgs e)
        {
            this.data = (byte)(Convert.ToInt16(this.tBoxTrackValue.Text) / 4);
            this.tBarData.Value = this.data;
        }

        /// <summary>
        /// e.Cancel is not set, so focus still leaves the box after a rejected entry. The restored
        /// text then passes through TextChanged and Validated.
        /// </summary>
        private void tBoxTrackValue_Validating(object sender, CancelEventArgs e)
        {
            TextBox box = (TextBox)sender;
            short value;
            short lower = 0;
            short upper = 0x3fc;
            try
            {
                value = Convert.ToInt16(this.tBoxTrackValue.Text);
                if ((value > upper) || (value < lower))
                {
                    throw new Exception("The value must be in the range: " + lower.ToString() + " - " + upper.ToString());
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                box.Text = this.previousValue;
            }
        }

        /// <summary>
        /// Setting assigns the bar only when the new value differs from it. The bar's ValueChanged
        /// then rewrites the text, keeping both controls and data in step.
        /// </summary>
        public byte Data
        {
            get
            {
                return this.data;
            }
            set
            {
                if (this.tBarData.Value != value)
                {
                    this.data = value;
                    this.tBarData.Value = this.data;
                }
            }
        }
    }
}
