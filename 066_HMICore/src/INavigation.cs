/*
 * Opens a function at a node by id and cleans up navigation.
 */
namespace HMI.Core
{
    public interface INavigation
    {
        void Open(string functionId, string nodeId);

        void Cleanup();
    }
}
