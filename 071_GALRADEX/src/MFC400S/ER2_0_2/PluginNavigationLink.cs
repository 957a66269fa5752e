/*
 * Navigation link that names a plugin by its ID, optionally opens it on a new page, and always
 * reports "-1" as its parent ID.
 */
namespace MFC400S.ER2_0_2
{
    using HMI.Core.ContractGeneration;
    using HMI.Core.Services.PluginNavigation.Contract;

    internal class PluginNavigationLink : IPluginNavigationLink
    {
        /// <summary>
        /// ItemId and OpenNewPage remain settable after construction.
        /// </summary>
        public PluginNavigationLink(string pluginId, bool openNewPage = false)
        {
            ItemId = pluginId;
            OpenNewPage = openNewPage;
        }

        public string ParentItemId
        {
            get
            {
                return "-1";
            }
        }

        public string ItemId
        {
            get;
            set;
        }

        public bool OpenNewPage
        {
            get;
            set;
        }
    }
}
