/*
 * Exposes the held NE107 event groups through the status-config interface, with fixed flags and
 * language keys gathered from those groups.
 */
using System.Linq;
using NE107.Lib;
using NE107.Lib.Config;
using OpticheckDiagnosis.TestFramework;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400.NE107.HART
{
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        private readonly NE107EventGroup[] groups;


        public NE107EventGroup[] EventGroups => groups;
        /// <summary>
        /// Array covariance lets the same array serve as the interface-typed view, so no copy is
        /// made.
        /// </summary>
        INE107EventGroup[] INE107StatusConfig.EventGroups => EventGroups;
        public bool HasDisableGroupFunctionality => false;
        /// <summary>
        /// Groups with a null MessageEventGroup are skipped and duplicate keys are dropped, so keys
        /// {en, de} and {en} yield {en, de}.
        /// </summary>
        public string[] AvailableLanguageKeys => groups.Where(g => g.MessageEventGroup != null).SelectMany(g => g.MessageEventGroup.Keys).Distinct().ToArray();
        public bool IsGDCMapping => true;
        public bool IsCompressionEnabled => false;
    }
}
