/*
 * Checks the common library's sensor list, register table, status display, property editors and
 * hex editors. The tests drive private handlers, fields and dialog answers through Kit instead of
 * real input. Parallel runs are turned off for the whole assembly, so the tests in all three
 * classes run one at a time.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalriLix.Devices.Common;
using ZalriLix.Devices.Common.CapSensor;
using ZalriLix.Devices.Common.Controls;
using ZalriLix.Devices.Common.Enumerations;
using ZalriLix.Devices.Common.General;
using ZalriLix.Devices.Common.NvmData.PropertyEditors.Button;
using ZalriLix.Devices.Common.NvmData.PropertyEditors.Engineering;
using ZalriLix.Devices.Common.NvmData.PropertyEditors.General;
using ZalriLix.Devices.Common.NvmData.PropertyEditors.Gpio;
using ZalriLix.General;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The common library's parts.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void CapSensorsGroupsChannelsByMode()
        {
            // Channels are numbered by their place in the list: button 0, slider 1 and 2, wheel 3
            // to 5.
            CapSensors sensors = new CapSensors(new CapSensor[] {
                new CapSensor(CapModeEnum.Button), new CapSensor(CapModeEnum.Slider), new CapSensor(CapModeEnum.Slider),
                new CapSensor(CapModeEnum.Wheel), new CapSensor(CapModeEnum.Wheel), new CapSensor(CapModeEnum.Wheel) });

            Assert.Equal(0, sensors.GetButton(0).Id);
            // Asking for a button at 1 gives null rather than an exception.
            Assert.Null(sensors.GetButton(1));
            Assert.Equal(new[] { 1, 2 }, sensors.GetSlider().Ids);
            Wheel wheel = sensors.GetWheel();
            Assert.Equal(3, wheel.Count);
            Assert.Equal(new[] { 3, 4, 5 }, wheel.Ids);
            // A list with no wheel channels returns null from GetWheel.
            Assert.Null(new CapSensors(new CapSensor[] { new CapSensor(CapModeEnum.Slider) }).GetWheel());
            int count = 0;
            // The handler reads Count, so the 7 shows the event fires after the seventh sensor is
            // already in the list.
            sensors.DataInserted += delegate { count = sensors.Count; };
            sensors.Add(new CapSensor(CapModeEnum.Button));
            Assert.Equal(7, count);
        }

        [Fact]
        public void RegisterTableKeepsBoxesAndRegistersInStep()
        {
            RegisterCollection registers = new RegisterCollection();
            registers.Add(new Register("GpoCtrl", 0x0A, 0x00, true, true));
            registers.Add(new Register("GppPinId", 0x0B, 0x00, true, true));
            RegisterTableControl table = new RegisterTableControl();
            table.Registers = registers;
            TextBox box = null;
            // Each box carries its register's address as hex text in Tag, which is how the box for
            // 0x0B is found.
            foreach (Control control in Kit.Controls(table))
                if (control is TextBox && (string)control.Tag == "0x0B")
                    box = (TextBox)control;

            // Typed text is hex without a prefix. After validation the register holds 0x5A, and
            // the box is rewritten with the 0x prefix.
            box.Text = "5A";
            Kit.Call(table, "tBox_Validated", box, System.EventArgs.Empty);
            Assert.Equal(0x5A, registers[1].Value);
            Assert.Equal("0x5A", box.Text);
            // Setting the register directly updates the box through the register's PropertyChanged
            // event.
            registers[1].Value = 0x11;
            Assert.Equal("0x11", box.Text);
            // After the layout is rebuilt with Split 2, there are still only two boxes, one per
            // register.
            table.Split = 2;
            int boxes = 0;
            foreach (Control control in Kit.Controls(table))
                if (control is TextBox)
                    boxes++;
            Assert.Equal(2, boxes);
        }

        [Fact]
        public void DeviceStatusDisplayFollowsItsStatus()
        {
            DeviceStatus status = new DeviceStatus();
            DeviceStatusDisplay display = new DeviceStatusDisplay();
            display.Status = status;
            // Status changes reach the labels without any call on the display.
            status.ProductId = ProductIDEnum.SX8645;
            status.SpmPtr = NvmStateEnum.NVM2;
            status.NvmCrcState = false;
            Assert.Equal("SX8645", Kit.Get<Label>(display, "lblProduct").Text);
            // SpmPtr is NVM2 but shows as QSM while NvmValid is false, and a false NvmCrcState
            // turns the LED orange.
            Assert.Equal("QSM", Kit.Get<Label>(display, "lblSpmPtr").Text);
            Assert.Equal(Color.Orange, Kit.Get<Led>(display, "ledNvmCrc").LedColor);
            status.NvmValid = true;
            // Once the NVM is valid, the same pointer shows as NVM2.
            Assert.Equal("NVM2", Kit.Get<Label>(display, "lblSpmPtr").Text);
        }

        [Fact]
        public void EditorSliderAndBoxKeepDataInStep()
        {
            // A null second argument is accepted, and the box shows the starting 10.
            BtnHysteresisEditor editor = new BtnHysteresisEditor(10, null);
            TrackBar slider = Kit.Get<TrackBar>(editor, "tBarData");
            TextBox box = Kit.Get<TextBox>(editor, "tBoxTrackValue");
            Assert.Equal("10", box.Text);
            // Typing in the box moves Data and the slider, and moving the slider rewrites the box.
            box.Text = "42";
            Assert.Equal(42, editor.Data);
            Assert.Equal(42, slider.Value);
            slider.Value = 7;
            Assert.Equal(7, editor.Data);
            Assert.Equal("7", box.Text);
            // 150 is refused here: the box turns red and keeps its text, while Data and the slider
            // stay at 7. The constructor, however, shows 150 as given.
            box.Text = "150";
            Assert.Equal(Color.Red, box.BackColor);
            Assert.Equal(7, editor.Data);
            Assert.Equal(7, slider.Value);
            Assert.Equal("150", Kit.Get<TextBox>(new BtnHysteresisEditor(150, null), "tBoxTrackValue").Text);

            // A cleared box, a typing slip or a fraction leaves the value and the slider in step.
            foreach (UserControl each in new UserControl[] { editor, new BtnCompNegCntMaxEditor(10, null), new GenPassiveTimerEditor(10, null) })
            {
                slider = Kit.Get<TrackBar>(each, "tBarData");
                box = Kit.Get<TextBox>(each, "tBoxTrackValue");
                // With the box emptied, moving the slider still writes 9 back into it.
                box.Text = "";
                slider.Value = 9;
                Assert.Equal("9", box.Text);
                // Answers OK on the next warning form. After the slip 1x, the data stays at 9 and
                // the box keeps the slip until the slider moves.
                Kit.Answer<Form>(warning => warning.DialogResult = DialogResult.OK);
                box.Text = "1x";
                Assert.Equal(9, Kit.Get<byte>(each, "data"));
                Assert.Equal("1x", box.Text);
                slider.Value = 8;
                Assert.Equal("8", box.Text);
                // Entering the box, typing a fraction and then validating returns the box and the
                // data to the last good value, 8.
                Kit.Call(each, "tBoxTrackValue_Enter", box, System.EventArgs.Empty);
                Kit.Answer<Form>(warning => warning.DialogResult = DialogResult.OK);
                box.Text = "12.5";
                Kit.Answer<Form>(warning => warning.DialogResult = DialogResult.OK);
                Kit.Call(each, "tBoxTrackValue_Validating", box, new System.ComponentModel.CancelEventArgs());
                Kit.Call(each, "tBoxTrackValue_Validated", box, System.EventArgs.Empty);
                Assert.Equal("8", box.Text);
                Assert.Equal(8, Kit.Get<byte>(each, "data"));
            }
        }

        [Fact]
        public void BitEditorsShowEachBitOfTheirByte()
        {
            // A byte given to the constructor comes back unchanged from Data.
            Assert.Equal(0x0E, new EngBtnCfg1Editor(0x0E, null).Data);
            GpioOutPwrUpEditor editor = new GpioOutPwrUpEditor(0x00, null);
            editor.Data = 0x03;
            Assert.Equal(0x03, editor.Data);
            // With 0x03, bit 0 is set, and its check box reads 1.
            Assert.Equal("1", Kit.Get<CheckBox>(editor, "btnRegBit0").Text);
        }

        [Fact]
        public void HexEditorDumpSavedAndLoadedGivesTheSameBytes()
        {
            NvmHexEditor saved = new NvmHexEditor();
            // The byte cast wraps, so i = 100 writes 300 - 256 = 44, and the reloaded bytes must
            // match these wrapped values.
            for (int i = 0; i < saved.ByteProvider.Length; i++)
                saved.ByteProvider.WriteByte(i, (byte)(i * 3));
            saved.NvmFilePath = Kit.Folder;
            saved.NvmFileName = "bank.dmp";
            saved.SaveFile();
            NvmHexEditor loaded = new NvmHexEditor();
            loaded.NvmFilePath = Kit.Folder;
            loaded.NvmFileName = "bank.dmp";
            loaded.OpenFile();
            Assert.True(loaded.IsFileOpened);
            for (int i = 0; i < loaded.ByteProvider.Length; i++)
                Assert.Equal((byte)(i * 3), loaded.ByteProvider.ReadByte(i));
            // A raw file of 9216 zero bytes is refused, and OpenFile throws a plain Exception.
            File.WriteAllBytes(Path.Combine(Kit.Folder, "bank.dmp"), new byte[9216]);
            Assert.Throws<System.Exception>(() => loaded.OpenFile());
        }

        [Fact]
        public void HexEditorTakesATypedHexByte()
        {
            DataBusHexEditor editor = new DataBusHexEditor();
            // The data bus editor holds 9216 bytes, addresses 0x0000 to 0x23FF.
            Assert.Equal(9216, editor.ByteProvider.Length);
            DataGridView grid = Kit.Get<DataGridView>(editor, "grid");
            // Column 3 of row 2 maps to byte 2 * 16 + 3 = 0x23. Lowercase c4 is taken as 0xC4,
            // while zz in the next cell leaves byte 0x24 at zero.
            Kit.Call(editor, "grid_CellValuePushed", grid, new DataGridViewCellValueEventArgs(3, 2) { Value = "c4" });
            Kit.Call(editor, "grid_CellValuePushed", grid, new DataGridViewCellValueEventArgs(4, 2) { Value = "zz" });
            Assert.Equal(0xC4, editor.ByteProvider.ReadByte(0x23));
            Assert.Equal(0x00, editor.ByteProvider.ReadByte(0x24));
            // Reading the same cell back gives the byte as uppercase hex.
            DataGridViewCellValueEventArgs shown = new DataGridViewCellValueEventArgs(3, 2);
            Kit.Call(editor, "grid_CellValueNeeded", grid, shown);
            Assert.Equal("C4", shown.Value);
        }
    }
}
