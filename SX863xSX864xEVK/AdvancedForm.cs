/*
 * Shows live capacitive-sensor samples from one of two device families, SX863x or SX864x, in four
 * ZedGraph charts: a bar chart of the current raw values and rolling line charts of raw, averaged
 * and differential values. A register table and a data log sit beside the charts. The constructor
 * creates both devices, and the SX863x and SX864x setters can swap in new ones and subscribe to
 * their value-changed events. Those events are marshalled onto the UI thread by the device_
 * handlers and feed the Update chart methods, reading whichever device isSX863x selects. The
 * sensors-data display controls act back on the charts: they clear history, pause updates and hide
 * single curves. Closing only hides the form and reports this through AdvancedEnabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZalriLix.Devices.SX863x;

using ZalriLix.Devices.SX864x;

using ZalriLix.Devices.Common.Controls;
using ZalriLix.General;
using ZalriLix.General.Events;

using ZedGraph;

namespace SX863xSX864xEVK
{
	public partial class AdvancedForm : Form, INotifyPropertyChanged
	{
		#region Members
		/// <summary>
		/// One colour per sensor index 0 to 12. The line charts index this array with their curve
		/// number, so a chart with more than 13 curves would run past its end. The bar chart
		/// repeats the same colours, written out in the same order.
		/// </summary>
		private Color[] SensorsColors = new Color[]{
                        Color.Red, Color.Green, Color.Blue, Color.LightSteelBlue, Color.Orange, Color.Cyan, Color.Brown, Color.Lavender,
                        Color.Ivory, Color.Indigo, Color.HotPink, Color.LightPink, Color.Yellow};

		/// <summary>
		/// Captured when the form is constructed. Each sample's X value is (Environment.TickCount -
		/// tickStart) / 1000.0, the seconds since then. For example, TickCount 15500 with tickStart
		/// 3000 gives 12.5.
		/// </summary>
		private int tickStart = Environment.TickCount;
        /// <summary>
        /// While true, the On...ValuesChanged methods drop incoming samples. Both data displays
        /// flip this flag rather than set it, so each GraphsDisplayChanged event alternates between
        /// pausing and resuming.
        /// </summary>
        private bool DataUpdateStoped = false;
        /// <summary>
        /// Starts false, so the SX864x device, its controls and its registers are the ones in use
        /// until IsSX863x is set.
        /// </summary>
        private bool isSX863x = false;
		#endregion

		#region Logs

		/// <summary>
		/// The constructor fills both fields before any setter or event handler can read them. The
		/// SX863x and SX864x setters may replace them later.
		/// </summary>
		private SX863x sx863x = null;
		private SX864x sx864x = null;

        /// <summary>
        /// Both families' data display and log controls sit at the same place in their tabs, so
        /// only this toggle decides which one is seen. It also selects which device the sample
        /// handlers, the Update button and the register table use.
        /// </summary>
        public bool IsSX863x
        {
            get { return isSX863x; }
            set
            {
                isSX863x = value;

                if (isSX863x)
                {
                    this.sx863xDataLogControl.Visible = true;
                    this.sx863xSensorsDataDisplay.Visible = true;

                    this.sx864xDataLogControl.Visible = false;
                    this.sx864xSensorsDataDisplay.Visible = false;
                }
                else
                {
                    this.sx863xDataLogControl.Visible = false;
                    this.sx863xSensorsDataDisplay.Visible = false;

                    this.sx864xDataLogControl.Visible = true;
                    this.sx864xSensorsDataDisplay.Visible = true;
                }
                // Both devices must be non-null here, because whichever family is chosen has its
                // Registers read right away.
                this.RegisterTable.Registers = isSX863x ? sx863x.Registers : sx864x.Registers;
            }
        }

		/// <summary>
		/// Write-only. Assigning the instance already held does nothing, so its events are not
		/// subscribed a second time. A new instance is handed to the sx863x log and data display,
		/// and its four value events are wired to this form.
		/// </summary>
		public SX863x SX863x
		{
			set
			{
				if (sx863x != value)
				{
					sx863x = value;
					LogSX863x.SX863x = value;
					sx863xSensorsDataDisplay.SX863x = value;

					// value must not be null, since its Registers are read right away. The table
					// shows the device of the family in use.
					if (isSX863x)
						this.RegisterTable.Registers = sx863x.Registers;

					// These handlers are shared with the SX864x device. The handlers ignore the
					// sender and read the arrays of the device that isSX863x selects.
					sx863x.SensorsRawValuesChanged += new EventHandler(device_SensorsRawValuesChanged);
					sx863x.SensorsAvgValuesChanged += new EventHandler(device_SensorsAvgValuesChanged);
					sx863x.SensorsDiffValuesChanged += new EventHandler(devices_SensorsDiffValuesChanged);
					sx863x.SensorsDcvValuesChanged += new EventHandler(devices_SensorsDcvValuesChanged);
				}
			}
		}

        /// <summary>
        /// Mirrors the SX863x setter for the other family: same-instance check, hand-off to the
        /// sx864x log and data display, then event subscription.
        /// </summary>
        public SX864x SX864x
        {
            set
            {
                if (sx864x != value)
                {
                    sx864x = value;
                    LogSX864x.SX864x = value;
                    sx864xSensorsDataDisplay.SX864x = value;

                    // The register table only switches to this device when SX864x is the family in
                    // use.
                    if (!isSX863x)
                        this.RegisterTable.Registers = sx864x.Registers;

                    // These are the same four handlers the SX863x device uses. What is drawn
                    // depends on isSX863x, not on which device raised the event.
                    sx864x.SensorsRawValuesChanged += new EventHandler(device_SensorsRawValuesChanged);
                    sx864x.SensorsAvgValuesChanged += new EventHandler(device_SensorsAvgValuesChanged);
                    sx864x.SensorsDiffValuesChanged += new EventHandler(devices_SensorsDiffValuesChanged);
                    sx864x.SensorsDcvValuesChanged += new EventHandler(devices_SensorsDcvValuesChanged);
                }
            }
        }

		/// <summary>
		/// The log object belongs to the data log control. This form only passes it the device
		/// through the SX863x setter.
		/// </summary>
		public ZalriLix.Devices.SX863x.General.DataLog LogSX863x
		{
			get { return sx863xDataLogControl.Log; }
		}

        public ZalriLix.Devices.SX864x.General.DataLog LogSX864x
        {
            get { return sx864xDataLogControl.Log; }
        }

        /// <summary>
        /// The log of the family in use, whose settings the main window keeps.
        /// </summary>
        public ZalriLix.Devices.SX863x.General.DataLog Log
        {
            // Evaluated on every read, so changing IsSX863x changes which log callers get.
            get { return isSX863x ? LogSX863x : LogSX864x; }
        }
		#endregion

		#region Advanced
		/// <summary>
		/// Backing field for AdvancedEnabled. The form itself clears it whenever it hides.
		/// </summary>
		private bool advancedEnabled = false;
		/// <summary>
		/// Every set raises PropertyChanged("AdvancedEnabled"), even when the value does not
		/// change.
		/// </summary>
		public bool AdvancedEnabled
		{
			get { return advancedEnabled; }
			set
			{
				advancedEnabled = value;
				OnPropertyChanged("AdvancedEnabled");
			}
		}
		/// <summary>
		/// The setter only replaces the reference. It does not add the new control to the form or
		/// remove the old one.
		/// </summary>
		public RegisterTableControl RegisterTable
		{
			get { return registerTable; }
			set
			{
				if (registerTable != value)
				{
					registerTable = value;
				}
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// InitializeComponent must run first, because the register table and the chart controls it
		/// creates are used right after. Both devices are created before any events can arrive. The
		/// table ends up showing the SX864x registers, which matches isSX863x starting false. The
		/// charts are built once here, and every Update method relies on curve i being sensor i.
		/// </summary>
		public AdvancedForm()
		{
			InitializeComponent();

			//Objects
			sx863x = new SX863x();
			this.RegisterTable.Registers = sx863x.Registers;
            sx864x = new SX864x();
            this.RegisterTable.Registers = sx864x.Registers;

            //Graphs
            CreateRawDataBarGraph();
            // Each line chart adds its curves in sensor order, so CurveList[i] is sensor i, the
            // index the Update and EnableDisable methods use.
            CreateRawDataLineGraph();
            CreateAvgDataLineGraph();
            CreateDiffDataLineGraph();

		}
		#endregion

		#region Event Handlers
		
        /// <summary>
        /// Reached on the UI thread through device_SensorsRawValuesChanged. All 13 values of one
        /// sample share the same timestamp, so the curves stay aligned on the X axis. Any exception
        /// from the chart updates is turned into a status-bar message instead of leaving the event.
        /// </summary>
        private void OnSensorsRawValuesChanged(object sender, EventArgs e)
        {
            //New values
            try
            {
                if (!DataUpdateStoped)
                {
                    // Computed once per sample, not per sensor, so every curve gets the same X
                    // value.
                    double tickTime = (Environment.TickCount - tickStart) / 1000.0;
                    // Indices 0 to 12 match the 13 bars and the 13 raw line curves.
                    for (int i = 0; i < 13; i++)
                    {
                        if (isSX863x)
                        {
                            UpdateRawDataBarGraph(i, sx863x.SensorsRawValues[i]);
                            UpdateRawDataLineGraph(i, tickTime, sx863x.SensorsRawValues[i]);
                        }
                        else
                        {
                            UpdateRawDataBarGraph(i, sx864x.SensorsRawValues[i]);
                            UpdateRawDataLineGraph(i, tickTime, sx864x.SensorsRawValues[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is passed to OnError with status 1 and shown in the status bar.
                OnError(1, ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as the raw handler, but only the averaged line chart is fed.
        /// </summary>
        private void OnSensorsAvgValuesChanged(object sender, EventArgs e)
        {
            //New values
            try
            {
                if (!DataUpdateStoped)
                {
                    double tickTime = (Environment.TickCount - tickStart) / 1000.0;
                    for (int i = 0; i < 13; i++)
                    {
                        if (isSX863x)
                        {
                            UpdateAvgDataLineGraph(i, tickTime, sx863x.SensorsAvgValues[i]);
                        }
                        else
                        {
                            UpdateAvgDataLineGraph(i, tickTime, sx864x.SensorsAvgValues[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
        }

        /// <summary>
        /// Only indices 0 to 11 are drawn, matching the 12 curves of the differential chart, so
        /// sensor 12 has no differential trace.
        /// </summary>
        private void OnSensorsDiffValuesChanged(object sender, EventArgs e)
        {	
            //New values
            try
            {
                if (!DataUpdateStoped)
                {
                    double tickTime = (Environment.TickCount - tickStart) / 1000.0;
                    for (int i = 0; i < 12; i++)
                    {
                        if (isSX863x)
                        {
                            UpdateDiffDataLineGraph(i, tickTime, sx863x.SensorsDiffValues[i]);
                        }
                        else
                        {
                            UpdateDiffDataLineGraph(i, tickTime, sx864x.SensorsDiffValues[i]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
        }

        private void OnSensorsDcvValuesChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An OK status shows the message as it is, and any other status adds the "ERROR: " prefix.
        /// Refresh repaints at once, so the text is visible before the caller goes on. For example,
        /// the Update button clears the text to "-" before it reads the registers.
        /// </summary>
        private void OnError(byte status, string message)
        {
            if (status != (byte)ErrorStatus.OK)
                tsLblStatus.Text = "ERROR: " + message;
            else
                tsLblStatus.Text = message;

            Refresh();
        }

		#endregion

		#region Raw Data Bar Graph
        /// <summary>
        /// Builds a black-themed bar chart with one BarItem per sensor, each holding a single
        /// point. The label pass then adds one TextObj per bar in the same order.
        /// UpdateRawDataBarGraph relies on GraphObjList[i] being the label of bar i, so any graph
        /// object added before the labels would shift that mapping.
        /// </summary>
        private void CreateRawDataBarGraph()
        {
            // get a reference to the GraphPane
            GraphPane myPane = sensorsRawDataBarGraph.GraphPane;

            // Set the titles and axis labels
            myPane.Title.Text = "Raw CAP values";
            myPane.Title.FontSpec.FontColor = Color.Gray;
            myPane.Title.FontSpec.Size = 12.0f;
            myPane.Title.FontSpec.IsBold = true;
            myPane.Legend.IsVisible = false;

            // Disable AutoScale
            myPane.IsFontsScaled = false;

            myPane.Fill = new Fill(Color.Black);
            myPane.Chart.Fill	 = new Fill(Color.Black);
            myPane.Chart.Border.Color = Color.Gray;

            myPane.XAxis.Title.Text = "CAP #";
            myPane.XAxis.Title.FontSpec.FontColor = Color.Gray;
            myPane.XAxis.Title.FontSpec.Size = 10.0f;
            myPane.XAxis.Color = Color.Gray;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.Gray;
            myPane.XAxis.Scale.FontSpec.Size = 8.0f;
            myPane.XAxis.MajorGrid.Color = Color.LightGray;
            myPane.XAxis.MajorTic.Color = Color.LightGray;
            myPane.XAxis.MinorGrid.Color= Color.LightGray;
            myPane.XAxis.MinorTic.Color = Color.LightGray;
            myPane.XAxis.MajorGrid.IsVisible = false;
            myPane.XAxis.MajorTic.IsAllTics = false;
            myPane.XAxis.MajorTic.IsBetweenLabels = true;

            myPane.YAxis.Title.Text = "Sensor's values";
            myPane.YAxis.Title.FontSpec.FontColor = Color.Gray;
            myPane.YAxis.Title.FontSpec.Size = 10.0f;
            myPane.YAxis.Color = Color.Gray;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.Gray;
            myPane.YAxis.Scale.FontSpec.Size = 8.0f;
            myPane.YAxis.MajorGrid.Color = Color.LightGray;
            myPane.YAxis.MajorTic.Color = Color.LightGray;
            myPane.YAxis.MinorGrid.Color= Color.LightGray;
            myPane.YAxis.MinorTic.Color = Color.LightGray;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorTic.IsAllTics = false;
            // Setting Min and Max fixes the value range at -500 to 1500, so AxisChange does not
            // rescale it as values change.
            myPane.YAxis.Scale.Min = -500;
            myPane.YAxis.Scale.Max = 1500;
            myPane.YAxis.Scale.MinorStep = 100;
            myPane.YAxis.Scale.MajorStep = 500;        

            // A text axis places the bars by position rather than by their X values, which are all
            // 0.
            myPane.XAxis.Type = AxisType.Text;
            
            // Each bar starts with one point at (0, 0). Only its Y is later overwritten, and the
            // curve order here is the sensor order.
            myPane.AddBar("Cap 0", new double[] { 0 }, new double[] { 0 }, Color.Red);
            myPane.AddBar("Cap 1", new double[] { 0 }, new double[] { 0 }, Color.Green);
            myPane.AddBar("Cap 2", new double[] { 0 }, new double[] { 0 }, Color.Blue);
            myPane.AddBar("Cap 3", new double[] { 0 }, new double[] { 0 }, Color.LightSteelBlue);
            myPane.AddBar("Cap 4", new double[] { 0 }, new double[] { 0 }, Color.Orange);
            myPane.AddBar("Cap 5", new double[] { 0 }, new double[] { 0 }, Color.Cyan);
            myPane.AddBar("Cap 6", new double[] { 0 }, new double[] { 0 }, Color.Brown);
            myPane.AddBar("Cap 7", new double[] { 0 }, new double[] { 0 }, Color.Lavender);
            myPane.AddBar("Cap 8", new double[] { 0 }, new double[] { 0 }, Color.Ivory);
            myPane.AddBar("Cap 9", new double[] { 0 }, new double[] { 0 }, Color.Indigo);
            myPane.AddBar("Cap 10", new double[] { 0 }, new double[] { 0 }, Color.HotPink);
            myPane.AddBar("Cap 11", new double[] { 0 }, new double[] { 0 }, Color.LightPink);
            myPane.AddBar("Cap 12", new double[] { 0 }, new double[] { 0 }, Color.Yellow);
                      
            // isBarCenter false puts each label just above its bar's top. The empty format gives
            // the default ToString text.
            CreateRawDataBarGraphLabels(myPane, false, "");
            
            sensorsRawDataBarGraph.AxisChange();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pane"></param>
        /// <param name="isBarCenter"></param>
        /// <param name="valueFormat"></param>
        void CreateRawDataBarGraphLabels(GraphPane pane, bool isBarCenter, string valueFormat)
        {
            // We need to know if this is a vertical or horizontal bar chart,
            // because the value/label orientation switches based on that setting
            bool isVertical = (pane.BarSettings.Base == BarBase.X);

            // Get the bar offset for placing the value label
            float labelOffset;
            // The offset is 2 percent of the value axis span. With the fixed Y range of -500 to
            // 1500 the span is 2000, so labels start 40 units above the bar top.
            if (isVertical)
                labelOffset = (float)(pane.YAxis.Scale.Max - pane.YAxis.Scale.Min) * .02f;
            else
                labelOffset = (float)(pane.XAxis.Scale.Max - pane.XAxis.Scale.Min) * .02f;

            // Counts every curve, bars or not, because BarCenterValue uses this index to place the
            // bar within its cluster.
            int curveIndex = 0;
            ValueHandler valueHandler = new ValueHandler(pane, true);

            // Step through all the curves in the plot
            foreach (CurveItem curve in pane.CurveList)
            {
                BarItem bar = curve as BarItem;
                if (bar != null)
                {
                    // get a point list interface
                    IPointList points = curve.Points;

                    // Step through each point
                    for (int i = 0; i < points.Count; i++)
                    {
                        // get the X,Y, and stack values for this point
                        double val, bottom, top;
                        // For a vertical bar, bottom and top are the ends of the bar along the
                        // value axis.
                        valueHandler.GetValues(curve, i, out val, out bottom, out top);

                        // Calc the center of the bar in the proper axes
                        float locX = (float)valueHandler.BarCenterValue(bar, bar.GetBarWidth(pane),
                            i, val, curveIndex);
                        
                        // Get the bar value as a string
                        string valText = (isVertical ? points[i].Y : points[i].X).ToString(valueFormat);

                        // For example, a bar with bottom 0 and top 1000 gets locY 500 when
                        // centred, or 1040 otherwise.
                        float locY;
                        if (isBarCenter)
                            locY = (float)(top + bottom) / 2.0f;
                        else
                            locY = (float)top + labelOffset;

                        TextObj text;
                        // For horizontal bars the two coordinates are swapped, so the label
                        // follows the bar along the X axis.
                        if (isVertical)
                            text = new TextObj(valText, locX, locY);
                        else
                            text = new TextObj(valText, locY, locX);

                        // Axis-scale coordinates put the label in data units. This lets
                        // UpdateRawDataBarGraph move a label by setting Location.Y to the new
                        // value.
                        text.Location.CoordinateFrame = CoordType.AxisXYScale;
                        text.FontSpec.Size = 8;
                        text.FontSpec.FontColor = Color.LightGray;
                        
                        text.FontSpec.Angle = 0;
                        text.Location.AlignH = AlignH.Center;
                        text.Location.AlignV = AlignV.Bottom;
                        text.FontSpec.Border.IsVisible = false;
                        text.FontSpec.Fill.IsVisible = false;
                        // Labels for values outside the fixed Y range are clipped to the chart
                        // area instead of drawn over the axes.
                        text.IsClippedToChartRect = true;

                        text.FontSpec.IsBold = true;

                        // Add the TextObj to the Graph
                        pane.GraphObjList.Add(text);
                    }
                }
                // Incremented for non-bar curves too, to keep it aligned with each curve's
                // position in CurveList.
                curveIndex++;
            }
        }

        /// <summary>
        /// id indexes both the bar curves and the label objects, so it must be 0 to 12. The bar's
        /// only point takes the new value, and the label moves to the bar's end. A negative value
        /// hangs its label below that end, and other values sit above it. Any failure is rethrown
        /// as a generic exception, which the calling handler shows in the status bar.
        /// </summary>
        private void UpdateRawDataBarGraph(int id, double value)
        {
            try 
            {
                if (sensorsRawDataBarGraph.GraphPane.CurveList.Count <= 0)
                    return;

                BarItem curve = sensorsRawDataBarGraph.GraphPane.CurveList[id] as BarItem;
                IPointListEdit points = curve.Points as IPointListEdit;
                points[0].Y = value;
                sensorsRawDataBarGraph.GraphPane.XAxis.Type = AxisType.Text;
                sensorsRawDataBarGraph.GraphPane.XAxis.MajorTic.IsBetweenLabels = true;

                TextObj text = sensorsRawDataBarGraph.GraphPane.GraphObjList[id] as TextObj;
                
                //Set the text location to the data point
                text.Location.AlignV = (value < 0) ? AlignV.Top : AlignV.Bottom;
                text.Text = value.ToString();
                // The label sits at the value itself, not at value plus the creation offset,
                // because its vertical alignment already keeps it clear of the bar end.
                text.Location.Y = value;

                // AxisChange recomputes the axes for the new data, and Invalidate schedules the
                // repaint.
                sensorsRawDataBarGraph.AxisChange();
                sensorsRawDataBarGraph.Invalidate();
            }
            catch
            {
                throw (new Exception("While updating bar graph"));
            }
        }
       
		#endregion

		#region Raw Data Graph
        /// <summary>
        /// Builds the rolling raw-value chart with 13 curves and a hidden X scale. Each curve keeps
        /// its own point history.
        /// </summary>
        private void CreateRawDataLineGraph()
        {
            // get a reference to the GraphPane
            GraphPane myPane = sensorsRawDataLineGraph.GraphPane;

            // Set the titles and axis labels
            myPane.Title.Text = "Raw CAP values";
            myPane.Title.FontSpec.FontColor = Color.Gray;
            myPane.Title.FontSpec.Size = 12.0f;
            myPane.Title.FontSpec.IsBold = true;
            myPane.Legend.IsVisible = false;

            // Disable AutoScale
            myPane.IsFontsScaled = false;

            myPane.Fill = new Fill(Color.Black);
            myPane.Chart.Fill = new Fill(Color.Black);
            myPane.Chart.Border.Color = Color.Gray;

            myPane.XAxis.Title.Text = "Samples";
            myPane.XAxis.Title.FontSpec.FontColor = Color.Gray;
            myPane.XAxis.Title.FontSpec.Size = 10.0f;
            myPane.XAxis.Color = Color.Gray;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.Gray;
            myPane.XAxis.Scale.FontSpec.Size = 8.0f;
            myPane.XAxis.MajorGrid.Color = Color.LightGray;
            myPane.XAxis.MajorTic.Color = Color.LightGray;
            myPane.XAxis.MinorGrid.Color = Color.LightGray;
            myPane.XAxis.MinorTic.Color = Color.LightGray;
            myPane.XAxis.Scale.IsVisible = false;

            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MajorTic.IsAllTics = false;

            myPane.YAxis.Title.IsVisible = false;     
            myPane.YAxis.Title.Text = "Senor's values";
            myPane.YAxis.Title.FontSpec.FontColor = Color.Gray;
            myPane.YAxis.Title.FontSpec.Size = 10.0f;
            myPane.YAxis.Color = Color.Gray;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.Gray;
            myPane.YAxis.Scale.FontSpec.Size = 8.0f;
            myPane.YAxis.MajorGrid.Color = Color.LightGray;
            myPane.YAxis.MajorTic.Color = Color.LightGray;
            myPane.YAxis.MinorGrid.Color = Color.LightGray;
            myPane.YAxis.MinorTic.Color = Color.LightGray;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorTic.IsAllTics = false;
            myPane.YAxis.Scale.Min = -500;
            myPane.YAxis.Scale.Max = 1500;
            myPane.YAxis.Scale.MinorStep = 100;
            myPane.YAxis.Scale.MajorStep = 500; 
            
			RollingPointPairList[] list = new RollingPointPairList[13];
            for (int i = 0; i < list.Length; i++)
            {
                // A RollingPointPairList overwrites its oldest point once 1200 are stored, so each
                // curve holds at most the last 1200 samples, whatever the X window shows.
                list[i] = new RollingPointPairList(1200);
                myPane.AddCurve("Cap " + i.ToString(), list[i], this.SensorsColors[i], SymbolType.None);
            }
 
            sensorsRawDataLineGraph.AxisChange();
        }

        /// <summary>
        /// Appends (time, value) to curve id and slides the X window. It returns silently if there
        /// are no curves, if the curve is not a LineItem, or if its points cannot be edited.
        /// </summary>
        private void UpdateRawDataLineGraph(int id, double time, double value)
        {
            try
            {
                if (sensorsRawDataLineGraph.GraphPane.CurveList.Count <= 0)
                    return;

                LineItem curve = sensorsRawDataLineGraph.GraphPane.CurveList[id] as LineItem;

                if (curve == null)
                    return;

                IPointListEdit points = curve.Points as IPointListEdit;

                if (points == null)
                    return;
                                           
                //
                // Add new data points
                //                
                points.Add(time, value);

                //
                // Keep the X scale at a rolling "20 second" interval.
                //
                if (time > sensorsRawDataLineGraph.GraphPane.XAxis.Scale.Max || sensorsRawDataLineGraph.GraphPane.XAxis.Scale.Max > 20)
                {
                    // This runs when the new time passes Max, or on every sample once Max is past
                    // 20, so the window then always ends at the newest time. For example, time
                    // 25.3 gives a window from 5.3 to 25.3.
                    sensorsRawDataLineGraph.GraphPane.XAxis.Scale.Max = time;
                    sensorsRawDataLineGraph.GraphPane.XAxis.Scale.Min = sensorsRawDataLineGraph.GraphPane.XAxis.Scale.Max - 20;
                }

                // Recomputes the Y axis and schedules a repaint after each point.
                sensorsRawDataLineGraph.AxisChange();
                sensorsRawDataLineGraph.Invalidate();
            }
            catch
            {
                throw (new Exception("While updating bar graph"));
            }
        }

        /// <summary>
        /// Only hides or shows the curve. Its data keeps accumulating, and the change appears on
        /// the next repaint. An id outside the curve list throws from the list indexer.
        /// </summary>
        private void EnableDisableRawDataLineGraphCurve(int id, bool enabled)
        {
            LineItem curve = sensorsRawDataLineGraph.GraphPane.CurveList[id] as LineItem;
            curve.IsVisible = enabled;
        }
		#endregion

		#region Avg Data Graph
        /// <summary>
        /// Same layout and 1200-point rolling curves as the raw line chart, with 13 curves for the
        /// averaged values.
        /// </summary>
        private void CreateAvgDataLineGraph()
        {
            // get a reference to the GraphPane
            GraphPane myPane = sensorsAvgDataLineGraph.GraphPane;

            // Set the titles and axis labels
            myPane.Title.Text = "Averaged CAP values";
            myPane.Title.FontSpec.FontColor = Color.Gray;
            myPane.Title.FontSpec.Size = 12.0f;
            myPane.Title.FontSpec.IsBold = true;
            myPane.Legend.IsVisible = false;

            // Disable AutoScale
            myPane.IsFontsScaled = false;

            myPane.Fill = new Fill(Color.Black);
            myPane.Chart.Fill = new Fill(Color.Black);
            myPane.Chart.Border.Color = Color.Gray;

            myPane.XAxis.Title.Text = "Samples";
            myPane.XAxis.Title.FontSpec.FontColor = Color.Gray;
            myPane.XAxis.Title.FontSpec.Size = 10.0f;
            myPane.XAxis.Color = Color.Gray;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.Gray;
            myPane.XAxis.Scale.FontSpec.Size = 8.0f;
            myPane.XAxis.MajorGrid.Color = Color.LightGray;
            myPane.XAxis.MajorTic.Color = Color.LightGray;
            myPane.XAxis.MinorGrid.Color = Color.LightGray;
            myPane.XAxis.MinorTic.Color = Color.LightGray;
            myPane.XAxis.Scale.IsVisible = false;

            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MajorTic.IsAllTics = false;

            myPane.YAxis.Title.IsVisible = false;   
            myPane.YAxis.Title.Text = "Senor's values";
            myPane.YAxis.Title.FontSpec.FontColor = Color.Gray;
            myPane.YAxis.Title.FontSpec.Size = 10.0f;
            myPane.YAxis.Color = Color.Gray;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.Gray;
            myPane.YAxis.Scale.FontSpec.Size = 8.0f;
            myPane.YAxis.MajorGrid.Color = Color.LightGray;
            myPane.YAxis.MajorTic.Color = Color.LightGray;
            myPane.YAxis.MinorGrid.Color = Color.LightGray;
            myPane.YAxis.MinorTic.Color = Color.LightGray;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorTic.IsAllTics = false;
            myPane.YAxis.Scale.Min = -500;
            myPane.YAxis.Scale.Max = 1500;
            myPane.YAxis.Scale.MinorStep = 100;
            myPane.YAxis.Scale.MajorStep = 500; 

            RollingPointPairList[] list = new RollingPointPairList[13];
            for (int i = 0; i < list.Length; i++)
            {
                list[i] = new RollingPointPairList(1200);
                myPane.AddCurve("Cap " + i.ToString(), list[i], this.SensorsColors[i], SymbolType.None);
            }
            
            sensorsAvgDataLineGraph.AxisChange();
        }

        /// <summary>
        /// Same append and 20-unit sliding window as UpdateRawDataLineGraph, applied to the
        /// averaged chart.
        /// </summary>
        private void UpdateAvgDataLineGraph(int id, double time, double value)
        {
            try
            {
                if (sensorsAvgDataLineGraph.GraphPane.CurveList.Count <= 0)
                    return;

                LineItem curve = sensorsAvgDataLineGraph.GraphPane.CurveList[id] as LineItem;

                if (curve == null)
                    return;

                IPointListEdit points = curve.Points as IPointListEdit;

                if (points == null)
                    return;

                //
                // Add new data points
                //                
                points.Add(time, value);

                //
                // Keep the X scale at a rolling "20 second" interval.
                //
                if (time > sensorsAvgDataLineGraph.GraphPane.XAxis.Scale.Max || sensorsAvgDataLineGraph.GraphPane.XAxis.Scale.Max > 20)
                {
                    sensorsAvgDataLineGraph.GraphPane.XAxis.Scale.Max = time;
                    sensorsAvgDataLineGraph.GraphPane.XAxis.Scale.Min = sensorsAvgDataLineGraph.GraphPane.XAxis.Scale.Max - 20;
                }

                sensorsAvgDataLineGraph.AxisChange();
                sensorsAvgDataLineGraph.Invalidate();
            }
            catch
            {
                throw (new Exception("While updating bar graph"));
            }
        }

        /// <summary>
        /// Hides or shows one averaged curve without touching its data.
        /// </summary>
        private void EnableDisableAvgDataLineGraphCurve(int id, bool enabled)
        {
            LineItem curve = sensorsAvgDataLineGraph.GraphPane.CurveList[id] as LineItem;
            curve.IsVisible = enabled;
        }
		#endregion

        #region Diff Data Graph

        /// <summary>
        /// Differential chart with 12 curves. Unlike the other charts, it shows its legend at the
        /// right.
        /// </summary>
        private void CreateDiffDataLineGraph()
        {
            // get a reference to the GraphPane
            GraphPane myPane = sensorsDiffDataLineGraph.GraphPane;

            // Set the titles and axis labels
            myPane.Title.Text = "Differential CAP values";
            myPane.Title.FontSpec.FontColor = Color.Gray;
            myPane.Title.FontSpec.Size = 12.0f;
            myPane.Title.FontSpec.IsBold = true;

            // The legend colours follow the black chart theme.
            myPane.Legend.Position = LegendPos.Right;
            myPane.Legend.Fill = new Fill(Color.Black);
            myPane.Legend.FontSpec.FontColor = Color.Gray;
            myPane.Legend.FontSpec.Size = 8.0f;
            myPane.Legend.Border.Color = Color.Gray;

            // Disable AutoScale
            myPane.IsFontsScaled = false;

            myPane.Fill = new Fill(Color.Black);
            myPane.Chart.Fill = new Fill(Color.Black);
            myPane.Chart.Border.Color = Color.Gray;

            myPane.XAxis.Title.Text = "Samples";
            myPane.XAxis.Title.FontSpec.FontColor = Color.Gray;
            myPane.XAxis.Title.FontSpec.Size = 10.0f;
            myPane.XAxis.Color = Color.Gray;
            myPane.XAxis.Scale.FontSpec.FontColor = Color.Gray;
            myPane.XAxis.Scale.FontSpec.Size = 8.0f;
            myPane.XAxis.MajorGrid.Color = Color.LightGray;
            myPane.XAxis.MajorTic.Color = Color.LightGray;
            myPane.XAxis.MinorGrid.Color = Color.LightGray;
            myPane.XAxis.MinorTic.Color = Color.LightGray;
            myPane.XAxis.Scale.IsVisible = false;

            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MajorTic.IsAllTics = false;

            myPane.YAxis.Title.IsVisible = false;   
            myPane.YAxis.Title.Text = "Senor's values";
            myPane.YAxis.Title.FontSpec.FontColor = Color.Gray;
            myPane.YAxis.Title.FontSpec.Size = 10.0f;
            myPane.YAxis.Color = Color.Gray;
            myPane.YAxis.Scale.FontSpec.FontColor = Color.Gray;
            myPane.YAxis.Scale.FontSpec.Size = 8.0f;
            myPane.YAxis.MajorGrid.Color = Color.LightGray;
            myPane.YAxis.MajorTic.Color = Color.LightGray;
            myPane.YAxis.MinorGrid.Color = Color.LightGray;
            myPane.YAxis.MinorTic.Color = Color.LightGray;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorTic.IsAllTics = false;
            myPane.YAxis.Scale.Min = -500;
            myPane.YAxis.Scale.Max = 1500;
            myPane.YAxis.Scale.MinorStep = 100;
            myPane.YAxis.Scale.MajorStep = 500; 

            // Only 12 curves exist, so index 12 is never valid here. The handlers stop at 11 and
            // the GraphsEnabled handlers check Id < 12.
            RollingPointPairList[] list = new RollingPointPairList[12];
            for (int i = 0; i < list.Length; i++)
            {
                list[i] = new RollingPointPairList(1200);
                myPane.AddCurve("Cap " + i.ToString(), list[i], this.SensorsColors[i], SymbolType.None);
            }

            sensorsDiffDataLineGraph.AxisChange();
        }

        /// <summary>
        /// Same append and sliding-window logic as the other line charts, for the 12 differential
        /// curves.
        /// </summary>
        private void UpdateDiffDataLineGraph(int id, double time, double value)
        {
            try
            {
                if (sensorsDiffDataLineGraph.GraphPane.CurveList.Count <= 0)
                    return;

                LineItem curve = sensorsDiffDataLineGraph.GraphPane.CurveList[id] as LineItem;

                if (curve == null)
                    return;

                IPointListEdit points = curve.Points as IPointListEdit;

                if (points == null)
                    return;

                //
                // Add new data points
                //                
                points.Add(time, value);

                //
                // Keep the X scale at a rolling "20 second" interval.
                //
                if (time > sensorsDiffDataLineGraph.GraphPane.XAxis.Scale.Max || sensorsDiffDataLineGraph.GraphPane.XAxis.Scale.Max > 20)
                {
                    sensorsDiffDataLineGraph.GraphPane.XAxis.Scale.Max = time;
                    sensorsDiffDataLineGraph.GraphPane.XAxis.Scale.Min = sensorsDiffDataLineGraph.GraphPane.XAxis.Scale.Max - 20;
                }

                sensorsDiffDataLineGraph.AxisChange();
                sensorsDiffDataLineGraph.Invalidate();
            }
            catch
            {
                throw (new Exception("While updating bar graph"));
            }
        }

        /// <summary>
        /// Callers only pass ids below 12, the number of differential curves.
        /// </summary>
        private void EnableDisableDiffDataLineGraphCurve(int id, bool enabled)
        {
            LineItem curve = sensorsDiffDataLineGraph.GraphPane.CurveList[id] as LineItem;
            curve.IsVisible = enabled;
        }
		#endregion

        /// <summary>
        /// Empties each curve's point list but keeps the curves, their visibility and the axis
        /// settings. Only the line charts are passed in, so the bar chart keeps its last values. A
        /// curve whose points cannot be edited makes this throw the generic exception.
        /// </summary>
        private void ClearGraphData(ZedGraphControl zed)
        {
            try
            {
                if (zed.GraphPane.CurveList.Count <= 0)
                    return;

                foreach (CurveItem c in zed.GraphPane.CurveList)
                {
                    IPointListEdit points = c.Points as IPointListEdit;
                    points.Clear();
                }

                zed.AxisChange();
                zed.Invalidate();
            }
            catch
            {
                throw (new Exception("While Clearing data"));
            }
        }

		#region Events Handlers
		private void AdvancedFrom_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Resets the status text to "-" each time the window is activated. OnError already
		/// repaints the form.
		/// </summary>
		private void AdvancedFrom_Activated(object sender, EventArgs e)
		{
			OnError((byte)ErrorStatus.OK, "-");
			Refresh();
		}

        /// <summary>
        /// Cancelling the close keeps the form, its chart history and its device subscriptions
        /// alive so it can be shown again. Clearing AdvancedEnabled raises PropertyChanged, telling
        /// observers the window is hidden.
        /// </summary>
        private void AdvancedFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
            AdvancedEnabled = false;
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys are seen before the focused control gets
        /// them. Enter is checked by KeyCode, so it matches with modifiers held and moves focus
        /// like Tab. Ctrl+Alt+A must match exactly and hides the form as closing does.
        /// </summary>
        private void AdvancedFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyData == (Keys.Control | Keys.Alt | Keys.A))
            {
                this.Hide();
                AdvancedEnabled = false;
            }
        }		
		#endregion	

		#region Devices Events Handlers
        /// <summary>
        /// Matches the On... handlers so they can be queued with BeginInvoke.
        /// </summary>
        private delegate void SensorsDataChangedDelegate(object sender, EventArgs e);

        /// <summary>
        /// Device events may come from another thread. BeginInvoke queues the work on the UI thread
        /// without making the device wait. The handler reads the device arrays when it runs, not
        /// when the event was raised, so it may draw newer values.
        /// </summary>
        private void device_SensorsRawValuesChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new SensorsDataChangedDelegate(OnSensorsRawValuesChanged), new object[] { sender, e });
            else
                OnSensorsRawValuesChanged(sender, e);
        }

        /// <summary>
        /// Same marshalling as the raw handler, for averaged values.
        /// </summary>
        private void device_SensorsAvgValuesChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new SensorsDataChangedDelegate(OnSensorsAvgValuesChanged), new object[] { sender, e });
            else
                OnSensorsAvgValuesChanged(sender, e);
        }

        /// <summary>
        /// Same marshalling, for differential values.
        /// </summary>
        private void devices_SensorsDiffValuesChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new SensorsDataChangedDelegate(OnSensorsDiffValuesChanged), new object[] { sender, e });
            else
                OnSensorsDiffValuesChanged(sender, e);
        }

        /// <summary>
        /// Same marshalling, for Dcv values.
        /// </summary>
        private void devices_SensorsDcvValuesChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
                BeginInvoke(new SensorsDataChangedDelegate(OnSensorsDcvValuesChanged), new object[] { sender, e });
            else
                OnSensorsDcvValuesChanged(sender, e);
        }
		#endregion

        /// <summary>
        /// Clears the status, then asks the device in use to read its registers. Any failure is
        /// shown in the status bar.
        /// </summary>
        private void btnUpdateRegisters_Click(object sender, EventArgs e)
        {
            OnError((byte)ErrorStatus.OK, "-");
            try
            {
                if (isSX863x)
                    sx863x.ReadRegisters();
                else
                    sx864x.ReadRegisters();
            }
            catch (Exception ex)
            {
                OnError(1, ex.Message);
            }
        }

        /// <summary>
        /// Passes the display's status and message straight to the status bar.
        /// </summary>
        private void sx863xSensorsDataDisplay_Error(object sender, ZalriLix.General.Events.ErrorEventArgs e)
        {
            OnError(e.Status, e.Message);
        }

        /// <summary>
        /// A data change in the display wipes the history of the three line charts. The bar chart
        /// keeps showing its last values.
        /// </summary>
        private void sx863xSensorsDataDisplay_GraphsDataChanged(object sender, EventArgs e)
        {
            ClearGraphData(sensorsRawDataLineGraph);
            ClearGraphData(sensorsAvgDataLineGraph);
            ClearGraphData(sensorsDiffDataLineGraph);
        }

        /// <summary>
        /// Both data displays share DataUpdateStoped, so an event from either one flips the same
        /// pause state.
        /// </summary>
        private void sx863xSensorsDataDisplay_GraphsDisplayChanged(object sender, EventArgs e)
        {
            DataUpdateStoped = !DataUpdateStoped;
        }

        /// <summary>
        /// Id indexes the 13 raw and averaged curves, while the differential chart has only 12. For
        /// example, Id 12 toggles only the raw and averaged traces.
        /// </summary>
        private void sx863xSensorsDataDisplay_GraphsEnabled(object sender, ZalriLix.Devices.SX863x.Controls.SensorsDataDisplay.GraphsEnabledEventArgs e)
        {
            EnableDisableRawDataLineGraphCurve(e.Id, e.Enabled);
            EnableDisableAvgDataLineGraphCurve(e.Id, e.Enabled);
            if (e.Id < 12)
                EnableDisableDiffDataLineGraphCurve(e.Id, e.Enabled);
        }

        /// <summary>
        /// Same status forwarding as the SX863x display.
        /// </summary>
        private void sx864xSensorsDataDisplay_Error(object sender, ZalriLix.General.Events.ErrorEventArgs e)
        {
            OnError(e.Status, e.Message);
            
        }

        /// <summary>
        /// Same history clearing as for the SX863x display.
        /// </summary>
        private void sx864xSensorsDataDisplay_GraphsDataChanged(object sender, EventArgs e)
        {
            ClearGraphData(sensorsRawDataLineGraph);
            ClearGraphData(sensorsAvgDataLineGraph);
            ClearGraphData(sensorsDiffDataLineGraph);
        }

        /// <summary>
        /// Flips the same pause flag the SX863x display uses.
        /// </summary>
        private void sx864xSensorsDataDisplay_GraphsDisplayChanged(object sender, EventArgs e)
        {
            DataUpdateStoped = !DataUpdateStoped;
        }

        /// <summary>
        /// Same curve toggling and Id &lt; 12 check as for the SX863x display.
        /// </summary>
        private void sx864xSensorsDataDisplay_GraphsEnabled(object sender, ZalriLix.Devices.SX864x.Controls.SensorsDataDisplay.GraphsEnabledEventArgs e)
        {
            EnableDisableRawDataLineGraphCurve(e.Id, e.Enabled);
            EnableDisableAvgDataLineGraphCurve(e.Id, e.Enabled);
            if (e.Id < 12)
                EnableDisableDiffDataLineGraphCurve(e.Id, e.Enabled);
        }

		#region INotifyPropertyChanged Members
		/// <summary>
		/// In the code shown, only the AdvancedEnabled setter raises this.
		/// </summary>
		public event	PropertyChangedEventHandler	PropertyChanged;

		/// <summary>
		/// With no subscribers nothing is raised.
		/// </summary>
		private	void	OnPropertyChanged	(string propName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propName));
		}
		#endregion
	}
}
