// Stand-in: written for this build from its caller (ReadBusiness).
namespace Utils.Communication
{
    public delegate void DataReadSuccessfullDelegate(byte[] dataBlock);

    public delegate void DataReadFailedDelegate();
}
