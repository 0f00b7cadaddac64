/*
 * Exercises the main window's handlers as the program starts it. Start plugs in a bridge by name
 * and clears the saved settings folder unless told to keep it. It then builds the window with
 * true, shows it and processes pending messages. Tests call the window's handlers by name and
 * check toolbar text, menu and button check marks, the status line, and the SX863x or SX864x
 * object the window holds. The settings test opens a second window with keepSettings set so it can
 * see what the first one saved on exit.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using SX863xSX864xEVK;
using ZalriLix.Devices.Common;
using ZalriLix.Devices.Common.Enumerations;
using ZalriLix.Devices.SX863x.Controls;
using ZalriLix.General.Interfaces;
using SX863x = ZalriLix.Devices.SX863x.SX863x;
using SX864x = ZalriLix.Devices.SX864x.SX864x;

namespace Tests
{
    /// <summary>
    /// The main window's jobs, through its own handlers, as Program.cs starts it.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Public, so FormsTests starts its windows the same way. The bridge is plugged in before
        /// the window is built, because the window connects during start-up: the first test finds
        /// "Disconnect" right after Start. A null bridge name leaves nothing to connect to.
        /// </summary>
        public static Mainform Start(string bridge, bool keepSettings = false)
        {
            Kit.PlugIn(bridge);
            // Deleting the settings folder recursively gives each test default settings.
            // keepSettings skips the delete so that a second window reads what the first one
            // saved.
            if (!keepSettings && Directory.Exists(Path.Combine(Kit.Folder, "SX863xSX864xEVK")))
                Directory.Delete(Path.Combine(Kit.Folder, "SX863xSX864xEVK"), true);
            Mainform form = new Mainform(true);
            form.Show();
            // Processes pending messages so the shown window's start-up work has run before any
            // test looks at it.
            Application.DoEvents();
            return form;
        }

        static ToolStripItem Item(Mainform form, string name)
        {
            return Kit.Get<ToolStripItem>(form, name);
        }

        static string Status(Mainform form)
        {
            return Item(form, "tsLblStatus").Text;
        }

        [Fact]
        public void ConnectsAtStartAndDisconnects()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                Assert.Equal("Disconnect", Item(form, "tsBtnOpenDevice").Text);
                Assert.True(Kit.Get<SX863xControl>(form, "sx863xControl").Visible);
                Assert.True(Item(form, "showHelpToolStripMenuItem").Enabled);
                // Clicking the device button disconnects it: the text flips to "Connect" and
                // Refresh becomes disabled.
                Kit.Click(form, "tsBtnOpenDevice_Click");
                Assert.Equal("Connect", Item(form, "tsBtnOpenDevice").Text);
                Assert.False(Item(form, "refreshToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void NoBridgeIsReportedOnTheStatusLine()
        {
            using (Mainform form = Start(null))
            {
                // With no bridge plugged in, start-up leaves an error on the status line and the
                // button stays on "Connect".
                Assert.StartsWith("ERROR: Unable to open", Status(form));
                Assert.Equal("Connect", Item(form, "tsBtnOpenDevice").Text);
            }
        }

        [Fact]
        public void PanelShowsParametersAndStatusAndCtrlAltNTogglesIt()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                SX863xControl panel = Kit.Get<SX863xControl>(form, "sx863xControl");
                PropertyGrid grid = Kit.Get<PropertyGrid>(Kit.Get<DeviceViewControl>(panel, "sx863xDataViewControl"), "propertyGrid");
                // Same, not Equal: the property grid must edit the device's own NvmData instance,
                // not a copy.
                Assert.Same(Kit.Get<SX863x>(form, "sx863x").NvmData, grid.SelectedObject);
                DeviceStatusDisplay status = Kit.Get<DeviceStatusDisplay>(panel, "deviceStatusDisplay1");
                Assert.Equal("SX8633", Kit.Get<Label>(status, "lblProduct").Text);
                Assert.Equal(8, Kit.Get<FlowLayoutPanel>(status, "flowLayoutPanel1").Controls.Count);
                foreach (Control group in Kit.Get<FlowLayoutPanel>(status, "flowLayoutPanel1").Controls)
                    Assert.True(panel.ClientRectangle.Contains(panel.RectangleToClient(group.RectangleToScreen(group.ClientRectangle))), group.Name);
                // Ctrl+Alt+N twice: the first press disables the panel and the second enables it
                // again, including the grid.
                Kit.Call(form, "Mainform_KeyDown", form, new KeyEventArgs(Keys.N | Keys.Control | Keys.Alt));
                Assert.False(panel.Enabled);
                Kit.Call(form, "Mainform_KeyDown", form, new KeyEventArgs(Keys.N | Keys.Control | Keys.Alt));
                Assert.True(panel.Enabled && grid.Enabled);
            }
        }

        [Fact]
        public void NormalModeShowsTheToolBars()
        {
            Kit.PlugIn("SX863xEVK");
            // Built with false and without Start, so the settings folder is left alone. Each of
            // the four toolbars must lie inside the top panel's client area.
            using (Mainform form = new Mainform(false))
            {
                form.Show();
                Application.DoEvents();
                Control top = Kit.Get<ToolStripContainer>(form, "toolStripContainer1").TopToolStripPanel;
                foreach (string bar in new[] { "tsMainToolbar", "tsActionToolbar", "tsI2CToolbar", "tsHelpToolbar" })
                    Assert.True(top.ClientRectangle.Contains(Kit.Get<Control>(form, bar).Bounds), bar);
            }
        }

        [Fact]
        public void SpmFileIsSavedAndOpened()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                SX863x sx863x = Kit.Get<SX863x>(form, "sx863x");
                // A GUID in the name keeps each run from finding an earlier file at the path.
                string path = Path.Combine(Kit.Folder, "saved" + Guid.NewGuid().ToString("N") + ".spm");
                sx863x.NvmData.BtnCompNegCntMax = 12;
                // The dialog answer is queued before the click that opens the dialog, with the
                // path it must return.
                Kit.AnswerFileDialog(Kit.Get<string>(form, "spmFileName"), path);
                Kit.Click(form, "saveAsToolStripMenuItem_Click");
                // Offset 0x11 holds the field set above. Byte 0x7F must equal the CRC that
                // UpdateNvmCrc computes over the same data.
                Assert.Equal(12, File.ReadAllBytes(path)[0x11]);
                sx863x.UpdateNvmCrc();
                Assert.Equal(sx863x.Status.NvmCrc, File.ReadAllBytes(path)[0x7F]);

                // The field is zeroed before loading, so a 12 afterwards proves the load restored
                // it. The status label must then name the file.
                sx863x.NvmData.BtnCompNegCntMax = 0;
                Kit.AnswerFileDialog(Path.GetFileName(path), path);
                Kit.Click(form, "loadToolStripMenuItem_Click");
                Assert.Equal(12, sx863x.NvmData.BtnCompNegCntMax);
                Assert.Equal("NVM File: " + Path.GetFileName(path), Item(form, "tsLblSpmFileName").Text);

                sx863x.NvmData.BtnCompNegCntMax = 13;
                // Plain Save writes to the same path once the confirmation form is answered Yes,
                // so the file then holds 13.
                Kit.Answer<Form>(box => box.DialogResult = DialogResult.Yes);
                Kit.Click(form, "saveToolStripMenuItem_Click");
                Assert.Equal(13, File.ReadAllBytes(path)[0x11]);
            }
        }

        [Fact]
        public void RefreshReadsTheChipAgain()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                SX863x sx863x = Kit.Get<SX863x>(form, "sx863x");
                // The scan period is expected from SPM byte 0. The value written to register 0x09
                // must bring the Doze menu item up checked after the refresh.
                sx863x.WriteSpmMode(0x00, new byte[] { 20, 0, 0, 0, 0, 0, 0, 0 });
                sx863x.Write(0x09, 0x01);
                Kit.Click(form, "refreshToolStripMenuItem_Click");
                Assert.Equal(20, sx863x.NvmData.ScanPeriod);
                Assert.True(((ToolStripMenuItem)Item(form, "dozeToolStripMenuItem")).Checked);
            }
        }

        [Fact]
        public void CalibrateCompensatesTheOffsets()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                Kit.Click(form, "calibrateToolStripMenuItem_Click");
                // On a fresh window one calibration brings CompCounter to 1, and the status line
                // shows "-".
                Assert.Equal(1, Kit.Get<SX863x>(form, "sx863x").Status.CompCounter);
                Assert.Equal("-", Status(form));
            }
        }

        [Fact]
        public void OperatingModeGoesToTheChip()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                SX863x sx863x = Kit.Get<SX863x>(form, "sx863x");
                byte mode = 0;
                // Choosing Sleep from the toolbar must set the low two bits of register 0x09 to 2
                // and check the matching menu item. Choosing Active from the menu then checks the
                // toolbar button, so both stay in step.
                Kit.Click(form, "operatingModeToolStripMenuItem_Click", Item(form, "tsBtnSleepMode"));
                Assert.True(sx863x.Read(0x09, ref mode));
                Assert.Equal(2, mode & 0x03);
                Assert.True(((ToolStripMenuItem)Item(form, "sleepToolStripMenuItem")).Checked);
                Kit.Click(form, "operatingModeToolStripMenuItem_Click", Item(form, "activeToolStripMenuItem"));
                Assert.True(((ToolStripButton)Item(form, "tsBtnActiveMode")).Checked);
            }
        }

        [Fact]
        public void BurnRunsOnlyWhenConfirmed()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                SX863x sx863x = Kit.Get<SX863x>(form, "sx863x");
                // The No answer must leave the NVM invalid. Yes burns it, points SpmPtr at NVM1
                // and marks the NVM valid.
                Kit.Answer<BurnConfirm>(confirm => confirm.DialogResult = DialogResult.No);
                Kit.Click(form, "burnNvmToolStripMenuItem_Click");
                Assert.False(sx863x.Status.NvmValid);
                Kit.Answer<BurnConfirm>(confirm => confirm.DialogResult = DialogResult.Yes);
                Kit.Click(form, "burnNvmToolStripMenuItem_Click");
                Assert.Equal(NvmStateEnum.NVM1, sx863x.Status.SpmPtr);
                Assert.True(sx863x.Status.NvmValid);
            }
        }

        [Fact]
        public void NvmCopyIsWrittenAndReadBack()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                SX863x sx863x = Kit.Get<SX863x>(form, "sx863x");
                byte[] block = new byte[8];
                sx863x.NvmData.GpioOutPwrUp = 0x81;
                // Writing the NVM copy puts GpioOutPwrUp into SPM at 0x30, byte 0. Changing that
                // SPM byte and reading the copy back must bring 0x18 into NvmData.
                Kit.Click(form, "writeNvmToolStripMenuItem_Click");
                sx863x.ReadSpmMode(0x30, ref block);
                Assert.Equal(0x81, block[0]);
                block[0] = 0x18;
                sx863x.WriteSpmMode(0x30, block);
                Kit.Click(form, "readNvmToolStripMenuItem_Click");
                Assert.Equal(0x18, sx863x.NvmData.GpioOutPwrUp);
            }
        }

        [Fact]
        public void I2CAddressChoiceReachesBothFamilies()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                ToolStripComboBox address = (ToolStripComboBox)Item(form, "tsCboxI2CAddress");
                // The address is the index plus one: index 0x2B gives 0x2C, and both family
                // objects get it. The refresh then reports an error on the status line.
                address.SelectedIndex = 0x2B;
                Assert.Equal(0x2C, Kit.Get<SX863x>(form, "sx863x").I2CAddress);
                Assert.Equal(0x2C, Kit.Get<SX864x>(form, "sx864x").I2CAddress);
                Kit.Click(form, "refreshToolStripMenuItem_Click");
                Assert.StartsWith("ERROR:", Status(form));
            }
        }

        [Fact]
        public void ProductIdChoiceGoesToTheChip()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                SX863x sx863x = Kit.Get<SX863x>(form, "sx863x");
                ((ToolStripComboBox)Item(form, "tsCboxDeviceId")).SelectedIndex = 6;
                // Registers are read again so that Status reflects the product id chosen at index
                // 6.
                sx863x.ReadRegisters();
                Assert.Equal(ProductIDEnum.SX8635, sx863x.Status.ProductId);
            }
        }

        [Fact]
        public void MonitorOnPollsAndOffStops()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                SX863x sx863x = Kit.Get<SX863x>(form, "sx863x");
                int polls = 0;
                // The raw-values event is counted. More than one event shows repeated polling
                // rather than a single read.
                sx863x.SensorsRawValuesChanged += delegate { polls++; };
                Kit.Click(form, "monitorToolStripMenuItem_Click", Item(form, "tsBtnMonitorOn"));
                Assert.True(((ToolStripMenuItem)Item(form, "monitorOnToolStripMenuItem")).Checked);
                Assert.True(Kit.Pump(() => polls > 1));
                // Turning the monitor off checks the Off button and clears Status.Monitor.
                Kit.Click(form, "monitorToolStripMenuItem_Click", Item(form, "monitorOffToolStripMenuItem"));
                Assert.True(((ToolStripButton)Item(form, "tsBtnMonitorOff")).Checked);
                Assert.False(sx863x.Status.Monitor);
            }
        }

        [Fact]
        public void HelpWindowShowsTheSelectedParameter()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                Kit.Click(form, "showHelpToolStripMenuItem_Click");
                HelpForm help = Kit.Get<HelpForm>(form, "frmHelp");
                Assert.True(help.Visible);
                // The panel's documentation event is raised by hand. The help window must show the
                // parameter name, and the second menu click must hide it.
                Kit.Call(form, "sx863xControl_DocumentationChanged", form, new DocumentationChangedEventArgs("ScanPeriod", "Scan period"));
                Assert.Equal("ScanPeriod", Kit.Get<Label>(help, "lblName").Text);
                Kit.Click(form, "showHelpToolStripMenuItem_Click");
                Assert.False(help.Visible);
            }
        }

        [Fact]
        public void UsersGuideLiesBesideTheProgram()
        {
            // The assembly's CodeBase URI is turned into a local path, and the guide must sit in
            // the same folder.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(new Uri(typeof(Mainform).Assembly.CodeBase).LocalPath), "SX863xSX864xEvk_usersguide.pdf")));
        }

        [Fact]
        public void AboutBoxShowsFirmwareAndBridge()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                string firmware = null, bridge = null;
                // The handler captures the about box's two texts and closes it with OK, so the
                // click returns.
                Kit.Answer<AboutBox>(about =>
                {
                    firmware = about.FirmwareVersion;
                    bridge = about.BridgeName;
                    about.DialogResult = DialogResult.OK;
                });
                Kit.Click(form, "aboutToolStripMenuItem_Click");
                Assert.Equal("Firmware: 1.0 (01/01/2026)", firmware);
                Assert.Equal("Bridge: SX863xEVK", bridge);
            }
        }

        [Fact]
        public void SettingsAreKeptAcrossExit()
        {
            using (Mainform form = Start("SX863xEVK"))
            {
                ((ToolStripComboBox)Item(form, "tsCboxI2CAddress")).SelectedIndex = 0x2F;
                // Ctrl+Alt+A creates the advanced form so its log setting can be changed before
                // exit saves everything.
                Kit.Call(form, "Mainform_KeyDown", form, new KeyEventArgs(Keys.A | Keys.Control | Keys.Alt));
                Kit.Get<AdvancedForm>(form, "frmAdvanced").LogSX863x.MaxSamples = 77;
                Kit.Click(form, "exitToolStripMenuItem_Click");
            }
            // keepSettings reuses what the exit saved. Index 0x2F must come back and give address
            // 0x30, index plus one.
            using (Mainform form = Start("SX863xEVK", true))
            {
                Assert.Equal(0x30, Kit.Get<SX863x>(form, "sx863x").I2CAddress);
                Assert.Equal(0x2F, ((ToolStripComboBox)Item(form, "tsCboxI2CAddress")).SelectedIndex);
                Kit.Call(form, "Mainform_KeyDown", form, new KeyEventArgs(Keys.A | Keys.Control | Keys.Alt));
                Assert.Equal(77, Kit.Get<AdvancedForm>(form, "frmAdvanced").LogSX863x.MaxSamples);
            }
        }

        [Fact]
        public void Sx864xFamilyRunsBehindItsBridge()
        {
            using (Mainform form = Start("SX864xEVK"))
            {
                SX864x sx864x = Kit.Get<SX864x>(form, "sx864x");
                // With the SX864x bridge, the flag is false, its own panel is shown and the
                // product reads SX8643. The NVM write and read menu items must round-trip 99.
                Assert.False(Kit.Get<bool>(form, "isSX863x"));
                Assert.True(Kit.Get<SX864xControl>(form, "sx864xControl").Visible);
                Assert.Equal(ProductIDEnum.SX8643, sx864x.Status.ProductId);
                sx864x.NvmData.EngGpioPwmPeriod = 99;
                Kit.Click(form, "writeNvmToolStripMenuItem_Click");
                sx864x.NvmData.EngGpioPwmPeriod = 0;
                Kit.Click(form, "readNvmToolStripMenuItem_Click");
                Assert.Equal(99, sx864x.NvmData.EngGpioPwmPeriod);
            }
        }
    }
}
