// Stand-in: written for this build; marker type of the argument set a state works on.
namespace HMI.Core.StateMachine
{
    public interface IArgumentGroups
    {
    }
}
