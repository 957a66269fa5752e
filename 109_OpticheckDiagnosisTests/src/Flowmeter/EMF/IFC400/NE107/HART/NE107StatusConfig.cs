using NE107.Lib;
using NE107.Lib.Config;
using OpticheckDiagnosis.TestFramework;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400.NE107.HART
{
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Event groups of the status configuration; readonly, so the array reference never changes
        /// after construction.
        /// </summary>
        private readonly NE107EventGroup[] groups;
    }
}
