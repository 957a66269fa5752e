/*
 * Product family codes, with Unknown at zero as the enum default.
 */
namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public enum ProductFamily
    {
        Unknown = 0,

        EMF = 1,

        MASS = 2,
    }
}
