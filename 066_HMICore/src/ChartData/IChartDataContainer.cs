/*
 * Chart host, found by id, that loads data, clears content or the whole control, and exports or
 * imports settings.
 */
namespace HMI.Core.ChartData
{
    public interface IChartDataContainer
    {
        string DataContainerId { get; }

        /// <summary>
        /// autoZoom is true when omitted.
        /// </summary>
        void LoadData(IChartData chartData, bool autoZoom = true);

        void ClearChartContent();

        void ClearChartControl();

        IChartDataContainerSettings GetSettings();

        void LoadSettings(IChartDataContainerSettings settings);
    }
}
