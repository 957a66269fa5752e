using HMI.Core.ContractGeneration;


using HMI.Core.Services;

using HMI.Core;
using Spectrum.Service.API;

namespace Spectrum.Service.Contracts.GDC
{
    /// <summary>
    /// Spectrum Service Hmi Contract.
    /// </summary>
    [DependencyContract(DependentOnType = typeof(ISpectrumServiceBaseContract))]
    public interface ISpectrumServiceContract : ISpectrumServiceBaseContract 
    {
        /// <summary>
        /// Trigger to start the measurement operation.  
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> StartOperationTrigger { get; }

        /// <summary>
        /// Status of the measurement operation(Completed or not).
        /// </summary>
        TypedArgument<int> OperationCompleteStatus { get; }

        /// <summary>
        /// Provides the corrected spectrum and spectrum required values received from the device.
        /// </summary>
        ICorrectedSpectrumContract CorrectedSpectrumContract { get; }

        /// <summary>
        /// Provides acheiving, deleting and updateing empty spectrum.
        /// </summary>
        IEmptySpectrumContract EmptySpectrumContract { get; }

        /// <summary>
        /// Arguments to get Spectrum Annotations values. 
        /// </summary>
        ISpectrumAnnotationsContract AnnotationsContract { get; }

        /// <summary>
        /// Unit IDs of all possible length units of the device coming from the service via configuration data to the HMI. 
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit { get; }

        /// <summary>
        /// Providing basedevice length unit which is identified by the HMI's compact contract and sent to the service.
        /// </summary>
        int DeviceLengthUnitId { get; }
    }
}
