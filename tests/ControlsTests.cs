/*
 * Drives the SX863x controls as a user would, with the kit plugged in through Kit where a device
 * is needed. Where values come from the polling thread, the tests wait on Kit.Pump, which returns
 * whether its condition came true. DropDown supplies the services a UITypeEditor asks for, so an
 * editor can run outside a property grid.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Xunit;
using ZalriLix.Devices.SX863x;
using ZalriLix.Devices.SX863x.Controls;
using ZalriLix.General.Interfaces;
using ZedGraph;

namespace Tests
{
    /// <summary>
    /// The SX863x family's controls on the controller stand-in.
    /// </summary>
    public class ControlsTests
    {
        /// <summary>
        /// Stands for the property grid's drop-down: it moves the editor's slider.
        /// </summary>
        class DropDown : IWindowsFormsEditorService, IServiceProvider, ITypeDescriptorContext
        {
            public PropertyDescriptor Descriptor;
            /// <summary>
            /// Returns itself for every service type, so the editor gets it both as
            /// IWindowsFormsEditorService and as context.
            /// </summary>
            public object GetService(Type serviceType) { return this; }
            /// <summary>
            /// Instead of showing the control, sets its slider to 55, which the editor hands back
            /// as the edited value.
            /// </summary>
            public void DropDownControl(Control control) { Kit.Get<TrackBar>(control, "tBarData").Value = 55; }
            public void CloseDropDown() { }
            public DialogResult ShowDialog(Form dialog) { return DialogResult.None; }
            public IContainer Container { get { return null; } }
            public object Instance { get { return null; } }
            public PropertyDescriptor PropertyDescriptor { get { return Descriptor; } }
            public bool OnComponentChanging() { return true; }
            public void OnComponentChanged() { }
        }

        [Fact]
        public void DeviceViewDocumentsTheSelectedParameterAndItsEditorSetsIt()
        {
            SX863x sx863x = new SX863x();
            DeviceViewControl view = new DeviceViewControl();
            view.SX863x = sx863x;
            DocumentationChangedEventArgs documentation = null;
            view.DocumentationChanged += (sender, e) => documentation = e;
            PropertyGrid grid = Kit.Get<PropertyGrid>(view, "propertyGrid");
            GridItem root = grid.SelectedGridItem;
            // The selected item may sit anywhere in the tree, so the walk climbs to the root and
            // then scans each category's items.
            while (root.Parent != null)
                root = root.Parent;
            foreach (GridItem category in root.GridItems)
                foreach (GridItem item in category.GridItems)
                    if (item.Label == "BtnHysteresis")
                        grid.SelectedGridItem = item;
            // Selecting the item raised DocumentationChanged with the item's name and a
            // description.
            Assert.Equal("BtnHysteresis", documentation.Name);
            Assert.Contains("Hysteresis", documentation.Description);

            PropertyDescriptor property = TypeDescriptor.GetProperties(sx863x.NvmData)["BtnHysteresis"];
            DropDown dropDown = new DropDown { Descriptor = property };
            UITypeEditor editor = (UITypeEditor)property.GetEditor(typeof(UITypeEditor));
            // EditValue returns the 55 set by DropDown, and SetValue writes it into NvmData.
            property.SetValue(sx863x.NvmData, editor.EditValue(dropDown, dropDown, sx863x.NvmData.BtnHysteresis));
            Assert.Equal(55, sx863x.NvmData.BtnHysteresis);
        }

        [Fact]
        public void GraphDisplayShowsItsValuesAsBarsAndLabels()
        {
            GraphDisplay display = new GraphDisplay();
            for (int i = 0; i < 13; i++)
                display.UpdateRawDataBarGraph(i, 100 * i - 200);
            GraphPane pane = Kit.Get<ZedGraphControl>(display, "graph").GraphPane;
            Assert.Equal(-200, pane.CurveList[0].Points[0].Y);
            Assert.Equal(1000, pane.CurveList[12].Points[0].Y);
            // Each bar has a text label at the same index that shows its value.
            Assert.Equal("-200", ((TextObj)pane.GraphObjList[0]).Text);
            Assert.Equal("1000", ((TextObj)pane.GraphObjList[12]).Text);
            // Switching to lines keeps one curve per channel and removes the labels.
            display.GraphType = GraphDisplay.GraphTypeEnum.LINE;
            Assert.Equal(13, pane.CurveList.Count);
            Assert.IsType<LineItem>(pane.CurveList[0]);
            Assert.Empty(pane.GraphObjList);
        }

        [Fact]
        public void SensorsDisplayShowsValuesAndRaisesGraphsEnabled()
        {
            Kit.PlugIn("SX863xEVK");
            SX863x sx863x = new SX863x();
            sx863x.Open("SX863xEVK");
            // Bytes 0x04 and 0xD2 form the second big-endian word, 0x04D2 = 1234, so channel 1's
            // Dcv cell, grid[4, 1], should show that value.
            sx863x.WriteDataBusMode(0x0060, new byte[] { 0, 0, 0x04, 0xD2, 0, 0, 0, 0 });
            SensorsDataDisplay display = new SensorsDataDisplay();
            display.SX863x = sx863x;
            SensorsDataDisplay.GraphsEnabledEventArgs enabled = null;
            display.GraphsEnabled += (sender, e) => enabled = e;
            DataGridView grid = Kit.Get<DataGridView>(display, "grid");
            sx863x.Status.Monitor = true;
            sx863x.SetMonitor();
            // The value appears only after the monitor polls and the UI thread runs the queued
            // update.
            Assert.True(Kit.Pump(() => Convert.ToInt32(grid[4, 1].Value) == 1234));
            // The device is closed first, so no more updates reach the grid while the check box
            // changes.
            sx863x.Close();
            // Setting the cell value in code raises CellValueChanged, just as a click would.
            grid[0, 5].Value = false;
            Assert.Equal(5, enabled.Id);
            Assert.False(enabled.Enabled);
        }

        [Fact]
        public void LogStartedFromItsControlStopsAtMaxSamples()
        {
            Kit.PlugIn("SX863xEVK");
            SX863x sx863x = new SX863x();
            sx863x.Open("SX863xEVK");
            DataLogControl control = new DataLogControl();
            control.Log.SX863x = sx863x;
            control.Log.Path = Kit.Folder;
            control.Log.FileName = "control.log";
            control.Log.MaxSamples = 3;
            // The log starts before monitoring does, so the first polled values are logged.
            Kit.Click(control, "btnStartStop_Click");
            sx863x.Status.Monitor = true;
            sx863x.SetMonitor();
            Button startStop = Kit.Get<Button>(control, "btnStartStop");
            // The caption returns to Start only after the log's Stoped event has run StopLog on
            // the UI thread.
            Assert.True(Kit.Pump(() => startStop.Text == "Start"));
            sx863x.Close();
            // The file has three header lines plus one line per sample: 3 + 3.
            Assert.Equal(3 + 3, File.ReadAllLines(Path.Combine(Kit.Folder, "control.log")).Length);
        }
    }
}
