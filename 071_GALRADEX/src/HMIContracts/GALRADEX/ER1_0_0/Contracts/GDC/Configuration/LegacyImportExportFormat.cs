/*
 * Exposes an initially empty string-to-argument dictionary for the legacy format; the property is
 * get-only, but the dictionary itself can be filled.
 */
using System.Collections.Generic;
using Configuration.Service.Contract;
using HMI.Core;

namespace HMIContracts.GALRADEX.ER1_0_0.Contracts.GDC.Configuration
{
    class LegacyImportExportFormat : ILegacyImportExportFormat
    {
        public IDictionary<string, IArgument> Mappings { get; } = new Dictionary<string, IArgument>();
    }
}
