/*
 * Mutable record of one converter's identification results. ConverterDataValid is true only when
 * both CG strings and the converter serial are set, and DetermineAttributes checks it before using
 * those values. CGNumbersMismatch and SystemSerialNumber have internal setters, and the product,
 * sensor and system serial strings default to empty.
 */
using OpticheckDiagnosis.TestFramework;
using TextResources;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    internal class VerificationData : IVerificationParams
    {
        public string ProductName { get; set; } = "";
        public string SensorName { get; set; } = "";
        public bool SILIoPresent { get; set; }
        public ITextResource SILCertification { get; set; }
        public string SensorVNumber { get; set; }
        public string ConverterVNumber { get; set; }

        public string CGDetected { get; set; }
        public string CGProduction { get; set; }
        public string CGRaw { get; set; }

        public string ElectronicRevision { get; set; }
        public uint? ConverterSerial { get; set; }

        public bool ConverterDataValid => CGDetected != null && CGProduction != null && ConverterSerial != null;

        public bool CGNumbersMismatch { get; internal set; }

        public string SystemSerialNumber { get; internal set; } = "";
    }
}
