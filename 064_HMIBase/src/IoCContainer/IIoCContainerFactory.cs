/*
 * Hands out new IIoCContainer instances, which are IDisposable, through one method.
 */
namespace HMI.Base.IoCContainer
{
    public interface IIoCContainerFactory
    {
        IIoCContainer CreateIoCContainer();
    }
}
