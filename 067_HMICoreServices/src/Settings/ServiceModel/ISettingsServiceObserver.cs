namespace HMI.Core.Services.Settings.ServiceModel
{
    /// <summary>
    /// Interface for settings service observer
    /// </summary>
    public interface ISettingsServiceObserver
    {
        /// <summary>
        /// Inform about AutoReadMode change.
        /// </summary>
        /// <param name="isAutoReadMode">AutoReadMode status</param>
        void OnAutoReadModeChanged(bool isAutoReadMode);
    }
}
