/*
 * Describes a spectrum by a block count and a spectrum size, both fixed at construction, plus a
 * list of metadata blocks that grows with each call to AddMetaDataContractParemetsr.
 */
using System.Collections.Generic;
using HMI.Core;

namespace Spectrum.Service.Contracts.GDC
{
    public class SpectrumDataInformationContract
    {
        public List<SpectrumMetaDataContract> metaDataBlocks = new List<SpectrumMetaDataContract>();

        public SpectrumDataInformationContract(TypedArgument<int> nrOfBlocks, TypedArgument<int> spectrumSize)
        {
            numberOfDataBlocks = nrOfBlocks;
            this.spectrumSize = spectrumSize;
        }

        private readonly TypedArgument<int> numberOfDataBlocks;
        public TypedArgument<int> NumberOfDataBlocks => numberOfDataBlocks;

        private readonly TypedArgument<int> spectrumSize;
        public TypedArgument<int> SpectrumSize => spectrumSize;

        public IEnumerable<SpectrumMetaDataContract> MetaDataBlocks => metaDataBlocks;

        public void AddMetaDataContractParemetsr(IEnumerable<IArgument> parameters)
        {
            // Each call appends one new block; nothing compares the list's length with
            // NumberOfDataBlocks, so they can differ.
            metaDataBlocks.Add(new SpectrumMetaDataContract(parameters));
        }
    }
}
