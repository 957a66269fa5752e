/*
 * Pairs one detected feature character with an array of valid production value characters, exposed
 * through get-only properties.
 */
namespace OpticheckDiagnosis.Tests.Devices.Infrastructure
{
    public class CGMap
    {
        public CGMap(char detectedFeature, char[] validProductionValues)
        {
            DetectedFeature = detectedFeature;
            ValidValues = validProductionValues;
        }

        public char DetectedFeature { get; }

        public char[] ValidValues { get; }
    }
}
