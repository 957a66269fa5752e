using Helper;
using Helper.Range;
using NE107.Lib.Config;
using OpticheckDiagnosis.Flowmeter.Coriolis.MFC400SIL.NE107.HART;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL.NE107.HART
{
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Event groups this status configuration maps to standard NE107 status signals; assigned
        /// only at construction.
        /// </summary>
        private readonly NE107EventGroup[] groups;
    }
}
