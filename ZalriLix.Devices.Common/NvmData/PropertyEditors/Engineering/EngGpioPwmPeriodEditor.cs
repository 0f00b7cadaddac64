/*
 * Lets a user pick a byte value, 0 to 255, with a vertical slider and a three-character text box
 * kept in step. Moving the slider rewrites the text, and typed text that parses as a byte moves
 * the slider. On leaving the box, text that does not parse is replaced with the text it had on
 * entry, and Validated then pushes the text to the slider.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Fusionbird.FusionToolkit.FusionTrackBar;


namespace ZalriLix.Devices.Common.NvmData.PropertyEditors.Engineering
{
	/// <summary>
	/// Summary description for GpioPwmPeriodEditor.
	/// </summary>
	public class EngGpioPwmPeriodEditor : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.Design.IWindowsFormsEditorService editorService;
        /// <summary>
        /// Set while the slider handler writes the text, so the TextChanged that this raises does
        /// not parse the text and set the slider back.
        /// </summary>
        private bool inBarDataValueChanged = false;
        /// <summary>
        /// Text captured when the box gains focus, so Validating can restore it.
        /// </summary>
        string previousValue = "";

		private System.ComponentModel.IContainer components;
        private Fusionbird.FusionToolkit.FusionTrackBar.FusionTrackBar tBarData;
        private System.Windows.Forms.TextBox tBoxTrackValue;

        public EngGpioPwmPeriodEditor()
        {
            InitializeComponent();
        }

        public EngGpioPwmPeriodEditor(byte data, IWindowsFormsEditorService editorService)
        {
            InitializeComponent();
            tBarData.Value = data;
            this.editorService = editorService;
        }

        /// <summary>
        /// The slider position is the value itself, narrowed to byte on read.
        /// </summary>
        public byte Data
        {
            get { return (byte)tBarData.Value; }

            set
            {
                if (tBarData.Value != value)
                {
                    tBarData.Value = value;
                }
            }
        }

        private void tBarData_ValueChanged(object sender, EventArgs e)
        {
            inBarDataValueChanged = true;
            tBoxTrackValue.Text = tBarData.Value.ToString();
            inBarDataValueChanged = false;
                }

        private void tBoxTrackValue_TextChanged(object sender, EventArgs e)
        {
            if (!inBarDataValueChanged)
            {
                // A lone minus sign or an empty box counts as unfinished typing, so it is left
                // without a warning.
                if (tBoxTrackValue.Text == "-" || tBoxTrackValue.Text == "")
                {
                    return;
                }

                byte value;
                byte lower = 0;
                byte upper = 255;

                try
                {
                    // Convert.ToByte throws for non-digits and for numbers outside 0 to 255. For
                    // example, "300" raises an overflow error, so the slider only receives values
                    // it can hold.
                    value = Convert.ToByte(tBoxTrackValue.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\rInput Format: Dec " + lower.ToString() + " - " + upper.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }

                tBarData.Value = value;
                
            }
        }

        private void tBoxTrackValue_Enter(object sender, EventArgs e)
        {
            TextBox localBox = (TextBox)sender;
            previousValue = localBox.Text;
        }

        private void tBoxTrackValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox localBox = (TextBox)sender;
            byte lower = 0;
            byte upper = 255;

            //while the new value could be parsed it will remain for further operation, otherwise
            //revert to the previous value
            try
            {
                // The result is discarded, because this call only tests the text. e.Cancel is
                // never set, so focus still moves on and Validated runs on the kept or restored
                // text.
                Convert.ToByte(localBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\rInput Format: Dec " + lower.ToString() + " - " + upper.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                localBox.Text = previousValue;
            }
           }

        private void tBoxTrackValue_Validated(object sender, EventArgs e)
        {
            // Runs after Validating has either accepted the text or restored it from entry.
            tBarData.Value = Convert.ToInt32(tBoxTrackValue.Text);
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

        /// <summary>
        /// The slider Maximum of 255 and the box MaxLength of 3 match the byte range.
        /// </summary>
        private void InitializeComponent()
        {
            this.tBarData = new Fusionbird.FusionToolkit.FusionTrackBar.FusionTrackBar();
            this.tBoxTrackValue = new System.Windows.Forms.TextBox();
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
            this.tBarData.ValueChanged += new System.EventHandler(this.tBarData_ValueChanged);
            // 
            // tBoxTrackValue
            // 
            this.tBoxTrackValue.Location = new System.Drawing.Point(43, 178);
            this.tBoxTrackValue.MaxLength = 3;
            this.tBoxTrackValue.Name = "tBoxTrackValue";
            this.tBoxTrackValue.Size = new System.Drawing.Size(46, 20);
            this.tBoxTrackValue.TabIndex = 1;
            this.tBoxTrackValue.Text = "0";
            this.tBoxTrackValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxTrackValue.TextChanged += new System.EventHandler(this.tBoxTrackValue_TextChanged);
            this.tBoxTrackValue.Validated += new System.EventHandler(this.tBoxTrackValue_Validated);
            this.tBoxTrackValue.Enter += new System.EventHandler(this.tBoxTrackValue_Enter);
            this.tBoxTrackValue.Validating += new System.ComponentModel.CancelEventHandler(this.tBoxTrackValue_Validating);
            // 
            // GpioPwmPeriodEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tBoxTrackValue);
            this.Controls.Add(this.tBarData);
            this.Name = "GpioPwmPeriodEditor";
            this.Size = new System.Drawing.Size(132, 204);
            ((System.ComponentModel.ISupportInitialize)(this.tBarData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
