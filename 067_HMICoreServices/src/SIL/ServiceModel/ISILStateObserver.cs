namespace HMI.Core.Services.SIL.ServiceModel
{
    /// <summary>
    /// Observer for SIL application
    /// </summary>
    public interface ISILStateObserver
    {
        /// <summary>
        /// SIL state was changed
        /// </summary>
        /// <param name="silState">new SIL state</param>
        void SILStateChanged(DeviceSILState silState);
    }
}
