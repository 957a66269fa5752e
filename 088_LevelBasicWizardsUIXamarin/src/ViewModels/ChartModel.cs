/*
 * Draws one line of (X, Y) points on two non-zoomable linear axes that start at zero, with a
 * shaded band marking a minimum flow height. The constructor builds the axes and series once.
 * SetPoints and SetMinFlowHeight each replace their content and ask the plot to redraw.
 */
using System.Collections.Generic;
using System.Linq;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace LevelBasicWizards.UI.Xamarin.ViewModels
{
	internal class ChartModel : PlotModel
	{
		/// <summary>
		/// The series finds its axes through these keys: the bottom axis carries "y" and the left
		/// one "x", matching the series' XAxisKey and YAxisKey.
		/// </summary>
		private const string XKey = "x";
		private const string YKey = "y";
		private const uint LineColor = 0xFF1B9DDE;
		/// <summary>
		/// This is ARGB with alpha 0x1A, so the band is mostly transparent.
		/// </summary>
		private const uint MinFlowAnnotationColor = 0x1A_FF_45_00;
		
		private readonly LineSeries lineSeries;
		private readonly Axis yAxis;
		private readonly Axis xAxis;
		
		public ChartModel()
		{
			this.xAxis = new LinearAxis
			{
				Key = YKey,
				Position = AxisPosition.Bottom,
				IsAxisVisible = true,
				IsZoomEnabled = false,
				IsPanEnabled = false,
				MajorGridlineStyle = LineStyle.Solid,
				Minimum = 0,
			};
			
			this.yAxis = new LinearAxis
			{
				Key = XKey, 
				Position = AxisPosition.Left, 
				IsAxisVisible = true,
				IsZoomEnabled = false,
				IsPanEnabled = false,
				MinorGridlineStyle = LineStyle.Solid,
				MajorGridlineStyle = LineStyle.Solid,
				Minimum = 0,
			};

			this.Axes.Add(this.xAxis);
			this.Axes.Add(this.yAxis);
			
			this.lineSeries = new LineSeries
			{
				LineJoin = LineJoin.Round,
				MarkerType = MarkerType.Circle,
				Color = OxyColor.FromUInt32(ChartModel.LineColor),
				MarkerStroke = OxyColor.FromUInt32(ChartModel.LineColor),
				MarkerFill = OxyColor.FromUInt32(ChartModel.LineColor),
				StrokeThickness = 2,
				Smooth = false,
				IsVisible = true,
				YAxisKey = XKey,
				XAxisKey = YKey,
			};
            
			this.Series.Add(this.lineSeries);
		}
		
		public string XAxisTitle
		{
			get => this.xAxis.Title;
			set => this.xAxis.Title = value;
		}
		public string YAxisTitle
		{
			get => this.yAxis.Title;
			set => this.yAxis.Title = value;
		}

        public void SetPoints(IEnumerable<(double X, double Y)> dataPoints)
        {
	        // This replaces the points rather than appending to them, so an empty sequence leaves
	        // no line.
	        this.lineSeries.Points.Clear();
	        this.lineSeries.Points.AddRange(dataPoints.Select(entry => new DataPoint(entry.X, entry.Y)));
	        // Passing true makes OxyPlot re-read the series points before redrawing.
	        this.InvalidatePlot(true);
        }
        
        public void SetMinFlowHeight(double minFlowHeight)
        {
	        // Clearing keeps a single band but also drops any other annotation.
	        this.Annotations.Clear();
	        var annotation = new RectangleAnnotation()
		        {
			        StrokeThickness = 1,
			        Fill = OxyColor.FromUInt32(ChartModel.MinFlowAnnotationColor),
			        MinimumX = 0,
			        MaximumX = minFlowHeight,
			        MinimumY = 0,
		        };

	        this.Annotations.Add(annotation);
	        // Passing false redraws without re-reading series data, since only the annotation
	        // changed.
	        this.InvalidatePlot(false);
        }
	}
}
