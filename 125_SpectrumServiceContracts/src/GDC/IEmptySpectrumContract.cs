using System.Collections.Generic;

using HMI.Core;

namespace Spectrum.Service.Contracts.GDC
{
    /// <summary>
    /// Provides information about the device's empty spectrum and operations regarding to it.
    /// </summary>
    public interface IEmptySpectrumContract
    {
        /// <summary>
        /// Indicates if creation, deletion and extension of empty spectrum is possible. 
        /// </summary>
        TypedArgument<int> IsEmptySpectrumEnable { get; }

        /// <summary>
        /// Provides information about the empty spectrum stored in the device.
        /// </summary>
        ISpectrumDataContract SpectrumData { get; }

        /// <summary>
        /// Gets the mapped value of the operation to be performed when device.
        /// is asked to create a new empty spectrum for the process data variable. 
        /// </summary>
        int CreateNewEmptySpectrumOperationType { get; }

        /// <summary>
        /// Provides arguments to create a new empty spectrum for the process data variable along with its type.
        /// </summary>
        IEnumerable<IArgument> NewEmptySpectrum { get; }

        /// <summary>
        /// Provides arguments to the service to extend the empty spectrum associated with the process data variable.
        /// It will also be used to update the parameters. 
        /// </summary>
        IEnumerable<IArgument> ExtendSpectrum { get; }

        /// <summary>
        /// Provides arguments to the service to and HMI about the from and to distance to be deleted from the empty spectrum.
        /// </summary>
        IEnumerable<IArgument> DeletePartialSpectrum { get; }

        /// <summary>
        /// Gets the mapped value of the operation to be performed when device.
        /// is asked to delete the full empty spectrum associated with the process data variable. 
        /// </summary>
        int DeleteAllEmptySpectrumOperationType { get; }

        /// <summary>
        /// Gets the mapped value of the operation to be performed when device.
        /// is asked to delete the partial empty spectrum associated with the process data variable. 
        /// </summary>
        int DeletePartialEmptySpectrumOperationType { get; }

        /// <summary>
        /// Gets the mapped value of the operation to be performed when device.
        /// is asked to extend the empty spectrum associated with the process data variable. 
        /// </summary>
        int ExtendEmptySpectrumOperationType { get; }

        /// <summary>
        /// Provides arguments to the service and HMI to update the existing spectrum parameters.
        /// </summary>
        public IEnumerable<IArgument> UpdateParameters { get; }
    }
}
