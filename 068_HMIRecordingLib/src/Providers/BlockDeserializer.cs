/*
 * Turns a stored block back into readable text. The provider header's Id selects which block
 * message type decodes the Base64 data. That message's ToString then gives the result. An
 * unrecognized Id trips a debug assertion and returns an empty string.
 */
using HMI.RecordingLib.Recording;
using HMI.RecordingLib.Providers.Identification;
using HMI.RecordingLib.Providers.Configuration;
using HMI.RecordingLib.Providers.Measurements;
using System.Diagnostics;
using HMI.RecordingLib.Providers.ConversionTable;
using HMI.RecordingLib.Providers.Information;
using HMI.RecordingLib.Providers.Spectrum;

namespace HMI.RecordingLib.Providers {
    public static class BlockDeserializer {
        public static string Deserialize(ProviderHeader header, string serializedData) {
            string result = string.Empty;

            // Each branch compares the Id with one static ProviderHeader instance's Id, and the
            // first match wins. A new block type needs its own branch here, or it falls through to
            // the assertion.
            if (header.Id == ProviderHeader.Identification.Id) {
                // Deserialize returns an empty message for blank input, so a blank payload still
                // yields that type's empty text.
                result = Block<IdentificationBlock>.Deserialize(serializedData).ToString();
            } else if(header.Id == ProviderHeader.Information.Id) {
                result = Block<InformationBlock>.Deserialize(serializedData).ToString();                
            } else if (header.Id == ProviderHeader.Configuration.Id) {
                result = Block<ConfigurationBlock>.Deserialize(serializedData).ToString();
            } else if (header.Id == ProviderHeader.ConversionTable.Id) {
                result = Block<ConversionTableBlock>.Deserialize(serializedData).ToString();
            } else if (header.Id == ProviderHeader.Measurements.Id) {
                result = Block<MeasurementsBlock>.Deserialize(serializedData).ToString();
            } else if (header.Id == ProviderHeader.Spectrum.Id) {
                // SpectrumBlock's ToString produces JSON through the protobuf diagnostic
                // formatter.
                result = Block<SpectrumBlock>.Deserialize(serializedData).ToString();
            } else {
                // Debug.Assert only fires in debug builds. In release builds an unknown Id quietly
                // returns the empty string.
                Debug.Assert(false);
            }

            return result;
        }
    }
}
