/*
 * Implements IPluginNavigationLink as a plain holder of a plugin id and a new-page flag, with a
 * fixed parent id.
 */
using HMI.Core.Services.PluginNavigation.Contract;

namespace IFC400.ER0_0_1
{
    class PluginNavigationLink : IPluginNavigationLink
    {
        public PluginNavigationLink(string pluginId, bool openNewPage = false)
        {
            this.ItemId = pluginId;
            this.OpenNewPage = openNewPage;
        }

        public string ParentItemId
        {
            get
            {
                // Returns "-1" whatever id the link holds.
                return "-1";
            }
        }

        public string ItemId { get; set; }
        public bool OpenNewPage { get; set; }

    }
}
