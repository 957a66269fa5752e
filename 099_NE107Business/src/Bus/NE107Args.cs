using System.Collections.Generic;
using HMI.Core;
using HMI.Core.StateMachine;
using Components.Contract;
using HMI.Core.ContractGeneration;

namespace NE107.Business.Bus
{
    /// <summary>
    /// Wrapper to handle all needed args.
    /// </summary>
    public abstract class NE107Args : IArgumentGroups
    {
        /// <summary>
        /// Gets or sets a value indicating whether this NE107-PB instance is compression enabled for PB as Category 1/2.
        /// </summary>
        public bool IsCompressionEnabled { get; set; }

        /// <summary>
        /// Gets or sets the Length-Unit
        /// </summary>
        public IArgument LengthUnit { get; set; }

        /// <summary>
        /// Gets or sets the Length-Unit list.
        /// </summary>
        public IEnumerable<IMeasurementUnit> AvailableLengthUnits { get; set; }

        /// <summary>
        /// Gets or sets the Communication_Flags arg.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> CommunicationFlag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Communication_Flags have been read once
        /// </summary>
        public bool CommunicationFlagRead { get; set; }

        /// <summary>
        /// Set Mapping related arguments to default.
        /// </summary>
        public abstract void SetMappingToDefault();
    }
}
