/*
 * Bundles one HartSpectrumSettings with two byte arrays, passed in as transmission and reception
 * data, so they travel together as a single object. All three references are read-only after
 * construction.
 */
using System;

namespace Spectrum.Service.Hart
{
    internal class SpectrumDataSet
    {
        private readonly HartSpectrumSettings configuration;
        private readonly byte[] primaryBytes;
        private readonly byte[] secondaryBytes;

        /// <summary>
        /// Rejects a null argument in parameter order, so when several are null the exception names
        /// the first. The arrays are stored as given, not copied, so later changes by the caller
        /// show through PrimaryBytes and SecondaryBytes.
        /// </summary>
        public SpectrumDataSet(HartSpectrumSettings parameters, byte[] transmissionData, byte[] receptionData)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            configuration = parameters;
            if (transmissionData == null)
            {
                throw new ArgumentNullException("transmissionData");
            }
            primaryBytes = transmissionData;
            if (receptionData == null)
            {
                throw new ArgumentNullException("receptionData");
            }
            secondaryBytes = receptionData;
        }

        public HartSpectrumSettings Configuration
        {
            get
            {
                return configuration;
            }
        }

        public byte[] PrimaryBytes
        {
            get
            {
                return primaryBytes;
            }
        }

        public byte[] SecondaryBytes
        {
            get
            {
                return secondaryBytes;
            }
        }
    }
}
