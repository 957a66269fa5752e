using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using System;
using System.Collections.Generic;

namespace FactoryDefaults.Service.Contract.HMI {

    /// <summary>
    /// Status of the reset to factory defaults operation
    /// </summary>
    public enum FactoryDefaultsOperationStatus {
        /// <summary>
        /// The numeric values are part of the contract, since MapOperationStatus converts the raw
        /// OperationRequestStatus integer into these members; renumbering changes how existing
        /// codes are read.
        /// </summary>
        InProgress = 0,
        Succeeded = 1,
        /// <summary>
        /// Succeeded and Failed are terminal states, while InProgress is the only value that means
        /// the reset has not finished.
        /// </summary>
        Failed = 2
    }

    /// <summary>
    /// Implementations expose the reset trigger, its progress code and the settings to
    /// resynchronise; an empty ParametersToSync means every parameter must be resynchronised.
    /// </summary>
    public interface IFactoryDefaultServiceContract : IServiceHmiContract {

        /// <summary>
        /// Indicates that the Factory Defaults operation is completed
        /// - In Progress
        /// - Success
        /// - Failure
        ///
        /// </summary>
        TypedArgument<int> OperationRequestStatus { get; }

        /// <summary>
        /// Initiates reset of settings to factory default values
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> StartResetToFactory { get; }

        /// <summary>
        /// Returns a list of parameters that need to be synch.
        ///
        /// Empty list means to sync all the parameters.
        /// Arguments are created by the implementors of this service for a given variant
        /// </summary>
        IEnumerable<IArgument> ParametersToSync { get; }

        /// <summary>
        /// Converts an OperationRequestStatus into a more readable enum
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        FactoryDefaultsOperationStatus MapOperationStatus(int value);

        /// <summary>
        /// Gets the minimum required access role prior to setting the parameters
        /// </summary>
        public AccessRole MinimumRequiredAccessRole { get; }

        /// <summary>
        /// Gets the reset to defaults operation status
        /// </summary>
        public int ResetToDefaultsOperationType { get; }
    }
}
