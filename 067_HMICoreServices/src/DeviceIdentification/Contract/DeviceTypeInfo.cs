namespace HMI.Core.Services.DeviceIdentification.Contract
{
    using System;
    using TextResources;

    /// <summary>
    /// Class DeviceTypeInfo. Implements the <see cref="IDeviceTypeInfo" />.
    /// </summary>
    /// <seealso cref="IDeviceTypeInfo" />
    public class DeviceTypeInfo : IDeviceTypeInfo
    {
        /// <inheritdoc />
        public int Value { get; set; }

        /// <inheritdoc />
        public ITextResource Name { get; set; }

        /// <inheritdoc />
        public ITextResource Description { get; set; }

        /// <inheritdoc />
        public Uri ImageUri { get; set; }
    }
}
