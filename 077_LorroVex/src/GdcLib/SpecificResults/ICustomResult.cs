/*
 * Contract for custom result objects, with a single Initialize method.
 */
namespace GdcLib.SpecificResults
{
    public interface ICustomResult
    {
        void Initialize();
    }
}
