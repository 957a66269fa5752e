/*
 * Carries a plugin navigation target: ItemId takes the given plugin id, ParentItemId is fixed at
 * "-1", and OpenNewPage defaults to false.
 */
using HMI.Core.Services.PluginNavigation.Contract;

namespace GALRADEX.ER1_0_0
{
    internal class PluginNavigationLink : IPluginNavigationLink
    {
        public PluginNavigationLink(string pluginId, bool openNewPage = false)
        {
            ItemId = pluginId;
            OpenNewPage = openNewPage;
        }

        public string ParentItemId { get; } = "-1";

        public string ItemId { get; set; }

        public bool OpenNewPage { get; set; }
    }
}
