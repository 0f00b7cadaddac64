/*
 * Main window of an evaluation tool that drives one of two device objects, sx863x or sx864x,
 * through a bridge found by FtdiDevice, with isSX863x choosing which one every command goes to. On
 * load it restores the window position, I2C address, SPM file location and log settings from
 * ApplicationSettings, subscribes to both devices' events, then runs the connect handler.
 * Connected, Disconected and PropertyChanged events are marshalled onto the UI thread with
 * BeginInvoke, then they switch menus on or off, show the matching control panel and mirror mode,
 * monitor and product ID into the checked items. Menu items and toolbar buttons share handlers and
 * tell each other apart by sender. Ctrl+Alt keys toggle test and advanced forms, which are built
 * on first use and forgotten once disposed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Reflection;
using System.IO;

using ZalriLix.Devices.Common.Enumerations;
using ZalriLix.General;
using ZalriLix.General.Events;
using ZalriLix.General.Interfaces;
using ZalriLix.Ftdi;
using SX863x = ZalriLix.Devices.SX863x.SX863x;
using SX864x = ZalriLix.Devices.SX864x.SX864x;
using ZalriLix.Controls;


namespace SX863xSX864xEVK
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// Key/value store read in MainForm_Load and written back in MainForm_FormClosed; the load
        /// code treats a null value as a missing key, fills in a default and stores it at once.
        /// </summary>
        ApplicationSettings appSettings;
        /// <summary>
        /// Built on the first Ctrl+Alt+T, then reused; frmTest_Disposed sets it back to null so the
        /// next request builds a fresh form.
        /// </summary>
        TestForm frmTest = null;
        /// <summary>
        /// Built on the first Ctrl+Alt+A and seeded with the log fields below; frmAdvanced_Disposed
        /// sets it back to null.
        /// </summary>
        AdvancedForm frmAdvanced = null;
        /// <summary>
        /// Built on the first help request and hidden rather than closed by the toggle;
        /// frmHelp_Disposed clears it.
        /// </summary>
        HelpForm frmHelp = null;

        /// <summary>
        /// Both device objects exist for the whole life of the form, so every handler can call
        /// either one without null checks on the normal path.
        /// </summary>
        SX863x sx863x = new SX863x();
        SX864x sx864x = new SX864x();
        /// <summary>
        /// Chooses which device receives every command; set in tsBtnOpenDevice_Click from the
        /// bridge name that opened, and false by default, so sx864x is the target until an SX863x
        /// bridge is found.
        /// </summary>
        bool isSX863x = false;

        /// <summary>
        /// Folder of the current SPM file, replaced by the stored NvmFilePath in MainForm_Load and
        /// by the folder picked in the open and save dialogs.
        /// </summary>
        string spmFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        string spmFileName = "sx86xx.spm";
        /// <summary>
        /// Replaced by a new stream on every open or save; the device's NvmData receives it by ref.
        /// </summary>
        FileStream spmFileStream;
        /// <summary>
        /// Decides whether Save overwrites the known file after a prompt or falls through to Save
        /// As; set by a successful open or Save As and cleared by a cancelled open or any failure.
        /// </summary>
        bool isSpmFileOpen = false;

        /// <summary>
        /// Log settings are held as strings so they can go straight to ApplicationSettings;
        /// logMaxSamples is parsed with Int32.Parse only when the advanced form is built.
        /// </summary>
        string logMaxSamples = "";
        string logSamplesPath = "";
        string logSamplesFileName = "";

        const string RleaseCandidate = "";
        const string ApplicationVersion = "";

        /// <summary>
        /// Fixed at construction; decides whether the test menu, test toolbar and the devices'
        /// TestEnabled flags are on.
        /// </summary>
        bool appTestArg;

        #region [Start] Initialization
        /// <summary>
        /// The caller passes testMode; the designer layout is built first, because every step after
        /// it touches its controls.
        /// </summary>
        public Mainform(bool testMode)
        {
            appTestArg = testMode;
            this.InitializeComponent();

            try
            {
                appSettings = new ApplicationSettings();

                // Initialization
                for (int i = 1; i < 128; i++)
                {
                    // Entries run from "0x01" to "0x7F" (127 items), so combo index i-1 holds
                    // address i; for example i = 43 gives "0x2B" at index 42. MainForm_Load and
                    // tsCboxI2CAddress_SelectedIndexChanged both rely on this offset of one.
                    tsCboxI2CAddress.Items.Add("0x" + i.ToString("X02"));
                }
            }
            catch (Exception ex)
            {
                // A failure here is only shown in the status bar; the form still opens, though
                // appSettings may then be null.
                tsLblStatus.Text = "ERROR: " + ex.Message;
            }

            // Each panel gets its device object before the form loads; MainForm_Load assigns the
            // same objects again.
            sx863xControl.SX863x = sx863x;
            sx864xControl.SX864x = sx864x;

            // Test mode sets TestEnabled on both devices' Status and shows the test menu and
            // toolbar; otherwise all are off and the title carries no suffix.
            if (appTestArg)
            {
                this.Text = this.AssemblyTitle + " - ..::: TEST :::..";
                sx863x.Status.TestEnabled = true;
                sx864x.Status.TestEnabled = true;
                testToolStripMenuItem.Visible = true;
                tsTestToolbar.Visible = true;
            }
            else
            {
                this.Text = this.AssemblyTitle;
                sx863x.Status.TestEnabled = false;
                sx864x.Status.TestEnabled = false;
                testToolStripMenuItem.Visible = false;
                tsTestToolbar.Visible = false;                
            }
        }

        /// <summary>
        /// Read-only view of the constructor's testMode argument.
        /// </summary>
        public bool AppTestArg
        {
            get { return appTestArg; }
        }
        #endregion

        #region [Start] Properties
        /// <summary>
        /// Gets the application title from the application's AssemblyTitle attribute.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Takes the first AssemblyTitleAttribute of this assembly; an empty or missing
                // title falls through to the file name of CodeBase without its extension.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Gets the application version.
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                // Returns the four-part version string, or "-.-.-.-" if that string is empty.
                AssemblyName name = Assembly.GetExecutingAssembly().GetName();
                if (name.Version.ToString() != "")
                {
                    return name.Version.ToString();
                }
                return "-.-.-.-";
            }
        }
        #endregion

        #region [Start] Overriden Methods
        /// <summary>
        /// Releases the settings store, both panels and the device objects before the designer
        /// components and the base form, so none of them outlive the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            appSettings.Dispose();
            sx863xControl.Dispose();
            if (sx864x != null)
            {
                sx863x.Dispose();
            }
            sx864xControl.Dispose();
            if (sx864x != null)
            {
                sx864x.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region [Start] Private Methods
        #region [Start] Error Handlers Methods
        /// <summary>
        /// Any status other than ErrorStatus.OK gets an "ERROR: " prefix; handlers pass OK with "-"
        /// to clear the label before a device call. Refresh repaints at once, so the text shows
        /// even while a blocking device call keeps the UI thread busy.
        /// </summary>
        private void OnErrorDisplay(byte status, string message)
        {
            if (status != (byte)ErrorStatus.OK)
            {// Error
                tsLblStatus.Text = "ERROR: " + message;
            }
            else
            {// Information
                tsLblStatus.Text = message;
            }

            this.Refresh();
        }

        private delegate void ErrorDelegate(byte status, string message);
        /// <summary>
        /// Safe to call from any thread: off the UI thread it queues a call to itself with
        /// BeginInvoke and returns without waiting, so the label changes a little later; on the UI
        /// thread it updates at once.
        /// </summary>
        private void OnError(byte status, string message)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ErrorDelegate(this.OnError), new object[] { status, message });
            }
            else
            {
                this.OnErrorDisplay(status, message);
            }
        }
        #endregion

        /// <summary>
        /// The combo lists products in pairs, an SX864x name followed by its SX863x counterpart,
        /// and each pair maps to one id from 1 to 7. For example index 4 ("SX8634") returns 2.
        /// Index 0, no selection (-1) and any index past 14 all return 0.
        /// </summary>
        private int GetDeviceIdFromCboxIndex()
        {
            switch (tsCboxDeviceId.SelectedIndex)
            {
                case 0:// None
                    return 0;
                case 1:
                    return 1;
                case 2:
                    return 1;
                case 3:
                    return 2;
                case 4:
                    return 2;
                case 5:
                    return 3;
                case 6:
                    return 3;
                case 7:
                    return 4;
                case 8:
                    return 4;
                case 9:
                    return 5;
                case 10:
                    return 5;
                case 11:
                    return 6;
                case 12:
                    return 6;
                case 13:
                    return 7;
                case 14:
                    return 7;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Turns a device-reported product ID into a combo selection; unknown values select index 0
        /// ("NONE").
        /// </summary>
        private void SetCboxIndexFromDeviceId(int id)
        {
            // The handler is detached while the index is set so that showing the device's own ID
            // does not run tsCboxDeviceId_SelectedIndexChanged and write it back with
            // SetProductId; it is reattached at the end.
            tsCboxDeviceId.SelectedIndexChanged -= new EventHandler(this.tsCboxDeviceId_SelectedIndexChanged);

            switch (id)
            {
                case (int)ProductIDEnum.NONE:
                    tsCboxDeviceId.SelectedIndex = 0;
                    break;
                case (int)ProductIDEnum.SX8643:
                    tsCboxDeviceId.SelectedIndex = 1;
                    break;
                case (int)ProductIDEnum.SX8633:
                    tsCboxDeviceId.SelectedIndex = 2;
                    break;
                case (int)ProductIDEnum.SX8644:
                    tsCboxDeviceId.SelectedIndex = 3;
                    break;
                case (int)ProductIDEnum.SX8634:
                    tsCboxDeviceId.SelectedIndex = 4;
                    break;
                case (int)ProductIDEnum.SX8645:
                    tsCboxDeviceId.SelectedIndex = 5;
                    break;
                case (int)ProductIDEnum.SX8635:
                    tsCboxDeviceId.SelectedIndex = 6;
                    break;
                case (int)ProductIDEnum.SX8646:
                    tsCboxDeviceId.SelectedIndex = 7;
                    break;
                case (int)ProductIDEnum.SX8636:
                    tsCboxDeviceId.SelectedIndex = 8;
                    break;
                case (int)ProductIDEnum.SX8647:
                    tsCboxDeviceId.SelectedIndex = 9;
                    break;
                case (int)ProductIDEnum.SX8637:
                    tsCboxDeviceId.SelectedIndex = 10;
                    break;
                case (int)ProductIDEnum.SX8648:
                    tsCboxDeviceId.SelectedIndex = 11;
                    break;
                case (int)ProductIDEnum.SX8638:
                    tsCboxDeviceId.SelectedIndex = 12;
                    break;
                case (int)ProductIDEnum.SX8649:
                    tsCboxDeviceId.SelectedIndex = 13;
                    break;
                case (int)ProductIDEnum.SX8639:
                    tsCboxDeviceId.SelectedIndex = 14;
                    break;
                default:
                    tsCboxDeviceId.SelectedIndex = 0;
                    break;
            }

            tsCboxDeviceId.SelectedIndexChanged += new EventHandler(this.tsCboxDeviceId_SelectedIndexChanged);
        }

        /// <summary>
        /// Runs on the UI thread after a Connected event. It reads registers, SPM, scan period and
        /// NVM CRC from the active device so the panel shows its current state, syncs the product
        /// combo, shows that device's panel and hides the other, and hands the device to any open
        /// test or advanced form. If a read throws, the rest of the method is skipped, so the panel
        /// and commands stay as they were and only the error is shown.
        /// </summary>
        private void OnConnected()
        {
            try
            {
                if (isSX863x)
                {
                    sx863x.ReadRegisters();
                    sx863x.ReadSpm();
                    sx863x.UpdateMonitorScanPeriod();
                    sx863x.UpdateNvmCrc();
                    SetCboxIndexFromDeviceId((int)sx863x.Status.ProductId);

                    // Initialization
                    sx863xControl.Enabled = true;
                    // Only the connected device's panel is visible; both panels share the same
                    // place in the content panel.
                    sx863xControl.Visible = true;
                    sx864xControl.Visible = false;
                    if (frmTest != null)
                    {
                        frmTest.IsSX863x = true;
                        frmTest.SX863x = sx863x;
                    }
                    if (frmAdvanced != null)
                    {
                        frmAdvanced.IsSX863x = true;
                        frmAdvanced.SX863x = sx863x;
                    }
                }
                else
                {
                    sx864x.ReadRegisters();
                    sx864x.ReadSpm();
                    sx864x.UpdateMonitorScanPeriod();
                    sx864x.UpdateNvmCrc();
                    SetCboxIndexFromDeviceId((int)sx864x.Status.ProductId);

                    // Initialization
                    sx864xControl.Enabled = true;
                    sx863xControl.Visible = false;
                    sx864xControl.Visible = true;
                    if (frmTest != null)
                    {
                        frmTest.IsSX863x = false;
                        frmTest.SX864x = sx864x;
                    }
                    if (frmAdvanced != null)
                    {
                        frmAdvanced.IsSX863x = false;
                        frmAdvanced.SX864x = sx864x;
                    }
                }
                // The "Disconnect" text is what tsBtnOpenDevice_Click checks to pick between
                // connecting and disconnecting, so it must match that string exactly.
                tsBtnOpenDevice.Text = "Disconnect";
                tsBtnOpenDevice.Image = ZalriLix.Properties.Resources.Connected;
                connectToolStripMenuItem.Text = "Disconnect";
                connectToolStripMenuItem.Image = ZalriLix.Properties.Resources.Connected;
                // Enables the file, action, test and help commands that the designer starts
                // disabled.
                tsBtnOpenFile.Enabled = true;
                tsBtnSaveFile.Enabled = true;
                tsActionToolbar.Enabled = true;
                tsTestToolbar.Enabled = true;
                tsHelpToolbar.Enabled = true;
                showHelpToolStripMenuItem.Enabled = true;
                loadToolStripMenuItem.Enabled = true;
                saveToolStripMenuItem.Enabled = true;
                saveAsToolStripMenuItem.Enabled = true;
                refreshToolStripMenuItem.Enabled = true;
                calibrateToolStripMenuItem.Enabled = true;
                activeToolStripMenuItem.Enabled = true;
                dozeToolStripMenuItem.Enabled = true;
                sleepToolStripMenuItem.Enabled = true;
                burnNvmToolStripMenuItem.Enabled = true;
                monitorOffToolStripMenuItem.Enabled = true;
                monitorOnToolStripMenuItem.Enabled = true;
                readNvmToolStripMenuItem.Enabled = true;
                writeNvmToolStripMenuItem.Enabled = true;
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
        }

        private delegate void ConnectedDelegate();
        /// <summary>
        /// Runs on the UI thread after a Disconected event and reverses OnConnected: the button
        /// goes back to "Connect", device commands are disabled and any test or advanced form is
        /// closed. Only the active device's panel is disabled, and it stays visible.
        /// </summary>
        private void OnDisconnected()
        {
            try
            {
                tsBtnOpenDevice.Text = "Connect";
                tsBtnOpenDevice.Image = ZalriLix.Properties.Resources.Disconnected;
                connectToolStripMenuItem.Text = "Connect";
                connectToolStripMenuItem.Image = ZalriLix.Properties.Resources.Disconnected;
                tsBtnOpenFile.Enabled = false;
                tsBtnSaveFile.Enabled = false;
                tsActionToolbar.Enabled = false;
                tsTestToolbar.Enabled = false;
                tsHelpToolbar.Enabled = false;
                loadToolStripMenuItem.Enabled = false;
                saveToolStripMenuItem.Enabled = false;
                saveAsToolStripMenuItem.Enabled = false;
                refreshToolStripMenuItem.Enabled = false;
                calibrateToolStripMenuItem.Enabled = false;
                activeToolStripMenuItem.Enabled = false;
                dozeToolStripMenuItem.Enabled = false;
                sleepToolStripMenuItem.Enabled = false;
                burnNvmToolStripMenuItem.Enabled = false;
                monitorOffToolStripMenuItem.Enabled = false;
                monitorOnToolStripMenuItem.Enabled = false;
                readNvmToolStripMenuItem.Enabled = false;
                writeNvmToolStripMenuItem.Enabled = false;
                showHelpToolStripMenuItem.Enabled = false;
                if (frmTest != null)
                {
                    // Closing these forms leads to their Disposed handlers, which clear frmTest
                    // and frmAdvanced, so reconnecting builds fresh ones.
                    frmTest.Close();
                }
                if (frmAdvanced != null)
                {
                    frmAdvanced.Close();
                }
                if (isSX863x)
                {
                    sx863xControl.Enabled = false;
                }
                else
                {
                    sx864xControl.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
        }

        /// <summary>
        /// Tests only the form's top-left corner against each screen's working area, bounds
        /// included, and stops at the first match. An empty array gives an upper bound of -1, so
        /// the loop never runs and the result is false. Example: Left = -500 with one screen whose
        /// area starts at 0 fails every test and returns false.
        /// </summary>
        private bool IsFormLocatedInScreen(Screen[] screens)
        {
            int maxScreenId = screens.GetUpperBound(0);
            bool isFormLocated = false;

            for (int i = 0; i <= maxScreenId; i++)
            {
                if (this.Left >= screens[i].WorkingArea.Left && this.Left <= screens[i].WorkingArea.Right && this.Top >= screens[i].WorkingArea.Top && this.Top <= screens[i].WorkingArea.Bottom)
                {
                    isFormLocated = true;
                    break;
                }
                else
                {
                    isFormLocated = false;
                }
            }

            return isFormLocated;
        }
        #endregion

        #region [Start] Form Methods - Mailform
        /// <summary>
        /// Order matters: position first, then the stored settings, then the address combo, then
        /// event subscriptions, and last the connect attempt. Any exception not caught by the inner
        /// blocks stops the remaining steps and is shown in the status bar.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                string value;

                value = appSettings.GetValue("Top");
                if (value != null)
                {
                    try
                    {
                        // A stored value that is not a number shows a message box and leaves the
                        // designer's position in place.
                        this.Top = Convert.ToInt32(value);
                    }
                    catch
                    {
                        MessageBox.Show(this, "Error getting Top value.");
                    }
                }

                value = appSettings.GetValue("Left");
                if (value != null)
                {
                    try
                    {
                        this.Left = Convert.ToInt32(value);
                    }
                    catch
                    {
                        MessageBox.Show(this, "Error getting Left value.");
                    }
                }

                Screen[] screens = Screen.AllScreens;

                // A saved position whose corner is off every screen, for example after a monitor
                // is removed, is moved to the top-left of the first screen in Screen.AllScreens.
                if (!IsFormLocatedInScreen(screens))
                {
                    this.Top = screens[0].WorkingArea.Top;
                    this.Left = screens[0].WorkingArea.Left;
                }

                value = appSettings.GetValue("I2CAddress");
                if (value == null)
                {
                    // A missing address defaults to "0x2B" and is stored; parsing it with base 16
                    // accepts the "0x" prefix and gives 43.
                    value = "0x2B";
                    appSettings.SetValue("I2CAddress", value);
                }
                // Both devices always share one I2C address, here and in the combo handler.
                sx863x.I2CAddress = sx864x.I2CAddress = Convert.ToByte(value, 16);

                value = appSettings.GetValue("NvmFilePath");
                if (value == null)
                {
                    value = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    appSettings.SetValue("NvmFilePath", value);
                }
                // The stored key is NvmFilePath, but the value is the folder used for SPM files.
                spmFilePath = value;

                value = appSettings.GetValue("SpmFileName");
                if (value == null)
                {
                    value = "sx86xx.spm";
                    appSettings.SetValue("SpmFileName", value);
                }
                spmFileName = value;

                value = appSettings.GetValue("LogMaxSamples");
                if (value == null)
                {
                    value = "1000";
                    appSettings.SetValue("LogMaxSamples", value);
                }
                this.logMaxSamples = value;

                value = appSettings.GetValue("LogSamplesPath");
                if (value == null)
                {
                    value = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    appSettings.SetValue("LogSamplesPath", value);
                }
                this.logSamplesPath = value;

                value = appSettings.GetValue("LogSamplesFileName");
                if (value == null)
                {
                    value = "sx86xx.log";
                    appSettings.SetValue("LogSamplesFileName", value);
                }
                this.logSamplesFileName = value;

                // Nothing has been opened yet; tsBtnOpenFile_Click and
                // saveAsToolStripMenuItem_Click replace this label text with "NVM File: " plus the
                // file name.
                tsLblSpmFileName.Text = "SPM File: -";

                // Address 43 selects index 42 ("0x2B"); setting the index runs
                // tsCboxI2CAddress_SelectedIndexChanged, which writes the same address back to
                // both devices. An address above 0x7F has no entry, so this setter throws and the
                // outer catch shows it, skipping everything below.
                tsCboxI2CAddress.SelectedIndex = sx864x.I2CAddress - 1;

                sx863x.Connected += new EventHandler(sx863x_Connected);
                sx863x.Disconected += new EventHandler(sx863x_Disconected);
                sx863x.PropertyChanged += new PropertyChangedEventHandler(sx863x_PropertyChanged);
                sx863xControl.SX863x = sx863x;
                // The SX863x panel starts hidden, so the SX864x panel shows until OnConnected
                // picks the device.
                sx863xControl.Visible = false;

                sx864x.Connected += new EventHandler(sx864x_Connected);
                sx864x.Disconected += new EventHandler(sx864x_Disconected);
                sx864x.PropertyChanged += new PropertyChangedEventHandler(sx864x_PropertyChanged);
                // Subscriptions are made before the connect call below so that a Connected event
                // raised during that call reaches OnConnected.
                sx864xControl.SX864x = sx864x;

                // Perform a connection action
                this.tsBtnOpenDevice_Click(tsBtnOpenDevice, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = "ERROR: " + ex.Message;
            }
        }

        /// <summary>
        /// Runs before MainForm_FormClosed: it takes the latest log settings from a live advanced
        /// form, then closes both devices while the form still exists.
        /// </summary>
        private void Mainform_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmAdvanced != null)
            {
                this.logMaxSamples = frmAdvanced.Log.MaxSamples.ToString();
                this.logSamplesPath = frmAdvanced.Log.Path;
                this.logSamplesFileName = frmAdvanced.Log.FileName;
            }

            if (sx863x != null)
            {
                sx863x.Close();
            }
            if (sx864x != null)
            {
                sx864x.Close();
            }
        }

        /// <summary>
        /// Saves the window corner and the active device's address written as "0x" plus two hex
        /// digits, for example 43 becomes "0x2B", the same form MainForm_Load parses. The remaining
        /// fields are saved as they stand.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                appSettings.SetValue("Top", this.Top.ToString());
                appSettings.SetValue("Left", this.Left.ToString());
                if (isSX863x)
                {
                    appSettings.SetValue("I2CAddress", "0x" + sx863x.I2CAddress.ToString("X02"));
                }
                else
                {
                    appSettings.SetValue("I2CAddress", "0x" + sx864x.I2CAddress.ToString("X02"));
                }
                appSettings.SetValue("NvmFilePath", spmFilePath);
                appSettings.SetValue("SpmFileName", spmFileName);
                appSettings.SetValue("LogMaxSamples", logMaxSamples);
                appSettings.SetValue("LogSamplesPath", logSamplesPath);
                appSettings.SetValue("LogSamplesFileName", logSamplesFileName);
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = "ERROR: " + ex.Message;
                this.Refresh();
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before the focused control.
        /// Enter is turned into Tab to move focus to the next field; Ctrl+Alt+N, T and A are
        /// toggles.
        /// </summary>
        private void Mainform_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyData == (Keys.N | Keys.Control | Keys.Alt))
            {
                // Flips Enabled on each visible panel; after the flip a panel that is now enabled
                // gets DisableControlGroup and one that is now disabled gets EnableControlGroup.
                if (sx863xControl.Visible)
                {
                    sx863xControl.Enabled = !sx863xControl.Enabled;
                    if (sx863xControl.Enabled)
                    {
                        sx863xControl.DisableControlGroup();
                    }
                    else
                    {
                        sx863xControl.EnableControlGroup();
                    }
                }
                if (sx864xControl.Visible)
                {
                    sx864xControl.Enabled = !sx864xControl.Enabled;
                    if (sx864xControl.Enabled)
                    {
                        sx864xControl.DisableControlGroup();
                    }
                    else
                    {
                        sx864xControl.EnableControlGroup();
                    }
                }
            }
            else if (e.KeyData == (Keys.T | Keys.Control | Keys.Alt))
            {
                // First use builds the form with TestEnabled false, so the check below shows it
                // straight away; from then on TestEnabled records whether it is shown, and each
                // press flips it.
                if (frmTest == null)
                {
                    frmTest = new TestForm();
                    frmTest.FormClosed += new FormClosedEventHandler(frmTest_FormClosed);
                    frmTest.Disposed += new EventHandler(frmTest_Disposed);
                    frmTest.IsSX863x = isSX863x;
                    frmTest.SX863x = sx863x;
                    frmTest.SX864x = sx864x;
                    frmTest.TestEnabled = false;
                }

                if (frmTest.TestEnabled == false)
                {
                    frmTest.TestEnabled = true;

                    Point location = new Point();
                    // Centers the child over this window. Example: X = 100, width 1008 and a child
                    // 400 wide gives 100 + 504 - 200 = 404.
                    location.X = Location.X + (this.Width / 2) - (frmTest.Width / 2);
                    location.Y = Location.Y + (this.Height / 2) - (frmTest.Height / 2);
                    frmTest.Location = location;

                    frmTest.Show();
                }
                else
                {
                    frmTest.TestEnabled = false;
                    frmTest.Hide();
                }


            }
            else if (e.KeyData == (Keys.A | Keys.Control | Keys.Alt))
            {
                // Built like the test form, and also seeded with the log settings; Int32.Parse
                // needs logMaxSamples to hold a whole number.
                if (frmAdvanced == null)
                {
                    frmAdvanced = new AdvancedForm();
                    frmAdvanced.FormClosed += new FormClosedEventHandler(frmAdvanced_FormClosed);
                    frmAdvanced.Disposed += new EventHandler(frmAdvanced_Disposed);
                    frmAdvanced.IsSX863x = isSX863x;
                    frmAdvanced.SX863x = sx863x;
                    frmAdvanced.SX864x = sx864x;
                    frmAdvanced.AdvancedEnabled = false;
                    frmAdvanced.Log.MaxSamples = Int32.Parse(this.logMaxSamples);
                    frmAdvanced.Log.Path = this.logSamplesPath;
                    frmAdvanced.Log.FileName = this.logSamplesFileName;
                }

                if (frmAdvanced.AdvancedEnabled == false)
                {
                    frmAdvanced.AdvancedEnabled = true;

                    // Same centering as for the test form.
                    Point location = new Point();
                    location.X = Location.X + (this.Width / 2) - (frmAdvanced.Width / 2);
                    location.Y = Location.Y + (this.Height / 2) - (frmAdvanced.Height / 2);
                    frmAdvanced.Location = location;

                    frmAdvanced.Show();
                }
                else
                {
                    frmAdvanced.AdvancedEnabled = false;
                    frmAdvanced.Hide();
                }
            }
        }
        #endregion

        #region [Start] Form Method - frmTest
        private void frmTest_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Drops the reference once the form is disposed, so the next Ctrl+Alt+T builds a new one
        /// instead of reusing a dead form.
        /// </summary>
        private void frmTest_Disposed(object sender, EventArgs e)
        {
            frmTest = null;
        }
        #endregion

        #region [Start] Form Method - frmAdvanced
        /// <summary>
        /// Copies the log settings back when the advanced form closes, so MainForm_FormClosed saves
        /// them even after the form is gone; it runs before frmAdvanced_Disposed clears the field.
        /// </summary>
        private void frmAdvanced_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.logMaxSamples = frmAdvanced.Log.MaxSamples.ToString();
            this.logSamplesPath = frmAdvanced.Log.Path;
            this.logSamplesFileName = frmAdvanced.Log.FileName;
        }

        private void frmAdvanced_Disposed(object sender, EventArgs e)
        {
            frmAdvanced = null;
        }
        #endregion

        #region [Start] Form Method - frmHelpForm
        /// <summary>
        /// The help window was closed from its own frame, so both toggles are cleared; the next
        /// click then builds and shows a new one.
        /// </summary>
        private void frmHelp_FormClosed(object sender, FormClosedEventArgs e)
        {
            tsBtnShowHelp.Checked = false;
            showHelpToolStripMenuItem.Checked = false;
        }

        private void frmHelp_Disposed(object sender, EventArgs e)
        {
            frmHelp = null;
        }
        #endregion

        #region [Start] sx863x event handlers
        /// <summary>
        /// Device events may come from another thread; BeginInvoke queues OnConnected on the UI
        /// thread and returns at once. OnConnected picks the device by isSX863x, not by sender.
        /// </summary>
        private void sx863x_Connected(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ConnectedDelegate(this.OnConnected));
            }
            else
            {
                OnConnected();
            }
        }

        /// <summary>
        /// Same marshalling for disconnection; both devices share OnDisconnected.
        /// </summary>
        private void sx863x_Disconected(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DisconnectedDelegate(this.OnDisconnected));
            }
            else
            {
                OnDisconnected();
            }
        }

        private delegate void DisconnectedDelegate();
        /// <summary>
        /// Runs on the UI thread. The first group of names is ignored here; ProductId moves the
        /// combo without writing it back, OperatingMode checks exactly one mode pair, and Monitor
        /// checks the OFF or ON pair. A mode other than Active, Doze or Sleep leaves the checks as
        /// they were, and names not listed are ignored.
        /// </summary>
        private void OnSx863xPorpertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TestEnabled":
                case "SpmPtr":
                case "NvmCrc":
                case "NvmCrcState":
                case "ScanPeriod":
                case "CompCounter":
                case "ResetStatus":
                case "NIntCounter":
                    break;
                case "ProductId":
                    this.SetCboxIndexFromDeviceId((int)sx863x.Status.ProductId);
                    break;
                case "OperatingMode":
                    // Each mode appears both as a menu item and as a toolbar button, so both are
                    // set to keep them in step.
                    if (sx863x.Status.OperatingMode == ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Active)
                    {
                        activeToolStripMenuItem.Checked = true;
                        tsBtnActiveMode.Checked = true;
                        dozeToolStripMenuItem.Checked = false;
                        tsBtnDozeMode.Checked = false;
                        sleepToolStripMenuItem.Checked = false;
                        tsBtnSleepMode.Checked = false;
                    }
                    else if (sx863x.Status.OperatingMode == ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Doze)
                    {
                        activeToolStripMenuItem.Checked = false;
                        tsBtnActiveMode.Checked = false;
                        dozeToolStripMenuItem.Checked = true;
                        tsBtnDozeMode.Checked = true;
                        sleepToolStripMenuItem.Checked = false;
                        tsBtnSleepMode.Checked = false;
                    }
                    else if (sx863x.Status.OperatingMode == ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Sleep)
                    {
                        activeToolStripMenuItem.Checked = false;
                        tsBtnActiveMode.Checked = false;
                        dozeToolStripMenuItem.Checked = false;
                        tsBtnDozeMode.Checked = false;
                        sleepToolStripMenuItem.Checked = true;
                        tsBtnSleepMode.Checked = true;
                    }
                    break;
                case "Monitor":
                    if (sx863x.Status.Monitor == false)
                    {
                        monitorOffToolStripMenuItem.Checked = true;
                        tsBtnMonitorOff.Checked = true;
                        monitorOnToolStripMenuItem.Checked = false;
                        tsBtnMonitorOn.Checked = false;
                    }
                    else
                    {
                        monitorOffToolStripMenuItem.Checked = false;
                        tsBtnMonitorOff.Checked = false;
                        monitorOnToolStripMenuItem.Checked = true;
                        tsBtnMonitorOn.Checked = true;
                    }
                    break;
            }
        }

        private delegate void SX86xxDataChangedDelegate(object sender, PropertyChangedEventArgs e);
        /// <summary>
        /// Queues the property handler on the UI thread with the original sender and arguments when
        /// raised from another thread.
        /// </summary>
        private void sx863x_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SX86xxDataChangedDelegate(this.OnSx863xPorpertyChanged), new object[] { sender, e });
            }
            else
            {
                this.OnSx863xPorpertyChanged(sender, e);
            }
        }

        /// <summary>
        /// Help text from the panel is passed on only while a help form exists; otherwise it is
        /// dropped.
        /// </summary>
        private void sx863xControl_DocumentationChanged(object sender, DocumentationChangedEventArgs e)
        {
            if (frmHelp != null)
            {
                frmHelp.UpdateDocument(e);
            }
        }

        /// <summary>
        /// Panel errors use the same status-bar path as device errors.
        /// </summary>
        private void sx863xControl_Error(object sender, ZalriLix.General.Events.ErrorEventArgs e)
        {
            OnError(e.Status, e.Message);
        }
        #endregion

        #region [Start] sx864x event handlers
        /// <summary>
        /// Same as the sx863x handler; both lead to one OnConnected, which reads isSX863x.
        /// </summary>
        private void sx864x_Connected(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ConnectedDelegate(this.OnConnected));
            }
            else
            {
                OnConnected();
            }
        }

        private void sx864x_Disconected(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DisconnectedDelegate(this.OnDisconnected));
            }
            else
            {
                OnDisconnected();
            }
        }

        /// <summary>
        /// Mirrors OnSx863xPorpertyChanged but reads its values from sx864x.Status.
        /// </summary>
        private void OnSx864xPorpertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "TestEnabled":
                case "SpmPtr":
                case "NvmCrc":
                case "NvmCrcState":
                case "ScanPeriod":
                case "CompCounter":
                case "ResetStatus":
                case "NIntCounter":
                    break;
                case "ProductId":
                    this.SetCboxIndexFromDeviceId((int)sx864x.Status.ProductId);
                    break;
                case "OperatingMode":
                    if (sx864x.Status.OperatingMode == ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Active)
                    {
                        activeToolStripMenuItem.Checked = true;
                        tsBtnActiveMode.Checked = true;
                        dozeToolStripMenuItem.Checked = false;
                        tsBtnDozeMode.Checked = false;
                        sleepToolStripMenuItem.Checked = false;
                        tsBtnSleepMode.Checked = false;
                    }
                    else if (sx864x.Status.OperatingMode == ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Doze)
                    {
                        activeToolStripMenuItem.Checked = false;
                        tsBtnActiveMode.Checked = false;
                        dozeToolStripMenuItem.Checked = true;
                        tsBtnDozeMode.Checked = true;
                        sleepToolStripMenuItem.Checked = false;
                        tsBtnSleepMode.Checked = false;
                    }
                    else if (sx864x.Status.OperatingMode == ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Sleep)
                    {
                        activeToolStripMenuItem.Checked = false;
                        tsBtnActiveMode.Checked = false;
                        dozeToolStripMenuItem.Checked = false;
                        tsBtnDozeMode.Checked = false;
                        sleepToolStripMenuItem.Checked = true;
                        tsBtnSleepMode.Checked = true;
                    }
                    break;
                case "Monitor":
                    if (sx864x.Status.Monitor == false)
                    {
                        monitorOffToolStripMenuItem.Checked = true;
                        tsBtnMonitorOff.Checked = true;
                        monitorOnToolStripMenuItem.Checked = false;
                        tsBtnMonitorOn.Checked = false;
                    }
                    else
                    {
                        monitorOffToolStripMenuItem.Checked = false;
                        tsBtnMonitorOff.Checked = false;
                        monitorOnToolStripMenuItem.Checked = true;
                        tsBtnMonitorOn.Checked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// UI-thread marshalling for sx864x property changes.
        /// </summary>
        private void sx864x_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SX86xxDataChangedDelegate(this.OnSx864xPorpertyChanged), new object[] { sender, e });
            }
            else
            {
                this.OnSx864xPorpertyChanged(sender, e);
            }
        }

        private void sx864xControl_DocumentationChanged(object sender, DocumentationChangedEventArgs e)
        {
            if (frmHelp != null)
            {
                frmHelp.UpdateDocument(e);
            }
        }

        private void sx864xControl_Error(object sender, ZalriLix.General.Events.ErrorEventArgs e)
        {
            OnError(e.Status, e.Message);
        }
        #endregion

        #region [Start] Public Methods
        #endregion

        #region [Start] UI Methods - toolStrip buttons
        /// <summary>
        /// The button text decides between connect and disconnect. The button and menu item are
        /// disabled with a wait cursor during the attempt, and the finally block restores them
        /// whatever happens.
        /// </summary>
        private void tsBtnOpenDevice_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            tsBtnOpenDevice.Enabled = false;
            connectToolStripMenuItem.Enabled = false;
            this.Refresh();

            tsLblStatus.Text = "-";
            this.Refresh();

            try
            {
                if (tsBtnOpenDevice.Text == "Connect")
                {
                    // A short-lived probe in I2C mode finds which bridge is attached: "SX863xEVK"
                    // selects SX863x, and any of the three other names selects SX864x. The probe
                    // is closed before the real device opens the same name. If none open,
                    // deviceName stays empty and isSX863x keeps its last value.
                    FtdiDevice ftdiDevice = new FtdiDevice(FtdiDevice.MpsseProtocol.I2c);
                    string deviceName = "";

                    if (ftdiDevice.Open("SX863xEVK"))
                    {
                        deviceName = ftdiDevice.Name;
                        isSX863x = true;
                        ftdiDevice.Close();
                    }
                    else if (ftdiDevice.Open("SX8644EVK") || ftdiDevice.Open("SX864xEVK") || ftdiDevice.Open("SX86xxCapBridge"))
                    {
                        deviceName = ftdiDevice.Name;
                        isSX863x = false;
                        ftdiDevice.Close();
                    }

                    if (isSX863x)
                    {
                        if (!sx863x.Open(deviceName))
                        {
                            // Failing to open is turned into an exception so that the catch block
                            // resets the UI and shows the message.
                            throw new Exception("Unable to open " + sx863x.DeviceName + " device");
                        }
                    }
                    else
                    {
                        if (!sx864x.Open(deviceName))
                        {
                            throw new Exception("Unable to open " + sx864x.DeviceName + " device");
                        }
                    }
                }
                else
                {
                    // Disconnecting closes both devices; their Disconected events then reset the
                    // UI through OnDisconnected.
                    if (sx863x != null)
                    {
                        sx863x.Close();
                    }
                    if (sx864x != null)
                    {
                        sx864x.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the UI goes back to "Connect" and both devices are closed, so
                // neither is left half open.
                tsBtnOpenDevice.Text = "Connect";
                tsBtnOpenDevice.Image = ZalriLix.Properties.Resources.Disconnected;
                connectToolStripMenuItem.Text = "Connect";
                connectToolStripMenuItem.Image = ZalriLix.Properties.Resources.Disconnected;
                if (sx863x != null)
                {
                    sx863x.Close();
                }
                if (sx864x != null)
                {
                    sx864x.Close();
                }
                tsLblStatus.Text = "ERROR: " + ex.Message;
                this.Refresh();
            }
            finally
            {
                tsBtnOpenDevice.Enabled = true;
                connectToolStripMenuItem.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Validate first commits any pending edit in the panels. After the dialog, the chosen path
        /// is split into folder and file name so they can seed the next dialog and be saved in
        /// settings.
        /// </summary>
        private void tsBtnOpenFile_Click(object sender, EventArgs e)
        {
            this.Validate();
            tsLblStatus.Text = "-";

            try
            {
                ofSpmFileOpenDlg.InitialDirectory = spmFilePath;
                ofSpmFileOpenDlg.FileName = spmFileName;
                if (ofSpmFileOpenDlg.ShowDialog() == DialogResult.OK)
                {
                    // Example: "C:\Data\evk\a.spm" splits into four parts; the name is "a.spm",
                    // the loop joins the first two as "C:\Data\", and the append adds "evk" to
                    // give "C:\Data\evk".
                    string[] result = ofSpmFileOpenDlg.FileName.Split(new char[] { Path.DirectorySeparatorChar });
                    spmFileName = result[result.Length - 1];
                    spmFilePath = "";
                    int i;
                    for (i = 0; i < result.Length - 2; i++)
                    {
                        spmFilePath += result[i] + "\\";
                    }
                    spmFilePath += result[i];
                    // The file opens read-only while others may also read it; the active device's
                    // NvmData loads from it.
                    spmFileStream = new FileStream(spmFilePath + "\\" + spmFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                    if (isSX863x)
                    {
                        sx863x.NvmData.Open(ref spmFileStream);
                    }
                    else
                    {
                        sx864x.NvmData.Open(ref spmFileStream);
                    }
                    isSpmFileOpen = true;
                    tsLblSpmFileName.Text = "NVM File: " + spmFileName;
                    saveToolStripMenuItem.Text = "Save NVM \"" + spmFileName + "\"";
                }
                else
                {
                    // Cancelling forgets the current file, so the next Save goes through Save As.
                    isSpmFileOpen = false;
                }
            }
            catch (Exception ex)
            {
                isSpmFileOpen = false;
                tsLblStatus.Text = "ERROR: " + ex.Message;
            }
        }

        /// <summary>
        /// With a known file, Save asks before overwriting; FileMode.Create empties the file before
        /// NvmData writes it. Answering No does nothing. Without a known file it falls through to
        /// Save As.
        /// </summary>
        private void tsBtnSaveFile_Click(object sender, EventArgs e)
        {
            this.Validate();

            try
            {
                if (isSpmFileOpen)
                {
                    DialogResult result = MessageBox.Show("Do you want to overwrite the current NVM file?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        spmFileStream = new FileStream(spmFilePath + "\\" + spmFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                        if (isSX863x)
                        {
                            sx863x.NvmData.Save(ref spmFileStream);
                        }
                        else
                        {
                            sx864x.NvmData.Save(ref spmFileStream);
                        }
                    }
                }
                else
                {
                    saveAsToolStripMenuItem_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = "ERROR: " + ex.Message;
            }
        }
        #endregion

        #region [Start] UI Methods - menus item
        #region [Start] UI Methods - File item options

        /// <summary>
        /// The toolbar button's Click is wired to this handler in the designer, so menu and toolbar
        /// both end in tsBtnOpenFile_Click.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tsBtnOpenFile_Click(this.tsBtnOpenFile, e);
        }

        /// <summary>
        /// Same routing for save: menu item and toolbar button both end in tsBtnSaveFile_Click.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tsBtnSaveFile_Click(this.tsBtnSaveFile, e);
        }

        /// <summary>
        /// Same folder and name split as in tsBtnOpenFile_Click. The file is created or emptied,
        /// the labels are updated, then the active device's NvmData writes it. Success marks the
        /// file as known so later saves skip the dialog; any failure clears that.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Validate();

            try
            {
                sfSpmFileSaveDlg.InitialDirectory = spmFilePath;
                sfSpmFileSaveDlg.FileName = spmFileName;
                if (sfSpmFileSaveDlg.ShowDialog() == DialogResult.OK)
                {
                    string[] result = sfSpmFileSaveDlg.FileName.Split(new char[] { Path.DirectorySeparatorChar });
                    spmFileName = result[result.Length - 1];
                    spmFilePath = "";
                    int i;
                    for (i = 0; i < result.Length - 2; i++)
                    {
                        spmFilePath += result[i] + "\\";
                    }
                    spmFilePath += result[i];
                    spmFileStream = new FileStream(spmFilePath + "\\" + spmFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                    tsLblSpmFileName.Text = "NVM File: " + spmFileName;
                    saveToolStripMenuItem.Text = "Save NVM \"" + spmFileName + "\"";
                    if (isSX863x)
                    {
                        sx863x.NvmData.Save(ref spmFileStream);
                    }
                    else
                    {
                        sx864x.NvmData.Save(ref spmFileStream);
                    }
                    isSpmFileOpen = true;
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = "ERROR: " + ex.Message;
                isSpmFileOpen = false;
            }
        }

        /// <summary>
        /// Close runs Mainform_FormClosing and then MainForm_FormClosed, which close the devices
        /// and save settings.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region [Start] UI Methods - Action item options
        /// <summary>
        /// Repeats the four reads that OnConnected does, clearing the status first so an old error
        /// does not stay shown.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                OnError((byte)ErrorStatus.OK, "-");
                if (isSX863x)
                {
                    sx863x.ReadRegisters();
                    sx863x.ReadSpm();
                    sx863x.UpdateMonitorScanPeriod();
                    sx863x.UpdateNvmCrc();
                }
                else
                {
                    sx864x.ReadRegisters();
                    sx864x.ReadSpm();
                    sx864x.UpdateMonitorScanPeriod();
                    sx864x.UpdateNvmCrc();
                }
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs CompensateSensorsOffset on the active device; errors go to the status bar.
        /// </summary>
        private void calibrateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                OnError((byte)ErrorStatus.OK, "-");
                if (isSX863x)
                {
                    sx863x.CompensateSensorsOffset();
                }
                else
                {
                    sx864x.CompensateSensorsOffset();
                }
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The sender picks the mode: the menu item or toolbar button for Active, Doze or Sleep;
        /// any other sender leaves Unknown. For Sleep the mode is also stored in Status before
        /// SetOperatingMode is called.
        /// </summary>
        private void operatingModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                OnError((byte)ErrorStatus.OK, "-");
                ZalriLix.Devices.Common.Enumerations.OperatingModeEnum operatingMode = ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Unknown;
                if ((sender == activeToolStripMenuItem) || (sender == tsBtnActiveMode))
                {
                    operatingMode = ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Active;
                }
                else if ((sender == dozeToolStripMenuItem) || (sender == tsBtnDozeMode))
                {
                    operatingMode = ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Doze;
                }
                else if ((sender == sleepToolStripMenuItem) || (sender == tsBtnSleepMode))
                {
                    operatingMode = ZalriLix.Devices.Common.Enumerations.OperatingModeEnum.Sleep;
                    if (isSX863x)
                    {
                        sx863x.Status.OperatingMode = operatingMode;
                    }
                    else
                    {
                        sx864x.Status.OperatingMode = operatingMode;
                    }
                }
                if (isSX863x)
                {
                    sx863x.SetOperatingMode(operatingMode);
                }
                else
                {
                    sx864x.SetOperatingMode(operatingMode);
                }
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// BurnConfirm is shown modally and only a Yes answer burns; any other result does nothing.
        /// </summary>
        private void burnNvmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BurnConfirm frmBurnConfirm = new BurnConfirm();
            DialogResult response = frmBurnConfirm.ShowDialog();
            if (response == DialogResult.Yes)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    OnError((byte)ErrorStatus.OK, "-");
                    if (isSX863x)
                    {
                        sx863x.BurnNvm();
                    }
                    else
                    {
                        sx864x.BurnNvm();
                    }
                }
                catch (Exception ex)
                {
                    OnError(1, ex.Message);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        #region [Start] UI Methods - Test item options
        /// <summary>
        /// Index plus one gives the address, for example index 42 gives 43 (0x2B); both devices are
        /// always set alike.
        /// </summary>
        private void tsCboxI2CAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            sx863x.I2CAddress = sx864x.I2CAddress = Convert.ToByte(tsCboxI2CAddress.SelectedIndex + 1);
        }

        /// <summary>
        /// Only user selections arrive here, because SetCboxIndexFromDeviceId detaches this handler
        /// while it moves the combo. The index is turned into an ID with GetDeviceIdFromCboxIndex
        /// and written to the active device.
        /// </summary>
        private void tsCboxDeviceId_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                this.Refresh();

                if (isSX863x)
                {
                    sx863x.SetProductId((byte)this.GetDeviceIdFromCboxIndex());
                }
                else
                {
                    sx864x.SetProductId((byte)this.GetDeviceIdFromCboxIndex());
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = "ERROR: " + ex.Message;
            }
            finally
            {
                this.Refresh();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The OFF menu item or button stores false in Status.Monitor, any other sender stores
        /// true, and SetMonitor then applies it to the device.
        /// </summary>
        private void monitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                OnError((byte)ErrorStatus.OK, "-");
                if (isSX863x)
                {
                    if ((sender == monitorOffToolStripMenuItem) || (sender == tsBtnMonitorOff))
                    {
                        sx863x.Status.Monitor = false;
                    }
                    else
                    {
                        sx863x.Status.Monitor = true;
                    }
                    sx863x.SetMonitor();
                }
                else
                {
                    if ((sender == monitorOffToolStripMenuItem) || (sender == tsBtnMonitorOff))
                    {
                        sx864x.Status.Monitor = false;
                    }
                    else
                    {
                        sx864x.Status.Monitor = true;
                    }
                    sx864x.SetMonitor();
                }
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads SPM from the active device; errors go to the status bar through OnError.
        /// </summary>
        private void readNvmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                OnError((byte)ErrorStatus.OK, "-");
                if (isSX863x)
                {
                    sx863x.ReadSpm();
                }
                else
                {
                    sx864x.ReadSpm();
                }
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes SPM to the active device; errors are reported like the read.
        /// </summary>
        private void writeNvmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                OnError((byte)ErrorStatus.OK, "-");
                if (isSX863x)
                {
                    sx863x.WriteSpm();
                }
                else
                {
                    sx864x.WriteSpm();
                }
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region [Start] UI Methods - Help item options
        /// <summary>
        /// Either toggle being checked counts as shown. Hiding keeps the form for reuse; showing
        /// builds it on first use and puts it to the right of the main window at the same top.
        /// Example: X = 100 and width 1014 put the help window at X = 1114.
        /// </summary>
        private void showHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showHelpToolStripMenuItem.Checked || tsBtnShowHelp.Checked)
            {
                showHelpToolStripMenuItem.Checked = false;
                tsBtnShowHelp.Checked = false;
                if (frmHelp != null)
                {
                    frmHelp.Hide();
                }
            }
            else
            {
                showHelpToolStripMenuItem.Checked = true;
                tsBtnShowHelp.Checked = true;
                if (frmHelp == null)
                {
                    frmHelp = new HelpForm();
                    frmHelp.FormClosed += new FormClosedEventHandler(frmHelp_FormClosed);
                    frmHelp.Disposed += new EventHandler(frmHelp_Disposed);
                }


                Point location = new Point();
                location.X = Location.X + this.Width;
                location.Y = Location.Y;
                frmHelp.Location = location;
                frmHelp.Show();
            }
        }

        private void usersGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The guide is looked for in the program's start-up folder; Process.Start opens it
            // with the program the system links to PDF files.
            if (File.Exists(Application.StartupPath + @"\SX863xSX864xEvk_usersguide.pdf"))
            {
                try
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\SX863xSX864xEvk_usersguide.pdf");
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // Mono opens no document itself; the desktop's opener does.
                    System.Diagnostics.Process.Start("xdg-open", Path.Combine(Application.StartupPath, "SX863xSX864xEvk_usersguide.pdf"));
                }
            }
            else
            {
                // No guide file found, so an error box is shown instead.
                MessageBox.Show("Unable to find the user's guide document!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The modal about box shows the firmware version and bridge name of the active device,
        /// chosen by isSX863x.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox frmAboutBox = new AboutBox();
            if (isSX863x)
            {
                frmAboutBox.FirmwareVersion = sx863x.FirmwareVersion.ToString();
                frmAboutBox.BridgeName = sx863x.DeviceName;
            }
            else
            {
                frmAboutBox.FirmwareVersion = sx864x.FirmwareVersion.ToString();
                frmAboutBox.BridgeName = sx864x.DeviceName;
            }
            frmAboutBox.ShowDialog();
        }
        #endregion
        #endregion
    }
}
