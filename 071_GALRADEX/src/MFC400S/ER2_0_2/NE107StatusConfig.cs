using NE107.Lib;
using NE107.Lib.Config;

namespace MFC400S.ER2_0_2
{
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Event groups for this model and firmware release, fixed after construction.
        /// </summary>
        private readonly NE107EventGroup[] groups;
    }
}
