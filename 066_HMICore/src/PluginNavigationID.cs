/*
 * Wraps one integer navigation number, fixed at construction and not readable afterward.
 */
namespace HMI.Core
{
    public class PluginNavigationID
    {
        private readonly int id;

        public const int ExtendedPluginID = 1000;

        public PluginNavigationID(int id)
        {
            this.id = id;
        }
    }
}
