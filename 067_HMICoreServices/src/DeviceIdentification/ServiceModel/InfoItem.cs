namespace HMI.Core.Services.DeviceIdentification.ServiceModel
{
    using TextResources;

    /// <summary>
    ///     Info item domain model.
    /// </summary>
    public class InfoItem
    {
        /// <summary>
        ///     Gets or sets name label.
        /// </summary>
        public ITextResource Name { get; set; }

        /// <summary>
        ///     Gets or sets value.
        /// </summary>
        public string Value { get; set; }
    }
}
