// Stand-in written from the generated contracts' calls: identifies the HMI element that uses a
// parameter, handed to the binder commands of a contract.
namespace HMI.Core
{
    public class HmiElementUserReference
    {
    }
}
