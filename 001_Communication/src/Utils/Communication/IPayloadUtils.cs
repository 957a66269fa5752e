// Stand-in: written for this build from its callers (ReadBusiness, OnlineReadState).
using HMI.Core.StateMachine;

namespace Utils.Communication
{
    public interface IPayloadUtils : IPayload
    {
        byte[] DataBlock { get; }

        void UpdateData(IServiceArguments arguments);
    }
}
