/*
 * Device product families, with Unknown as the default value zero.
 */
namespace OpticheckDiagnosis.Runtime
{
    public enum ProductFamily
    {
        Unknown,
        EMF,
        MASS,
        LEVEL,
    }
}
