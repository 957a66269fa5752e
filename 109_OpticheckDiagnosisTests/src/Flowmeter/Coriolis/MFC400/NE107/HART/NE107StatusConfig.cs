using NE107.Lib.Config;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400.NE107.HART
{
    /// <summary>
    /// Fake implementation of <see cref="INE107StatusConfig"/>.
    /// </summary>
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Readonly fixes only the array reference after construction; its elements stay writable.
        /// </summary>
        private readonly NE107EventGroup[] groups;
    }
}
