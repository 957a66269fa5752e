/*
 * Factory delegate that builds an object from the container passed in.
 */
namespace HMI.Core.IoCContainer
{
    public delegate object FactoryFunc(IIoCContainer container);
}
