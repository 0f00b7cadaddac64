/*
 * Wraps a DataLog. The property grid edits its settings, and the button starts it. While logging,
 * the grid is disabled and the bar shows the log's progress until a second click or the log's
 * Stoped event. Both paths end in StopLog, whose logging flag makes it act only once per run, so
 * the log's Stop is not called twice. Events from other threads are moved onto the UI thread with
 * BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalriLix.Devices.SX863x.General;

namespace ZalriLix.Devices.SX863x.Controls
{
    /// <summary>
    /// Sets up a data log in a property grid (file, maximum number of samples, columns), starts
    /// and stops it and shows its progress. The log is stopped when it reports it has done.
    /// </summary>
    public class DataLogControl : UserControl
    {
        private DataLog log;
        private PropertyGrid propertyGrid;
        private Button btnStartStop;
        private ProgressBar progressBar;
        private bool logging;

        /// <summary>
        /// Runs once before the first control is built, so the attributes are in place before any
        /// grid reads the DataLog's properties.
        /// </summary>
        static DataLogControl()
        {
            // The column settings open in the grid.
            TypeConverterAttribute expandable = new TypeConverterAttribute(typeof(ExpandableObjectConverter));
            TypeDescriptor.AddAttributes(typeof(DataLog.SensorData), expandable);
            TypeDescriptor.AddAttributes(typeof(DataLog.GeneralData), expandable);
            TypeDescriptor.AddAttributes(typeof(DataLog.RegisterData), expandable);
            TypeDescriptor.AddAttributes(typeof(ZalriLix.Devices.Common.General.StringFormat), expandable);
        }

        public DataLogControl()
            : this(new DataLog())
        {
        }

        /// <summary>
        /// Protected so that a derived control can pass its own DataLog. The handlers are attached
        /// before the grid shows the log.
        /// </summary>
        protected DataLogControl(DataLog log)
        {
            this.log = log;
            log.ProgressChanged += new DataLog.ProgressChangedEventHandler(log_ProgressChanged);
            log.Stoped += new EventHandler(log_Stoped);

            propertyGrid = new PropertyGrid();
            propertyGrid.Dock = DockStyle.Fill;
            propertyGrid.SelectedObject = log;
            btnStartStop = new Button();
            btnStartStop.Text = "Start";
            btnStartStop.Dock = DockStyle.Right;
            btnStartStop.Click += new EventHandler(btnStartStop_Click);
            progressBar = new ProgressBar();
            progressBar.Dock = DockStyle.Fill;
            Panel panel = new Panel();
            panel.Height = 28;
            panel.Dock = DockStyle.Bottom;
            panel.Controls.Add(progressBar);
            panel.Controls.Add(btnStartStop);

            // The Fill grid is added before the bottom panel because WinForms docks controls from
            // the end of the collection. The panel takes its strip first, and the grid fills the
            // rest.
            Controls.Add(propertyGrid);
            Controls.Add(panel);
        }

        public DataLog Log
        {
            get { return log; }
        }

        private void btnStartStop_Click(object sender, EventArgs e)
        {
            if (logging)
            {
                StopLog();
                return;
            }
            // The flag, caption and grid change only after Start returns. If Start throws, the
            // message is shown, and the control stays ready to start with the grid still editable.
            try
            {
                // Zeroed before Start so that progress from an earlier run is not shown.
                progressBar.Value = 0;
                log.Start();
                logging = true;
                btnStartStop.Text = "Stop";
                propertyGrid.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void StopLog()
        {
            if (logging)
            {
                // Cleared before Stop is called, so a later StopLog from either the button or the
                // Stoped event does nothing.
                logging = false;
                log.Stop();
                btnStartStop.Text = "Start";
                propertyGrid.Enabled = true;
            }
        }

        /// <summary>
        /// The log reports from the device's polling thread.
        /// </summary>
        private void log_ProgressChanged(object sender, DataLog.ProgressChangedEventArgs e)
        {
            // e.Progress goes straight into the bar, so it must lie within the bar's default range
            // of 0 to 100.
            if (InvokeRequired)
                BeginInvoke(new DataLog.ProgressChangedEventHandler(log_ProgressChanged), sender, e);
            else
                progressBar.Value = e.Progress;
        }

        private void log_Stoped(object sender, EventArgs e)
        {
            // BeginInvoke queues StopLog on the UI thread without waiting, so the log's thread is
            // not held up.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(StopLog));
            else
                StopLog();
        }
    }
}
