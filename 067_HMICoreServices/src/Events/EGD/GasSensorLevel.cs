

/*
 * Pairs a measured gas level with a flag for whether gas was detected, both held in read-only
 * fields set once by the constructor.
 */
namespace HMI.Core.Services.Events.EGD
{
    public class GasSensorLevel
    {
        private readonly TypedArgument<double> gasLevel;

        private readonly bool gasDetected;

        public TypedArgument<double> GasLevel => this.gasLevel;

        public bool GasDetected => this.gasDetected;

        public GasSensorLevel(TypedArgument<double> gasLevel, bool gasDetected)
        {
            this.gasLevel = gasLevel;

            this.gasDetected = gasDetected;
        }
    }
}
