// Stand-in: written for this build; marker type of the data a state machine shares between its states.
namespace HMI.Core.StateMachine
{
    public interface IPayload
    {
    }
}
