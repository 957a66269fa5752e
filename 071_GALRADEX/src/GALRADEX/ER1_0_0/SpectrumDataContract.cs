/*
 * Bundles spectrum data into one contract: the information block, the spectrum blocks, the quick
 * operation request data and optional additional information. Every value is set once in the
 * constructor and exposed through get-only properties, and AdditionalSpectrumInformation stays
 * null unless a caller passes it.
 */
using Spectrum.Service.Contracts.GDC;

namespace GALRADEX.ER1_0_0
{
    internal class SpectrumDataContract : ISpectrumDataContract
    {
        public SpectrumDataContract(SpectrumDataInformationContract spectrumInformation, ISpectrumBlocksContract spectrumBlocks, QuickOperationRequestDataContract operationRequestDataContract, IAdditionalSpectrumInformation additionalSpectrumInformation = null)
        {
            this.SpectrumInformation = spectrumInformation;
            this.SpectrumBlocks = spectrumBlocks;
            this.RequestDataContract = operationRequestDataContract;
            this.AdditionalSpectrumInformation = additionalSpectrumInformation;
        }

        public SpectrumDataInformationContract SpectrumInformation { get; }

        public QuickOperationRequestDataContract RequestDataContract { get; }

        public ISpectrumBlocksContract SpectrumBlocks { get; }

        public IAdditionalSpectrumInformation AdditionalSpectrumInformation { get; }
    }
}
