/*
 * Wraps a ZedGraph chart in a WinForms user control that shows thirteen channels, one per entry of
 * SensorsColors, as bars or as line curves. The constructor gives the pane a black background and
 * a fixed Y scale of -500 to 1500, then builds the curves for the current GraphType; setting
 * GraphType throws them away and builds them again. In bar mode each channel is one bar with one
 * point, and one TextObj label is added per bar in the same order, so the curve index and the
 * label index match. UpdateRawDataBarGraph relies on that match to move one bar and its label to a
 * new value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using ZedGraph;

namespace ZalriLix.Devices.SX863x.Controls
{
    public class GraphDisplay : UserControl
    {
        #region Private Variables

        /// <summary>
        /// Designer container, released in Dispose only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZedGraph.ZedGraphControl graph;
        private GraphPane graphPane;

        /// <summary>
        /// Nothing sets this before the constructor reads it, so it still holds its default BAR (0)
        /// there and the bar branch is the one taken at construction.
        /// </summary>
        private GraphTypeEnum graphType;
        private String        title              = "Graph";

        /// <summary>
        /// Thirteen colors, one per channel: index i colors the curve "Cap i", and the GraphType
        /// setter uses this length as the channel count.
        /// </summary>
        private Color[] SensorsColors = {  Color.Red,
                                             Color.Green,
                                             Color.Blue,
                                             Color.LightSteelBlue,
                                             Color.Orange,
                                             Color.Cyan,
                                             Color.Brown,
                                             Color.Lavender,
                                             Color.Ivory,
                                             Color.Indigo,
                                             Color.HotPink,
                                             Color.LightPink,
                                             Color.Yellow
                                          };
        #endregion
        #region Private methods

        /// <summary>
        /// Standard designer disposal: the container is released only on an explicit Dispose, then
        /// the base control disposes its child controls, including the chart.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the chart, docks it to fill the control and zeroes its scroll ranges; it must
        /// run before graph or its pane is touched.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.graph = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.AutoSize = true;
            this.graph.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph.Location = new System.Drawing.Point(0, 0);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0;
            this.graph.ScrollMaxX = 0;
            this.graph.ScrollMaxY = 0;
            this.graph.ScrollMaxY2 = 0;
            this.graph.ScrollMinX = 0;
            this.graph.ScrollMinY = 0;
            this.graph.ScrollMinY2 = 0;
            this.graph.Size = new System.Drawing.Size(933, 470);
            this.graph.TabIndex = 1;
            // 
            // GraphDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.graph);
            this.Name = "GraphDisplay";
            this.Size = new System.Drawing.Size(933, 470);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Main Constructor

        public GraphDisplay()
        {
            InitializeComponent();

            // Caches the chart's pane for the styling below and for Title, LegendVisible and
            // GraphType.
            graphPane = graph.GraphPane;
			// Keeps font sizes fixed in points instead of scaling them with the pane size.
			graphPane.IsFontsScaled = false;

            // Set Graph Colors
            graphPane.Title.FontSpec.FontColor = Color.Gray;
            graphPane.Title.FontSpec.Size = 12;
            graphPane.Title.FontSpec.IsBold = true;

            graphPane.Legend.Position = LegendPos.Right;
            graphPane.Legend.Fill = new Fill(Color.Black);
            graphPane.Legend.FontSpec.FontColor = Color.Gray;
            graphPane.Legend.FontSpec.Size = 8;
            graphPane.Legend.Border.Color = Color.Gray;

            graphPane.Fill = new Fill(Color.Black);
            graphPane.Chart.Fill = new Fill(Color.Black);
            graphPane.Chart.Border.Color = Color.Gray;

            graphPane.XAxis.Title.Text = "CAP #";
            graphPane.XAxis.Title.FontSpec.FontColor = Color.Gray;
            graphPane.XAxis.Title.FontSpec.Size = 10;
            graphPane.XAxis.Color = Color.Gray;
            graphPane.XAxis.Scale.FontSpec.FontColor = Color.Gray;
            graphPane.XAxis.Scale.FontSpec.Size = 8;
            graphPane.XAxis.MajorGrid.Color = Color.LightGray;
            graphPane.XAxis.MajorTic.Color = Color.LightGray;            
            graphPane.XAxis.MinorGrid.Color= Color.LightGray;
            graphPane.XAxis.MinorTic.Color = Color.LightGray;
            graphPane.XAxis.MajorGrid.IsVisible = false;
            graphPane.XAxis.MajorTic.IsAllTics = false;
            graphPane.XAxis.MajorTic.IsBetweenLabels = true;

            graphPane.YAxis.Title.IsVisible = true;
            graphPane.YAxis.Title.Text = "Senor's values";
            graphPane.YAxis.Title.FontSpec.FontColor = Color.Gray;
            graphPane.YAxis.Title.FontSpec.Size = 10;
            graphPane.YAxis.Color = Color.Gray;
            graphPane.YAxis.Scale.FontSpec.FontColor = Color.Gray;
            graphPane.YAxis.Scale.FontSpec.Size = 8;
            graphPane.YAxis.MajorGrid.Color = Color.LightGray;
            graphPane.YAxis.MajorTic.Color = Color.LightGray;
            graphPane.YAxis.MinorGrid.Color = Color.LightGray;
            graphPane.YAxis.MinorTic.Color = Color.LightGray;
            graphPane.YAxis.MajorGrid.IsVisible = true;
            graphPane.YAxis.MajorTic.IsAllTics = false;
            // Four major intervals of 500 between -500 and 1500; this range also sets the bar
            // label offset (2000 * 0.02 = 40).
            graphPane.YAxis.Scale.Min = -500;
            graphPane.YAxis.Scale.Max = 1500;
            graphPane.YAxis.Scale.MinorStep = 100;
            graphPane.YAxis.Scale.MajorStep = 500;

            if (graphType == GraphTypeEnum.LINE)
            {
                graphPane.XAxis.Scale.IsVisible = true;

                // Create data list
                RollingPointPairList[] SensorsData = new RollingPointPairList[13];

                // Build Graph
                for (int i = 0; i < SensorsData.Length; i++)
                {
                    // A rolling list holds at most 1200 points and drops the oldest when more are
                    // added.
                    SensorsData[i] = new RollingPointPairList(1200);
                    graphPane.AddCurve("Cap " + i, SensorsData[i], SensorsColors[i], SymbolType.None);
                }
            }
            else
            {
                graphPane.XAxis.Scale.IsVisible = true;

                // Create data list
                BarItem[] SensorsData = new BarItem[13];

                // Build Graph
                for (int i = 0; i < SensorsData.Length; i++)
                {
                    // Each bar starts as a single point at (0, 0), which UpdateRawDataBarGraph
                    // later overwrites through index 0.
                    SensorsData[i] = graphPane.AddBar("Cap " + i, new double[]{ 0 }, new double[]{ 0 }, SensorsColors[i]);
                }

                // One label per bar, in bar order, as UpdateRawDataBarGraph expects, placed on the
                // text axis that it sets.
                graphPane.XAxis.Type = AxisType.Text;
                CreateRawDataBarGraphLabels(graphPane, false, "");
            }

            // Recomputes the axis layout once the curves and the text axis are in place.
            graph.AxisChange();
        }

        #endregion
        #region Public properties

        /// <summary>
        /// The getter returns the stored copy, which starts as "Graph" even though the pane title
        /// is only written when the setter runs.
        /// </summary>
        public String Title
        {
            get 
            {
                return title;
            }
            set
            {
                title = value;
                graphPane.Title.Text = title;
                graph.Invalidate();
            }
        }
        /// <summary>
        /// No backing field: reads and writes the pane's legend visibility directly and repaints on
        /// set.
        /// </summary>
        public Boolean LegendVisible
        {
            get
            {
                return graphPane.Legend.IsVisible;
            }

            set
            {
                graphPane.Legend.IsVisible = value;
                graph.Invalidate();
            }
        }

        public GraphTypeEnum GraphType
        {
            get
            {
                return graphType;
            }

            // The curves are built anew for the type, as the constructor builds them.
            set
            {
                graphType = value;
                graphPane.CurveList.Clear();
                // Removing the old labels lets the new ones start at index 0, in line with the
                // rebuilt curves.
                graphPane.GraphObjList.Clear();
                graphPane.XAxis.Type = (graphType == GraphTypeEnum.LINE) ? AxisType.Linear : AxisType.Text;
                for (int i = 0; i < SensorsColors.Length; i++)
                {
                    if (graphType == GraphTypeEnum.LINE)
                        graphPane.AddCurve("Cap " + i, new RollingPointPairList(1200), SensorsColors[i], SymbolType.None);
                    else
                        graphPane.AddBar("Cap " + i, new double[] { 0 }, new double[] { 0 }, SensorsColors[i]);
                }
                // Labels are created only after all bars exist, because they are built by walking
                // CurveList.
                if (graphType == GraphTypeEnum.BAR)
                {
                    CreateRawDataBarGraphLabels(graphPane, false, "");
                }
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        #endregion
        #region Graph - BAR

        private void
        CreateRawDataBarGraphLabels( GraphPane pane, bool isBarCenter, String valueFormat )
        {
          // BarBase.X means the bars stand on the X axis; in that case the label offset is taken
          // from the Y range.
          bool isHBar = pane.BarSettings.Base == BarBase.X;
          float offset;
          // Two percent of the value axis range: with the Y scale at -500 to 1500 the offset is
          // 2000 * 0.02 = 40 units.
          if ( isHBar )
            offset = ( (float)( pane.YAxis.Scale.Max - pane.YAxis.Scale.Min ) * 0.02f );
          else
            offset = ( (float)( pane.XAxis.Scale.Max - pane.XAxis.Scale.Min ) * 0.02f );

          // curveIndex counts every curve, bar or not, and is passed to BarCenterValue as the bar's
          // ordinal.
          int curveIndex = 0;

          // Reads each point's x, y and base value as the pane draws them, and finds each bar's
          // center on the category axis.
          ValueHandler valueHandler = new ValueHandler( pane, true );

          foreach ( CurveItem curve in pane.CurveList )
          {
            BarItem bar = curve as BarItem;
            if ( bar != null )
            {
              IPointList points = curve.Points;
              for ( int j = 0; j < points.Count; j++ )
              {
                double x, y, baseVal;
                valueHandler.GetValues( curve, j, out x, out y, out baseVal );
                // Center of bar j within its cluster, shifted by curveIndex so that side-by-side
                // bars from different curves get distinct positions.
                float xPos = (float)valueHandler.BarCenterValue( bar, bar.GetBarWidth( pane ), j, x, curveIndex );
                // The text is the point's Y for BarBase.X and its X otherwise; the callers pass an
                // empty format, which gives the general numeric format, so the first labels read
                // 0.
                String valLabel = ( isHBar ? points[j].Y : points[j].X ).ToString( valueFormat );
                float yPos;
                // Either halfway between the bar's top and its base, or just past the base by
                // offset; for a bar at (0, 0) with offset 40, the second choice gives 40.
                if ( isBarCenter )
                  yPos = (float)( y + baseVal ) / 2.0f;
                else
                  yPos = (float)baseVal + offset;
                TextObj text;
                // The coordinates swap with the bar base so the label stays on the bar's category
                // position.
                if ( isHBar )
                  text = new TextObj( valLabel, xPos, yPos );
                else
                  text = new TextObj( valLabel, yPos, xPos );

                // Placing the label in data units lets UpdateRawDataBarGraph move it by setting
                // Location.Y to the new value.
                text.Location.CoordinateFrame = CoordType.AxisXYScale;
                text.FontSpec.Size = 8;
                text.FontSpec.FontColor = Color.LightGray;
                text.FontSpec.Angle = 0;
                text.Location.AlignH = AlignH.Center;
                text.Location.AlignV = AlignV.Bottom;
                text.FontSpec.Border.IsVisible = false;
                text.FontSpec.Fill.IsVisible = false;
                text.IsClippedToChartRect = true;
                text.FontSpec.IsBold = true;

                // Add the TextObj to the GraphObjList so it will be displayed
                pane.GraphObjList.Add( text );
              }
            }
            curveIndex += 1;
          }
        }

        /// <summary>
        /// Sets channel id's single bar to value and moves its label to the bar's tip; id serves as
        /// both the curve index and the label index, so in bar mode it must lie between 0 and 12.
        /// </summary>
        public void
        UpdateRawDataBarGraph( int id, double value)
        {
            try
            {
                // With no curves there is nothing to update, and the call returns quietly.
                if (graph.GraphPane.CurveList.Count <= 0) { return; }

                // In line mode the curve is not a BarItem, so bar is null and the next line
                // throws.
                BarItem bar = graph.GraphPane.CurveList[id] as BarItem;
                IPointListEdit points = bar.Points as IPointListEdit;

                // Edits the bar's only point in place, so no new curve is created.
                points[0].Y = value;

                graph.GraphPane.XAxis.Type = AxisType.Text;
                graph.GraphPane.XAxis.MajorTic.IsBetweenLabels = true;

                TextObj label = graph.GraphPane.GraphObjList[id] as TextObj;
                // A negative value hangs the label below the tip: -200 puts the label's top at
                // -200, while 300 puts its bottom at 300.
                label.Location.AlignV = (value < 0) ? AlignV.Top : AlignV.Bottom;
                label.Text            = value.ToString();
                label.Location.Y      = value;

                graph.AxisChange();
            
                graph.Invalidate();            
            }
            catch
            {
                // Any failure, such as an id out of range or a line-mode curve, is rethrown as a
                // plain Exception with this message and without the original as its inner
                // exception.
                throw new Exception("While updating bar graph");
            }
        }

        #endregion
        #region Private methods

        /// <summary>
        /// Empties the point list of every curve and redraws; in bar mode this removes each bar's
        /// single point.
        /// </summary>
        private void Clear()
        {
            try
            {
                if (graph.GraphPane.CurveList.Count <= 0) { return; }

                foreach (CurveItem c in graph.GraphPane.CurveList)
                {
                   (c.Points as IPointListEdit).Clear();
                }

                graph.AxisChange();
                graph.Invalidate();
            }
            catch
            {
                throw new Exception("While Clearing data");
            }
        }

        #endregion

        /// <summary>
        /// BAR is 0, so it is the default value of any GraphTypeEnum field.
        /// </summary>
        public enum GraphTypeEnum
        {
            BAR = 0,
            LINE = 1,
        }
    }
}
