/*
 * Drives the test form and the advanced form of a running main window through their own key and
 * click handlers, then checks the result on the device object the window holds. It also checks the
 * reverse direction, where a value put straight on the device must show in the form after a read.
 * Each test starts a fresh window for one bridge and opens the sub-form with Ctrl+Alt and a
 * letter. It then fills text boxes by field name and invokes the named handler. The helpers Open,
 * Device, Type and Text wrap those lookups, so each test reads as a sequence of user steps.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using SX863xSX864xEVK;
using ZalriLix.Devices.Common.Controls;
using ZalriLix.Devices.SX863x.Controls;
using ZedGraph;
using SX863x = ZalriLix.Devices.SX863x.SX863x;
using SX864x = ZalriLix.Devices.SX864x.SX864x;

namespace Tests
{
    /// <summary>
    /// The test form and the advanced form, opened from the main window as the user opens them.
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// Sends Ctrl+Alt plus the key to the main window's own key handler, the route a user
        /// takes. The named field is read only after that call, so it holds the form the handler
        /// opened.
        /// </summary>
        static T Open<T>(Mainform form, Keys key, string field)
        {
            Kit.Call(form, "Mainform_KeyDown", form, new KeyEventArgs(key | Keys.Control | Keys.Alt));
            return Kit.Get<T>(form, field);
        }

        static SX863x Device(Mainform form)
        {
            // Picks the family the window reports through isSX863x. The SX864x object is returned
            // where an SX863x is declared, so the tests drive both bridges through one Read/Write
            // API.
            return Kit.Get<bool>(form, "isSX863x") ? Kit.Get<SX863x>(form, "sx863x") : Kit.Get<SX864x>(form, "sx864x");
        }

        static void Type(Form form, string box, string text)
        {
            Kit.Get<TextBox>(form, box).Text = text;
        }

        static string Text(Form form, string field)
        {
            object item = Kit.Get<object>(form, field);
            // Status labels sit in tool strips, and their items are not Controls. The text is
            // therefore taken through ToolStripItem when the field holds one and through Control
            // otherwise; any other type throws on the cast.
            return item is ToolStripItem ? ((ToolStripItem)item).Text : ((Control)item).Text;
        }

        [Theory]
        [InlineData("SX863xEVK")]
        [InlineData("SX864xEVK")]
        public void RegisterIsWrittenAndRead(string bridge)
        {
            using (Mainform form = ProgramTests.Start(bridge))
            {
                TestForm test = Open<TestForm>(form, Keys.T, "frmTest");
                byte data = 0;
                Type(test, "tBoxRegAddress", "0x0A");
                Type(test, "tBoxRegValue", "0x77");
                // Write path: both boxes take hex text with a 0x prefix, and after the click the
                // value must be on the device at address 0x0A.
                Kit.Click(test, "btnWrite_Click");
                Assert.True(Device(form).Read(0x0A, ref data));
                Assert.Equal(0x77, data);
                // Read path in the other direction: a value put straight on the device at 0x0B
                // must reach the value box formatted as "0x66".
                Device(form).Write(0x0B, 0x66);
                Type(test, "tBoxRegAddress", "0x0B");
                Kit.Click(test, "btnRead_Click");
                Assert.Equal("0x66", Text(test, "tBoxRegValue"));
            }
        }

        [Fact]
        public void SpmBlockIsWrittenAndRead()
        {
            using (Mainform form = ProgramTests.Start("SX863xEVK"))
            {
                TestForm test = Open<TestForm>(form, Keys.T, "frmTest");
                byte[] block = new byte[8];
                Type(test, "tBoxSpmAddr0", "0x10");
                Type(test, "tBoxSpmData7", "0x42");
                // Address box 0 holds the start of an eight-byte block, so data box 7 is offset 7;
                // that is why the block read at 0x10 checks index 7.
                Kit.Click(test, "btnWriteSpm_Click");
                Device(form).ReadSpmMode(0x10, ref block);
                Assert.Equal(0x42, block[7]);
                // Moving to the next block at 0x18 and reading it must overwrite the 0x42 still in
                // data box 7 with "0x00".
                Type(test, "tBoxSpmAddr0", "0x18");
                Kit.Click(test, "btnReadSpm_Click");
                Assert.Equal("0x00", Text(test, "tBoxSpmData7"));
            }
        }

        [Theory]
        [InlineData("SX863xEVK")]
        [InlineData("SX864xEVK")]
        public void DataBusBlockAndWholeMemoryGoThroughTheHexEditor(string bridge)
        {
            using (Mainform form = ProgramTests.Start(bridge))
            {
                TestForm test = Open<TestForm>(form, Keys.T, "frmTest");
                // Ctrl+Alt+A goes to the test form's own key handler. The visibility check
                // confirms that the whole-memory buttons were revealed before they are clicked.
                Kit.Call(test, "TestForm_KeyDown", test, new KeyEventArgs(Keys.A | Keys.Control | Keys.Alt));
                Assert.True(Kit.Get<Button>(test, "btnWriteAllDataBus").Visible);
                DataBusHexEditor editor = Kit.Get<DataBusHexEditor>(test, "dataBusHexEditor1");
                byte[] block = new byte[8];
                Type(test, "tBoxDataBusAddr0", "0x0100");
                Type(test, "tBoxDataBusData1", "0x5C");
                // Data box 1 lies one byte past the block address 0x0100, so the written byte must
                // show in the hex editor's buffer at 0x101.
                Kit.Click(test, "btnWriteDataBus_Click");
                Assert.Equal(0x5C, editor.ByteProvider.ReadByte(0x101));
                // These eight bytes put 0x3D at offset 2 of 0x2300. After a whole-memory read, the
                // editor must therefore hold it at 0x2302.
                Device(form).WriteDataBusMode(0x2300, new byte[] { 0, 0, 0x3D, 0, 0, 0, 0, 0 });
                Kit.Click(test, "btnReadAllDataBus_Click");
                Assert.Equal(0x3D, editor.ByteProvider.ReadByte(0x2302));
                editor.ByteProvider.WriteByte(0x23FF, 0xE7);
                // The block read at 0x23F8 covers 0x23F8 to 0x23FF, so the byte edited at 0x23FF
                // in the buffer comes back as index 7.
                Kit.Click(test, "btnWriteAllDataBus_Click");
                Device(form).ReadDataBusMode(0x23F8, ref block);
                Assert.Equal(0xE7, block[7]);
            }
        }

        [Fact]
        public void NvmByteIsWrittenAndTheBankRead()
        {
            using (Mainform form = ProgramTests.Start("SX863xEVK"))
            {
                TestForm test = Open<TestForm>(form, Keys.T, "frmTest");
                byte data = 0;
                // The bank number is typed into the NumericUpDown's inner text box rather than set
                // through Value, as a user would type it. The later device read uses bank 1.
                foreach (Control box in Kit.Controls(Kit.Get<NumericUpDown>(test, "nudNvmId")))
                    if (box is TextBox)
                        box.Text = "1";
                Type(test, "tBoxNvmAddress", "0x05");
                Type(test, "tBoxNvmData", "0x3C");
                Kit.Click(test, "btnNvmWrite_Click");
                // The status label shows "-" after the write; this is checked before the chip is
                // read.
                Assert.Equal("-", Text(test, "tsLblStatus"));
                Assert.True(Device(form).ReadNvmMode(1, 0x05, ref data));
                Assert.Equal(0x3C, data);
                Kit.Click(test, "btnReadAllNvm_Click");
                // Reading the whole bank fills the NVM hex editor, where the byte written at 0x05
                // must appear at offset 5.
                Assert.Equal(0x3C, Kit.Get<NvmHexEditor>(test, "nvmHexEditor1").ByteProvider.ReadByte(5));
                // The data box is set to 0x00 first, so the single-byte read is seen to put 0x3C
                // back rather than leave the typed text.
                Type(test, "tBoxNvmData", "0x00");
                Kit.Click(test, "btnNvmRead_Click");
                Assert.Equal("0x3C", Text(test, "tBoxNvmData"));
            }
        }

        [Fact]
        public void ResetReloadsTheSpm()
        {
            using (Mainform form = ProgramTests.Start("SX863xEVK"))
            {
                TestForm test = Open<TestForm>(form, Keys.T, "frmTest");
                byte[] block = { 1, 1, 1, 1, 1, 1, 1, 1 };
                // Ones are written at 0x40 so that the reset handler's effect is visible: the same
                // block must read back as eight zeros.
                Device(form).WriteSpmMode(0x40, block);
                Kit.Click(test, "btnReset_Click");
                Device(form).ReadSpmMode(0x40, ref block);
                Assert.Equal(new byte[8], block);
            }
        }

        [Fact]
        public void ProductIdMonitorScanPeriodAndFirmwareVersion()
        {
            using (Mainform form = ProgramTests.Start("SX863xEVK"))
            {
                TestForm test = Open<TestForm>(form, Keys.T, "frmTest");
                // The index chosen on the test form must appear as the same index in the main
                // window's device id box.
                Kit.Get<ComboBox>(test, "cBoxProductId").SelectedIndex = 8;
                Assert.Equal(8, ((ToolStripComboBox)Kit.Get<ToolStripItem>(form, "tsCboxDeviceId")).SelectedIndex);
                // The period must reach both the live status and the NVM data copy; both are
                // compared as unsigned values.
                Kit.Get<NumericUpDown>(test, "nudMonitorScanPeriod").Value = 90;
                Assert.Equal(90u, Device(form).Status.MonitorScanPeriod);
                Assert.Equal(90u, Device(form).NvmData.MonitorScanPeriod);
                Kit.Click(test, "btnVersionRead_Click");
                Assert.Equal("1.0", Text(test, "lblFwVersion"));
                Assert.Equal("01/01/2026", Text(test, "lblFwDate"));
            }
        }

        [Fact]
        public void GraphsFollowTheSensorsAndTheirDisplay()
        {
            using (Mainform form = ProgramTests.Start("SX863xEVK"))
            {
                AdvancedForm advanced = Open<AdvancedForm>(form, Keys.A, "frmAdvanced");
                ZedGraphControl raw = Kit.Get<ZedGraphControl>(advanced, "sensorsRawDataLineGraph");
                Device(form).WriteDataBusMode(0x0000, new byte[] { 0x02, 0x00, 0, 0, 0, 0, 0, 0 });
                // The monitor handler is called with the On toolbar button as sender, as a toolbar
                // click would call it.
                Kit.Click(form, "monitorToolStripMenuItem_Click", Kit.Get<ToolStripItem>(form, "tsBtnMonitorOn"));
                // Points are awaited through Kit.Pump, and its true result is asserted. Both the
                // line graph and the bar graph must then show 512 for the first curve.
                Assert.True(Kit.Pump(() => raw.GraphPane.CurveList[0].Points.Count > 0));
                Assert.Equal(512, raw.GraphPane.CurveList[0].Points[0].Y);
                Assert.Equal(512, Kit.Get<ZedGraphControl>(advanced, "sensorsRawDataBarGraph").GraphPane.CurveList[0].Points[0].Y);

                SensorsDataDisplay display = Kit.Get<SensorsDataDisplay>(advanced, "sx863xSensorsDataDisplay");
                // Unchecking column 0 of grid row 12 must hide curve 12, so grid rows and curve
                // indexes line up one to one.
                Kit.Get<DataGridView>(display, "grid")[0, 12].Value = false;
                Assert.False(raw.GraphPane.CurveList[12].IsVisible);
                // The display is paused before clearing, so no new points land before the zero
                // count is checked. Pump(() => false) first lets pending messages run.
                Kit.Click(display, "btnPause_Click");
                Kit.Click(display, "btnClear_Click");
                Kit.Pump(() => false);
                Assert.Equal(0, raw.GraphPane.CurveList[0].Points.Count);
                // Resuming must bring points back into the cleared curve.
                Kit.Click(display, "btnPause_Click");
                Assert.True(Kit.Pump(() => raw.GraphPane.CurveList[0].Points.Count > 0));
            }
        }

        [Fact]
        public void RegisterTableShowsTheChipAndSendsEdits()
        {
            using (Mainform form = ProgramTests.Start("SX863xEVK"))
            {
                AdvancedForm advanced = Open<AdvancedForm>(form, Keys.A, "frmAdvanced");
                byte data = 0;
                Device(form).Write(0x0A, 0x21);
                Kit.Click(advanced, "btnUpdateRegisters_Click");
                Assert.Equal(0x21, advanced.RegisterTable.Registers[0x0A].Value);
                // Setting a value in the table alone must send it to the chip; no write handler is
                // called.
                advanced.RegisterTable.Registers[0x0B].Value = 0x4B;
                Assert.True(Device(form).Read(0x0B, ref data));
                Assert.Equal(0x4B, data);
            }
        }

        [Fact]
        public void Sx864xLogWritesItsFile()
        {
            using (Mainform form = ProgramTests.Start("SX864xEVK"))
            {
                AdvancedForm advanced = Open<AdvancedForm>(form, Keys.A, "frmAdvanced");
                string path = Path.Combine(Kit.Folder, "sx864x.log");
                advanced.LogSX864x.Path = Kit.Folder;
                advanced.LogSX864x.FileName = "sx864x.log";
                // MaxSamples of 2 caps the file. The wait ends once the status shows "-" and the
                // file holds those two sample lines plus three others.
                advanced.LogSX864x.MaxSamples = 2;
                Kit.Click(Kit.Get<ZalriLix.Devices.SX864x.Controls.DataLogControl>(advanced, "sx864xDataLogControl"), "btnStartStop_Click");
                Kit.Click(form, "monitorToolStripMenuItem_Click", Kit.Get<ToolStripItem>(form, "tsBtnMonitorOn"));
                Assert.True(Kit.Pump(() => Text(advanced, "tsLblStatus") == "-" && File.Exists(path) && File.ReadAllLines(path).Length == 3 + 2));
            }
        }
    }
}
