using NE107.Lib;
using NE107.Lib.Config;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;


namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400.NE107.HART
{
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Partial class: the groups field is assigned elsewhere in this type; EventGroups hands
        /// out that same array, not a copy.
        /// </summary>
        private readonly NE107EventGroup[] groups;

        public NE107EventGroup[] EventGroups => groups;
        /// <summary>
        /// Explicit implementation so the interface sees the concrete array typed as
        /// INE107EventGroup[] via array covariance.
        /// </summary>
        INE107EventGroup[] INE107StatusConfig.EventGroups => EventGroups;
        public bool HasDisableGroupFunctionality => false;
        public bool IsGDCMapping => true;
        public bool IsCompressionEnabled => false;

    }
}
