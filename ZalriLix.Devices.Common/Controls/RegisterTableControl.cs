/*
 * Shows a list of registers as a grid of name, address and hex value cells, and keeps the grid and
 * the Register objects in step in both directions. Setting Registers or Split rebuilds the grid.
 * BuildTableHeader discards the old TableLayoutPanel and starts a new one with layout suspended,
 * then BuildTable fills it and adds it to the control, so the two always run in that order. Model
 * changes reach the grid through each register's PropertyChanged event, which is matched to a text
 * box by the address kept in the box's Tag. User edits flow back through Enter, Validating and
 * Validated, which check the hex byte, restore the previous text on error and write the new value
 * into the register found by GetTextBoxIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalriLix.General;

namespace ZalriLix.Devices.Common.Controls
{
    public partial class RegisterTableControl : UserControl
    {
        /// <summary>
        /// Holds the text a box had when it received focus, which tBox_Validating puts back after
        /// bad input; only one box has focus at a time, so one field serves every box.
        /// </summary>
        string previousValue = "";
        /// <summary>
        /// Replaced by the constructor and by the Registers setter; its order sets both the grid
        /// order and the index that GetTextBoxIndex returns.
        /// </summary>
        RegisterCollection registers = new RegisterCollection();
        /// <summary>
        /// The number of column groups the registers are spread over, kept at 1 or more by the
        /// Split setter.
        /// </summary>
        uint split = 1;

        /// <summary>
        /// Loads a default map of 19 named registers at fixed addresses and subscribes to each
        /// one's changes. Only BuildTableHeader runs here, so the panel is created but not filled
        /// or added to the control until Registers or Split is set.
        /// </summary>
        public RegisterTableControl()
        {
            InitializeComponent();

            // Default SX1503 register Mapping
            registers = new RegisterCollection();
            registers.Add(new Register("IrqSrc", 0x00, 0x00, true, true));
            registers.Add(new Register("CapStatMsb", 0x01, 0x00, true, true));
            registers.Add(new Register("CapStatLsb", 0x02, 0x00, true, true));
            registers.Add(new Register("SldPosMsb", 0x03, 0x00, true, true));
            registers.Add(new Register("SldPosLsb", 0x04, 0x00, true, true));
            registers.Add(new Register("Reserved", 0x05, 0x00, true, true));
            registers.Add(new Register("Reserved", 0x06, 0x00, true, true));
            registers.Add(new Register("GpiStat", 0x07, 0x00, true, true));
            registers.Add(new Register("SpmStat", 0x08, 0x00, true, true));
            registers.Add(new Register("CompOpMode", 0x09, 0x00, true, true));
            registers.Add(new Register("GpoCtrl", 0x0A, 0x00, true, true));
            registers.Add(new Register("GppPinId", 0x0B, 0x00, true, true));
            registers.Add(new Register("GppIntensity", 0x0C, 0x00, true, true));
            registers.Add(new Register("SpmCfg", 0x0D, 0x00, true, true));
            registers.Add(new Register("SpmBaseAddr", 0x0E, 0x00, true, true));
            registers.Add(new Register("Reserved", 0x0F, 0x00, true, true));
            registers.Add(new Register("SpmKeyMsb", 0xAC, 0x00, true, true));
            registers.Add(new Register("SpmKeyLsb", 0xAD, 0x00, true, true));
            registers.Add(new Register("SoftReset", 0xB1, 0x00, true, true));
            foreach (Register r in registers)
            {
                // A handler per register keeps its text box in step when the register's value or
                // read-only flag changes.
                r.PropertyChanged += new PropertyChangedEventHandler(register_PropertyChanged);
            }

            BuildTableHeader();
        }  

        /// <summary>
        /// Hidden from the property grid and from designer code generation, so the list is set only
        /// in code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RegisterCollection Registers
        {
            get
            {
                return registers;
            }
            set
            {
                // Unsubscribe from the registers shown until now
                foreach (Register r in registers)
                {
                    // Removing an equal delegate (same method, same instance) detaches this
                    // control, so registers dropped from view no longer push text into boxes that
                    // are about to be disposed.
                    r.PropertyChanged -= new PropertyChangedEventHandler(register_PropertyChanged);
                }
                registers = value;
                // Subscribe to changes
                foreach (Register r in value)
                {
                    r.PropertyChanged += new PropertyChangedEventHandler(register_PropertyChanged);
                }
                // Header runs before table: the first call makes the new suspended panel that the
                // second fills and shows.
                BuildTableHeader();
                BuildTable();
            }
        }

        [DefaultValue(1)]
        public uint Split
        {
            get
            {
                return split;
            }
            set
            {
                // Zero becomes 1 so the divisions by split in BuildTable and GetTextBoxIndex never
                // divide by zero.
                if (value == 0)
                {
                    split = 1;
                }
                else
                {
                    split = value;
                }
                BuildTableHeader();
                BuildTable();
            }
        }

        /// <summary>
        /// Removes and disposes the previous panel together with its child labels and boxes, then
        /// starts an empty one with layout suspended; it adds no cells itself, as BuildTable
        /// creates them all.
        /// </summary>
        private void BuildTableHeader()
        {
            // Dispose of previous Table
            if(panel != null)
            {
                this.Controls.Remove(panel);
                panel.Dispose();
            }

            panel = new TableLayoutPanel();
            labelList = new List<Label>();

            // Layout Table and Controls
            panel.SuspendLayout();             
        }

        private void BuildTable()
        {
            // Tab order restarts at 0 for the panel, then runs through the header labels and the
            // three cells of each register in turn, so Tab moves between value boxes in register
            // order.
            tabIndex = 0;
            // Each group is three columns (name, address, value) and holds Count / split rows (at
            // least one), so 19 registers and split 4 give groups of 4, 4, 4, 4 and 3: 5 groups,
            // or 15 columns; with split 1 it is 1 group, or 3 columns.
            int rows = Math.Max(1, (int)(registers.Count / split));
            panel.ColumnCount = 3 * Math.Max(1, (registers.Count + rows - 1) / rows);
            panel.RowCount = 2; // +2 for header
            panel.Margin = new Padding(0);
            panel.AutoSize = true;
            panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            panel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            panel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            panel.Location = new Point(0, 0);
            panel.TabIndex = tabIndex++;

            // Register the header
            for (int i = 0; i < panel.ColumnCount; i++)
            {
                label = new Label();
                label.AutoSize = false;
                label.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.TabIndex = tabIndex++;
                labelList.Add(label);
            }

            // Display text in header cells
            for (int j = 0; j < panel.ColumnCount; j += 3)
            {
                labelList[j].Text = "Register";
                labelList[j].Size = new Size(121, 20);
                labelList[j+1].Text = "Addr";
                labelList[j+1].Size = new Size(39, 20);
                labelList[j+2].Text = "Value";
                labelList[j+2].Size = new Size(39, 20);
                panel.Controls.Add(labelList[j], j, 0);
                panel.Controls.Add(labelList[j+1], j + 1, 0);
                panel.Controls.Add(labelList[j+2], j + 2, 0);
            }

            // x is the first column of the current group and y the row; row 0 holds the header, so
            // registers start at row 1.
            int x = 0;
            int y = 1;
            // Display the Register Description, Addr and Value
            for (int i = 0; i < registers.Count; i++)
            {
                // Description
                label = new Label();
                label.AutoSize = false;
                this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.TabIndex = tabIndex++;
                label.Margin = new Padding(0);
                label.Size = new Size(121, 20);
                label.Text = registers[i].Name; // no -1 because we started with row 1 (not 0)
                panel.Controls.Add(label, x, y);

                // Addr
                label = new Label();
                label.AutoSize = false;
                label.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.TabIndex = tabIndex++;
                label.Margin = new Padding(0);
                label.Size = new Size(39, 20);
                label.Text = "0x" + registers[i].Address.ToString("X02"); // no -1 because we started with row 1 (not 0)
                panel.Controls.Add(label, x + 1, y);

                // Value
                TextBox tBox = new TextBox();
                tBox.AutoSize = false;
                tBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
                tBox.TextAlign = HorizontalAlignment.Center;
                tBox.TabIndex = tabIndex++;
                tBox.TabStop = true;
                // The address as hex text, e.g. "0x0A", is how register_PropertyChanged finds this
                // box again; Convert.ToUInt32 with base 16 accepts the 0x prefix.
                tBox.Tag = "0x" + registers[i].Address.ToString("X02");
                // Four characters fit "0x" plus two hex digits, e.g. "0xFF".
                tBox.MaxLength = 4;
                tBox.Margin = new Padding(0);
                tBox.Size = new Size(45, 20);
                tBox.Text = "0x" + registers[i].Value.ToString("X02"); // no -1 because we started with row 1 (not 0)
                // A read-only register gets a box that can't be edited but still takes focus.
                tBox.ReadOnly = registers[i].ReadOnly;
                // These four handlers form the edit path: Enter saves the text, Validating checks
                // it, Validated writes the register and TextChanged marks pending edits in red.
                tBox.Validated += new EventHandler(tBox_Validated);
                tBox.Enter += new EventHandler(tBox_Enter);
                tBox.Validating += new System.ComponentModel.CancelEventHandler(tBox_Validating);
                tBox.TextChanged += new EventHandler(tBox_TextChanged);
                // The y++ after placement moves the next register one row down.
                panel.Controls.Add(tBox, x + 2, y++);

                // After Count / split rows the group is full. With 19 registers and split 4 that
                // is 4 rows, so registers 0 to 3 go in columns 0 to 2 and register 4 starts at row
                // 1 of columns 3 to 5.
                if (y > registers.Count / split) // start new column on split
                {
                    y = 1; // -1 because the column header takes row 0
                    x += 3;
                }
            }
            // Resumes the layout that BuildTableHeader suspended, then adds the finished panel to
            // the control.
            panel.ResumeLayout(false);  
            panel.PerformLayout();             
            this.Controls.Add(panel);            
        }

        /// <summary>
        /// Maps a box back to its register index from its cell: the row, minus the header row, plus
        /// Count / split for each earlier group. With 19 registers and split 4, the box at column
        /// 5, row 2 gives 2 + 1 × 4 − 1 = 5, the sixth register, matching BuildTable's placement. A
        /// box not found in the panel leaves r and c at 0 and yields −1.
        /// </summary>
        private int GetTextBoxIndex(TextBox tBox)
        {
            int r = 0;
            int c = 0;

            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl is TextBox && ctrl == tBox)
                {
                    c = panel.GetColumn(ctrl);
                    r = panel.GetRow(ctrl);
                    break;
                }
            }

            // Includes the header row (-1)
            return (r + (int)((c / 3) * (registers.Count / split))) - 1;
        }

        // Register object changed, update gui
        void register_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Name and Address changes leave the grid as it is; only Value and ReadOnly reach a
            // text box.
            switch (e.PropertyName)
            {
                case "Name": break;
                case "Address": break;
                case "Value":
                    // Events raised off the UI thread are marshalled with BeginInvoke, which
                    // queues the update and returns without waiting; on the UI thread the same
                    // search runs at once.
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            foreach (Control c in panel.Controls)
                            {
                                if (c is TextBox)
                                {
                                    TextBox tbox = (TextBox)c;
                                    // The box is found by comparing its Tag, parsed as hex, with
                                    // the register's address; the first match wins, so if two
                                    // registers share an address both write to the first box.
                                    if (Convert.ToUInt32((string)c.Tag, 16) == ((Register)sender).Address)
                                    {
                                        // Setting Text fires tBox_TextChanged, which recolours the
                                        // box against the model.
                                        tbox.Text = "0x" + ((Register)sender).Value.ToString("X02");
                                        break;
                                    }
                                }
                            }
                        }));
                    }
                    else
                    {
                        foreach (Control c in panel.Controls)
                        {
                            if (c is TextBox)
                            {
                                TextBox tbox = (TextBox)c;
                                if (Convert.ToUInt32((string)c.Tag, 16) == ((Register)sender).Address)
                                {
                                    tbox.Text = "0x" + ((Register)sender).Value.ToString("X02");
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case "ReadOnly":
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            foreach (Control c in panel.Controls)
                            {
                                if (c is TextBox)
                                {
                                    TextBox tbox = (TextBox)c;
                                    if (Convert.ToUInt32((string)c.Tag, 16) == ((Register)sender).Address)
                                    {
                                        tbox.ReadOnly = ((Register)sender).ReadOnly;
                                        break;
                                    }
                                }
                            }
                        }));
                    }
                    else
                    {
                        foreach (Control c in panel.Controls)
                        {
                            if (c is TextBox)
                            {
                                TextBox tbox = (TextBox)c;
                                if (Convert.ToUInt32((string)c.Tag, 16) == ((Register)sender).Address)
                                {
                                    tbox.ReadOnly = ((Register)sender).ReadOnly;
                                    break;
                                }
                            }
                        }
                    }
                    break;
            }
        }

        // Valid User Input Characters
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            // Compares the text with the model's formatted value, and any difference is shown in
            // red as a pending edit; e.g. "0x1" against "0x01" is red. Any exception from the
            // lookup is swallowed and the colour stays as it was.
            TextBox tBox = (TextBox)sender;

            try
            {
                // Check for pending changes
                if (tBox.Text != "0x" + registers[GetTextBoxIndex(tBox)].Value.ToString("X02"))
                {
                    tBox.ForeColor = Color.Red;
                }
                else
                {
                    tBox.ForeColor = SystemColors.WindowText;
                }

                // Disallow erasing 0x
                if (tBox.Text == "0x")
                    return;
            }
            catch (Exception)
            {
            }

        }

        // Save the old value so we can restore it when there is an error based on Validating event
        private void tBox_Enter(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            // Taken on Enter, before any edit, so it holds the text the box had when focus
            // arrived.
            previousValue = tBox.Text;
        }

        /// <summary>
        /// Convert.ToByte with base 16 throws FormatException for non-hex text and
        /// OverflowException above 0xFF, e.g. "1FF". Cancel is never set, so focus still leaves the
        /// box and tBox_Validated then runs on the restored text.
        /// </summary>
        private void tBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            byte min = 0;
            byte max = 255;

            try
            {
                Convert.ToByte(tBox.Text, 16); // throws an exception if the format is invalid
            }
            catch (Exception ex)
            {
                // min and max only feed this message, which shows the accepted range 0x00 to 0xFF.
                MessageBox.Show(ex.Message + "\rInput Format: Hex 0x" + min.ToString("X02") + " - 0x" + max.ToString("X02"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tBox.Text = previousValue;
            }
        }

        private void tBox_Validated(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            // Parsed again here because Validating only checks the text; after a restore the text
            // is the previous value.
            byte newByte = Convert.ToByte(tBox.Text, 16); // throws an exception if the format is invalid

            // Text typed without the prefix is normalised, e.g. "a5" becomes "0xA5"; the prefix
            // check ignores case.
            if (!tBox.Text.StartsWith("0x", true, null))
            {
                tBox.Text = "0x" + newByte.ToString("X02");
            }

            // Update model
            if (registers[GetTextBoxIndex(tBox)].Value != newByte)
            {
                registers[GetTextBoxIndex(tBox)].Value = newByte;
                // Clears the red pending mark set by tBox_TextChanged.
                tBox.ForeColor = SystemColors.WindowText;
            }

        }
    }
}
