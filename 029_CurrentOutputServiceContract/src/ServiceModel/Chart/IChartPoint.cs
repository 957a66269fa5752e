namespace CurrentOutputService.Contract.ServiceModel.Chart
{
    /// <summary>
    /// Holds X,Y point.
    /// </summary>
    public interface IChartPoint
    {
        /// <summary>
        /// X position.
        /// </summary>
        double X { get; }

        /// <summary>
        /// Y position.
        /// </summary>
        double Y { get; }
    }
}
