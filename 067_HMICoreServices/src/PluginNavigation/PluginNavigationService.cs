/*
 * Moves the user interface to a plugin page found by navigation ID through the service contract,
 * optionally queuing a message for that page first. The message overload enqueues through the
 * environment's dispatcher, then calls the plain overload.
 */
using System;
using HMI.Core.Services;
using HMI.Core.Services.PluginNavigation.Contract;
using HMI.Core.Services.PluginNavigation.Messages;

namespace HMI.Core.Services.PluginNavigation
{
    class PluginNavigationService : Service<IPluginNavigationServiceContract>, IPluginNavigationService
    {
        private readonly IMessageDispatcher messageDispatcher;

        public PluginNavigationService(IContext context)
              : base(context, ServiceFunctionality.PluginNavigation)
        {
            messageDispatcher = Context.Environment.MessageDispatcher;
        }

        public bool NavigateTo(INavigation navigation, PluginNavigationID navigationId)
        {
            var link = Contract.GetNavigationLink(navigationId);
            // Runs at most once: a found link opens a new page by its item id, or the item within
            // its parent page; with no link the method returns false.
            while (link != null)
            {
                if (link.OpenNewPage)
                {
                    navigation.Open(link.ItemId, null);
                }
                else
                {
                    navigation.Open(link.ParentItemId, link.ItemId);
                }

                return true;
            }

            return false;
        }

        public bool NavigateTo<T>(INavigation navigation, PluginNavigationID navigationId, T message) where T : IPluginNavigationMessage
        {
            // Breaks after one pass; a null message is skipped, but navigation still happens.
            while (message != null)
            {
                messageDispatcher.EnqueueMessage(message, 60u);
                break;
            }

            return NavigateTo(navigation, navigationId);
        }
    }
}
