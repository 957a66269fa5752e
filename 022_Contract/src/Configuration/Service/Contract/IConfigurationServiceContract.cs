using HMI.Core;
using HMI.Core.Services;
using System.Collections.Generic;

namespace Configuration.Service.Contract
{
    /// <summary>
    /// Interface configuration service host services.
    /// </summary>
    public interface IConfigurationServiceContract : IServiceHmiContract
    {
        /// <summary>
        /// Gets the arguments import and export format.
        /// </summary>
        IEnhancedImportExportFormat EnhancedFormat { get; }

        /// <summary>
        /// Gets the arguments import and export format.
        /// </summary>
        ILegacyImportExportFormat LegacyFormat { get; }

        /// <summary>
        /// Sets the raw argument value based on the specified argument.
        /// </summary>
        /// <param name="argument">Argument to set the value for.</param>
        /// <param name="value">Value to assign.</param>
        void SetArgumentRawValue(IArgument argument, string value);

        /// <summary>
        /// Gets the raw argument value based on the specified argument.
        /// </summary>
        /// <param name="argument">Argument to get the value of.</param>
        /// <returns>Raw argument value.</returns>
        string GetArgumentRawValue(IArgument argument);
    }

    /// <summary>
    /// Interface ArgumentsImportExportUtility.
    /// </summary>
    public interface IEnhancedImportExportFormat
    {
        /// <summary>
        /// Gets the arguments.
        /// </summary>
        IEnumerable<IArgument> Arguments { get; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="IEnhancedImportExportFormat" /> has valid argument persistent identifier.
        /// </summary>
        bool HasValidArgumentPersistentId { get; }

        /// <summary>
        /// Gets the serialized argument identifier.
        /// </summary>
        /// <param name="arg">The argument.</param>
        string GetSerializedArgumentId(IArgument arg);
    }

    /// <summary>
    /// Interface ILegacyImportExportFormat.
    /// </summary>
    public interface ILegacyImportExportFormat
    {
        /// <summary>
        /// Gets the mappings.
        /// </summary>
        IDictionary<string, IArgument> Mappings { get; }
    }
}
