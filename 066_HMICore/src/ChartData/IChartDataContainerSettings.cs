/*
 * Settings snapshot for a chart container, carrying the id of that container.
 */
namespace HMI.Core.ChartData
{
    public interface IChartDataContainerSettings
    {
        string ContainerId { get; }
    }
}
