/*
 * Wraps one metadata block as a sequence of arguments.
 */
using System.Collections.Generic;
using HMI.Core;

namespace Spectrum.Service.Contracts.GDC
{
    public class SpectrumMetaDataContract
    {
        public SpectrumMetaDataContract(IEnumerable<IArgument> metaDataParams)
        {
            // Copying into a new list keeps later changes to the source out of this block; a null
            // sequence throws here.
            metaDataInformation =new List<IArgument> (metaDataParams);
        }
        private readonly IEnumerable<IArgument> metaDataInformation;
        public IEnumerable<IArgument> MetaDataInformation => metaDataInformation;
        
    }
}
