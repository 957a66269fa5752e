namespace HMI.Core.Services.SIL.ServiceModel
{
    /// <summary>
    /// final SIL system states of the SPAR server (Connection Layer)
    /// </summary>
    public enum SPARSafetyState
    {
        /// <summary>
        /// Cold start
        /// </summary>
        ColdStart = 0,
        /// <summary>
        /// Non-SIL operation
        /// </summary>
        NonSILOperation = 15,
        /// <summary>
        /// Safe configuration
        /// </summary>
        SafeConfiguration = 60,
        /// <summary>
        /// Safe operation
        /// </summary>
        SafeOperation = 90,
    }
}
