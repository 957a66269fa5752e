/*
 * Factory contract whose single method creates an IKBle demo instance.
 */
namespace MIRETO.Services.Infrastructure
{
    using LorroVex.Application.Interfaces;

    public interface IDemoFactory
    {
        IKBle CreateLorroVexDemo();
    }
}
