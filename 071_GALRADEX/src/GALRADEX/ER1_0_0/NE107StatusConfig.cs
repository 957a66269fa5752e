using NE107.Lib.Config;
using NE107.Lib.Status;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Provides the NE107 status configuration.
    /// </summary>
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// The array reference is fixed after construction; its elements remain mutable.
        /// </summary>
        private readonly NE107EventGroup[] groups;
    }
}
