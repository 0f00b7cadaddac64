using System.ComponentModel;
using System.Windows.Forms;
using ZalriLix.General.Interfaces;

namespace ZalriLix.Devices.SX863x.Controls
{
    /// <summary>
    /// Shows a device's NVM parameters in a property grid, where each parameter opens its editor.
    /// Selecting a parameter raises DocumentationChanged with its name and description.
    /// </summary>
    public class DeviceViewControl : UserControl, INotifyDocumentationChanged
    {
        private PropertyGrid propertyGrid;
        private SX863x sx863x;
        private DocumentationChangedEventHandler documentationChanged;

        public DeviceViewControl()
        {
            propertyGrid = new PropertyGrid();
            propertyGrid.Dock = DockStyle.Fill;
            propertyGrid.SelectedGridItemChanged += new SelectedGridItemChangedEventHandler(propertyGrid_SelectedGridItemChanged);
            Controls.Add(propertyGrid);
        }

        public SX863x SX863x
        {
            set
            {
                if (sx863x != value)
                {
                    sx863x = value;
                    sx863x.NvmData.PropertyChanged += new PropertyChangedEventHandler(NvmData_PropertyChanged);
                    propertyGrid.SelectedObject = sx863x.NvmData;
                }
            }
        }

        /// <summary>
        /// The view holds no control that reaches the device: its grid edits the NVM image only and
        /// stays editable, so there is nothing to lock or unlock.
        /// </summary>
        public void DisableControlGroup()
        {
        }

        public void EnableControlGroup()
        {
        }

        public event DocumentationChangedEventHandler DocumentationChanged
        {
            add { documentationChanged += value; }
            remove { documentationChanged -= value; }
        }

        private void propertyGrid_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            // Category rows have no property, and so no documentation.
            if (documentationChanged != null && e.NewSelection != null && e.NewSelection.PropertyDescriptor != null)
            {
                documentationChanged(this, new DocumentationChangedEventArgs(e.NewSelection.Label, e.NewSelection.PropertyDescriptor.Description));
            }
        }

        /// <summary>
        /// NvmData may change on another thread; the grid is refreshed on its own.
        /// </summary>
        private void NvmData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(propertyGrid.Refresh));
            else
                propertyGrid.Refresh();
        }
    }
}
