/*
 * Edits a byte value, labelled in seconds, through a vertical slider and a text box kept in step.
 * The current value is held in the data field that Data returns. Slider moves write data and the
 * text. Typed text that parses as a 16-bit integer in 0 to 255 writes data and the slider, while a
 * number outside that range only turns the box red. Two flags stop each change handler from
 * feeding back into the other, and on leaving the box, bad text reverts to its value on entry
 * before Validated stores it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Fusionbird.FusionToolkit.FusionTrackBar;

namespace ZalriLix.Devices.Common.NvmData.PropertyEditors.General
{
	/// <summary>
	/// Summary description for GenPassiveTimerEditor.
	/// </summary>
	public class GenPassiveTimerEditor : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

        string previousValue = "";

        /// <summary>
        /// Written by both handlers and by Validated, and returned by Data instead of reading the
        /// slider.
        /// </summary>
        private byte data;
        private IWindowsFormsEditorService editorService;

        /// <summary>
        /// Set while the slider handler writes the text, so TextChanged skips parsing.
        /// </summary>
        private bool inBarDataValueChanged = false;
        /// <summary>
        /// Set while typed text is applied, so the slider's ValueChanged does not rewrite the text
        /// and move the caret while the user types.
        /// </summary>
        private bool inTboxTrackValueTextChanged = false;

        private Fusionbird.FusionToolkit.FusionTrackBar.FusionTrackBar tBarData;
        private System.Windows.Forms.TextBox tBoxTrackValue;
        private System.Windows.Forms.Label lblUnit;

        public GenPassiveTimerEditor()
        {
            InitializeComponent();
        }

        public GenPassiveTimerEditor(byte data, IWindowsFormsEditorService editorService)
        {
            InitializeComponent();
            tBarData.Value = data;
            // The text is set explicitly because the slider starts at 1 while the box starts at
            // "0". If data is 1, the slider value does not change, so no ValueChanged may follow
            // to update the box.
            tBoxTrackValue.Text = tBarData.Value.ToString();
            this.data = data;
            this.editorService = editorService;
        }

        public byte Data
        {
            get { return data; }

            set
            {
                // The comparison is against the slider, not data, so nothing is written when the
                // slider already holds the value.
                if (tBarData.Value != value)
                {
                    this.data = value;
                    tBarData.Value = data;
                }
            }
        }

        private void tBarData_ValueChanged(object sender, EventArgs e)
        {
            inBarDataValueChanged = true;

            if (!inTboxTrackValueTextChanged)
            {
                data = (byte)tBarData.Value;
                tBoxTrackValue.Text = tBarData.Value.ToString();
                // Puts the caret after the last digit once the text is replaced.
                tBoxTrackValue.SelectionStart = tBoxTrackValue.Text.Length;
                tBoxTrackValue.SelectionLength = 0;
            }
            inBarDataValueChanged = false;
        }

        private void tBoxTrackValue_TextChanged(object sender, EventArgs e)
        {
            inTboxTrackValueTextChanged = true;

            if (!inBarDataValueChanged)
            {
                if (tBoxTrackValue.Text == "-" || tBoxTrackValue.Text == "")
                {
                    inTboxTrackValueTextChanged = false;
                    return;
                }

                double value = 1;
                double lower = 0.0;
                double upper = 255;

                try
                {
                    // ToInt16 accepts -32768 to 32767. For example, "300" parses and is caught by
                    // the range test, while "40000" overflows into the catch.
                    value = Convert.ToInt16(tBoxTrackValue.Text);

                    if (value > upper || value < lower)
                    {
                        tBoxTrackValue.BackColor = Color.Red;
                    }
                    else
                    {
                        tBoxTrackValue.BackColor = SystemColors.Window;
                        // Only a value in range reaches data and the slider.
                        data = (byte)value;
                        tBarData.Value = data;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "The value must be in the range: " + lower.ToString()
                      + " - " + upper.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The flag must be cleared on every exit. If it stayed set, later slider moves
                    // would stop updating the text.
                    inTboxTrackValueTextChanged = false;
                    return;

                }
            }
            inTboxTrackValueTextChanged = false;
        }

        private void tBoxTrackValue_Enter(object sender, EventArgs e)
        {
            TextBox localBox = (TextBox)sender;
            previousValue = localBox.Text;
        }

        private void tBoxTrackValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox localBox = (TextBox)sender;
            short value;
            short lower = 0;
            short upper = 255;

            //while the new value could be parsed it will remain for further operation, otherwise
            //revert to the previous value
            try
            {
                // Applies the same range as TextChanged. An out-of-range number is thrown as an
                // exception, so a single catch both shows the message and restores previousValue.
                value = Convert.ToInt16(tBoxTrackValue.Text);
                if (value > upper || value < lower)
                {
                    throw new Exception("The value must be in the range: " + lower.ToString() + " - " + upper.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                localBox.Text = previousValue;
            }
        }

        private void tBoxTrackValue_Validated(object sender, EventArgs e)
        {
            // Runs after Validating has accepted the text or restored it from entry. For example,
            // "200" is cast to the byte 200.
            data = (byte)Convert.ToInt16(tBoxTrackValue.Text);
            tBarData.Value = data;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tBarData = new Fusionbird.FusionToolkit.FusionTrackBar.FusionTrackBar();
            this.tBoxTrackValue = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tBarData)).BeginInit();
            this.SuspendLayout();
            // 
            // tBarData
            // 
            this.tBarData.Location = new System.Drawing.Point(44, 3);
            this.tBarData.Maximum = 255;
            this.tBarData.Name = "tBarData";
            this.tBarData.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBarData.Size = new System.Drawing.Size(45, 172);
            this.tBarData.TabIndex = 0;
            this.tBarData.TickFrequency = 16;
            this.tBarData.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tBarData.Value = 1;
            this.tBarData.ValueChanged += new System.EventHandler(this.tBarData_ValueChanged);
            // 
            // tBoxTrackValue
            // 
            this.tBoxTrackValue.Location = new System.Drawing.Point(30, 178);
            this.tBoxTrackValue.MaxLength = 32768;
            this.tBoxTrackValue.Name = "tBoxTrackValue";
            this.tBoxTrackValue.Size = new System.Drawing.Size(73, 20);
            this.tBoxTrackValue.TabIndex = 1;
            this.tBoxTrackValue.Text = "0";
            this.tBoxTrackValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxTrackValue.TextChanged += new System.EventHandler(this.tBoxTrackValue_TextChanged);
            this.tBoxTrackValue.Validated += new System.EventHandler(this.tBoxTrackValue_Validated);
            this.tBoxTrackValue.Enter += new System.EventHandler(this.tBoxTrackValue_Enter);
            this.tBoxTrackValue.Validating += new System.ComponentModel.CancelEventHandler(this.tBoxTrackValue_Validating);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(109, 181);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(12, 13);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Text = "s";
            // 
            // GenPassiveTimerEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.tBoxTrackValue);
            this.Controls.Add(this.tBarData);
            this.Name = "GenPassiveTimerEditor";
            this.Size = new System.Drawing.Size(132, 204);
            ((System.ComponentModel.ISupportInitialize)(this.tBarData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
