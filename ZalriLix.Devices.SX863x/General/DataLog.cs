/*
 * Writes selected readings from one SX863x device to a tab-separated text file, one row for each
 * time the device raises SensorsDcvValuesChanged. Start opens the file, writes a two-line header,
 * resets the sample count and only then sets logging. Each device event calls Update, which
 * appends a row while logging is set and fewer than MaxSamples rows exist. After that it raises
 * Stoped on every later event until Stop clears logging and closes the writer. The header and the
 * rows are built from the same flags in the three nested enable classes, so those flags should
 * stay unchanged while logging or the rows will no longer line up with the header.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZalriLix.Devices.Common.Enumerations;
using ZalriLix.Devices.Common.General;

namespace ZalriLix.Devices.SX863x.General
{
    /// <summary>
    /// The logger holds its own file, sample count and enable flags, and it listens to at most one
    /// device at a time.
    /// </summary>
    public class DataLog : INotifyPropertyChanged
    {
        #region Variables

        /// <summary>
        /// This defaults to the user's Personal folder. Start joins it to FileName with a
        /// backslash, so it should not end in one.
        /// </summary>
        private string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string fileName = "sx863x.log";
        /// <summary>
        /// This is read on every Update, so changing it during a run moves both the stop point and
        /// the reported percentage.
        /// </summary>
        private int maxSamples = 1000;
        private FileStream fileStream;
        private StreamWriter streamWriter;
        private bool logging;
        /// <summary>
        /// This counts the data rows written since the last Start. The header lines are not
        /// counted.
        /// </summary>
        private long samples;
        private SX863x sx863x;
        /// <summary>
        /// There is one entry per sensor index 0 to 12. Each entry picks up to four columns and
        /// their number format.
        /// </summary>
        private SensorData[] sensorDataLogEnable = new SensorData[13];
        private RegisterData registerDataLogEnable = new RegisterData();
        private GeneralData generalDataLogEnable = new GeneralData();
        /// <summary>
        /// Inside DataLog, ProgressChangedEventArgs resolves to the nested class below, not to
        /// System.ComponentModel's type of the same name.
        /// </summary>
        public delegate void ProgressChangedEventHandler(object sender, ProgressChangedEventArgs e);
        private ProgressChangedEventHandler progressChanged;
        private EventHandler stoped;

        #endregion

        #region Constructor
        /// <summary>
        /// Every slot is filled here, so GenerateFileHeader and Update can read the flags of all 13
        /// entries without null checks.
        /// </summary>
        public DataLog()
        {
            for (int i = 0; i < sensorDataLogEnable.Length; i++)
            {
                sensorDataLogEnable[i] = new SensorData();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Write-only. Handlers are moved from the previous device each time a different device is
        /// assigned. Only SensorsDcvValuesChanged drives logging.
        /// </summary>
        public SX863x SX863x
        {
            set
            {
                // Assigning the same device again does nothing, so its handlers are never attached
                // twice.
                if (sx863x != value)
                {
                    if (sx863x != null)
                    {
                        sx863x.PropertyChanged -= new PropertyChangedEventHandler(sx863x_PropertyChanged);
                        sx863x.NvmData.PropertyChanged -= new PropertyChangedEventHandler(NvmData_PropertyChanged);
                        sx863x.SensorsDcvValuesChanged -= new EventHandler(sx863x_Updated);
                    }
                    // The new value is dereferenced straight away below, so it must not be null.
                    sx863x = value;
                    sx863x.PropertyChanged += new PropertyChangedEventHandler(sx863x_PropertyChanged);
                    sx863x.NvmData.PropertyChanged += new PropertyChangedEventHandler(NvmData_PropertyChanged);
                    sx863x.SensorsDcvValuesChanged += new EventHandler(sx863x_Updated);
                }
            }
        }

        /// <summary>
        /// A new Path or FileName takes effect only at the next Start. The open file is not
        /// touched.
        /// </summary>
        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                // PropertyChanged is raised on every set, even when the value is unchanged.
                path = value;
                OnPropertyChanged("Path");
            }
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        public int MaxSamples
        {
            get
            {
                return maxSamples;
            }
            set
            {
                maxSamples = value;
                OnPropertyChanged("MaxSamples");
            }
        }

        /// <summary>
        /// The getter returns the live array. Callers turn columns on or off by changing its
        /// entries in place.
        /// </summary>
        public SensorData[] SensorDataLogEnable
        {
            get
            {
                return sensorDataLogEnable;
            }
        }

        public RegisterData RegisterDataLogEnable
        {
            get
            {
                return registerDataLogEnable;
            }
        }

        public GeneralData GeneralDataLogEnable
        {
            get
            {
                return generalDataLogEnable;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// The event uses explicit accessors over the private delegate fields, so OnProgressChanged
        /// and OnStop invoke those fields directly.
        /// </summary>
        public event ProgressChangedEventHandler ProgressChanged
        {
            add
            {
                progressChanged += value;
            }
            remove
            {
                progressChanged -= value;
            }
        }

        public event EventHandler Stoped
        {
            add
            {
                stoped += value;
            }
            remove
            {
                stoped -= value;
            }
        }

        /// <summary>
        /// Progress is a whole percentage of MaxSamples, computed in Update.
        /// </summary>
        private void OnProgressChanged(int progress)
        {
            if (progressChanged != null)
                progressChanged(this, new ProgressChangedEventArgs(progress));
        }

        /// <summary>
        /// This is raised from Update once the limit is reached, and it is raised again on every
        /// later device event until logging is cleared.
        /// </summary>
        private void OnStop()
        {
            if (stoped != null)
                stoped(this, EventArgs.Empty);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Both header lines start with "#" and a tab, which matches the leading tab of each data
        /// row, so each name sits over its value column.
        /// </summary>
        private void GenerateFileHeader()
        {
            string s1 = "#\t";
            string s2 = "#\t";

            // The date and time use the current culture's short-date and long-time formats.
            streamWriter.WriteLine("#\tData log generated the " + DateTime.Now.ToShortDateString() + " at " + DateTime.Now.ToLongTimeString());

            for (int i = 0; i < sensorDataLogEnable.Length; i++)
            {
                // The line-one label "CAP[i]" sits over the first column of that sensor, and its
                // other columns get bare tabs. For sensor 3 with only Raw and Dcv enabled and Dcv
                // set to hex, line one gains "CAP[3]\t\t" and line two gains "RAW\tDCV [HEX]\t".
                if (sensorDataLogEnable[i].Raw || sensorDataLogEnable[i].Avg || sensorDataLogEnable[i].Diff || sensorDataLogEnable[i].Dcv)
                    s1 += "CAP[" + i.ToString() + "]";
                s1 += sensorDataLogEnable[i].Raw ? "\t" : "";
                s1 += sensorDataLogEnable[i].Avg ? "\t" : "";
                s1 += sensorDataLogEnable[i].Diff ? "\t" : "";
                s1 += sensorDataLogEnable[i].Dcv ? "\t" : "";

                // Any format other than Dec is labelled "[HEX]", matching Update, which prints
                // every non-Dec value with X04.
                if (sensorDataLogEnable[i].RawFormat.FormatType == StringFormatTypeEnum.Dec)
                    s2 += sensorDataLogEnable[i].Raw ? "RAW\t" : "";
                else
                    s2 += sensorDataLogEnable[i].Raw ? "RAW [HEX]\t" : "";

                if (sensorDataLogEnable[i].AvgFormat.FormatType == StringFormatTypeEnum.Dec)
                    s2 += sensorDataLogEnable[i].Avg ? "AVG\t" : "";
                else
                    s2 += sensorDataLogEnable[i].Avg ? "AVG [HEX]\t" : "";

                if (sensorDataLogEnable[i].DiffFormat.FormatType == StringFormatTypeEnum.Dec)
                    s2 += sensorDataLogEnable[i].Diff ? "DIFF\t" : "";
                else
                    s2 += sensorDataLogEnable[i].Diff ? "DIFF [HEX]\t" : "";

                if (sensorDataLogEnable[i].DcvFormat.FormatType == StringFormatTypeEnum.Dec)
                    s2 += sensorDataLogEnable[i].Dcv ? "DCV\t" : "";
                else
                    s2 += sensorDataLogEnable[i].Dcv ? "DCV [HEX]\t" : "";
            }
            // This adds an empty column between the sensor block and the general block. Update
            // adds the same extra tab at the same place.
            s1 += "\t";

            // The general and register names go only on line one. Line two ends after the sensor
            // columns, so those columns have no second-line label.
            s1 += generalDataLogEnable.ProductId ? "Product ID\t" : "";
            s1 += generalDataLogEnable.NvmValid ? "Nvm valid\t" : "";
            s1 += generalDataLogEnable.SpmPtr ? "Spm pointer\t" : "";
            s1 += generalDataLogEnable.NvmCrc ? "Nvm CRC [HEX]\t" : "";
            s1 += generalDataLogEnable.NvmCrcStatus ? "Nvm CRC Status\t" : "";
            s1 += generalDataLogEnable.OperatingMode ? "Operating Mode\t" : "";
            s1 += generalDataLogEnable.ScanPeriod ? "ScanPeriod [ms]\t" : "";
            s1 += generalDataLogEnable.OffsetCompCnt ? "Offset Compensation Count\t" : "";
            s1 += generalDataLogEnable.Monitor ? "Monitor\t" : "";
            s1 += "\t";

            // These names follow a fixed order, with GpiStat before GpoCtrl. Update must append
            // its register values in the same order.
            s1 += registerDataLogEnable.IrqSrc ? "IrqStat [HEX]\t" : "";
            s1 += registerDataLogEnable.CapStat ? "CapStat [HEX]\t" : "";
            s1 += registerDataLogEnable.SldPos ? "SldPos [HEX]\t" : "";
            s1 += registerDataLogEnable.SldPress ? "SldPress [HEX]\t" : "";
            s1 += registerDataLogEnable.GpiStat ? "GpiStat [HEX]\t" : "";
            s1 += registerDataLogEnable.SpmStat ? "SpmStat [HEX]\t" : "";
            s1 += registerDataLogEnable.CompOpMode ? "CompOpMode [HEX]\t" : "";
            s1 += registerDataLogEnable.GpoCtrl ? "GpoCtrl [HEX]\t" : "";
            s1 += registerDataLogEnable.GppPinId ? "GppPinId [HEX]\t" : "";
            s1 += registerDataLogEnable.GppPulseWidth ? "GppPulseWidth [HEX]\t" : "";


            streamWriter.WriteLine(s1);
            streamWriter.WriteLine(s2);
        }

        /// <summary>
        /// Update builds one complete row in memory and writes it with a single WriteLine. Nothing
        /// is written when no device is set or logging is off.
        /// </summary>
        private void Update()
        {
            // The leading tab leaves column 0 empty in data rows, matching the "#" column of the
            // header.
            string s = "\t";

            if (sx863x != null && logging)
            {
                if (samples < maxSamples)
                {
                    for (int i = 0; i < sensorDataLogEnable.Length; i++)
                    {
                        // Dec uses the default ToString. Hex uses X04, which pads to at least four
                        // digits: 42 becomes "002A".
                        if (sensorDataLogEnable[i].RawFormat.FormatType == StringFormatTypeEnum.Dec)
                            s += sensorDataLogEnable[i].Raw ? sx863x.SensorsRawValues[i].ToString() + "\t" : "";
                        else
                            s += sensorDataLogEnable[i].Raw ? sx863x.SensorsRawValues[i].ToString("X04") + "\t" : "";

                        if (sensorDataLogEnable[i].AvgFormat.FormatType == StringFormatTypeEnum.Dec)
                            s += sensorDataLogEnable[i].Avg ? sx863x.SensorsAvgValues[i].ToString() + "\t" : "";
                        else
                            s += sensorDataLogEnable[i].Avg ? sx863x.SensorsAvgValues[i].ToString("X04") + "\t" : "";

                        // Sensor 12 has no Diff value. Its cell is left empty, but the tab is
                        // still written so the column count matches the header.
                        if (sensorDataLogEnable[i].DiffFormat.FormatType == StringFormatTypeEnum.Dec)
                            s += sensorDataLogEnable[i].Diff ? (i < 12 ? sx863x.SensorsDiffValues[i].ToString() : "") + "\t" : "";
                        else
                            s += sensorDataLogEnable[i].Diff ? (i < 12 ? sx863x.SensorsDiffValues[i].ToString("X04") : "") + "\t" : "";

                        // Decimal DCV output goes through a ushort cast, so it prints as an
                        // unsigned 16-bit number from 0 to 65535. The hex branch formats the value
                        // without that cast.
                        if (sensorDataLogEnable[i].DcvFormat.FormatType == StringFormatTypeEnum.Dec)
                            s += sensorDataLogEnable[i].Dcv ? ((ushort)sx863x.SensorsDcvValues[i]).ToString() + "\t" : "";
                        else
                            s += sensorDataLogEnable[i].Dcv ? sx863x.SensorsDcvValues[i].ToString("X04") + "\t" : "";
                    }
                    s += "\t";

                    // Enum.GetName returns null for a value that has no name in the enum.
                    // Concatenating null adds nothing, so such a value gives an empty cell and
                    // keeps the alignment.
                    s += generalDataLogEnable.ProductId ? Enum.GetName(typeof(ProductIDEnum), sx863x.Status.ProductId) + "\t" : "";
                    s += generalDataLogEnable.NvmValid ? (sx863x.Status.NvmValid ? "Yes\t" : "No\t") : "";
                    s += generalDataLogEnable.SpmPtr ? Enum.GetName(typeof(NvmStateEnum), sx863x.Status.SpmPtr) + "\t" : "";
                    // X02 gives at least two hex digits.
                    s += generalDataLogEnable.NvmCrc ? sx863x.Status.NvmCrc.ToString("X02") + "\t" : "";
                    s += generalDataLogEnable.NvmCrcStatus ? (sx863x.Status.NvmCrcState ? "OK\t" : "KO\t") : "";
                    s += generalDataLogEnable.OperatingMode ? Enum.GetName(typeof(OperatingModeEnum), sx863x.Status.OperatingMode) + "\t" : "";
                    s += generalDataLogEnable.ScanPeriod ? sx863x.Status.ScanPeriod.ToString() + "\t" : "";
                    s += generalDataLogEnable.OffsetCompCnt ? sx863x.Status.CompCounter.ToString() + "\t" : "";
                    s += generalDataLogEnable.Monitor ? (sx863x.Status.Monitor ? "ON\t" : "OFF\t") : "";

                    s += "\t";
                    // Each column reads the registers at its own addresses, whichever other columns
                    // are on. A paired read forms one 16-bit value, high byte first: registers 0x12
                    // then 0x34 give 0x1234.
                    s += registerDataLogEnable.IrqSrc ? sx863x.Registers[0x00].Value.ToString("X02") + "\t" : "";
                    s += registerDataLogEnable.CapStat ? ((sx863x.Registers[0x01].Value << 8) + sx863x.Registers[0x02].Value).ToString("X04") + "\t" : "";
                    s += registerDataLogEnable.SldPos ? ((sx863x.Registers[0x03].Value << 8) + sx863x.Registers[0x04].Value).ToString("X04") + "\t" : "";
                    s += registerDataLogEnable.SldPress ? ((sx863x.Registers[0x05].Value << 8) + sx863x.Registers[0x06].Value).ToString("X04") + "\t" : "";
                    s += registerDataLogEnable.GpiStat ? sx863x.Registers[0x07].Value.ToString("X02") + "\t" : "";
                    s += registerDataLogEnable.SpmStat ? sx863x.Registers[0x08].Value.ToString("X02") + "\t" : "";
                    s += registerDataLogEnable.CompOpMode ? sx863x.Registers[0x09].Value.ToString("X02") + "\t" : "";
                    s += registerDataLogEnable.GpoCtrl ? sx863x.Registers[0x0A].Value.ToString("X02") + "\t" : "";
                    s += registerDataLogEnable.GppPinId ? sx863x.Registers[0x0B].Value.ToString("X02") + "\t" : "";
                    s += registerDataLogEnable.GppPulseWidth ? sx863x.Registers[0x0C].Value.ToString("X02") + "\t" : "";


                    // StreamWriter buffers its output, so a reader sharing the file may not see
                    // recent rows until the buffer fills or Stop closes the writer.
                    streamWriter.WriteLine(s);

                    // The count goes up only after the row is written, so the limit check above
                    // allows exactly MaxSamples rows.
                    samples++;

                    // The division is done in decimal and then truncated to int: row 250 of 1000
                    // gives 25, and row 1 of 1000 gives 0. The last row gives 100. This line runs
                    // only when samples is below MaxSamples, and MaxSamples is positive there, so
                    // it never divides by zero.
                    OnProgressChanged((int)((decimal)samples * 100 / maxSamples));
                }
                else
                {
                    // This line is reached on every device update after the limit, until Stop
                    // clears logging. The file is not closed here, so a Stoped subscriber must call
                    // Stop. With MaxSamples zero or negative, no data row is ever written.
                    OnStop();
                }
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Start must not be called again while logging, because the fields would be overwritten
        /// without the earlier writer being closed.
        /// </summary>
        public void Start()
        {
            try
            {
                // FileMode.Create replaces any existing file of that name. FileShare.Read lets
                // other programs read the log while it is open.
                fileStream = new FileStream(path + "\\" + fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                // This uses ASCII encoding, so any character outside ASCII in the output is
                // written as "?".
                streamWriter = new StreamWriter(fileStream, Encoding.ASCII);

                // The header is written before logging is set. An update arriving during Start
                // therefore cannot write a data row ahead of the header.
                GenerateFileHeader();

                // The count is reset on every Start, so each run begins at 0% and writes up to
                // MaxSamples rows again.
                samples = 0;

                logging = true;
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller. Logging is set only after the open and the
                // header succeed, so a failed Start leaves logging as it was.
                throw ex;
            }
        }

        /// <summary>
        /// Stop needs a prior successful Start, because streamWriter is null until then. A second
        /// Stop closes an already closed writer.
        /// </summary>
        public void Stop()
        {
            try
            {
                // logging is cleared before the writer closes, so a later update does not write to a
                // closed writer. Closing the StreamWriter also closes the FileStream under it.
                logging = false;
                streamWriter.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region Events

        private void sx863x_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void NvmData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Update runs on whichever thread raises the device event, so all file writes happen on
        /// that thread.
        /// </summary>
        private void sx863x_Updated(object sender, EventArgs e)
        {
            Update();
        }
        #endregion

        #region INotifyPropertyChanged interface
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is raised only by the Path, FileName and MaxSamples setters. Changes to the enable
        /// flags raise nothing.
        /// </summary>
        private void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        #endregion
        /// <summary>
        /// By default every column is on, with DCV in hex and the others in decimal. A new DataLog
        /// therefore logs 13 × 4 = 52 sensor columns.
        /// </summary>
        public class SensorData
        {
            #region Variables
            /// <summary>
            /// Each flag decides whether its column appears in both the header and the rows. Its
            /// paired format picks the decimal or X04 output and the "[HEX]" label.
            /// </summary>
            bool raw = true;
            StringFormat rawFormat = new StringFormat(StringFormatTypeEnum.Dec);
            bool avg = true;
            StringFormat avgFormat = new StringFormat(StringFormatTypeEnum.Dec);
            bool diff = true;
            StringFormat diffFormat = new StringFormat(StringFormatTypeEnum.Dec);
            bool dcv = true;
            StringFormat dcvFormat = new StringFormat(StringFormatTypeEnum.Hex);
            #endregion

            #region Public methods
            public bool Raw
            {
                get
                {
                    return raw;
                }
                set
                {
                    raw = value;
                }
            }

            public StringFormat RawFormat
            {
                get
                {
                    return rawFormat;
                }
                set
                {
                    rawFormat = value;
                }
            }

            public bool Avg
            {
                get
                {
                    return avg;
                }
                set
                {
                    avg = value;
                }
            }

            public StringFormat AvgFormat
            {
                get
                {
                    return avgFormat;
                }
                set
                {
                    avgFormat = value;
                }
            }

            public bool Diff
            {
                get
                {
                    return diff;
                }
                set
                {
                    diff = value;
                }
            }

            public StringFormat DiffFormat
            {
                get
                {
                    return diffFormat;
                }
                set
                {
                    diffFormat = value;
                }
            }

            public bool Dcv
            {
                get
                {
                    return dcv;
                }
                set
                {
                    dcv = value;
                }
            }

            public StringFormat DcvFormat
            {
                get
                {
                    return dcvFormat;
                }
                set
                {
                    dcvFormat = value;
                }
            }
            #endregion
        }

        /// <summary>
        /// By default the log includes Product ID, operating mode, scan period and offset
        /// compensation count. NVM valid, SPM pointer, NVM CRC, CRC status and monitor are off.
        /// </summary>
        public class GeneralData
        {
            #region Variables
            bool productId = true;
            bool nvmValid;
            bool spmPtr;
            bool nvmCrc;
            bool nvmCrcStatus;
            bool operatingMode = true;
            bool scanPeriod = true;
            bool offsetCompCnt = true;
            bool monitor;
            #endregion

            #region Public methods
            public bool ProductId
            {
                get
                {
                    return productId;
                }
                set
                {
                    productId = value;
                }
            }

            public bool NvmValid
            {
                get
                {
                    return nvmValid;
                }
                set
                {
                    nvmValid = value;
                }
            }

            public bool SpmPtr
            {
                get
                {
                    return spmPtr;
                }
                set
                {
                    spmPtr = value;
                }
            }

            public bool NvmCrc
            {
                get
                {
                    return nvmCrc;
                }
                set
                {
                    nvmCrc = value;
                }
            }

            public bool NvmCrcStatus
            {
                get
                {
                    return nvmCrcStatus;
                }
                set
                {
                    nvmCrcStatus = value;
                }
            }

            public bool OperatingMode
            {
                get
                {
                    return operatingMode;
                }
                set
                {
                    operatingMode = value;
                }
            }

            public bool ScanPeriod
            {
                get
                {
                    return scanPeriod;
                }
                set
                {
                    scanPeriod = value;
                }
            }

            public bool OffsetCompCnt
            {
                get
                {
                    return offsetCompCnt;
                }
                set
                {
                    offsetCompCnt = value;
                }
            }

            public bool Monitor
            {
                get
                {
                    return monitor;
                }
                set
                {
                    monitor = value;
                }
            }
            #endregion
        }

        /// <summary>
        /// Register columns, all off by default. Update reads each column's registers at their own
        /// addresses.
        /// </summary>
        public class RegisterData
        {
            #region Variables
            /// <summary>
            /// The order of these fields does not set the column order. That is fixed by the order
            /// of the appends in GenerateFileHeader and Update.
            /// </summary>
            bool irqSrc;
            bool capStat;
            bool sldPos;
            bool sldPress;
            bool gpoCtrl;
            bool gpiStat;
            bool spmStat;
            bool compOpMode;
            bool gppPinId;
            bool gppPulseWidth;
            #endregion

            #region Public methods
            public bool IrqSrc
            {
                get
                {
                    return irqSrc;
                }
                set
                {
                    irqSrc = value;
                }
            }

            public bool CapStat
            {
                get
                {
                    return capStat;
                }
                set
                {
                    capStat = value;
                }
            }

            public bool SldPos
            {
                get
                {
                    return sldPos;
                }
                set
                {
                    sldPos = value;
                }
            }

            public bool SldPress
            {
                get
                {
                    return sldPress;
                }
                set
                {
                    sldPress = value;
                }
            }

            public bool GpoCtrl
            {
                get
                {
                    return gpoCtrl;
                }
                set
                {
                    gpoCtrl = value;
                }
            }

            public bool GpiStat
            {
                get
                {
                    return gpiStat;
                }
                set
                {
                    gpiStat = value;
                }
            }

            public bool SpmStat
            {
                get
                {
                    return spmStat;
                }
                set
                {
                    spmStat = value;
                }
            }

            public bool CompOpMode
            {
                get
                {
                    return compOpMode;
                }
                set
                {
                    compOpMode = value;
                }
            }

            public bool GppPinId
            {
                get
                {
                    return gppPinId;
                }
                set
                {
                    gppPinId = value;
                }
            }

            public bool GppPulseWidth
            {
                get
                {
                    return gppPulseWidth;
                }
                set
                {
                    gppPulseWidth = value;
                }
            }
            #endregion
        }

        /// <summary>
        /// When MaxSamples is positive, Progress is a whole percentage from 0 to 100, computed in
        /// Update.
        /// </summary>
        public class ProgressChangedEventArgs : EventArgs
        {
            // Private fields 
            private int progress;

            // Public properties 
            public int Progress
            {
                get
                {
                    return progress;
                }
            }

            public ProgressChangedEventArgs(int progress)
            {
                this.progress = progress;
            }
        }
    }
}
