/*
 * Gives a test window that drives either an SX863x or an SX864x device object, chosen by IsSX863x.
 * It covers single register reads and writes, eight-byte SPM and data bus blocks, whole-memory
 * dumps into hex editor controls, single NVM bytes, reset, product ID and monitor scan period.
 * Each hex box has two fields: a "new" value parsed on every keystroke by tBox_TextChanged, and a
 * "current" value confirmed by the last successful device call; the box turns red while they
 * differ. Button handlers call the device synchronously on the UI thread, copy new into current on
 * success and show any failure in the status strip. Device notifications are marshalled onto the
 * UI thread and pushed into the product ID box and scan period control with their change handlers
 * detached, so the value is not written back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using ZalriLix.Devices.Common.Enumerations;
using ZalriLix.Devices.SX863x;
using ZalriLix.Devices.SX864x;

namespace SX863xSX864xEVK
{
    public partial class TestForm : Form
    {
        private delegate void SensorsDataChangedDelegate(object sender, EventArgs e);
        /// <summary>
        /// Signature shared by both device notification paths, so BeginInvoke can queue
        /// OnDevicePorpertyChanged or OnDeviceNvmPropertyChanged onto the UI thread with the
        /// original sender and arguments.
        /// </summary>
        private delegate void DeviceDataChangedDelegate(object sender, PropertyChangedEventArgs e);

        #region Protected/Private Fields

        /// <summary>
        /// Register pair. The current values are the last address and data confirmed by a
        /// successful Write or Read. tBox_TextChanged compares the box text with them, formatted as
        /// 0x plus two hex digits, to decide whether the box is red.
        /// </summary>
        byte currentAddrValue;
        byte currentDataValue;
        /// <summary>
        /// The new values are parsed from tBoxRegAddress and tBoxRegValue as the user types and are
        /// what btnWrite_Click sends. They keep their last good parse when the text cannot be
        /// converted.
        /// </summary>
        byte newAddrValue;
        byte newDataValue;


        /// <summary>
        /// SPM block state: one base address plus eight data bytes, in the same current/new scheme
        /// as the register pair. The new base address is always stored rounded down to a multiple
        /// of 8, so data byte k belongs to address base + k.
        /// </summary>
        byte currentSpmAddrValue;
        byte currentSpmData0Value;
        byte currentSpmData1Value;
        byte currentSpmData2Value;
        byte currentSpmData3Value;
        byte currentSpmData4Value;
        byte currentSpmData5Value;
        byte currentSpmData6Value;
        byte currentSpmData7Value;
        /// <summary>
        /// Filled from the SPM text boxes and sent as one eight-byte array by btnWriteSpm_Click;
        /// btnReadSpm_Click overwrites the data values with what the device returns.
        /// </summary>
        byte newSpmAddrValue;
        byte newSpmData0Value;
        byte newSpmData1Value;
        byte newSpmData2Value;
        byte newSpmData3Value;
        byte newSpmData4Value;
        byte newSpmData5Value;
        byte newSpmData6Value;
        byte newSpmData7Value;

        /// <summary>
        /// Data bus addresses are ushort because the address box takes four hex digits (0x0000 to
        /// 0xFFFF), while each data value stays a byte. As with SPM, the new address is rounded
        /// down to a multiple of 8.
        /// </summary>
        ushort currentDataBusAddrValue;
        byte currentDataBusData0Value;
        byte currentDataBusData1Value;
        byte currentDataBusData2Value;
        byte currentDataBusData3Value;
        byte currentDataBusData4Value;
        byte currentDataBusData5Value;
        byte currentDataBusData6Value;
        byte currentDataBusData7Value;
        /// <summary>
        /// Parsed from tBoxDataBusAddr0 and the eight data boxes, and used by btnWriteDataBus_Click
        /// and btnReadDataBus_Click.
        /// </summary>
        ushort newDataBusAddrValue;
        byte newDataBusData0Value;
        byte newDataBusData1Value;
        byte newDataBusData2Value;
        byte newDataBusData3Value;
        byte newDataBusData4Value;
        byte newDataBusData5Value;
        byte newDataBusData6Value;
        byte newDataBusData7Value;

        /// <summary>
        /// NVM single-byte access: address and data parsed from tBoxNvmAddress and tBoxNvmData,
        /// used together with the NVM ID from nudNvmId. Unlike SPM and data bus addresses, this
        /// address is not rounded.
        /// </summary>
        byte currentNvmAddrValue;
        byte currentNvmDataValue;
        byte newNvmAddrValue;
        byte newNvmDataValue;

        /// <summary>
        /// Selects which of the two device fields every handler uses. Only the matching device
        /// needs to be assigned, because the other branch is never taken.
        /// </summary>
        bool isSX863x;
        /// <summary>
        /// Assigned through the write-only SX863x and SX864x properties, which also subscribe this
        /// form to the device's change notifications.
        /// </summary>
        SX863x sx863x;
        SX864x sx864x;
        /// <summary>
        /// Backing field for TestEnabled; every change is announced through TestEnabledChanged.
        /// </summary>
        bool testEnabled;
        /// <summary>
        /// Text a box held when it gained focus, saved by txtBox_Enter and restored by
        /// txtBox_Validating when the edited text is not valid hex. One field serves all boxes,
        /// because only the focused box can be validating.
        /// </summary>
        string previousValue = "";

        #endregion

        #region "Constructor/Destructor"

        /// <summary>
        /// Builds the controls only. The device object and IsSX863x must be assigned before the
        /// form loads, because TestForm_Load reads the product ID and scan period from the selected
        /// device.
        /// </summary>
        public TestForm()
        {
            InitializeComponent();
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Raised on every TestEnabled assignment, including the false written when the window is
        /// closed or hidden with Ctrl+Alt+T.
        /// </summary>
        public event EventHandler TestEnabledChanged;
        /// <summary>
        /// Raised by each CheckedChanged of the Yes/No radio buttons; listeners read NvmFullAcces
        /// to get the new state.
        /// </summary>
        public event EventHandler NvmFullAccessChanged;
        
        /// <summary>
        /// Must be set before the form loads; it picks the device used by every handler below.
        /// </summary>
        public bool IsSX863x
        {
            set { isSX863x = value; }
            get { return isSX863x; }
        }
        /// <summary>
        /// Write-only. Assigning stores the device and subscribes to both its own PropertyChanged
        /// and its NvmData PropertyChanged, so product ID and scan period changes reach the form.
        /// Assigning null throws when subscribing, because the setter dereferences the value.
        /// </summary>
        public SX863x SX863x
        {
            set 
            { 
                sx863x = value;
                sx863x.PropertyChanged += new PropertyChangedEventHandler(device_PropertyChanged);
                sx863x.NvmData.PropertyChanged += new PropertyChangedEventHandler(NvmData_PropertyChanged);
            }
        }
        /// <summary>
        /// Same as the SX863x setter, for the other device family; the form works with whichever
        /// one IsSX863x selects.
        /// </summary>
        public SX864x SX864x
        {
            set
            {
                sx864x = value;
                sx864x.PropertyChanged += new PropertyChangedEventHandler(device_PropertyChanged);
                sx864x.NvmData.PropertyChanged += new PropertyChangedEventHandler(NvmData_PropertyChanged);
            }
        }
        
        /// <summary>
        /// The setter always raises TestEnabledChanged, even when the new value equals the old one.
        /// </summary>
        public bool TestEnabled
        {
            get { return testEnabled; }
            set
            {
                testEnabled = value;
                OnTestEnabledChanged(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Reads the Yes radio button directly, so it reflects the UI state with no separate field
        /// to keep in step.
        /// </summary>
        public bool NvmFullAcces
        {
            get { return rBtnNvmFullAccYes.Checked; }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Maps the combo box index to the numeric ID passed to SetProductId. The items come in
        /// pairs, an SX864x name followed by its SX863x counterpart, and both members of a pair map
        /// to the same ID. For example, index 3 (SX8644) and index 4 (SX8634) both give 2, and
        /// indexes 13 and 14 give 7. Index 0 gives 0, as does anything outside 0 to 14, including
        /// -1 when nothing is selected.
        /// </summary>
        int GetDeviceIdFromCboxIndex()
        {
            switch ( cBoxProductId.SelectedIndex )
            {
                case 0:     //NONE
                    return 0;
                case 1:     //SX8643
                    return 1;
                case 2:     //SX8633
                    return 1;
                case 3:     //SX8644
                    return 2;
                case 4:     //SX8634
                    return 2;
                case 5:     //SX8645
                    return 3;
                case 6:     //SX8635
                    return 3;
                case 7:     //SX8646
                    return 4;
                case 8:     //SX8636
                    return 4;
                case 9:     //SX8647
                    return 5;
                case 10:    //SX8637
                    return 5;
                case 11:    //SX8648
                    return 6;
                case 12:    //SX8638
                    return 6;
                case 13:    //SX8649
                    return 7;
                case 14:    //SX8639
                    return 7;
                default:    //NONE
                    return 0;
            }
        }

        /// <summary>
        /// Reverse mapping from a device-reported product ID to a combo box index, keyed on
        /// ProductIDEnum values rather than on the numbers GetDeviceIdFromCboxIndex returns. The
        /// SelectedIndexChanged handler is detached meanwhile, so showing the device's own ID does
        /// not send it straight back through SetProductId.
        /// </summary>
        void SetCboxIndexFromDeviceId( int id )
        {
            cBoxProductId.SelectedIndexChanged -= new EventHandler(cBoxProductId_SelectedIndexChanged);
            switch ( id )
            {
                case (int)ProductIDEnum.NONE:
                    cBoxProductId.SelectedIndex = 0;
                    break;
                case (int)ProductIDEnum.SX8643:
                    cBoxProductId.SelectedIndex = 1;
                    break;
                case (int)ProductIDEnum.SX8633:
                    cBoxProductId.SelectedIndex = 2;
                    break;
                case (int)ProductIDEnum.SX8644:
                    cBoxProductId.SelectedIndex = 3;
                    break;
                case (int)ProductIDEnum.SX8634:
                    cBoxProductId.SelectedIndex = 4;
                    break;
                case (int)ProductIDEnum.SX8645:
                    cBoxProductId.SelectedIndex = 5;
                    break;
                case (int)ProductIDEnum.SX8635:
                    cBoxProductId.SelectedIndex = 6;
                    break;
                case (int)ProductIDEnum.SX8646:
                    cBoxProductId.SelectedIndex = 7;
                    break;
                case (int)ProductIDEnum.SX8636:
                    cBoxProductId.SelectedIndex = 8;
                    break;
                case (int)ProductIDEnum.SX8647:
                    cBoxProductId.SelectedIndex = 9;
                    break;
                case (int)ProductIDEnum.SX8637:
                    cBoxProductId.SelectedIndex = 10;
                    break;
                case (int)ProductIDEnum.SX8648:
                    cBoxProductId.SelectedIndex = 11;
                    break;
                case (int)ProductIDEnum.SX8638:
                    cBoxProductId.SelectedIndex = 12;
                    break;
                case (int)ProductIDEnum.SX8649:
                    cBoxProductId.SelectedIndex = 13;
                    break;
                case (int)ProductIDEnum.SX8639:
                    cBoxProductId.SelectedIndex = 14;
                    break;
                // Unknown IDs fall back to the NONE entry at index 0.
                default:
                    cBoxProductId.SelectedIndex = 0;
                    break;
            }
            // Reattached after the index is set, so later choices by the user reach the device
            // again.
            cBoxProductId.SelectedIndexChanged += new EventHandler(cBoxProductId_SelectedIndexChanged);
        }

        /// <summary>
        /// Raise helper; the null check skips the call when nobody has subscribed.
        /// </summary>
        private void OnTestEnabledChanged( EventArgs e )
        {
            if ( TestEnabledChanged != null )
                TestEnabledChanged( this, e );
        }

        private void OnNvmFullAccessChanged( EventArgs e )
        {
            if ( NvmFullAccessChanged != null )
                NvmFullAccessChanged( this, e );
        }

		/// <summary>
		/// Runs on the UI thread via device_PropertyChanged. Only ProductId is acted on: it
		/// re-reads the ID from the selected device's Status rather than from the event arguments.
		/// Every other property name is ignored.
		/// </summary>
		private void OnDevicePorpertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
                case "ProductId":
                    if ( isSX863x )
                    {
                        SetCboxIndexFromDeviceId( (int)sx863x.Status.ProductId );
                    }
                    else
                    {
                        SetCboxIndexFromDeviceId( (int)sx864x.Status.ProductId );
                    }
					break;
			}
		}

        /// <summary>
        /// UI-thread handler for NvmData changes. For MonitorScanPeriod it copies the device's
        /// Status value into the numeric control with ValueChanged detached, so refreshing the
        /// display does not call SetMonitorScanPeriod again. Other property names are ignored.
        /// </summary>
        private void OnDeviceNvmPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            switch ( e.PropertyName )
            {
                case "MonitorScanPeriod":
                    nudMonitorScanPeriod.ValueChanged -= new System.EventHandler(nudMonitorScanPeriod_ValueChanged);
                    if ( isSX863x )
                    {
                        nudMonitorScanPeriod.Value = sx863x.Status.MonitorScanPeriod;
                    }
                    else
                    {
                        nudMonitorScanPeriod.Value = sx864x.Status.MonitorScanPeriod;
                    }
                    // Reattached after the assignment, so user edits resume writing to the device.
                    nudMonitorScanPeriod.ValueChanged += new System.EventHandler(nudMonitorScanPeriod_ValueChanged);
                    break;
            }
        }

        /// <summary>
        /// Device notifications may arrive on a thread other than the one that created the
        /// controls; InvokeRequired detects this. BeginInvoke then queues the handler on the UI
        /// thread without waiting, so the raising thread is not blocked. On the UI thread the
        /// handler runs directly.
        /// </summary>
        void device_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if ( InvokeRequired )
				BeginInvoke( new DeviceDataChangedDelegate( OnDevicePorpertyChanged ), new object[] { sender, e } );
			else
				OnDevicePorpertyChanged( sender, e );
		}

        /// <summary>
        /// Same marshalling as device_PropertyChanged, for the NvmData notifications.
        /// </summary>
        void NvmData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ( InvokeRequired )
                BeginInvoke( new DeviceDataChangedDelegate( OnDeviceNvmPropertyChanged ), new object[] { sender, e } );
            else
                OnDeviceNvmPropertyChanged( sender, e );
        }
		#endregion

		#region "Event Handlers"

        /// <summary>
        /// Fills the product ID box and scan period control from the selected device before the
        /// window is first shown. SetCboxIndexFromDeviceId already guards its own handler. The scan
        /// period handler is detached here by hand for the same reason, so loading does not write
        /// back to the device.
        /// </summary>
        private void TestForm_Load(object sender, EventArgs e)
        {
            if ( isSX863x )
            {
                SetCboxIndexFromDeviceId( (int)sx863x.Status.ProductId );
            }
            else
            {
                SetCboxIndexFromDeviceId( (int)sx864x.Status.ProductId );
            }

            nudMonitorScanPeriod.ValueChanged -= new System.EventHandler(nudMonitorScanPeriod_ValueChanged);
            if ( isSX863x )
            {
                nudMonitorScanPeriod.Value = sx863x.Status.MonitorScanPeriod;
            }
            else
            {
                nudMonitorScanPeriod.Value = sx864x.Status.MonitorScanPeriod;
            }
            nudMonitorScanPeriod.ValueChanged += new System.EventHandler(nudMonitorScanPeriod_ValueChanged);
        }

        /// <summary>
        /// Cancelling the close keeps the form and its device subscriptions alive, so it can be
        /// shown again. Hiding it and clearing TestEnabled tells listeners the test window is off.
        /// </summary>
        private void TestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
            TestEnabled = false;
        }


        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before the focused control
        /// does.
        /// </summary>
        private void TestForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is turned into Tab, moving focus to the next control. Leaving a hex box this
            // way runs its Validating and Validated handlers, which check and normalise the entry
            // just as clicking elsewhere would.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyData == (Keys.T | Keys.Control | Keys.Alt))
            {
                // Ctrl+Alt+T hides the window the same way closing it does.
                Hide();
                TestEnabled = false;
            }
            else if (e.KeyData == (Keys.A | Keys.Control | Keys.Alt))
            {
                // Ctrl+Alt+A flips the visibility of these five groups, all of which the designer
                // starts hidden; pressing it a second time hides them again.
                gBoxDataBus.Visible = !gBoxDataBus.Visible;
                gBoxI2CReset.Visible = !gBoxI2CReset.Visible;
                gBoxNvm.Visible = !gBoxNvm.Visible;
                gBoxProductId.Visible = !gBoxProductId.Visible;
                gBoxMonitorScanPeriod.Visible = !gBoxMonitorScanPeriod.Visible;
            }
        }

        /// <summary>
        /// Clears any stale status message each time the window is activated, using the same cursor
        /// and repaint pattern as the device handlers.
        /// </summary>
        private void TestForm_Activated(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the pending register address and value. On success both become current and both
        /// boxes lose their red colouring. A false result is turned into an exception, so the
        /// shared catch shows its message in the status strip.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Refresh repaints before the blocking device call, so the wait cursor and cleared
                // status are visible while the UI thread is busy.
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                if (isSX863x)
                {
                    if (sx863x.Write(newAddrValue, newDataValue))
                    {
                        currentAddrValue = newAddrValue;
                        tBoxRegAddress.ForeColor = SystemColors.WindowText;
                        currentDataValue = newDataValue;
                        tBoxRegValue.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Writing command");
                    }
                }
                else
                {
                    if (sx864x.Write(newAddrValue, newDataValue))
                    {
                        currentAddrValue = newAddrValue;
                        tBoxRegAddress.ForeColor = SystemColors.WindowText;
                        currentDataValue = newDataValue;
                        tBoxRegValue.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Writing command");
                    }
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                // The finally block repaints and restores the cursor on both success and failure.
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads one register at the pending address. The address box is only confirmed, not
        /// rewritten. The value box gets the byte formatted as 0x plus two hex digits; for example,
        /// 10 becomes "0x0A".
        /// </summary>
        private void btnRead_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                // Overwritten by Read through ref when the read succeeds.
                byte data = 0x00;
                if (isSX863x)
                {
                    if (sx863x.Read(newAddrValue, ref data))
                    {
                        currentAddrValue = newAddrValue;
                        tBoxRegAddress.ForeColor = SystemColors.WindowText;
                        // Setting Text fires tBox_TextChanged while currentDataValue still holds
                        // the old byte, so the box turns red and newDataValue is parsed. The next
                        // two lines then store the byte as both current and new and clear the red.
                        this.tBoxRegValue.Text = "0x" + data.ToString("X02");
                        currentDataValue = newDataValue = data;
                        tBoxRegValue.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Reading command");
                    }
                }
                else
                {
                    if (sx864x.Read(newAddrValue, ref data))
                    {
                        currentAddrValue = newAddrValue;
                        tBoxRegAddress.ForeColor = SystemColors.WindowText;
                        this.tBoxRegValue.Text = "0x" + data.ToString("X02");
                        currentDataValue = newDataValue = data;
                        tBoxRegValue.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Reading command");
                    }
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the eight pending SPM bytes as one block at the aligned base address. All nine
        /// boxes are marked current only after the device reports success. On failure none are, so
        /// the red colouring still shows which entries were not sent.
        /// </summary>
        private void btnWriteSpm_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                // Element k goes to base address + k, matching the rows labelled by lblSpmAddr1 to
                // lblSpmAddr7.
                byte[] data = new byte[8] {      
                newSpmData0Value,
                newSpmData1Value,
                newSpmData2Value,
                newSpmData3Value,
                newSpmData4Value,
                newSpmData5Value,
                newSpmData6Value,
                newSpmData7Value };

                // The two device branches are identical apart from the device object, so a change
                // to one needs the same change in the other.
                if (isSX863x)
                {
                    if (sx863x.WriteSpmMode(newSpmAddrValue, data))
                    {
                        currentSpmAddrValue = newSpmAddrValue;
                        tBoxSpmAddr0.ForeColor = SystemColors.WindowText;

                        currentSpmData0Value = newSpmData0Value;
                        tBoxSpmData0.ForeColor = SystemColors.WindowText;

                        currentSpmData1Value = newSpmData1Value;
                        tBoxSpmData1.ForeColor = SystemColors.WindowText;

                        currentSpmData2Value = newSpmData2Value;
                        tBoxSpmData2.ForeColor = SystemColors.WindowText;

                        currentSpmData3Value = newSpmData3Value;
                        tBoxSpmData3.ForeColor = SystemColors.WindowText;

                        currentSpmData4Value = newSpmData4Value;
                        tBoxSpmData4.ForeColor = SystemColors.WindowText;

                        currentSpmData5Value = newSpmData5Value;
                        tBoxSpmData5.ForeColor = SystemColors.WindowText;

                        currentSpmData6Value = newSpmData6Value;
                        tBoxSpmData6.ForeColor = SystemColors.WindowText;

                        currentSpmData7Value = newSpmData7Value;
                        tBoxSpmData7.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Writing SPM command");
                    }
                }
                else
                {
                    if (sx864x.WriteSpmMode(newSpmAddrValue, data))
                    {
                        currentSpmAddrValue = newSpmAddrValue;
                        tBoxSpmAddr0.ForeColor = SystemColors.WindowText;

                        currentSpmData0Value = newSpmData0Value;
                        tBoxSpmData0.ForeColor = SystemColors.WindowText;

                        currentSpmData1Value = newSpmData1Value;
                        tBoxSpmData1.ForeColor = SystemColors.WindowText;

                        currentSpmData2Value = newSpmData2Value;
                        tBoxSpmData2.ForeColor = SystemColors.WindowText;

                        currentSpmData3Value = newSpmData3Value;
                        tBoxSpmData3.ForeColor = SystemColors.WindowText;

                        currentSpmData4Value = newSpmData4Value;
                        tBoxSpmData4.ForeColor = SystemColors.WindowText;

                        currentSpmData5Value = newSpmData5Value;
                        tBoxSpmData5.ForeColor = SystemColors.WindowText;

                        currentSpmData6Value = newSpmData6Value;
                        tBoxSpmData6.ForeColor = SystemColors.WindowText;

                        currentSpmData7Value = newSpmData7Value;
                        tBoxSpmData7.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Writing SPM command");
                    }
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads an eight-byte SPM block starting at the aligned base address and shows it in the
        /// data boxes, marking each one current.
        /// </summary>
        private void btnReadSpm_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                // The buffer is passed by ref, so ReadSpmMode fills it or replaces it; indexes 0
                // to 7 are read afterwards.
                byte[] data = new byte[8] {  
                0x00, 
                0x00, 
                0x00,
                0x00,
                0x00,
                0x00,
                0x00,
                0x00};
                if (isSX863x)
                {
                    if (sx863x.ReadSpmMode(newSpmAddrValue, ref data))
                    {
                        currentSpmAddrValue = newSpmAddrValue;
                        tBoxSpmAddr0.ForeColor = SystemColors.WindowText;

                        // As in btnRead_Click, each Text assignment turns the box red through
                        // tBox_TextChanged until the current value is stored and the colour reset.
                        this.tBoxSpmData0.Text = "0x" + data[0].ToString("X02");
                        currentSpmData0Value = newSpmData0Value = data[0];
                        tBoxSpmData0.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData1.Text = "0x" + data[1].ToString("X02");
                        currentSpmData1Value = newSpmData1Value = data[1];
                        tBoxSpmData1.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData2.Text = "0x" + data[2].ToString("X02");
                        currentSpmData2Value = newSpmData2Value = data[2];
                        tBoxSpmData2.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData3.Text = "0x" + data[3].ToString("X02");
                        currentSpmData3Value = newSpmData3Value = data[3];
                        tBoxSpmData3.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData4.Text = "0x" + data[4].ToString("X02");
                        currentSpmData4Value = newSpmData4Value = data[4];
                        tBoxSpmData4.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData5.Text = "0x" + data[5].ToString("X02");
                        currentSpmData5Value = newSpmData5Value = data[5];
                        tBoxSpmData5.ForeColor = SystemColors.WindowText;


                        this.tBoxSpmData6.Text = "0x" + data[6].ToString("X02");
                        currentSpmData6Value = newSpmData6Value = data[6];
                        tBoxSpmData6.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData7.Text = "0x" + data[7].ToString("X02");
                        currentSpmData7Value = newSpmData7Value = data[7];
                        tBoxSpmData7.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Reading SPM command");
                    }
                }
                else
                {
                    if (sx864x.ReadSpmMode(newSpmAddrValue, ref data))
                    {
                        currentSpmAddrValue = newSpmAddrValue;
                        tBoxSpmAddr0.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData0.Text = "0x" + data[0].ToString("X02");
                        currentSpmData0Value = newSpmData0Value = data[0];
                        tBoxSpmData0.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData1.Text = "0x" + data[1].ToString("X02");
                        currentSpmData1Value = newSpmData1Value = data[1];
                        tBoxSpmData1.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData2.Text = "0x" + data[2].ToString("X02");
                        currentSpmData2Value = newSpmData2Value = data[2];
                        tBoxSpmData2.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData3.Text = "0x" + data[3].ToString("X02");
                        currentSpmData3Value = newSpmData3Value = data[3];
                        tBoxSpmData3.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData4.Text = "0x" + data[4].ToString("X02");
                        currentSpmData4Value = newSpmData4Value = data[4];
                        tBoxSpmData4.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData5.Text = "0x" + data[5].ToString("X02");
                        currentSpmData5Value = newSpmData5Value = data[5];
                        tBoxSpmData5.ForeColor = SystemColors.WindowText;


                        this.tBoxSpmData6.Text = "0x" + data[6].ToString("X02");
                        currentSpmData6Value = newSpmData6Value = data[6];
                        tBoxSpmData6.ForeColor = SystemColors.WindowText;

                        this.tBoxSpmData7.Text = "0x" + data[7].ToString("X02");
                        currentSpmData7Value = newSpmData7Value = data[7];
                        tBoxSpmData7.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Reading SPM command");
                    }
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared TextChanged handler for every hex box. It finds the box by reference and turns it
        /// red when its text differs from the current value formatted the same way, for example
        /// "0x0A" for a current value of 10. It then parses the text into the matching new field.
        /// The comparison is by exact string, so "0xa" stays red even though its value is 10, until
        /// txtBox_Validated rewrites it as "0x0A".
        /// </summary>
        private void tBox_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tBox = ( TextBox )sender;
            // Conversion errors go to the empty catch at the end, so the new field keeps its last
            // good value. These include non-hex text and values above the field's range, such as
            // more than 0xFF for a byte. The user is told only when txtBox_Validating runs.
            try
            {
                if ( tBox == tBoxRegAddress )
                {
                    if (tBox.Text != "0x" + currentAddrValue.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    // A bare prefix, as left after deleting every digit, is skipped before
                    // parsing, leaving the new value unchanged. Convert with base 16 accepts the
                    // 0x prefix in front of the digits.
                    if (tBox.Text == "0x") return;
                    newAddrValue = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxRegValue)
                {
                    if (tBox.Text != "0x" + currentDataValue.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newDataValue = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxSpmAddr0)
                {
                    if (tBox.Text != "0x" + currentSpmAddrValue.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newSpmAddrValue = Convert.ToByte(tBox.Text, 16);
                    // Rounds the SPM base down to a multiple of 8, so the eight rows always cover
                    // base to base + 7. For example, typing 0x1D (29) gives 29 - 29 % 8 = 24,
                    // which is 0x18.
                    newSpmAddrValue = (byte)(newSpmAddrValue - newSpmAddrValue % 8);

                    // The address labels follow the aligned base; for 0x18 they read 0x19 to 0x1F.
                    // The box text keeps what was typed until txtBox_Validated rewrites it.
                    lblSpmAddr1.Text = "0x" + (newSpmAddrValue + 1).ToString("X02");
                    lblSpmAddr2.Text = "0x" + (newSpmAddrValue + 2).ToString("X02");
                    lblSpmAddr3.Text = "0x" + (newSpmAddrValue + 3).ToString("X02");
                    lblSpmAddr4.Text = "0x" + (newSpmAddrValue + 4).ToString("X02");
                    lblSpmAddr5.Text = "0x" + (newSpmAddrValue + 5).ToString("X02");
                    lblSpmAddr6.Text = "0x" + (newSpmAddrValue + 6).ToString("X02");
                    lblSpmAddr7.Text = "0x" + (newSpmAddrValue + 7).ToString("X02");
                }
                else if (tBox == tBoxSpmData0)
                {
                    if (tBox.Text != "0x" + currentSpmData0Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newSpmData0Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxSpmData1)
                {
                    if (tBox.Text != "0x" + currentSpmData1Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newSpmData1Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxSpmData2)
                {
                    if (tBox.Text != "0x" + currentSpmData2Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newSpmData2Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxSpmData3)
                {
                    if (tBox.Text != "0x" + currentSpmData3Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newSpmData3Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxSpmData4)
                {
                    if (tBox.Text != "0x" + currentSpmData4Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newSpmData4Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxSpmData5)
                {
                    if (tBox.Text != "0x" + currentSpmData5Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newSpmData5Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxSpmData6)
                {
                    if (tBox.Text != "0x" + currentSpmData6Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newSpmData6Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxSpmData7)
                {
                    if (tBox.Text != "0x" + currentSpmData7Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newSpmData7Value = Convert.ToByte(tBox.Text, 16);
                }


                //2 bytes
                else if (tBox == tBoxDataBusAddr0)
                {
                    // The data bus address uses four hex digits in both the comparison and the
                    // labels, matching the 0x0000 format of its box.
                    if (tBox.Text != "0x" + currentDataBusAddrValue.ToString("X04"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    // Parsed as a 16-bit value. Up to four hex digits after the prefix fit,
                    // because the designer limits this box to six characters.
                    newDataBusAddrValue = Convert.ToUInt16(tBox.Text, 16);
                    // Same alignment as for SPM: 0x1234 (4660) minus 4660 % 8 = 4 gives 4656,
                    // shown as 0x1230, with labels 0x1231 to 0x1237.
                    newDataBusAddrValue = (ushort)(newDataBusAddrValue - (newDataBusAddrValue % 8));

                    // The sums are int, so for a base of 0xFFF8 the last label reads 0xFFFF.
                    lblDataBusAddr1.Text = "0x" + (newDataBusAddrValue + 1).ToString("X04");
                    lblDataBusAddr2.Text = "0x" + (newDataBusAddrValue + 2).ToString("X04");
                    lblDataBusAddr3.Text = "0x" + (newDataBusAddrValue + 3).ToString("X04");
                    lblDataBusAddr4.Text = "0x" + (newDataBusAddrValue + 4).ToString("X04");
                    lblDataBusAddr5.Text = "0x" + (newDataBusAddrValue + 5).ToString("X04");
                    lblDataBusAddr6.Text = "0x" + (newDataBusAddrValue + 6).ToString("X04");
                    lblDataBusAddr7.Text = "0x" + (newDataBusAddrValue + 7).ToString("X04");
                }
                else if (tBox == tBoxDataBusData0)
                {
                    if (tBox.Text != "0x" + currentDataBusData0Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newDataBusData0Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxDataBusData1)
                {
                    if (tBox.Text != "0x" + currentDataBusData1Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newDataBusData1Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxDataBusData2)
                {
                    if (tBox.Text != "0x" + currentDataBusData2Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newDataBusData2Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxDataBusData3)
                {
                    if (tBox.Text != "0x" + currentDataBusData3Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newDataBusData3Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxDataBusData4)
                {
                    if (tBox.Text != "0x" + currentDataBusData4Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newDataBusData4Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxDataBusData5)
                {
                    if (tBox.Text != "0x" + currentDataBusData5Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newDataBusData5Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxDataBusData6)
                {
                    if (tBox.Text != "0x" + currentDataBusData6Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newDataBusData6Value = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxDataBusData7)
                {
                    if (tBox.Text != "0x" + currentDataBusData7Value.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newDataBusData7Value = Convert.ToByte(tBox.Text, 16);
                }

                //NVM Primitive operation
                else if (tBox == tBoxNvmAddress)
                {
                    // The NVM address and data boxes follow the same single-byte rule as the
                    // register pair, with no rounding of the address.
                    if (tBox.Text != "0x" + currentNvmAddrValue.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newNvmAddrValue = Convert.ToByte(tBox.Text, 16);
                }
                else if (tBox == tBoxNvmData)
                {
                    if (tBox.Text != "0x" + currentNvmDataValue.ToString("X02"))
                    {
                        tBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        tBox.ForeColor = SystemColors.WindowText;
                    }
                    if (tBox.Text == "0x") return;
                    newNvmDataValue = Convert.ToByte(tBox.Text, 16);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the eight pending data bus bytes at the aligned address and, on success, marks
        /// every box current.
        /// </summary>
        private void btnWriteDataBus_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                byte[] data = new byte[8] {      
                newDataBusData0Value,
                newDataBusData1Value,
                newDataBusData2Value,
                newDataBusData3Value,
                newDataBusData4Value,
                newDataBusData5Value,
                newDataBusData6Value,
                newDataBusData7Value };

                if (isSX863x)
                {
                    if (sx863x.WriteDataBusMode(newDataBusAddrValue, data))
                    {
                        currentDataBusAddrValue = newDataBusAddrValue;
                        tBoxDataBusAddr0.ForeColor = SystemColors.WindowText;

                        currentDataBusData0Value = newDataBusData0Value;
                        tBoxDataBusData0.ForeColor = SystemColors.WindowText;

                        currentDataBusData1Value = newDataBusData1Value;
                        tBoxDataBusData1.ForeColor = SystemColors.WindowText;

                        currentDataBusData2Value = newDataBusData2Value;
                        tBoxDataBusData2.ForeColor = SystemColors.WindowText;

                        currentDataBusData3Value = newDataBusData3Value;
                        tBoxDataBusData3.ForeColor = SystemColors.WindowText;

                        currentDataBusData4Value = newDataBusData4Value;
                        tBoxDataBusData4.ForeColor = SystemColors.WindowText;

                        currentDataBusData5Value = newDataBusData5Value;
                        tBoxDataBusData5.ForeColor = SystemColors.WindowText;

                        currentDataBusData6Value = newDataBusData6Value;
                        tBoxDataBusData6.ForeColor = SystemColors.WindowText;

                        currentDataBusData7Value = newDataBusData7Value;
                        tBoxDataBusData7.ForeColor = SystemColors.WindowText;

                        // Mirrors the written block into the data bus hex editor when the start
                        // address lies inside its byte provider, so the dump view agrees with what
                        // was sent.
                        if (currentDataBusAddrValue < dataBusHexEditor1.ByteProvider.Length)
                        {
                            for (int i = 0; i < data.Length; i++)
                                dataBusHexEditor1.ByteProvider.WriteByte(currentDataBusAddrValue + i, data[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("ERROR: Writing data bus command");
                    }
                }
                else
                {
                    if (sx864x.WriteDataBusMode(newDataBusAddrValue, data))
                    {
                        currentDataBusAddrValue = newDataBusAddrValue;
                        tBoxDataBusAddr0.ForeColor = SystemColors.WindowText;

                        currentDataBusData0Value = newDataBusData0Value;
                        tBoxDataBusData0.ForeColor = SystemColors.WindowText;

                        currentDataBusData1Value = newDataBusData1Value;
                        tBoxDataBusData1.ForeColor = SystemColors.WindowText;

                        currentDataBusData2Value = newDataBusData2Value;
                        tBoxDataBusData2.ForeColor = SystemColors.WindowText;

                        currentDataBusData3Value = newDataBusData3Value;
                        tBoxDataBusData3.ForeColor = SystemColors.WindowText;

                        currentDataBusData4Value = newDataBusData4Value;
                        tBoxDataBusData4.ForeColor = SystemColors.WindowText;

                        currentDataBusData5Value = newDataBusData5Value;
                        tBoxDataBusData5.ForeColor = SystemColors.WindowText;

                        currentDataBusData6Value = newDataBusData6Value;
                        tBoxDataBusData6.ForeColor = SystemColors.WindowText;

                        currentDataBusData7Value = newDataBusData7Value;
                        tBoxDataBusData7.ForeColor = SystemColors.WindowText;

                        if (currentDataBusAddrValue < dataBusHexEditor1.ByteProvider.Length)
                        {
                            for (int i = 0; i < data.Length; i++)
                                dataBusHexEditor1.ByteProvider.WriteByte(currentDataBusAddrValue + i, data[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("ERROR: Writing data bus command");
                    }   
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads an eight-byte block from the data bus at the aligned address into the boxes. It
        /// then copies the block into the hex editor, as btnWriteDataBus_Click does.
        /// </summary>
        private void btnReadDataBus_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                byte[] data = new byte[8] {  
                0x00, 
                0x00, 
                0x00,
                0x00,
                0x00,
                0x00,
                0x00,
                0x00};

                if (isSX863x)
                {
                    if (sx863x.ReadDataBusMode(newDataBusAddrValue, ref data))
                    {
                        currentDataBusAddrValue = newDataBusAddrValue;
                        tBoxDataBusAddr0.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData0.Text = "0x" + data[0].ToString("X02");
                        currentDataBusData0Value = newDataBusData0Value = data[0];
                        tBoxDataBusData0.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData1.Text = "0x" + data[1].ToString("X02");
                        currentDataBusData1Value = newDataBusData1Value = data[1];
                        tBoxDataBusData1.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData2.Text = "0x" + data[2].ToString("X02");
                        currentDataBusData2Value = newDataBusData2Value = data[2];
                        tBoxDataBusData2.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData3.Text = "0x" + data[3].ToString("X02");
                        currentDataBusData3Value = newDataBusData3Value = data[3];
                        tBoxDataBusData3.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData4.Text = "0x" + data[4].ToString("X02");
                        currentDataBusData4Value = newDataBusData4Value = data[4];
                        tBoxDataBusData4.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData5.Text = "0x" + data[5].ToString("X02");
                        currentDataBusData5Value = newDataBusData5Value = data[5];
                        tBoxDataBusData5.ForeColor = SystemColors.WindowText;


                        this.tBoxDataBusData6.Text = "0x" + data[6].ToString("X02");
                        currentDataBusData6Value = newDataBusData6Value = data[6];
                        tBoxDataBusData6.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData7.Text = "0x" + data[7].ToString("X02");
                        currentDataBusData7Value = newDataBusData7Value = data[7];
                        tBoxDataBusData7.ForeColor = SystemColors.WindowText;

                        // Same mirroring guard as in the write handler, based on the provider
                        // length.
                        if (currentDataBusAddrValue < dataBusHexEditor1.ByteProvider.Length)
                        {
                            for (int i = 0; i < data.Length; i++)
                                dataBusHexEditor1.ByteProvider.WriteByte(currentDataBusAddrValue + i, data[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("ERROR: Reading data bus command");
                    }
                }
                else
                {
                    if (sx864x.ReadDataBusMode(newDataBusAddrValue, ref data))
                    {
                        currentDataBusAddrValue = newDataBusAddrValue;
                        tBoxDataBusAddr0.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData0.Text = "0x" + data[0].ToString("X02");
                        currentDataBusData0Value = newDataBusData0Value = data[0];
                        tBoxDataBusData0.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData1.Text = "0x" + data[1].ToString("X02");
                        currentDataBusData1Value = newDataBusData1Value = data[1];
                        tBoxDataBusData1.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData2.Text = "0x" + data[2].ToString("X02");
                        currentDataBusData2Value = newDataBusData2Value = data[2];
                        tBoxDataBusData2.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData3.Text = "0x" + data[3].ToString("X02");
                        currentDataBusData3Value = newDataBusData3Value = data[3];
                        tBoxDataBusData3.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData4.Text = "0x" + data[4].ToString("X02");
                        currentDataBusData4Value = newDataBusData4Value = data[4];
                        tBoxDataBusData4.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData5.Text = "0x" + data[5].ToString("X02");
                        currentDataBusData5Value = newDataBusData5Value = data[5];
                        tBoxDataBusData5.ForeColor = SystemColors.WindowText;


                        this.tBoxDataBusData6.Text = "0x" + data[6].ToString("X02");
                        currentDataBusData6Value = newDataBusData6Value = data[6];
                        tBoxDataBusData6.ForeColor = SystemColors.WindowText;

                        this.tBoxDataBusData7.Text = "0x" + data[7].ToString("X02");
                        currentDataBusData7Value = newDataBusData7Value = data[7];
                        tBoxDataBusData7.ForeColor = SystemColors.WindowText;

                        if (currentDataBusAddrValue < dataBusHexEditor1.ByteProvider.Length)
                        {
                            for (int i = 0; i < data.Length; i++)
                                dataBusHexEditor1.ByteProvider.WriteByte(currentDataBusAddrValue + i, data[i]);
                        }
                    }
                    else
                    {
                        throw new Exception("ERROR: Reading data bus command");
                    }
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }           
        }

        /// <summary>
        /// Sends the whole data bus image held in the hex editor to the device, 8 bytes at a time
        /// from address 0 up to 9216, which is 1152 blocks. The loop runs on the UI thread. The
        /// first failing block stops it with an exception, and blocks already sent stay written.
        /// </summary>
        private void btnWriteAllDataBus_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            tsLblStatus.Text = "-";
            Refresh();
            // The bar is reset first so each run starts from zero.
            pBarDataBus.Value = 0;
            try
            {
                // One eight-byte buffer is reused for every block; before each send it is refilled
                // from the editor's byte provider at i + j.
                byte[] data = new byte[8];
                for (ushort i = 0; i < 9216; i += 8)
                {
                    for (int j = 0; j < data.Length; j++)
                    {
                        data[j] = dataBusHexEditor1.ByteProvider.ReadByte(i + j);
                    }

                    if (isSX863x)
                    {
                        if (sx863x.WriteDataBusMode(i, data))
                        {
                            // Progress is i * 100 / 9216, set only after a successful block. The
                            // block at 4608 shows 50, and the last block, at 9208, shows 99. A
                            // failure leaves the bar at the last good block.
                            pBarDataBus.Value = i * 100 / 9216;
                        }
                        else
                        {
                            throw new Exception("ERROR: Writing data bus command");
                        }
                    }
                    else
                    {
                        if (sx864x.WriteDataBusMode(i, data))
                        {
                            pBarDataBus.Value = i * 100 / 9216;
                        }
                        else
                        {
                            throw new Exception("ERROR: Writing data bus command");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }  
        }

        /// <summary>
        /// Reads the same 9216-byte range into a local buffer, block by block. It copies the buffer
        /// into the hex editor only after every block has succeeded, so a failed read leaves the
        /// editor as it was.
        /// </summary>
        private void btnReadAllDataBus_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            tsLblStatus.Text = "-";
            Refresh();
            pBarDataBus.Value = 0;
            try
            {
                byte[] data = new byte[9216];
                byte[] tempData = new byte[8];
                // i counts in steps of 8. tempData is filled through ref and copied into data at
                // offset i, so block n lands at bytes 8n to 8n + 7.
                for (ushort i = 0; i < data.Length; i += 8)
                {
                    if (isSX863x)
                    {
                        if (sx863x.ReadDataBusMode(i, ref tempData))
                        {
                            tempData.CopyTo(data, i);
                            pBarDataBus.Value = i * 100 / data.Length;
                        }
                        else
                        {
                            throw new Exception("ERROR: Reading data bus command");
                        }
                    }
                    else
                    {
                        if (sx864x.ReadDataBusMode(i, ref tempData))
                        {
                            tempData.CopyTo(data, i);
                            pBarDataBus.Value = i * 100 / data.Length;
                        }
                        else
                        {
                            throw new Exception("ERROR: Reading data bus command");
                        }                       
                    }
                }
                // Runs only when the loop above has finished without an exception.
                for (int i = 0; i < data.Length; i++)
                {
                    dataBusHexEditor1.ByteProvider.WriteByte(i, data[i]);     
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }          
        }

        /// <summary>
        /// Writes one NVM byte. Two fixed register writes, 0x62 to 0xAC and then 0x9D to 0xAD, are
        /// sent first; if either fails, the NVM write is not attempted and the message names the
        /// register. The NVM ID comes from nudNvmId, which the designer limits to at most 2.
        /// </summary>
        private void btnNvmWrite_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                if (isSX863x)
                {
                    if (!sx863x.Write(0xAC, 0x62))
                        throw new Exception("Writing register 0xAC");
                    if (!sx863x.Write(0xAD, 0x9D))
                        throw new Exception("Writing register 0xAD");

                    // WriteNvmMode takes the NVM ID, the byte address and the byte; Convert.ToByte
                    // turns the control's decimal value into a byte.
                    if (sx863x.WriteNvmMode(Convert.ToByte(nudNvmId.Value), newNvmAddrValue, newNvmDataValue))
                    {
                        currentNvmAddrValue = newNvmAddrValue;
                        tBoxNvmAddress.ForeColor = SystemColors.WindowText;
                        currentNvmDataValue = newNvmDataValue;
                        tBoxNvmData.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Writing command");
                    }
                }
                else
                {
                    if (!sx864x.Write(0xAC, 0x62))
                        throw new Exception("Writing register 0xAC");
                    if (!sx864x.Write(0xAD, 0x9D))
                        throw new Exception("Writing register 0xAD");

                    if (sx864x.WriteNvmMode(Convert.ToByte(nudNvmId.Value), newNvmAddrValue, newNvmDataValue))
                    {
                        currentNvmAddrValue = newNvmAddrValue;
                        tBoxNvmAddress.ForeColor = SystemColors.WindowText;
                        currentNvmDataValue = newNvmDataValue;
                        tBoxNvmData.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Writing command");
                    }
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads one NVM byte with the selected ID. Unlike btnNvmWrite_Click, no register writes
        /// are sent before the read.
        /// </summary>
        private void btnNvmRead_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                byte data = 0x00;

                if (isSX863x)
                {
                    if (sx863x.ReadNvmMode(Convert.ToByte(nudNvmId.Value), newNvmAddrValue, ref data))
                    {
                        currentNvmAddrValue = newNvmAddrValue;
                        tBoxNvmAddress.ForeColor = SystemColors.WindowText;
                        // As in the other read handlers, setting Text turns the box red until the
                        // current value is stored and the colour reset.
                        this.tBoxNvmData.Text = "0x" + data.ToString("X02");
                        currentNvmDataValue = newNvmDataValue = data;
                        tBoxNvmData.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Reading command");
                    }
                }
                else
                {
                    if (sx864x.ReadNvmMode(Convert.ToByte(nudNvmId.Value), newNvmAddrValue, ref data))
                    {
                        currentNvmAddrValue = newNvmAddrValue;
                        tBoxNvmAddress.ForeColor = SystemColors.WindowText;
                        this.tBoxNvmData.Text = "0x" + data.ToString("X02");
                        currentNvmDataValue = newNvmDataValue = data;
                        tBoxNvmData.ForeColor = SystemColors.WindowText;
                    }
                    else
                    {
                        throw new Exception("ERROR: Reading command");
                    }
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the NVM with the selected ID byte by byte, as many bytes as the NVM hex editor's
        /// byte provider holds. It copies the result into the editor only if every read succeeded.
        /// </summary>
        private void btnReadAllNvm_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            tsLblStatus.Text = "-";
            Refresh();
            pBarNvm.Value = 0;
            try
            {
                // The buffer size comes from the editor, so the dump always matches the editor's
                // length.
                byte[] data = new byte[nvmHexEditor1.ByteProvider.Length];
                byte tempData = 0;
                for (byte i = 0; i < data.Length; i++)
                {
                    if (isSX863x)
                    {
                        if (sx863x.ReadNvmMode(Convert.ToByte(nudNvmId.Value), i, ref tempData))
                        {
                            data[i] = tempData;
                            // Progress is i * 100 / Length; for example, with 128 bytes the byte
                            // at 64 shows 50.
                            pBarNvm.Value = i * 100 / data.Length;
                        }
                        else
                        {
                            throw new Exception("ERROR: Reading NVM memory");
                        }
                    }
                    else
                    {
                        if (sx864x.ReadNvmMode(Convert.ToByte(nudNvmId.Value), i, ref tempData))
                        {
                            data[i] = tempData;
                            pBarNvm.Value = i * 100 / data.Length;
                        }
                        else
                        {
                            throw new Exception("ERROR: Reading NVM memory");
                        }
                    }
                }
                for (int i = 0; i < data.Length; i++)
                {
                    nvmHexEditor1.ByteProvider.WriteByte(i, data[i]);
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the firmware version and date strings from the selected device into the two
        /// labels. Any exception from the device properties is shown in the status strip.
        /// </summary>
        private void btnVersionRead_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            tsLblStatus.Text = "-";
            Refresh();            
            try
            {
                if (isSX863x)
                {
                    lblFwVersion.Text = sx863x.FirmwareVersion.Version;
                    lblFwDate.Text = sx863x.FirmwareVersion.Date;
                }
                else
                {
                    lblFwVersion.Text = sx864x.FirmwareVersion.Version;
                    lblFwDate.Text = sx864x.FirmwareVersion.Date;
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }      
        }

        /// <summary>
        /// Records the text on focus entry, so an invalid edit can be undone in txtBox_Validating.
        /// </summary>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            previousValue = tBox.Text;
        }

        /// <summary>
        /// Runs when focus leaves a hex box. Only the data bus address box is checked as a 16-bit
        /// value; every other box must parse as one byte. e.Cancel is never set, so focus always
        /// moves on. Invalid text is reported in a message box and replaced by the text saved on
        /// entry.
        /// </summary>
        private void txtBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox tBox = (TextBox)sender;

            if (sender == tBoxDataBusAddr0)
            {
                ushort minValue = 0x0000;
                ushort maxValue = 0xFFFF;
                try
                {
                    // The result is discarded; the call only tests whether the text parses.
                    Convert.ToUInt16(tBox.Text, 16);
                }
                catch (Exception exc)
                {
                    // The message appends the accepted range, for example "Input Format: Hex
                    // 0x0000 - 0xFFFF" for this box.
                    MessageBox.Show(exc.Message +
                                    "\rInput Format: Hex 0x" + minValue.ToString("X04")
                                    + " - 0x" + maxValue.ToString("X04"),
                                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Restoring the old text fires tBox_TextChanged again, so the new value
                    // returns to the value it had on entry.
                    tBox.Text = previousValue;
                }
            }
            else
            {
                byte minValue = 0x00;
                byte maxValue = 0xFF;
                try
                {
                    Convert.ToByte(tBox.Text, 16);
                }
                catch (Exception exc)
                {
                    // For byte boxes the range reads 0x00 - 0xFF.
                    MessageBox.Show(exc.Message +
                                    "\rInput Format: Hex 0x" + minValue.ToString("X02")
                                    + " - 0x" + maxValue.ToString("X02"),
                                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    tBox.Text = previousValue;
                }
            }
        }
 
        /// <summary>
        /// Runs after validation and rewrites the text in canonical form. SPM and data bus
        /// addresses are rounded down to a multiple of 8, and every byte gets two upper-case hex
        /// digits, so "0x5" becomes "0x05" and an SPM address of "0x1D" becomes "0x18". The rewrite
        /// fires tBox_TextChanged again, which re-parses the value and clears the red when it now
        /// matches the current value.
        /// </summary>
        private void txtBox_Validated(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;

            if (tBox == tBoxSpmAddr0)
            {
                byte address = Convert.ToByte(tBox.Text, 16);
                address = (byte)(address - (address % 8));
                tBox.Text = "0x" + address.ToString("X02");
            }
            else if (tBox == tBoxDataBusAddr0)
            {
                ushort address = Convert.ToUInt16(tBox.Text, 16);
                address = (ushort)(address - (address % 8));
                tBox.Text = "0x" + address.ToString("X04");
            }
            else
            {
                tBox.Text = "0x" + Convert.ToByte(tBox.Text, 16).ToString("X02");
            }
        }

        /// <summary>
        /// Shared by the ON and OFF buttons. Switching from one to the other changes both buttons,
        /// so the handler runs once for each. Each run sends rBtnResetOn.Checked to the device's
        /// Reset.
        /// </summary>
        private void rBtnReset_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                if (isSX863x)
                {
                    sx863x.Reset(rBtnResetOn.Checked);
                }
                else
                {
                    sx864x.Reset(rBtnResetOn.Checked);
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Pulses reset: it asserts reset, waits, then releases it. If asserting throws, the
        /// release is skipped and the message goes to the status strip.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                if (isSX863x)
                {
                    sx863x.Reset(true);
                    // Sleep holds reset for 10 ms and blocks the UI thread for that time.
                    Thread.Sleep(10);
                    sx863x.Reset(false);
                }
                else
                {
                    sx864x.Reset(true);
                    Thread.Sleep(10);
                    sx864x.Reset(false);
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }           
        }

        /// <summary>
        /// Forwards each change of the Yes/No buttons to NvmFullAccessChanged. One switch raises it
        /// twice, once per button.
        /// </summary>
        private void rBtnNvmFullAcc_CheckedChanged(object sender, EventArgs e)
        {
            OnNvmFullAccessChanged(e);
        }

        /// <summary>
        /// Sends the product ID chosen by the user, mapped through GetDeviceIdFromCboxIndex; for
        /// example, picking SX8635 (index 6) sends 3. Updates made by SetCboxIndexFromDeviceId do
        /// not reach here, because that method detaches this handler.
        /// </summary>
        private void cBoxProductId_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                if (isSX863x)
                {
                    sx863x.SetProductId((byte)GetDeviceIdFromCboxIndex());
                }
                else
                {
                    sx864x.SetProductId((byte)GetDeviceIdFromCboxIndex());
                }
            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }   
        }

        /// <summary>
        /// Sends the control's value to the device each time the user changes it; the designer sets
        /// steps of 15 up to 3825. The updates made in TestForm_Load and OnDeviceNvmPropertyChanged
        /// detach this handler first. The decimal value is cast to uint, which drops any fraction.
        /// </summary>
        private void nudMonitorScanPeriod_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                tsLblStatus.Text = "-";
                Refresh();

                if (isSX863x)
                {
                    sx863x.SetMonitorScanPeriod((uint)nudMonitorScanPeriod.Value);
                }
                else
                {
                    sx864x.SetMonitorScanPeriod((uint)nudMonitorScanPeriod.Value);
                }

            }
            catch (Exception ex)
            {
                tsLblStatus.Text = ex.Message;
            }
            finally
            {
                Refresh();
                Cursor = Cursors.Default;
            }    
        }
		#endregion
    }
}
