/*
 * Immutable bundle for one CG feature comparison. It holds a feature map array and a detected and
 * a production character, which match the argument list of CheckCGFeature. It also holds two
 * messages, one for a null outcome and one for a false outcome.
 */
using TextResources;

namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    public readonly struct FeatureDefinition
    {
        public FeatureDefinition(CGMap[] gcMap, char detected, char production, ITextResource isNullMessage, ITextResource isFalseMessage)
        {
            this.GcMap = gcMap;
            this.Detected = detected;
            this.Production = production;
            this.IsNullMessage = isNullMessage;
            this.IsFalseMessage = isFalseMessage;
        }

        public CGMap[] GcMap { get; }
        public char Detected { get; }
        public char Production { get; }
        public ITextResource IsNullMessage { get; }
        public ITextResource IsFalseMessage { get; }
    }
}
