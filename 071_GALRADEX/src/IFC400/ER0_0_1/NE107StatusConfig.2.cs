using NE107.Lib.Config;

namespace IFC400.ER0_0_1
{
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Assigned only in another part of this partial class; this part only reads it.
        /// </summary>
        private readonly NE107EventGroup[] groups;

        public NE107EventGroup[] EventGroups
        {
            get
            {
                return this.groups;
            }
        }

        /// <summary>
        /// Constant for this device revision; consumers cannot switch the mapping at runtime.
        /// </summary>
        public bool IsGDCMapping
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Constant; this configuration never reports compression.
        /// </summary>
        public bool IsCompressionEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Explicit interface member: returns the same array as the public property, so callers
        /// share one instance and can change its elements.
        /// </summary>
        INE107EventGroup[] INE107StatusConfig.EventGroups
        {
            get
            {
                var result = this.EventGroups;
                return result;
            }
        }
    }
}
