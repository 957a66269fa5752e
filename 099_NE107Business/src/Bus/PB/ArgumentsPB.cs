using HMI.Core;
using HMI.Core.StateMachine;
using NE107.Business.Bus;

namespace NE107.Business.Bus.PB
{
    /// <summary>
    /// Wrapper to handle the relevant Arguments for a Profibus device.
    /// </summary>
    public class ArgumentsPB : NE107Args
    {
        /// <summary>
        /// Gets or sets the mapping type argument.
        /// </summary>
        public TypedArgument<int> StatusMode { get; set; }

        /// <summary>
        /// Gets or sets the mapping (classic) argument.
        /// </summary>
        public IArgument MappingClassic { get; set; }

        /// <summary>
        /// Gets or sets the mapping (condensed) argument.
        /// </summary>
        public IArgument MappingCondensed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether status is mapped on 32 parameters (DP-V1).
        /// </summary>
        public bool IsStatusMappedOn32Params { get; set; }

        /// <summary>
        /// Gets or sets the complete status one parameter.
        /// </summary>
        public IArgument CompleteParamStatus { get; set; }

        /// <summary>
        /// Gets or sets the complete status one parameter 32 params.
        /// </summary>
        public IArgument[] Complete32ParamsStatus { get; set; }

        /// <summary>
        /// Gets the available mapping argument.
        /// </summary>
        public IArgument Mapping 
        {
            get
            {
                // StatusMode 0 selects the classic mapping; every other value selects the
                // condensed one.
                if (this.StatusMode.Value == 0)
                {
                    return this.MappingClassic;
                }

                return this.MappingCondensed;
            }
        }

        /// <summary>
        /// Gets or sets ParamFilterState
        /// </summary>
        public IArgument[] ParamFilterState { get; set; }

        /// <summary>
        /// Gets the current mapping (stored in the devices memory)
        /// </summary>
        /// <returns>The mapping</returns>
        public string GetDiagStatusLink()
        {
            return this.Mapping.Value;
        }

        /// <summary>
        /// Set Mapping related arguments to default.
        /// </summary>
        public override void SetMappingToDefault()
        {
            // Both mapping variants are reset, whichever StatusMode is active.
            this.MappingClassic.Value = this.MappingClassic.DefaultValue;
            this.MappingCondensed.Value = this.MappingCondensed.DefaultValue;
        }
    }
}
