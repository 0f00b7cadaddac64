using System;
using System.ComponentModel;
using System.Threading;
using ZalriLix.Devices.Common.Enumerations;
using ZalriLix.Devices.Common.General;
using ZalriLix.Ftdi;
using ZalriLix.General;

namespace ZalriLix.Devices.SX863x
{
    /// <summary>
    /// The firmware version that the chip reports.
    /// </summary>
    public class FirmwareVersion
    {
        private string version;
        private string date;

        public FirmwareVersion(string version, string date)
        {
            this.version = version;
            this.date = date;
        }

        public string Version
        {
            get { return version; }
        }

        public string Date
        {
            get { return date; }
        }

        public override string ToString()
        {
            return version + " (" + date + ")";
        }
    }

    /// <summary>
    /// A touch controller of the family, reached over the kit's USB-I2C bridge.
    /// The chip's memories are reached through its register file: SpmCfg selects the SPM (0x10),
    /// the data-bus memory (0x20) or an NVM bank (0x40 + bank), SpmBaseAddr and the register after
    /// it hold the address (low byte, high byte), and register 0x00 then moves the data. The
    /// data-bus memory holds the sensors' values (raw, averaged, differential and DCV, 16-bit, high
    /// byte first) and, at 0x2000, the product ID and the firmware version.
    /// Transfers run one sequence at a time; while the monitor is on, a timer thread polls the chip
    /// at the monitor scan period and raises the sensors' value events from that thread.
    /// </summary>
    public class SX863x : INotifyPropertyChanged, IDisposable
    {
        #region Chip map
        private const byte IrqSrc = 0x00;
        private const byte SpmStat = 0x08;
        private const byte CompOpMode = 0x09;
        private const byte SpmCfg = 0x0D;
        private const byte SpmBaseAddr = 0x0E;
        private const byte SpmKeyMsb = 0xAC;
        private const byte SpmKeyLsb = 0xAD;
        private const byte SoftReset = 0xB1;

        // IrqSrc bits
        private const byte IrqReset = 0x01;
        private const byte IrqCompensation = 0x02;

        // CompOpMode bits, beside the operating mode in bits 1-0
        private const byte CompensationStart = 0x04;
        private const byte MonitorOn = 0x08;

        // SpmCfg memory selection
        private const byte SpmMode = 0x10;
        private const byte DataBusMode = 0x20;
        private const byte NvmMode = 0x40;

        // Data-bus memory
        private const int RawValuesAddress = 0x0000;
        private const int AvgValuesAddress = 0x0020;
        private const int DiffValuesAddress = 0x0040;
        private const int DcvValuesAddress = 0x0060;
        private const ushort ChipInfoAddress = 0x2000;
        #endregion

        #region Variables
        private FtdiDevice ftdiDevice;
        private string deviceName = "";
        private byte i2cAddress = 0x2B;
        private DeviceStatus status = new DeviceStatus();
        private NvmData nvmData = new NvmData();
        private RegisterCollection registers = new RegisterCollection();
        private FirmwareVersion firmwareVersion = new FirmwareVersion("-", "-");
        private ushort[] sensorsRawValues = new ushort[13];
        private ushort[] sensorsAvgValues = new ushort[13];
        private short[] sensorsDiffValues = new short[12];
        private short[] sensorsDcvValues = new short[13];
        private Timer monitorTimer;
        private int monitorRun;
        /// <summary>
        /// Held for each transfer sequence, so the monitor's polling never splits one.
        /// </summary>
        private object sync = new object();
        /// <summary>
        /// Set while values read from the chip go into Registers, so they are not written back.
        /// </summary>
        private bool readingRegisters;
        #endregion

        #region Constructor
        public SX863x()
        {
            registers.Add(new Register("IrqSrc", IrqSrc, 0x00, true, false));
            registers.Add(new Register("CapStatMsb", 0x01, 0x00, true, false));
            registers.Add(new Register("CapStatLsb", 0x02, 0x00, true, false));
            registers.Add(new Register("SldPosMsb", 0x03, 0x00, true, false));
            registers.Add(new Register("SldPosLsb", 0x04, 0x00, true, false));
            registers.Add(new Register("Reserved", 0x05, 0x00, true, false));
            registers.Add(new Register("Reserved", 0x06, 0x00, true, false));
            registers.Add(new Register("GpiStat", 0x07, 0x00, true, false));
            registers.Add(new Register("SpmStat", SpmStat, 0x00, true, false));
            registers.Add(new Register("CompOpMode", CompOpMode, 0x00, true, true));
            registers.Add(new Register("GpoCtrl", 0x0A, 0x00, true, true));
            registers.Add(new Register("GppPinId", 0x0B, 0x00, true, true));
            registers.Add(new Register("GppIntensity", 0x0C, 0x00, true, true));
            registers.Add(new Register("SpmCfg", SpmCfg, 0x00, true, true));
            registers.Add(new Register("SpmBaseAddr", SpmBaseAddr, 0x00, true, true));
            registers.Add(new Register("Reserved", 0x0F, 0x00, true, true));
            registers.Add(new Register("SpmKeyMsb", SpmKeyMsb, 0x00, true, true));
            registers.Add(new Register("SpmKeyLsb", SpmKeyLsb, 0x00, true, true));
            registers.Add(new Register("SoftReset", SoftReset, 0x00, true, true));
            foreach (Register register in registers)
            {
                register.PropertyChanged += new PropertyChangedEventHandler(register_PropertyChanged);
            }
            status.PropertyChanged += new PropertyChangedEventHandler(status_PropertyChanged);
        }
        #endregion

        #region Properties
        public byte I2CAddress
        {
            get { return i2cAddress; }
            set { i2cAddress = value; }
        }

        /// <summary>
        /// The bridge's name: the one last asked for until it opens.
        /// </summary>
        public string DeviceName
        {
            get { return deviceName; }
        }

        public DeviceStatus Status
        {
            get { return status; }
        }

        public NvmData NvmData
        {
            get { return nvmData; }
        }

        /// <summary>
        /// The register file in address order from 0x00, then the key and reset registers. A value
        /// set here goes to the chip; a value read from the chip does not go back.
        /// </summary>
        public RegisterCollection Registers
        {
            get { return registers; }
        }

        public ushort[] SensorsRawValues
        {
            get { return sensorsRawValues; }
        }

        public ushort[] SensorsAvgValues
        {
            get { return sensorsAvgValues; }
        }

        public short[] SensorsDiffValues
        {
            get { return sensorsDiffValues; }
        }

        public short[] SensorsDcvValues
        {
            get { return sensorsDcvValues; }
        }

        /// <summary>
        /// Read from the chip while it is open; otherwise the version read last.
        /// </summary>
        public FirmwareVersion FirmwareVersion
        {
            get
            {
                if (ftdiDevice != null)
                {
                    byte[] info = ReadBlocks(DataBusMode, ChipInfoAddress, 8, "Unable to read the firmware version");
                    firmwareVersion = new FirmwareVersion(info[1] + "." + info[2], info[3].ToString("00") + "/" + info[4].ToString("00") + "/" + (2000 + info[5]));
                }
                return firmwareVersion;
            }
        }
        #endregion

        #region Events
        public event EventHandler Connected;
        public event EventHandler Disconected;
        /// <summary>
        /// Raised with the name of each Status property that changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler SensorsRawValuesChanged;
        public event EventHandler SensorsAvgValuesChanged;
        public event EventHandler SensorsDiffValuesChanged;
        public event EventHandler SensorsDcvValuesChanged;

        private void OnEvent(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        #endregion

        #region Connection
        public bool Open(string name)
        {
            deviceName = name;
            FtdiDevice device = new FtdiDevice(FtdiDevice.MpsseProtocol.I2c);
            if (!device.Open(name))
            {
                return false;
            }
            lock (sync)
            {
                ftdiDevice = device;
            }
            deviceName = device.Name;
            OnEvent(Connected);
            return true;
        }

        /// <summary>
        /// Stops the monitor and closes the bridge; Disconected is raised only when one was open.
        /// </summary>
        public void Close()
        {
            FtdiDevice device;
            lock (sync)
            {
                StopMonitor();
                device = ftdiDevice;
                ftdiDevice = null;
            }
            if (device != null)
            {
                device.Close();
                if (status.Monitor)
                {
                    status.Monitor = false;
                }
                OnEvent(Disconected);
            }
        }

        public void Dispose()
        {
            Close();
        }
        #endregion

        #region Transfers
        private static void Ensure(bool done, string message)
        {
            if (!done)
                throw new Exception(message);
        }

        private bool I2cWrite(byte register, params byte[] data)
        {
            lock (sync)
            {
                return ftdiDevice != null && ftdiDevice.I2cWrite(i2cAddress, register, data);
            }
        }

        private bool I2cRead(byte register, byte[] data)
        {
            lock (sync)
            {
                return ftdiDevice != null && ftdiDevice.I2cRead(i2cAddress, register, data);
            }
        }

        /// <summary>
        /// Moves data between register 0x00 and the memory that mode selects, from address on, then
        /// returns the chip to its register file whatever happened.
        /// </summary>
        private bool AccessMemory(byte mode, int address, byte[] data, bool write)
        {
            lock (sync)
            {
                bool done = I2cWrite(SpmCfg, mode) && I2cWrite(SpmBaseAddr, (byte)address, (byte)(address >> 8))
                    && (write ? I2cWrite(0x00, data) : I2cRead(0x00, data));
                return I2cWrite(SpmCfg, 0x00) && done;
            }
        }

        /// <summary>
        /// Reads length bytes of the memory that mode selects, from address on, in the 8-byte
        /// blocks the chip moves.
        /// </summary>
        private byte[] ReadBlocks(byte mode, int address, int length, string message)
        {
            byte[] data = new byte[length];
            byte[] block = new byte[8];
            lock (sync)
            {
                for (int offset = 0; offset < length; offset += block.Length)
                {
                    Ensure(AccessMemory(mode, address + offset, block, false), message);
                    block.CopyTo(data, offset);
                }
            }
            return data;
        }

        public bool Write(byte address, byte data)
        {
            return I2cWrite(address, data);
        }

        public bool Read(byte address, ref byte data)
        {
            byte[] buffer = new byte[1];
            bool done = I2cRead(address, buffer);
            data = done ? buffer[0] : data;
            return done;
        }

        /// <summary>
        /// Writes an 8-byte block of the SPM from address on.
        /// </summary>
        public bool WriteSpmMode(byte address, byte[] data)
        {
            return AccessMemory(SpmMode, address, data, true);
        }

        public bool ReadSpmMode(byte address, ref byte[] data)
        {
            return AccessMemory(SpmMode, address, data, false);
        }

        /// <summary>
        /// Writes an 8-byte block of the data-bus memory from address on.
        /// </summary>
        public bool WriteDataBusMode(ushort address, byte[] data)
        {
            return AccessMemory(DataBusMode, address, data, true);
        }

        public bool ReadDataBusMode(ushort address, ref byte[] data)
        {
            return AccessMemory(DataBusMode, address, data, false);
        }

        /// <summary>
        /// Writes one byte of NVM bank id (0 to 2); the chip takes it only right after the key
        /// 0x62, 0x9D was written to SpmKeyMsb and SpmKeyLsb.
        /// </summary>
        public bool WriteNvmMode(byte id, byte address, byte data)
        {
            return AccessMemory((byte)(NvmMode | id), address, new byte[] { data }, true);
        }

        public bool ReadNvmMode(byte id, byte address, ref byte data)
        {
            byte[] buffer = new byte[1];
            bool done = AccessMemory((byte)(NvmMode | id), address, buffer, false);
            data = done ? buffer[0] : data;
            return done;
        }

        /// <summary>
        /// The software reset: true writes 0xDE to SoftReset, false then writes 0x00, upon which the
        /// chip resets and loads its SPM from the NVM.
        /// </summary>
        public void Reset(bool reset)
        {
            Ensure(Write(SoftReset, reset ? (byte)0xDE : (byte)0x00), "Unable to write the reset register");
        }
        #endregion

        #region Chip state
        /// <summary>
        /// Reads the registers and, from them, the status; then the product ID.
        /// </summary>
        public void ReadRegisters()
        {
            byte[] info;
            lock (sync)
            {
                ReadRegisterFile();
                info = ReadBlocks(DataBusMode, ChipInfoAddress, 8, "Unable to read the product ID");
            }
            status.ProductId = (ProductIDEnum)info[0];
        }

        private void ReadRegisterFile()
        {
            byte[] file = new byte[16];
            byte[] key = new byte[2];
            byte[] reset = new byte[1];
            lock (sync)
            {
                Ensure(I2cRead(0x00, file) && I2cRead(SpmKeyMsb, key) && I2cRead(SoftReset, reset), "Unable to read the registers");
                readingRegisters = true;
                try
                {
                    for (int i = 0; i < file.Length; i++)
                    {
                        registers[i].Value = file[i];
                    }
                    registers[16].Value = key[0];
                    registers[17].Value = key[1];
                    registers[18].Value = reset[0];
                }
                finally
                {
                    readingRegisters = false;
                }
            }
            // IrqSrc is cleared by the read, so each interrupt is counted once.
            if (file[IrqSrc] != 0)
            {
                status.NIntCounter++;
            }
            if ((file[IrqSrc] & IrqCompensation) != 0)
            {
                status.CompCounter++;
            }
            status.ResetStatus = (file[IrqSrc] & IrqReset) != 0;
            status.NvmValid = (file[SpmStat] & 0x08) != 0;
            status.SpmPtr = (NvmStateEnum)(file[SpmStat] & 0x03);
            status.OperatingMode = (OperatingModeEnum)(file[CompOpMode] & 0x03);
        }

        /// <summary>
        /// Reads the whole SPM into NvmData.
        /// </summary>
        public void ReadSpm()
        {
            nvmData.Load(ReadBlocks(SpmMode, 0x00, NvmData.Size, "Unable to read the SPM"));
            status.ScanPeriod = nvmData.ScanPeriod;
        }

        /// <summary>
        /// Writes NvmData, with its CRC brought up to date, into the SPM.
        /// </summary>
        public void WriteSpm()
        {
            byte[] image = nvmData.Image;
            byte[] block = new byte[8];
            image[NvmData.CrcAddress] = nvmData.Crc();
            lock (sync)
            {
                for (int address = 0; address < image.Length; address += block.Length)
                {
                    Array.Copy(image, address, block, 0, block.Length);
                    Ensure(WriteSpmMode((byte)address, block), "Unable to write the SPM");
                }
            }
            status.SpmWritten = true;
            status.ScanPeriod = nvmData.ScanPeriod;
        }

        /// <summary>
        /// The CRC of the SPM held in NvmData, and whether the CRC byte stored there matches it.
        /// </summary>
        public void UpdateNvmCrc()
        {
            status.NvmCrc = nvmData.Crc();
            status.NvmCrcState = status.NvmCrc == nvmData.Image[NvmData.CrcAddress];
        }

        /// <summary>
        /// Reads the monitor scan period from the SPM's first block into the status and NvmData.
        /// </summary>
        public void UpdateMonitorScanPeriod()
        {
            byte[] block = ReadBlocks(SpmMode, 0x00, 8, "Unable to read the monitor scan period");
            status.MonitorScanPeriod = NvmData.ToMonitorScanPeriod(block[NvmData.MonitorScanPeriodAddress]);
            nvmData.MonitorScanPeriod = status.MonitorScanPeriod;
        }

        /// <summary>
        /// Sets the monitor scan period, in steps of 15 ms up to 3825 ms.
        /// </summary>
        public void SetMonitorScanPeriod(uint period)
        {
            lock (sync)
            {
                byte[] block = ReadBlocks(SpmMode, 0x00, 8, "Unable to read the monitor scan period");
                block[NvmData.MonitorScanPeriodAddress] = NvmData.FromMonitorScanPeriod(period);
                Ensure(WriteSpmMode(0x00, block), "Unable to write the monitor scan period");
            }
            UpdateMonitorScanPeriod();
        }

        /// <summary>
        /// Burns the SPM into the next NVM bank; it fails when SpmStat does not move to a new bank.
        /// </summary>
        public void BurnNvm()
        {
            byte before = 0;
            byte after = 0;
            lock (sync)
            {
                Ensure(Read(SpmStat, ref before) && Write(SpmKeyMsb, 0x62) && Write(SpmKeyLsb, 0x9D)
                    && Write(SpmKeyMsb, 0xA5) && Write(SpmKeyLsb, 0x5A) && Read(SpmStat, ref after), "Unable to burn the NVM");
                Ensure(after != before, "The NVM was not burned: no NVM bank is left");
                ReadRegisterFile();
            }
            status.NvmBurned = true;
        }

        public void CompensateSensorsOffset()
        {
            byte value = 0;
            lock (sync)
            {
                Ensure(Read(CompOpMode, ref value) && Write(CompOpMode, (byte)(value | CompensationStart)), "Unable to start the offset compensation");
                ReadRegisterFile();
            }
        }

        public void SetOperatingMode(OperatingModeEnum operatingMode)
        {
            byte value = 0;
            lock (sync)
            {
                Ensure(Read(CompOpMode, ref value) && Write(CompOpMode, (byte)(value & ~0x03 | (int)operatingMode & 0x03)), "Unable to set the operating mode");
                ReadRegisterFile();
            }
        }

        /// <summary>
        /// Sets product k (1 to 7) of the pair. Bit 0 of the ID, which tells the SX863x part (8k + 1)
        /// from the SX864x one (8k), is kept as the chip has it.
        /// </summary>
        public void SetProductId(byte id)
        {
            byte[] info;
            lock (sync)
            {
                info = ReadBlocks(DataBusMode, ChipInfoAddress, 8, "Unable to read the product ID");
                info[0] = (byte)(id << 3 | info[0] & 0x01);
                Ensure(WriteDataBusMode(ChipInfoAddress, info), "Unable to write the product ID");
            }
            status.ProductId = (ProductIDEnum)info[0];
        }
        #endregion

        #region Monitor
        /// <summary>
        /// Sends Status.Monitor to the chip, then starts or stops polling it.
        /// </summary>
        public void SetMonitor()
        {
            byte value = 0;
            lock (sync)
            {
                Ensure(Read(CompOpMode, ref value) && Write(CompOpMode, (byte)(status.Monitor ? value | MonitorOn : value & ~MonitorOn)), "Unable to set the monitor");
                StopMonitor();
                if (status.Monitor)
                {
                    monitorTimer = new Timer(new TimerCallback(Poll), monitorRun, 0, Timeout.Infinite);
                }
            }
        }

        private void StopMonitor()
        {
            monitorRun++;
            if (monitorTimer != null)
            {
                monitorTimer.Dispose();
                monitorTimer = null;
            }
        }

        /// <summary>
        /// One poll: the registers and the sensors' values, then the value events. The next poll
        /// follows a monitor scan period later, and 100 ms at least, so that the windows showing
        /// the values keep up with them. A failed poll ends the monitor.
        /// </summary>
        private void Poll(object run)
        {
            try
            {
                lock (sync)
                {
                    if ((int)run != monitorRun)
                        return;
                    ReadRegisterFile();
                    ReadSensors();
                }
                OnEvent(SensorsRawValuesChanged);
                OnEvent(SensorsAvgValuesChanged);
                OnEvent(SensorsDiffValuesChanged);
                OnEvent(SensorsDcvValuesChanged);
                lock (sync)
                {
                    if ((int)run == monitorRun)
                        monitorTimer.Change(Math.Max(status.MonitorScanPeriod, 100), Timeout.Infinite);
                }
            }
            catch (Exception)
            {
                lock (sync)
                {
                    if ((int)run != monitorRun)
                        return;
                    StopMonitor();
                }
                status.Monitor = false;
            }
        }

        private void ReadSensors()
        {
            byte[] values = ReadBlocks(DataBusMode, 0x0000, 0x80, "Unable to read the sensors' values");
            for (int i = 0; i < sensorsRawValues.Length; i++)
            {
                sensorsRawValues[i] = (ushort)Word(values, RawValuesAddress + 2 * i);
                sensorsAvgValues[i] = (ushort)Word(values, AvgValuesAddress + 2 * i);
                sensorsDcvValues[i] = (short)Word(values, DcvValuesAddress + 2 * i);
                if (i < sensorsDiffValues.Length)
                {
                    sensorsDiffValues[i] = (short)Word(values, DiffValuesAddress + 2 * i);
                }
            }
        }

        /// <summary>
        /// The 16-bit value at address, high byte first.
        /// </summary>
        private static int Word(byte[] values, int address)
        {
            return values[address] << 8 | values[address + 1];
        }
        #endregion

        #region Event handlers
        private void register_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Register register = (Register)sender;
            lock (sync)
            {
                if (e.PropertyName == "Value" && !readingRegisters)
                {
                    Write(register.Address, register.Value);
                }
            }
        }

        private void status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }
        #endregion
    }
}
