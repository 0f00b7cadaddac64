/*
 * A byte value, held in data, is edited two ways that stay in step: by a vertical slider and by a
 * textbox under it. Moving the slider copies its value to data and to the box. Typing in the box
 * parses the text and, when it is in range, moves data and the slider. Two flags stop each handler
 * from acting on the change the other one makes. When focus leaves the box, Validating puts back
 * the text saved on Enter if the input is bad, and Validated then writes the box's value to data
 * and the slider.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace ZalriLix.Devices.Common.NvmData.PropertyEditors.Button
{
    /// <summary>
    /// Summary description for BtnCompNegCntMaxEditor.
    /// </summary>
    public class BtnCompNegCntMaxEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The value being edited, read back through Data.
        /// </summary>
        byte data;
        IWindowsFormsEditorService editorService;
        /// <summary>
        /// Each flag is set while its handler runs, so the other handler, fired by that handler's
        /// own update, does not echo the change back.
        /// </summary>
        bool inBarDataValueChanged = false;
        bool inTboxTrackValueTextChanged = false;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Fusionbird.FusionToolkit.FusionTrackBar.FusionTrackBar tBarData;
        private TextBox tBoxTrackValue;
        private Label lblUnit;
        /// <summary>
        /// Text of the box when it got focus, restored by Validating on bad input.
        /// </summary>
        private string previousValue = "";

        public BtnCompNegCntMaxEditor()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public BtnCompNegCntMaxEditor(Byte data, IWindowsFormsEditorService editorService)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Setting the slider may fire ValueChanged, which also sets data and the box; the text
            // is set again below because no event fires when data equals the slider's current
            // value, such as 0.
            tBarData.Value = data;

            tBoxTrackValue.Text = tBarData.Value.ToString();

            this.data = data;
            this.editorService = editorService;
        }

        public Byte Data
        {
            get{ return data; }
            set
            {
                // Compares with the slider, not with data; the slider assignment fires
                // ValueChanged, which refreshes the box.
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
            // When TextChanged moved the slider, the box already holds the typed text, so
            // rewriting it and moving the caret is skipped.
            if (!inTboxTrackValueTextChanged)
            {
                data = (Byte)tBarData.Value;

                // This fires TextChanged, which sees inBarDataValueChanged set and does not parse
                // again; the caret then goes to the end of the text.
                tBoxTrackValue.Text = tBarData.Value.ToString();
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
                // A lone minus sign or an empty box counts as input still being typed and is left
                // alone, with no warning.
                if (tBoxTrackValue.Text == "-" || tBoxTrackValue.Text == "")
                {
                    inTboxTrackValueTextChanged = false;
                    return;
                }
 
                Byte value = 0;
                Byte minVal = 0;
                // These bounds, and those in Validating, must match the slider's Maximum of 255 in
                // InitializeComponent.
                Byte maxVal = 255;

                try
                {
                    // Convert.ToByte throws for text that is not a whole number, such as "abc", or
                    // outside 0 to 255, such as "300" or "-1".
                    value = Convert.ToByte(tBoxTrackValue.Text);

                    if (value > maxVal || value < minVal)
                    {
                        tBoxTrackValue.BackColor = Color.Red;
                    }
                    else
                    {
                        tBoxTrackValue.BackColor = System.Drawing.SystemColors.Window;
                        // Only a value in range reaches data and the slider.
                        data = value;
                        tBarData.Value = data;
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message + "The value must be in the range: " + minVal.ToString() + " - " + maxVal.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cleared before returning, or later slider moves would never reach the box.
                    inTboxTrackValueTextChanged = false;
                    return;
                }
            }
            inTboxTrackValueTextChanged = false;
        }

        void tBoxTrackValue_Enter(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox tBox = (System.Windows.Forms.TextBox)sender;
            // Saved on each entry so Validating can undo an edit that fails.
            this.previousValue = tBox.Text;
        }

        void tBoxTrackValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.TextBox tBox = (System.Windows.Forms.TextBox)sender;

            double value;
            double minVal = 0;
            double maxVal = 255;
            try
            {
                // Parsed as Validated parses it, so a fraction such as 12.5 is put back here.
                value = Convert.ToByte(tBoxTrackValue.Text);

                if (value > maxVal || value < minVal)
                    throw (new Exception("The value must be in the range: " + minVal.ToString() + " - " + maxVal.ToString()));

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // e.Cancel is not set, so focus still leaves and Validated parses the restored
                // text.
                tBox.Text = this.previousValue;
            }
        }

        private void tBoxTrackValue_Validated(object sender, EventArgs e)
        {
            // Runs after Validating, so the text is either input that passed its checks or the
            // value saved on Enter.
            data = Convert.ToByte(tBoxTrackValue.Text);
            tBarData.Value = data;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base call also disposes the slider, box and label, as they are in Controls.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.tBarData.ValueChanged += new System.EventHandler(this.tBarData_ValueChanged);
            // 
            // tBoxTrackValue
            // 
            this.tBoxTrackValue.Location = new System.Drawing.Point(44, 181);
            this.tBoxTrackValue.MaxLength = 32768;
            this.tBoxTrackValue.Name = "tBoxTrackValue";
            this.tBoxTrackValue.Size = new System.Drawing.Size(45, 20);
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
            this.lblUnit.Location = new System.Drawing.Point(95, 184);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(32, 13);
            this.lblUnit.TabIndex = 2;
            this.lblUnit.Text = "samp";
            // 
            // BtnTrackCompNegCntMaxEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.tBoxTrackValue);
            this.Controls.Add(this.tBarData);
            this.Name = "BtnTrackCompNegCntMaxEditor";
            this.Size = new System.Drawing.Size(132, 204);
            ((System.ComponentModel.ISupportInitialize)(this.tBarData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
