using System.ComponentModel;
using System.Windows.Forms;
using ZalriLix.Devices.Common.General;
using ZalriLix.Devices.SX863x;
using ZalriLix.General;
using ZalriLix.General.Events;
using ZalriLix.General.Interfaces;

namespace SX863xSX864xEVK
{
    public partial class SX863xControl : UserControl, INotifyDocumentationChanged
    {
        private SX863x sx863x;
        private ErrorEventHandler error;
        private DocumentationChangedEventHandler documentationChanged;

        public SX863xControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the SX863x instance
        /// </summary>
        /// <value>
        /// The destination SX863x object.
        /// </value>
        public SX863x SX863x
        {
            set
            {
                // Assigning the same instance again is ignored, so its handlers are not attached
                // twice. A null value throws below once a device has been set.
                if (sx863x != value)
                {
                    sx863x = value;
                    sx863x.PropertyChanged += new PropertyChangedEventHandler(sx863x_PropertyChanged);
                    sx863x.NvmData.PropertyChanged += new PropertyChangedEventHandler(NvmData_PropertyChanged);
                    sx863xDataViewControl.SX863x = sx863x;
                    deviceStatusDisplay1.Status = sx863x.Status;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether control is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public new bool Enabled
        {
            get { return base.Enabled; }
            set
            {

                // The base is written only on a real change, so setting the same value does
                // nothing. Being new, this runs only through an SX863xControl reference; a Control
                // reference reaches base.Enabled directly.
                if (base.Enabled != value)
                {
                    base.Enabled = value; 
                }
            }
        }
        
        
        /// <summary>
        /// Occurs when an error was detected
        /// </summary>
        public event ErrorEventHandler Error
        {
            add { error += value; }
            remove { error -= value; }
        }

        private void OnError(byte status, string message)
        {
            // With no subscribers the error is dropped without notice.
            if (error != null)
            {
                error(this, new ErrorEventArgs(status, message));
            }
        }

        ///<summary>
        /// Override for dispose method
        /// to clean up any resources in use.
        ///</summary>
        public new void Dispose()
        {
            // This hides Component.Dispose; calls through IDisposable reach the base method, with
            // the same result.
            base.Dispose();
        }

        /// <summary>
        /// Disables the control group, used when there is a access to device
        /// </summary>
        public void DisableControlGroup()
        {
            // This passes straight to the inner view; the status display is not locked here.
            sx863xDataViewControl.DisableControlGroup();
        }

        /// <summary>
        /// Enables the control group, used when there is a access to device
        /// </summary>
        public void EnableControlGroup()
        {
            sx863xDataViewControl.EnableControlGroup();
        }

        private void sx863xDataViewControl_DocumentationChanged(object sender, DocumentationChangedEventArgs e)
        {
            // This re-raises the event with this control as sender, so listeners see the outer
            // panel rather than the inner view.
            OnDocumentationChanged(e);
        }

        private void sx863x_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void NvmData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #region INotifyDocumentationChanged Members
        public event DocumentationChangedEventHandler DocumentationChanged
        {
            add { documentationChanged += value; }
            remove { documentationChanged -= value; }
        }

        private void OnDocumentationChanged(DocumentationChangedEventArgs e)
        {
            if (documentationChanged != null)
            {
                documentationChanged(this, e);
            }
        }
        #endregion
    }
}
