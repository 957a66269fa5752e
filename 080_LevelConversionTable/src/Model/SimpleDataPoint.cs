namespace Level.ConversionTable.Model
{
	/// <summary>
	/// Plain data point holding an X and a Y value.
	/// </summary>
	internal class SimpleDataPoint : IDataPoint
	{
		/// <summary>
		/// The X value.
		/// </summary>
		private double? xValue;
		/// <summary>
		/// Holds values with no change notification, used for points built by the CSV reader.
		/// </summary>
		public double? XValue 
		{
			get
			{
				return xValue;
			}
			set
			{
				xValue = value;
			}
		}

		/// <summary>
		/// The Y value.
		/// </summary>
		private double? yValue;
		/// <summary>
		/// Null means the column was empty in the source line.
		/// </summary>
		public double? YValue 
		{
			get
			{
				return yValue;
			}
			set
			{
				yValue = value;
			}
		}

	}
}
