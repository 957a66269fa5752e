namespace OpticheckDiagnosis.Tests.Level.Optiwave_15xx.NE107.HART
{
    using global::NE107.Lib.Config;

    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Shown code never assigns this field, so EventGroups yields null unless another part of
        /// the partial class fills it.
        /// </summary>
        private readonly NE107EventGroup[] groups;


        /// <summary>
        /// Gets the whole event statuses of device.
        /// </summary>
        public NE107EventGroup[] EventGroups => groups;
    }
}
