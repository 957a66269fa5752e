/*
 * Test double for the NE107 status configuration that serves a fixed array of event groups,
 * constant feature flags, and language keys gathered from the groups' message tables.
 */
using System.Linq;
using NE107.Lib;
using NE107.Lib.Config;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400.NE107.HART
{
    /// <summary>
    /// Fake implementation of <see cref="INE107StatusConfig"/>.
    /// </summary>
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        private readonly NE107EventGroup[] groups;

        public NE107EventGroup[] EventGroups
        {
            get
            {
                return this.groups;
            }
        }

        /// <summary>
        /// Array covariance lets the same array be returned under the interface type without
        /// copying it.
        /// </summary>
        INE107EventGroup[] INE107StatusConfig.EventGroups => (INE107EventGroup[]) this.EventGroups;

        public bool IsGDCMapping => true;
        /// <summary>
        /// Groups without a message table are skipped, and duplicate keys collapse, so two groups
        /// both keyed "en" and "de" yield just two keys.
        /// </summary>
        public string[] AvailableLanguageKeys => groups.Where(g => g.MessageEventGroup != null).SelectMany(g => g.MessageEventGroup.Keys).Distinct().ToArray();

        public bool IsCompressionEnabled => false;

        public bool HasDisableGroupFunctionality => false;
    }
}
