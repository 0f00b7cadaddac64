/*
 * Exercises SX863x against the plugged-in kit. The tests cover connection and its events;
 * register, SPM, NVM and data bus transfers; status read back from the chip; and monitoring and
 * the data log. Most tests open through Connect, which plugs the kit in and asserts that Open
 * succeeds, so a failed connection shows before the test's own steps.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Xunit;
using ZalriLix.Devices.Common.Enumerations;
using ZalriLix.Devices.SX863x;
using ZalriLix.Devices.SX863x.General;

namespace Tests
{
    /// <summary>
    /// The SX863x class driving the controller stand-in.
    /// </summary>
    public class DeviceTests
    {
        static SX863x Connect()
        {
            Kit.PlugIn("SX863xEVK");
            SX863x sx863x = new SX863x();
            Assert.True(sx863x.Open("SX863xEVK"));
            return sx863x;
        }

        [Fact]
        public void OpenAndCloseRaiseTheirEvents()
        {
            Kit.PlugIn("SX863xEVK");
            SX863x sx863x = new SX863x();
            int connected = 0, disconnected = 0;
            sx863x.Connected += delegate { connected++; };
            sx863x.Disconected += delegate { disconnected++; };
            Assert.True(sx863x.Open("SX863xEVK"));
            Assert.Equal("SX863xEVK", sx863x.DeviceName);
            // Closing twice raises Disconected only once.
            sx863x.Close();
            sx863x.Close();
            Assert.Equal(1, connected);
            Assert.Equal(1, disconnected);
        }

        [Fact]
        public void NothingOpensWithoutItsBridge()
        {
            // With no kit, or only the SX864x one, opening the SX863x kit returns false rather
            // than throwing.
            Kit.PlugIn(null);
            Assert.False(new SX863x().Open("SX863xEVK"));
            Kit.PlugIn("SX864xEVK");
            Assert.False(new SX863x().Open("SX863xEVK"));
        }

        [Fact]
        public void TransfersFailWithNothingOpenOrAtAnotherAddress()
        {
            // Before Open, single transfers return false, while block reads such as ReadSpm throw.
            SX863x sx863x = new SX863x();
            byte data = 0;
            Assert.False(sx863x.Write(0x0A, 0x12));
            Assert.False(sx863x.Read(0x0A, ref data));
            Assert.Throws<Exception>(() => sx863x.ReadSpm());
            sx863x = Connect();
            // At another I2C address, the single write returns false and ReadRegisters throws.
            sx863x.I2CAddress = 0x2C;
            Assert.False(sx863x.Write(0x0A, 0x12));
            Assert.Throws<Exception>(() => sx863x.ReadRegisters());
        }

        [Fact]
        public void RegisterWriteAndRead()
        {
            SX863x sx863x = Connect();
            byte data = 0;
            // A written register reads back the same byte.
            Assert.True(sx863x.Write(0x0A, 0x5A));
            Assert.True(sx863x.Read(0x0A, ref data));
            Assert.Equal(0x5A, data);
        }

        [Fact]
        public void EditedRegisterGoesToTheChipAndReadOnesDoNotGoBack()
        {
            SX863x sx863x = Connect();
            byte data = 0;
            // Setting Value on the Registers entry writes it to the chip, as the direct read
            // shows.
            sx863x.Registers[0x0A].Value = 0x33;
            Assert.True(sx863x.Read(0x0A, ref data));
            Assert.Equal(0x33, data);
            // The chip clears IrqSrc when read: a read value written back would set it again.
            sx863x.ReadRegisters();
            Assert.True(sx863x.Status.ResetStatus);
            sx863x.ReadRegisters();
            Assert.False(sx863x.Status.ResetStatus);
        }

        [Fact]
        public void SpmBlockWriteAndRead()
        {
            SX863x sx863x = Connect();
            byte[] block = { 1, 2, 3, 4, 5, 6, 7, 8 };
            byte[] read = new byte[8];
            // Eight-byte blocks at SPM address 0x18 round-trip, and a block starting at 0x7C is
            // refused with false.
            Assert.True(sx863x.WriteSpmMode(0x18, block));
            Assert.True(sx863x.ReadSpmMode(0x18, ref read));
            Assert.Equal(block, read);
            Assert.False(sx863x.ReadSpmMode(0x7C, ref read));
        }

        [Fact]
        public void WrittenSpmReadsBackWithAValidCrc()
        {
            SX863x sx863x = Connect();
            sx863x.NvmData.BtnHysteresis = 42;
            sx863x.NvmData.ScanPeriod = 30;
            // WriteSpm sends the NvmData fields to the chip. Clearing BtnHysteresis locally and
            // then reading back shows that the 42 came from the chip.
            sx863x.WriteSpm();
            sx863x.NvmData.BtnHysteresis = 0;
            sx863x.ReadSpm();
            // Right after the read, the CRC state is valid. A later local edit followed by
            // UpdateNvmCrc makes it invalid.
            sx863x.UpdateNvmCrc();
            Assert.Equal(42, sx863x.NvmData.BtnHysteresis);
            Assert.Equal(30u, sx863x.Status.ScanPeriod);
            Assert.True(sx863x.Status.NvmCrcState);
            sx863x.NvmData.BtnHysteresis = 43;
            sx863x.UpdateNvmCrc();
            Assert.False(sx863x.Status.NvmCrcState);
        }

        [Fact]
        public void ResetReloadsTheSpmFromTheLastBurnedBank()
        {
            SX863x sx863x = Connect();
            sx863x.NvmData.GenPassiveTimer = 7;
            sx863x.WriteSpm();
            // The first burn makes NvmValid true and points SpmPtr at NVM1.
            sx863x.BurnNvm();
            Assert.True(sx863x.Status.NvmValid);
            Assert.Equal(NvmStateEnum.NVM1, sx863x.Status.SpmPtr);
            // The 9 goes only to the SPM. After the two reset calls, reading the SPM gives back
            // the burned 7, and ResetStatus is set.
            sx863x.NvmData.GenPassiveTimer = 9;
            sx863x.WriteSpm();
            sx863x.Reset(true);
            sx863x.Reset(false);
            sx863x.ReadSpm();
            Assert.Equal(7, sx863x.NvmData.GenPassiveTimer);
            sx863x.ReadRegisters();
            Assert.True(sx863x.Status.ResetStatus);
        }

        [Fact]
        public void BurnFailsOnceTheThreeBanksAreUsed()
        {
            SX863x sx863x = Connect();
            // Each burn moves SpmPtr to the next bank. After three burns it is NVM3, and a fourth
            // burn throws.
            sx863x.BurnNvm();
            sx863x.BurnNvm();
            sx863x.BurnNvm();
            Assert.Equal(NvmStateEnum.NVM3, sx863x.Status.SpmPtr);
            Assert.Throws<Exception>(() => sx863x.BurnNvm());
        }

        [Fact]
        public void DataBusBlockWriteAndRead()
        {
            SX863x sx863x = Connect();
            byte[] block = { 9, 8, 7, 6, 5, 4, 3, 2 };
            byte[] read = new byte[8];
            // The block at 0x23F8 ends at 0x23FF, the last of 9216 bytes. A block at 0x2400 starts
            // past the end and returns false.
            Assert.True(sx863x.WriteDataBusMode(0x23F8, block));
            Assert.True(sx863x.ReadDataBusMode(0x23F8, ref read));
            Assert.Equal(block, read);
            Assert.False(sx863x.ReadDataBusMode(0x2400, ref read));
        }

        [Fact]
        public void NvmByteIsWrittenOnlyAfterTheKey()
        {
            SX863x sx863x = Connect();
            byte data = 0;
            // Without the two key writes to 0xAC and 0xAD, the write is refused. After them one
            // write succeeds and the next fails, so the key must come before each NVM byte.
            Assert.False(sx863x.WriteNvmMode(2, 0x10, 0xA5));
            Assert.True(sx863x.Write(0xAC, 0x62) && sx863x.Write(0xAD, 0x9D));
            Assert.True(sx863x.WriteNvmMode(2, 0x10, 0xA5));
            Assert.False(sx863x.WriteNvmMode(2, 0x11, 0xA5));
            Assert.True(sx863x.ReadNvmMode(2, 0x10, ref data));
            Assert.Equal(0xA5, data);
        }

        [Fact]
        public void ProductIdKeepsTheFamilyOfTheChip()
        {
            SX863x sx863x = Connect();
            // Read back from the registers, the chip starts as SX8633, and after SetProductId(3)
            // it reports SX8635.
            sx863x.ReadRegisters();
            Assert.Equal(ProductIDEnum.SX8633, sx863x.Status.ProductId);
            sx863x.SetProductId(3);
            sx863x.ReadRegisters();
            Assert.Equal(ProductIDEnum.SX8635, sx863x.Status.ProductId);
        }

        [Fact]
        public void OperatingModeIsSetAndReadBack()
        {
            SX863x sx863x = Connect();
            sx863x.SetOperatingMode(OperatingModeEnum.Sleep);
            // The local status is overwritten, so only a read from the chip can bring back Sleep.
            sx863x.Status.OperatingMode = OperatingModeEnum.Active;
            sx863x.ReadRegisters();
            Assert.Equal(OperatingModeEnum.Sleep, sx863x.Status.OperatingMode);
        }

        [Fact]
        public void CompensationCountsAndTakesTheRawValuesAsAverages()
        {
            SX863x sx863x = Connect();
            // Raw bytes go in at data bus 0x0000. After one compensation the same bytes appear at
            // 0x0020, and the counter reads 1.
            byte[] raw = { 0x01, 0x02, 0x03, 0x04, 0, 0, 0, 0 };
            byte[] average = new byte[8];
            sx863x.WriteDataBusMode(0x0000, raw);
            sx863x.CompensateSensorsOffset();
            Assert.Equal(1, sx863x.Status.CompCounter);
            sx863x.ReadDataBusMode(0x0020, ref average);
            Assert.Equal(raw, average);
        }

        [Fact]
        public void MonitorScanPeriodGoesThroughTheSpm()
        {
            SX863x sx863x = Connect();
            string changed = null;
            sx863x.NvmData.PropertyChanged += (sender, e) => changed = e.PropertyName;
            // A request of 50 is stored as 45, raises PropertyChanged on NvmData and reaches the
            // SPM, as ReadSpm shows.
            sx863x.SetMonitorScanPeriod(50);
            Assert.Equal(45u, sx863x.Status.MonitorScanPeriod);
            Assert.Equal("MonitorScanPeriod", changed);
            sx863x.ReadSpm();
            Assert.Equal(45u, sx863x.NvmData.MonitorScanPeriod);
        }

        [Fact]
        public void MonitorPollsTheSensorsValuesUntilOff()
        {
            SX863x sx863x = Connect();
            // These are big-endian words for channel 0: 0x012C = 300 as the raw value, and 0xFF9C
            // = -100 as the signed differential value.
            sx863x.WriteDataBusMode(0x0000, new byte[] { 0x01, 0x2C, 0, 0, 0, 0, 0, 0 });
            sx863x.WriteDataBusMode(0x0040, new byte[] { 0xFF, 0x9C, 0, 0, 0, 0, 0, 0 });
            ManualResetEvent raised = new ManualResetEvent(false);
            // The test waits up to 5 s for the DCV event from the polling thread before checking
            // the raw and differential arrays.
            sx863x.SensorsDcvValuesChanged += delegate { raised.Set(); };
            sx863x.Status.Monitor = true;
            sx863x.SetMonitor();
            Assert.True(raised.WaitOne(5000));
            Assert.Equal(300, sx863x.SensorsRawValues[0]);
            Assert.Equal(-100, sx863x.SensorsDiffValues[0]);
            // Monitoring is switched off before Close.
            sx863x.Status.Monitor = false;
            sx863x.SetMonitor();
            sx863x.Close();
        }

        [Fact]
        public void NvmDataFileRoundTrip()
        {
            string path = Path.Combine(Kit.Folder, "round.spm");
            NvmData saved = new NvmData();
            saved.EngBtnCfg1 = 0xA5;
            // 3825 is larger than one byte can hold, so the round trip checks a multi-byte field.
            saved.MonitorScanPeriod = 3825;
            FileStream stream = new FileStream(path, FileMode.Create);
            // Save and Open take the stream by ref, and a 10-byte file makes Open throw.
            saved.Save(ref stream);
            NvmData opened = new NvmData();
            stream = new FileStream(path, FileMode.Open);
            opened.Open(ref stream);
            Assert.Equal(0xA5, opened.EngBtnCfg1);
            Assert.Equal(3825u, opened.MonitorScanPeriod);
            File.WriteAllBytes(path, new byte[10]);
            stream = new FileStream(path, FileMode.Open);
            Assert.Throws<Exception>(() => opened.Open(ref stream));
        }

        [Fact]
        public void DataLogWritesHeaderAndRowsUntilMaxSamples()
        {
            SX863x sx863x = Connect();
            // Registers 0x01 and 0x02 get 0x12 and 0x34, which the CapStat column shows as 1234.
            sx863x.Write(0x01, 0x12);
            sx863x.Write(0x02, 0x34);
            DataLog log = new DataLog();
            log.SX863x = sx863x;
            log.Path = Kit.Folder;
            log.FileName = "rows.log";
            log.MaxSamples = 2;
            log.RegisterDataLogEnable.CapStat = true;
            ManualResetEvent stopped = new ManualResetEvent(false);
            log.Stoped += delegate { stopped.Set(); };
            log.Start();
            sx863x.Status.Monitor = true;
            sx863x.SetMonitor();
            Assert.True(stopped.WaitOne(5000));
            log.Stop();
            sx863x.Close();
            string[] lines = File.ReadAllLines(Path.Combine(Kit.Folder, "rows.log"));
            // The file has three header lines plus two rows for MaxSamples 2, giving 5 lines, and
            // the column names are on the second line.
            Assert.Equal(5, lines.Length);
            Assert.Contains("CapStat [HEX]", lines[1]);
            Assert.EndsWith("\t1234\t", lines[4]);
        }
    }
}
