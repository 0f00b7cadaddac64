/*
 * Fills a 13-row grid with channel values from an SX863x. Each of the device's four value events
 * calls ShowValues with its column, from Raw at 1 to Dcv at 4, and ShowValues moves to the UI
 * thread before writing the cells. Column 0 holds editable check boxes that are committed at once,
 * so each click raises GraphsEnabled with the row number as the channel id. Clear and Pause only
 * raise their events and leave the drawing to their handlers.
 */
using System;
using System.Windows.Forms;
using ZalriLix.General.Events;

namespace ZalriLix.Devices.SX863x.Controls
{
    /// <summary>
    /// The raw, averaged, differential and DCV values of the 13 channels, as the device raises
    /// them. A check box per channel shows or hides its curves (GraphsEnabled), Clear empties the
    /// graphs (GraphsDataChanged) and Pause stops or resumes their updates (GraphsDisplayChanged).
    /// </summary>
    public class SensorsDataDisplay : UserControl
    {
        public delegate void GraphsEnabledEventHandler(object sender, GraphsEnabledEventArgs e);

        public class GraphsEnabledEventArgs : EventArgs
        {
            private int id;
            private bool enabled;

            public GraphsEnabledEventArgs(int id, bool enabled)
            {
                this.id = id;
                this.enabled = enabled;
            }

            public int Id
            {
                get { return id; }
            }

            public bool Enabled
            {
                get { return enabled; }
            }
        }

        /// <summary>
        /// Has the same signature as ShowValues, so BeginInvoke can call it back with the same
        /// column and array.
        /// </summary>
        private delegate void ShowValuesDelegate(int column, Array values);

        private DataGridView grid;
        private Button btnClear;
        private Button btnPause;
        private SX863x sx863x;

        public event ErrorEventHandler Error;
        public event GraphsEnabledEventHandler GraphsEnabled;
        public event EventHandler GraphsDataChanged;
        public event EventHandler GraphsDisplayChanged;

        public SensorsDataDisplay()
        {
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The check box takes column 0, so the value columns start at 1, and the ShowValues
            // column numbers depend on that.
            grid.Columns.Add(new DataGridViewCheckBoxColumn());
            grid.Columns[0].HeaderText = "Graph";
            grid.Columns.Add("Raw", "Raw");
            grid.Columns.Add("Avg", "Avg");
            grid.Columns.Add("Diff", "Diff");
            grid.Columns.Add("Dcv", "Dcv");
            // Only the check-box column stays editable.
            for (int i = 1; i < grid.Columns.Count; i++)
            {
                grid.Columns[i].ReadOnly = true;
            }
            // The rows exist before the loop runs. Each starts checked, so every channel's graph
            // begins shown.
            grid.RowCount = 13;
            for (int i = 0; i < grid.RowCount; i++)
            {
                grid.Rows[i].HeaderCell.Value = "CAP " + i;
                grid[0, i].Value = true;
            }
            // Attached after the rows are filled, so the initial checks raise no GraphsEnabled.
            grid.CurrentCellDirtyStateChanged += new EventHandler(grid_CurrentCellDirtyStateChanged);
            grid.CellValueChanged += new DataGridViewCellEventHandler(grid_CellValueChanged);

            btnClear = new Button();
            btnClear.Text = "Clear";
            btnClear.Dock = DockStyle.Right;
            btnClear.Click += new EventHandler(btnClear_Click);
            btnPause = new Button();
            btnPause.Text = "Pause";
            btnPause.Dock = DockStyle.Right;
            btnPause.Click += new EventHandler(btnPause_Click);
            Panel buttons = new Panel();
            buttons.Height = 28;
            buttons.Dock = DockStyle.Bottom;
            // Pause is added before Clear, and the last control added docks first. Clear therefore
            // sits at the far right, with Pause to its left.
            buttons.Controls.Add(btnPause);
            buttons.Controls.Add(btnClear);

            Controls.Add(grid);
            Controls.Add(buttons);
        }

        public SX863x SX863x
        {
            set
            {
                // Setting the same device again adds no second set of handlers. Each handler reads
                // the device's current array when its event fires and passes it with the column:
                // raw 1, average 2, differential 3, DCV 4.
                if (sx863x != value)
                {
                    sx863x = value;
                    sx863x.SensorsRawValuesChanged += delegate { ShowValues(1, sx863x.SensorsRawValues); };
                    sx863x.SensorsAvgValuesChanged += delegate { ShowValues(2, sx863x.SensorsAvgValues); };
                    sx863x.SensorsDiffValuesChanged += delegate { ShowValues(3, sx863x.SensorsDiffValues); };
                    sx863x.SensorsDcvValuesChanged += delegate { ShowValues(4, sx863x.SensorsDcvValues); };
                }
            }
        }

        /// <summary>
        /// The device raises its events off the UI thread; the values are shown on it.
        /// </summary>
        private void ShowValues(int column, Array values)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new ShowValuesDelegate(ShowValues), column, values);
                return;
            }
            // An array longer than the 13 rows makes the indexer throw after the earlier rows are
            // written. That error, like any other cell error, becomes an Error event with status 1
            // and the exception's message.
            try
            {
                for (int i = 0; i < values.Length; i++)
                {
                    grid[column, i].Value = values.GetValue(i);
                }
            }
            catch (Exception ex)
            {
                if (Error != null)
                    Error(this, new ErrorEventArgs(1, ex.Message));
            }
        }

        /// <summary>
        /// Commits a check box at once, so its change is seen without leaving the cell.
        /// </summary>
        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (grid.IsCurrentCellDirty)
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, and only check-box cells raise the event. The event
            // carries the row as the id and the committed check state. For example, unchecking CAP
            // 5 raises Id 5 with Enabled false.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0 && GraphsEnabled != null)
                GraphsEnabled(this, new GraphsEnabledEventArgs(e.RowIndex, (bool)grid[0, e.RowIndex].Value));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (GraphsDataChanged != null)
                GraphsDataChanged(this, EventArgs.Empty);
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            // The caption is the only pause state kept here. GraphsDisplayChanged carries no flag,
            // so handlers must toggle their own state.
            btnPause.Text = btnPause.Text == "Pause" ? "Resume" : "Pause";
            if (GraphsDisplayChanged != null)
                GraphsDisplayChanged(this, EventArgs.Empty);
        }
    }
}
