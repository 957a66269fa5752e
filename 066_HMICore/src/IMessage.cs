// Stand-in: written for this build; marker type of the messages handled by MessageDispatcher.
namespace HMI.Core
{
    public interface IMessage
    {
    }
}
