using Spectrum.Service.Contracts;

namespace Spectrum.Service.Contracts.GDC
{
    /// <summary>
    /// Contract for Spectrum data.
    /// </summary>
    public interface ISpectrumDataContract
    {
        /// <summary>
        /// Gets spectrum request contract.
        /// </summary>
        QuickOperationRequestDataContract RequestDataContract { get; }

        /// <summary>
        /// Gets the Spectrum Information Data Contract.
        /// </summary>
        SpectrumDataInformationContract SpectrumInformation { get; }

        /// <summary>
        /// Gets the Spectrum Blocks Data Contract.
        /// </summary>
        ISpectrumBlocksContract SpectrumBlocks { get; }

        /// <summary>
        /// Gets the AdditionalSpectrum Information Data Contract.
        /// </summary>
        IAdditionalSpectrumInformation AdditionalSpectrumInformation { get; }
    }
}
