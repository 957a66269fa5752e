/*
 * Contract for result types that fill their values in Initialize.
 */
namespace SYSALIX.Library.SpecificResults
{
    public interface ICustomResult
    {
        void Initialize();
    }
}
