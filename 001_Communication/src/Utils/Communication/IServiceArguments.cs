// Stand-in: written for this build from its callers (ReadBusiness, ReadStartState, OnlineReadState, NE107 contracts).
using HMI.Core;
using HMI.Core.StateMachine;

namespace Utils.Communication
{
    public interface IServiceArguments : IArgumentGroups
    {
        IArgument[] GetReadableArguments();
    }
}
