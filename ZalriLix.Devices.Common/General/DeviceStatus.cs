/*
 * Holds a device's status as a set of fields, each exposed through a property whose setter stores
 * the value and then raises PropertyChanged with that property's name, so that bound views or
 * listeners can refresh. No setter checks its input or compares it with the stored value, so every
 * assignment raises the event, even when the value is unchanged. Nothing here reads or writes the
 * device. The values are only what callers assign, and the properties can be set in any order.
 */
using ZalriLix.Devices.Common.Enumerations;
using System.ComponentModel;

namespace ZalriLix.Devices.Common.General
{
    /// <summary>
    /// Device Status class.
    /// </summary>
    public class DeviceStatus : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// The only field with an explicit initial value, so a new instance reports Active until a
        /// caller assigns another mode. Every other field starts at its type's default: false, zero
        /// or the enum's zero value.
        /// </summary>
        private OperatingModeEnum operatingMode = OperatingModeEnum.Active;                 // Operation mode
        /// <summary>
        /// Operating mode
        /// </summary>
        public OperatingModeEnum OperatingMode
        {
            get { return operatingMode; }
            set
            {
                operatingMode = value;
                // The string must match the property name exactly, because listeners such as data
                // bindings look properties up by this name. A mismatch would leave them showing a
                // stale value without any error.
                OnPropertyChanged("OperatingMode");
            }
        }

        /// <summary>
        /// Stored as given; nothing in this class acts on it.
        /// </summary>
        private bool testEnabled;                                                           // Enable test functions
        public bool TestEnabled
        {
            get
            {
                return testEnabled;
            }
            set
            {
                testEnabled = value;
                OnPropertyChanged("TestEnabled");
            }
        }

        /// <summary>
        /// Starts as the enum's zero value until a caller sets it.
        /// </summary>
        private ProductIDEnum productId;
        public ProductIDEnum ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                productId = value;
                OnPropertyChanged("ProductId");
            }
        }

        /// <summary>
        /// The setter takes any value; nothing here ties it to NvmCrc or NvmCrcState.
        /// </summary>
        private bool nvmValid;                                                              // NVM content valid
        public bool NvmValid
        {
            get
            {
                return nvmValid;
            }
            set
            {
                nvmValid = value;
                OnPropertyChanged("NvmValid");
            }
        }

        /// <summary>
        /// Holds an NvmStateEnum value under this name; the setter stores any value of that enum.
        /// </summary>
        private NvmStateEnum spmPtr;                                                        // SPM pointer
        public NvmStateEnum SpmPtr
        {
            get
            {
                return spmPtr;
            }
            set
            {
                spmPtr = value;
                OnPropertyChanged("SpmPtr");
            }
        }

        /// <summary>
        /// Kept as a single byte; the class stores it and does not compute or verify it.
        /// </summary>
        private byte nvmCrc;                                                                // NVM CRC
        public byte NvmCrc
        {
            get
            {
                return nvmCrc;
            }
            set
            {
                nvmCrc = value;
                OnPropertyChanged("NvmCrc");
            }
        }

        /// <summary>
        /// Assigned independently of NvmCrc, so the two can disagree unless callers keep them
        /// consistent.
        /// </summary>
        private bool nvmCrcState;                                                           // NVM CRC state
        public bool NvmCrcState
        {
            get
            {
                return nvmCrcState;
            }
            set
            {
                nvmCrcState = value;
                OnPropertyChanged("NvmCrcState");
            }
        }

        /// <summary>
        /// The unit is not set here; the uint stores whatever the caller supplies, and zero is
        /// accepted.
        /// </summary>
        private uint scanPeriod;                                                            // Active mode scan period       
        public uint ScanPeriod
        {
            get
            {
                return scanPeriod;
            }
            set
            {
                scanPeriod = value;
                OnPropertyChanged("ScanPeriod");
            }
        }

        /// <summary>
        /// Kept separately from ScanPeriod, so each mode can carry its own period.
        /// </summary>
        private uint monitorScanPeriod;                                                     // Monitor mode scan period      
        public uint MonitorScanPeriod
        {
            get
            {
                return monitorScanPeriod;
            }
            set
            {
                monitorScanPeriod = value;
                OnPropertyChanged("MonitorScanPeriod");
            }
        }

        /// <summary>
        /// A byte, so callers counting past 255 must handle the wrap themselves; the setter only
        /// stores the value.
        /// </summary>
        private byte compCounter;                                                            // Compare cycle count            
        public byte CompCounter
        {
            get
            {
                return compCounter;
            }
            set
            {
                compCounter = value;
                OnPropertyChanged("CompCounter");
            }
        }

        /// <summary>
        /// Like NvmBurned and ResetStatus, this flag changes only when a caller assigns it; no
        /// method here clears it.
        /// </summary>
        private bool spmWritten;                                                            // Has the SPM been written       
        public bool SpmWritten
        {
            get
            {
                return spmWritten;
            }
            set
            {
                spmWritten = value;
                OnPropertyChanged("SpmWritten");
            }
        }

        private bool nvmBurned;                                                             // Has the NVM been burned
        public bool NvmBurned
        {
            get
            {
                return nvmBurned;
            }
            set
            {
                nvmBurned = value;
                OnPropertyChanged("NvmBurned");
            }
        }

        private bool resetStatus;                                                           // Has the device been reset      
        public bool ResetStatus
        {
            get
            {
                return resetStatus;
            }
            set
            {
                resetStatus = value;
                OnPropertyChanged("ResetStatus");
            }
        }

        /// <summary>
        /// Independent of OperatingMode; setting one does not update the other.
        /// </summary>
        private bool monitor;                                                               // Monitoring            
        public bool Monitor
        {
            get
            {
                return monitor;
            }
            set
            {
                monitor = value;
                OnPropertyChanged("Monitor");
            }
        }

        /// <summary>
        /// The field and property differ only in casing, and the notification below uses the
        /// property's spelling, NIntCounter.
        /// </summary>
        private uint nintCounter;                                                           // Intrrupt counter              
        public uint NIntCounter
        {
            get
            {
                return nintCounter;
            }
            set
            {
                nintCounter = value;
                // Raised after the field is updated, so a handler that reads the property sees the
                // new value.
                OnPropertyChanged("NIntCounter");
            }
        }

        #endregion

        #region INotifyPropertyChanged events/handlers

        /// <summary>
        /// Property Change event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Property change handler
        /// </summary>
        /// <param name="propName"></param>
        private void OnPropertyChanged(string propName)
        {
            // The event is null when no handler is attached. Without this check, setting any
            // property on an instance with no listeners would throw a NullReferenceException.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        #endregion
    }
}
