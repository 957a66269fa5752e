/*
 * Holds the identification data gathered for a verification run: product, sensor, converter and
 * SIL details.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.Tests.Internationalization;

namespace OpticheckDiagnosis.Tests.Flowmeter
{
    class VerificationData : IVerificationParams
    {
        /// <summary>
        /// These two start as empty strings, while most other string properties start as null.
        /// </summary>
        public string ProductName { get; set; } = "";
        public string SensorName { get; set; } = "";

        public bool SILIoPresent { get; set; }
        public TextResources.ITextResource SILCertification { get; set; }
        public string SensorVNumber { get; set; }

        public string ConverterVNumber { get; set; }
        public string CGDetected { get; set; }
        public string CGProduction { get; set; }
        public string CGRaw { get; set; }
        public uint? ConverterSerial { get; set; }
        /// <summary>
        /// True only when CGDetected, CGProduction and ConverterSerial are all set. CGRaw,
        /// ElectronicRevision and the V-numbers are not required.
        /// </summary>
        public bool ConverterDataValid => (CGDetected != null && CGProduction != null && ConverterSerial != null);
        public string ElectronicRevision { get; set; }
        /// <summary>
        /// This and SystemSerialNumber can be set only within the same assembly.
        /// </summary>
        public bool CGNumbersMismatch { get; internal set; }
        public string SystemSerialNumber { get; internal set; } = "";
    }
}
