namespace HMI.Core.IoCContainer
{
    /// <summary>
    /// Creates a new container with no parent link given.
    /// </summary>
    public interface IIoCContainerFactory
    {
        IIoCContainer CreateIoCContainer();
    }
}
