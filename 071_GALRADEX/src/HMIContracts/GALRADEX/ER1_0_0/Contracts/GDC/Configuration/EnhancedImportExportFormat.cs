/*
 * Wraps a given argument sequence as the enhanced import/export format and reports
 * HasValidArgumentPersistentId as true.
 */
using System.Collections.Generic;
using Configuration.Service.Contract;
using HMI.Core;

namespace HMIContracts.GALRADEX.ER1_0_0.Contracts.GDC.Configuration
{
    class EnhancedImportExportFormat : IEnhancedImportExportFormat
    {
        /// <inheritdoc />
        public IEnumerable<IArgument> Arguments { get; }

        /// <inheritdoc />
        public bool HasValidArgumentPersistentId { get; } = true;

        /// <inheritdoc />
        public string GetSerializedArgumentId(IArgument arg)
        {
            // Returns null for every argument, so this format supplies no serialized id.
            return null;
        }

        /// <summary>
        /// Stores the sequence as given, without copying it or checking it for null.
        /// </summary>
        public EnhancedImportExportFormat(IEnumerable<IArgument> arguments)
        {
            Arguments = arguments;
        }
    }
}
