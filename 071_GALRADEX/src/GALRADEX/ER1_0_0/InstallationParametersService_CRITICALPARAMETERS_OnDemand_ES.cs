/*
 * Typed view over four consecutive slots of the shared argument array, Offset through Offset + 3,
 * each exposed as a double-typed argument. Every wrapper is created on the first read of its
 * property and cached. ClassArguments hands them out in slot order: level minimum, level maximum,
 * distance minimum, distance maximum.
 */
namespace GALRADEX.ER1_0_0
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using global::TextResources;

    public class InstallationParametersService_CRITICALPARAMETERS_OnDemand_ES: ContractBase
    {
        public HMI.Core.TypedArgument< double> _Par_31000_LevelMin;
        /// <summary>
        /// Generic factory, so the slot is wrapped with whatever value type is requested; the
        /// property calls it with double. With Offset 10 this reads Arguments[10]. An array shorter
        /// than Offset + 1 makes the index throw IndexOutOfRangeException.
        /// </summary>
        private HMI.Core.TypedArgument< T> CreatePar_31000_LevelMin<T>()
        {
            return  new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset +     0], this.TextResourceManager);

        }
        public HMI.Core.TypedArgument< double> Par_31000_LevelMin
        {
            get => this._Par_31000_LevelMin ?? (this._Par_31000_LevelMin = this.CreatePar_31000_LevelMin<double>());
            // The setter does not replace the cached wrapper. It copies the incoming Value into
            // it, so code already holding the wrapper sees the new value.
            set => this._Par_31000_LevelMin.Value = value.Value;
        }
        public HMI.Core.TypedArgument< double> _Par_31002_LevelMax;
        private HMI.Core.TypedArgument< T> CreatePar_31002_LevelMax<T>()
        {
            return  new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset +     1], this.TextResourceManager);

        }
        public HMI.Core.TypedArgument< double> Par_31002_LevelMax
        {
            get => this._Par_31002_LevelMax ?? (this._Par_31002_LevelMax = this.CreatePar_31002_LevelMax<double>());
            set => this._Par_31002_LevelMax.Value = value.Value;
        }
        public HMI.Core.TypedArgument< double> _Par_31004_DistanceMin;
        private HMI.Core.TypedArgument< T> CreatePar_31004_DistanceMin<T>()
        {
            return  new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset +     2], this.TextResourceManager);

        }
        public HMI.Core.TypedArgument< double> Par_31004_DistanceMin
        {
            get => this._Par_31004_DistanceMin ?? (this._Par_31004_DistanceMin = this.CreatePar_31004_DistanceMin<double>());
            set => this._Par_31004_DistanceMin.Value = value.Value;
        }
        public HMI.Core.TypedArgument< double> _Par_31006_DistanceMax;
        private HMI.Core.TypedArgument< T> CreatePar_31006_DistanceMax<T>()
        {
            // Last of the four slots, which is why StructureLength is 4. A parent placing another
            // contract after this one must start it at Offset + 4.
            return  new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset +     3], this.TextResourceManager);

        }
        public HMI.Core.TypedArgument< double> Par_31006_DistanceMax
        {
            get => this._Par_31006_DistanceMax ?? (this._Par_31006_DistanceMax = this.CreatePar_31006_DistanceMax<double>());
            set => this._Par_31006_DistanceMax.Value = value.Value;
        }
        public InstallationParametersService_CRITICALPARAMETERS_OnDemand_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) :
            base(arguments, environment, textResourceManager) => this.Offset = offset;
        public int Offset { get; }
        public int StructureLength => 4;
        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reading each property here builds its wrapper on the first enumeration; later
                // enumerations return the same instances.
                yield return this.Par_31000_LevelMin;
                yield return this.Par_31002_LevelMax;
                yield return this.Par_31004_DistanceMin;
                yield return this.Par_31006_DistanceMax;
            }
        }
        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }

}
