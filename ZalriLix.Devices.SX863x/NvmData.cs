using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using ZalriLix.Devices.Common.NvmData.PropertyEditors;

namespace ZalriLix.Devices.SX863x
{
    /// <summary>
    /// The family's NVM parameters: the 128-byte SPM image that is read from and written to the
    /// chip, and kept in .spm files as those 128 bytes. Each parameter is one byte at a fixed SPM
    /// address; the last byte holds the CRC of all the others.
    /// </summary>
    public class NvmData : INotifyPropertyChanged
    {
        internal const int Size = 128;
        internal const int MonitorScanPeriodAddress = 0x01;
        internal const int CrcAddress = 0x7F;

        private byte[] spm = new byte[Size];

        #region Parameters
        [Category("General"), Description("Scan period of the active mode, in ms.")]
        public byte ScanPeriod
        {
            get { return spm[0x00]; }
            set { Set(0x00, value, "ScanPeriod"); }
        }

        [Category("General"), Description("Scan period of the monitor mode, in ms: steps of 15 ms up to 3825 ms.")]
        public uint MonitorScanPeriod
        {
            get { return ToMonitorScanPeriod(spm[MonitorScanPeriodAddress]); }
            set { Set(MonitorScanPeriodAddress, FromMonitorScanPeriod(value), "MonitorScanPeriod"); }
        }

        /// <summary>
        /// The monitor scan period that an SPM byte holds, in ms: 15 ms a step.
        /// </summary>
        internal static uint ToMonitorScanPeriod(byte steps)
        {
            return steps * 15u;
        }

        /// <summary>
        /// The SPM byte of a monitor scan period in ms, 3825 ms at most.
        /// </summary>
        internal static byte FromMonitorScanPeriod(uint period)
        {
            return (byte)Math.Min(period / 15, 255);
        }

        [Category("General"), Description("Time without touch after which the chip leaves the active mode, in s."), Editor(typeof(ParameterEditor), typeof(UITypeEditor))]
        public byte GenPassiveTimer
        {
            get { return spm[0x02]; }
            set { Set(0x02, value, "GenPassiveTimer"); }
        }

        [Category("Button"), Description("Hysteresis of the button touch threshold, in % of the threshold (0 to 100)."), Editor(typeof(ParameterEditor), typeof(UITypeEditor))]
        public byte BtnHysteresis
        {
            get { return spm[0x10]; }
            set { Set(0x10, value, "BtnHysteresis"); }
        }

        [Category("Button"), Description("Number of samples below the negative threshold after which a button's offset is compensated."), Editor(typeof(ParameterEditor), typeof(UITypeEditor))]
        public byte BtnCompNegCntMax
        {
            get { return spm[0x11]; }
            set { Set(0x11, value, "BtnCompNegCntMax"); }
        }

        [Category("Slider / Wheel"), Description("Negative threshold of the slider and wheel offset compensation; the value shown is four times the byte (0 to 1020)."), Editor(typeof(ParameterEditor), typeof(UITypeEditor))]
        public byte SldWhlCompNegThresh
        {
            get { return spm[0x20]; }
            set { Set(0x20, value, "SldWhlCompNegThresh"); }
        }

        [Category("GPIO"), Description("Level of each GPIO output at power-up, one bit per GPIO."), Editor(typeof(ParameterEditor), typeof(UITypeEditor))]
        public byte GpioOutPwrUp
        {
            get { return spm[0x30]; }
            set { Set(0x30, value, "GpioOutPwrUp"); }
        }

        [Category("Engineering"), Description("Button configuration: bits 7-6 offset compensation retry (forever, 4, 16, 64), bit 5 compensation of all sensors, bit 4 global compensation, bits 3-0 noise threshold count."), Editor(typeof(ParameterEditor), typeof(UITypeEditor))]
        public byte EngBtnCfg1
        {
            get { return spm[0x70]; }
            set { Set(0x70, value, "EngBtnCfg1"); }
        }

        [Category("Engineering"), Description("Period of the GPIO PWM."), Editor(typeof(ParameterEditor), typeof(UITypeEditor))]
        public byte EngGpioPwmPeriod
        {
            get { return spm[0x71]; }
            set { Set(0x71, value, "EngGpioPwmPeriod"); }
        }
        #endregion

        #region Image and file
        internal byte[] Image
        {
            get { return spm; }
        }

        /// <summary>
        /// Takes a whole image; PropertyChanged then names no single parameter.
        /// </summary>
        internal void Load(byte[] image)
        {
            Array.Copy(image, spm, Size);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// CRC-8 (polynomial 0x07) of every byte before the CRC byte.
        /// </summary>
        internal byte Crc()
        {
            byte crc = 0;
            for (int i = 0; i < CrcAddress; i++)
            {
                crc ^= spm[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// Reads an .spm file, which holds exactly the 128 bytes of the image, and closes it.
        /// </summary>
        public void Open(ref FileStream stream)
        {
            byte[] image = new byte[Size];
            try
            {
                if (stream.Length != Size || stream.Read(image, 0, Size) != Size)
                {
                    throw new Exception("An SPM file holds " + Size + " bytes");
                }
            }
            finally
            {
                stream.Close();
            }
            Load(image);
        }

        /// <summary>
        /// Writes the image, its CRC byte brought up to date, to an .spm file and closes it.
        /// </summary>
        public void Save(ref FileStream stream)
        {
            spm[CrcAddress] = Crc();
            try
            {
                stream.Write(spm, 0, Size);
            }
            finally
            {
                stream.Close();
            }
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every assignment raises PropertyChanged, even with the value the parameter already had.
        /// </summary>
        private void Set(int address, byte value, string propName)
        {
            spm[address] = value;
            OnPropertyChanged(propName);
        }

        private void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
        #endregion
    }
}
