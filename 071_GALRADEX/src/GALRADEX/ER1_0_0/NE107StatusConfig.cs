using System.Linq;
using NE107.Lib.Config;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Provides the NE107 status configuration.
    /// </summary>
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Four event groups in fixed order; only the third carries a value other than
        /// ushort.MaxValue, so consumers must not reorder or drop entries.
        /// </summary>
        private readonly NE107EventGroup[] groups = new NE107EventGroup[] {
            new NE107EventGroup(ushort.MaxValue, ushort.MaxValue, false),
            new NE107EventGroup(ushort.MaxValue, ushort.MaxValue, false),
            new NE107EventGroup(63, ushort.MaxValue, false),
            new NE107EventGroup(ushort.MaxValue, ushort.MaxValue, false),
        };
        public NE107EventGroup[] EventGroups => this.groups;

        public string[] AvailableLanguageKeys => this.groups
            .Where(g => g.MessageEventGroup != null)
            .SelectMany(g => g.MessageEventGroup.Keys)
            .Distinct()
            .ToArray();

        public bool IsGDCMapping => true;

        /// <summary>
        /// Compression is off while GDC mapping is on; both are constants.
        /// </summary>
        public bool IsCompressionEnabled => false;

        /// <inheritdoc />
        NE107.Lib.Config.INE107EventGroup[] INE107StatusConfig.EventGroups => this.EventGroups;
    }
}
