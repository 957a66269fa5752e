namespace MFC400S.ER2_0_2
{
    using NE107;
    using NE107.Lib;
    using NE107.Lib.Config.EventGroups;
    using System;
    
    public partial class NE107StatusConfig : NE107.Lib.Config.INE107StatusConfig
    {
        /// <summary>
        /// Never assigned in the shown code, so EventGroups returns null unless another part of
        /// this partial class sets it.
        /// </summary>
        private readonly NE107EventGroup[] groups;

        public NE107EventGroup[] EventGroups
        {
            get {
                return groups;
            }
        }

        public Boolean IsGDCMapping
        {
            get
            {
                return true;
            }
        }

        //compression is false and no other configuration is supported
        public Boolean IsCompressionEnabled
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Explicit interface implementation exposing the concrete array as the interface's element
        /// type; array covariance makes this conversion valid without copying.
        /// </summary>
        NE107.Lib.Config.INE107EventGroup[] NE107.Lib.Config.INE107StatusConfig.EventGroups => EventGroups;
    }

}
