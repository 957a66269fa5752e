using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.Events;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.TransactionStaging;
using HMI.Controls.Mobile.Controls.Popup;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Internationalization;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.DeviceModel.Communication;
using HMI.Runtime.Mobile.Utils;
using LogLibrary;
using Microsoft.Maui.ApplicationModel;
using Prism.Events;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Navigation
{
    /// <summary>
    /// Abstract base class for mobile plugins, serves as a basic for devices.
    /// </summary>
    public abstract class MobilePlugin : IMobilePlugin
    {
        /// <summary>
        /// Communication subscriptions for the monitored service. They are replaced on every
        /// MonitorServiceCommunication call and released on Close.
        /// </summary>
        SubscriptionToken comStartedToken;

        SubscriptionToken comEndedToken;

        /// <summary>
        /// Set while Unlock runs, so a second call during that time returns at once.
        /// </summary>
        bool unlocking;

        /// <summary>
        /// The first node is the visible view. New views are added at the front, so going back
        /// removes from the front.
        /// </summary>
        private readonly LinkedList<IMobileView> viewHistory = new LinkedList<IMobileView>();

        /// <summary>
        /// Count of communications in progress. The progress bar starts only when this goes from 0
        /// to 1.
        /// </summary>
        private int comEventCounter;

        private bool pluginClosed;

        private readonly ConcurrentDictionary<Type, IServiceReference> serviceRefs = new ConcurrentDictionary<Type, IServiceReference>();

        private HMIControlsMobileTexts translations;

        private EventManager eventManager;

        /// <summary>
        /// ID of the plugin instance
        /// </summary>
        public string PluginId { get; } = Guid.NewGuid().ToString();

        /// <summary>
        /// Gets or sets the number of time a communication events must be repeated in order to fire.
        /// </summary>
        /// 
        /// <remarks>
        /// Frequently required to overcome the communication feedback when not expected.
        /// </remarks>
        protected int CommunicationEventCoalescingNumber { get; set; } = 1;

        /// <summary>
        /// Occurs when the current view changes.
        /// </summary>
        public event EventHandler CurrentViewChanged;

        /// <summary>
        /// Occurs when the availability of unwritten data changes.
        /// <para>
        /// The EventArgs value is <c>true</c>, if the current unsaved data is available; otherwise <c>false</c>.
        /// </para>
        /// </summary>
        public event EventHandler<bool> UnwrittenDataChanged;

        /// <summary>
        /// Occurs when the access mode was changed.
        /// </summary>
        public event EventHandler<PluginAccessMode> AccessModeChanged;

        /// <summary>
        /// Provides relevant runtime informations about the in which the plugin is running.
        /// </summary>
        public IContext Context { get; private set; }

        /// <summary>
        /// Provides access to available services
        /// </summary>
        public IServiceManager ServiceManager { get; private set; }

        /// <summary>
        /// Provides access to the session service
        /// </summary>
        public ISessionService SessionService { get; private set; }

        /// <summary>
        /// Provides access to the current logger
        /// </summary>
        public ILogger Logger => Context?.Logger;

        /// <summary>
        /// Gets the currently visible view.
        /// </summary>
        /// 
        /// <value>
        /// The current view. May be null.
        /// </value>
        public IMobileView CurrentView => viewHistory.First?.Value;

        /// <summary>
        /// Gets a value indicating whether NAMUR information is available.
        /// </summary>
        public virtual bool HasNamurInfo => true;

        /// <summary>
        /// Gets a value indicating whether the unwritten changes to credentials or parameter are available.
        /// </summary>
        /// 
        /// <value>
        /// <c>true</c> if there are unsaved changes to credentials or parameters; otherwise, <c>false</c>.
        /// </value>
        public bool HasUnwrittenData { get; private set; }

        /// <summary>
        /// Gets the transaction stage.
        /// </summary>
        /// 
        /// <value>
        /// The current transaction stage.
        /// </value>
        public IStage TransactionStage { get; private set; }

        public int ExpectedCloseTimeoutMilliseconds { get; }

        /// <summary>
        /// Asynchronously navigates one (or all views) back in the view history stack.
        /// </summary>
        /// 
        /// <param name="gotoFirstView">
        /// If set to <c>true</c>, navigates back to the initial page (no matter, if the current view is not the top most page); 
        /// otherwise navigate back one step (if possible).
        /// </param>
        /// 
        /// <param name="refreshView">
        /// If set to <c>true</c>, the destination view is going to refresh his content.
        /// </param>
        /// 
        /// <returns>
        /// A task representing the asynchronous navigate back operation.
        /// </returns>
        public async Task<bool> NavigateBackAsync(bool gotoFirstView = false, bool refreshView = false)
        {
            // With zero or one view there is nothing to go back to, so this returns false without
            // touching the history.
            if (viewHistory.Count <= 1)
            {
                return await Task.FromResult(false);
            }

            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            // The history and the view callbacks are only changed on the main thread.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                // After Close this returns without touching the disposed views.
                if (pluginClosed)
                {
                    return;
                }

                var curNode = viewHistory.First;
                bool first = true;

                while (curNode != null)
                {
                    var next = curNode.Next;
                    viewHistory.Remove(curNode);

                    // Only the view that was on screen gets OnViewDissapearing. Views skipped
                    // during a rewind are just removed.
                    if (first) { 
                        await curNode?.Value?.OnViewDissapearing(); 
                        first = false;
                    }
                        
                    // Without gotoFirstView, one view is removed. With it, removal stops once only
                    // the last view is left, so [C, B, A] ends as [A].
                    if (!gotoFirstView || (next == viewHistory.Last))
                    {
                        break;
                    }

                    curNode = next;
                }

                // The new front view appears only after all removals, and then listeners are told
                // the view changed.
                await viewHistory.First?.Value.OnViewAppearing(refreshView);

                CurrentViewChanged?.Invoke(this, EventArgs.Empty);
                tcs.SetResult(true);
            });

            return await tcs.Task;
        }

        /// <summary>
        /// Asynchronously navigates to a specified dialog-type view.
        /// </summary>
        /// 
        /// <param name="destinationView">
        /// The destination view.
        /// </param>
        /// 
        /// <param name="clearHistory">
        /// If set to <c>true</c>, the view stack is going to be cleared; otherwise not.
        /// </param>
        /// 
        /// <returns>
        /// A task representing the asynchronous navigation operation.
        /// </returns>
        public async Task NavigateToAsync(IMobileView destinationView, bool clearHistory = false)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            MainThreadInvokerHelper.BeginInvokeOnMainThread(async () =>
            {
                if (pluginClosed)
                {
                    return;
                }

                var currentView = viewHistory.First?.Value;

                if (currentView != null)
                {
                    // The old view is told it is going before the new one goes in front of it.
                    await currentView.OnViewDissapearing();
                }
                currentView = viewHistory.AddFirst(destinationView).Value;
                // The view model is initialised before the view appears, and CurrentViewChanged
                // fires after both.
                await currentView.InitializeViewModel();
                await currentView.OnViewAppearing(false);
                CurrentViewChanged?.Invoke(this, EventArgs.Empty);

                // The older views are cut only after the destination is shown, leaving it as the
                // only entry.
                if (clearHistory)
                {
                    LinkedListNode<IMobileView> curNode = viewHistory.First.Next;
                    while (curNode != null)
                    {
                        LinkedListNode<IMobileView> next = curNode.Next;
                        viewHistory.Remove(curNode);
                        curNode = next;
                    }
                }

                tcs.SetResult(true);
            });

            await tcs.Task;
        }
        
        public NavigationInfo NavigationInfo { get; set; }
        

        /// <summary>
        /// The current view decides how to handle back. With no view the result is false, meaning
        /// not handled.
        /// </summary>
        public async Task<bool> OnBackPressedAsync(bool requestFullRewind)
        {
            if (CurrentView != null)
            {
                return await CurrentView.OnBackPressed(requestFullRewind);
            }

            return await Task.FromResult(false);
        }

        /// <summary>
        /// Initializes a plugin in different context than it was running in before (even if it was running) .
        /// 
        /// <remarks>
        /// Some plugins can run also on device too, for example the Web HMI, but in mobile app we want to run
        /// these plugins in a bit different way, also because it is running only if the mobile app is in shown state,
        /// not in background.
        /// </remarks>
        /// </summary>
        public bool InitializeInDifferentContext(IContext pluginContext, IContext otherContext)
        {
            return false;
        }

        /// <summary>
        /// Initializes the plugin.
        /// </summary>
        /// 
        /// <param name="context">
        /// This context.
        /// </param>
        /// 
        /// <remarks>
        /// This should called exactly once after the plugin instance is created. And it has to be called before calling the <see cref="MobilePlugin"/>.<c>Open()</c> method.
        /// </remarks>
        protected virtual bool InitializeInternal(IContext context)
        {
            return true;
        }

        /// <summary>
        /// Initializes the plugin.
        /// </summary>
        /// 
        /// <param name="context">
        /// This context.
        /// </param>
        /// 
        /// <returns>
        /// True, if successful; otherwise false.
        /// </returns>
        /// 
        /// <remarks>
        /// This should called exactly once after the plugin instance is created. And it has to be called before calling the <see cref="MobilePlugin"/>.<c>Open()</c> method.
        /// </remarks>
        public bool Initialize(IContext context)
        {
            Context = context;

            // Attaching to the event manager is what makes the [EventSubscription] methods below
            // receive events.
            eventManager = context.IoCContainer.Resolve<EventManager>();
            eventManager.Attach(this);

            ServiceManager = context.IoCContainer.Resolve<IServiceManager>();

            SessionService = context.IoCContainer.Resolve<ISessionService>();

            // Each Initialize starts with a new, empty transaction stage.
            TransactionStage = new DeviceTransactionStage();
            translations = context.TextResourceManager.HMIControlsMobileTexts();
            return InitializeInternal(context);
        }

        /// <summary>
        /// Notifies the plugin to open and become visible.
        /// </summary>
        public async Task StartAsync()
        {
            // Tracking of unwritten data starts here, before the plugin's own start logic runs.
            TransactionStage.StageChanged += OnStageChanged;
            await OnStarted();
        }

        /// <summary>
        /// Starts the plugin without waiting for its start logic to finish.
        /// </summary>
        void IPlugin.Start()
        {
            _ = StartAsync();
        }

        /// <summary>
        /// Starts closing the plugin. actionCompleted learns whether closing ended within
        /// timeoutMilliseconds (0 means no limit).
        /// </summary>
        bool IPlugin.Close(Action<bool> actionCompleted, int timeoutMilliseconds)
        {
            if (pluginClosed)
            {
                return false;
            }

            Task closing = Close();
            if (actionCompleted != null)
            {
                Task waiting = timeoutMilliseconds > 0 ? Task.WhenAny(closing, Task.Delay(timeoutMilliseconds)) : closing;
                waiting.ContinueWith(_ => actionCompleted(closing.IsCompletedSuccessfully), TaskScheduler.Default);
            }

            return true;
        }

        public async Task Close()
        {
            // Events and communication monitoring stop first, and pluginClosed is set, so queued
            // navigation does nothing on views that are about to be disposed.
            eventManager.Dispose();
            StopServiceCommunicationMonitor();
            pluginClosed = true;
            // Staged changes are dropped on close, not committed.
            if (HasUnwrittenData)
            {
                DiscardUnwrittenData();
            }

            // The disappearing call is started but not awaited, so disposal can begin before it
            // finishes.
            viewHistory.First?.Value?.OnViewDissapearing().ConfigureAwait(false);

            foreach (var v in viewHistory)
            {
                await v.DisposeAsync();
            }

            // The history is cleared only after every view has been disposed.
            viewHistory.Clear();

            ReleaseServices();

            // Context and the stage are cleared last, because the steps above still use them.
            Context = null;

            TransactionStage = null;
        }

        /// <summary>
        /// Causes the view to refresh his displayet content.
        /// </summary>
        public async Task Unlock()
        {
            if (unlocking)
            {
                return;
            }

            unlocking = true;

            if (CurrentView != null)
            {
                await CurrentView.Unlock();
            }

            unlocking = false;
        }
        
        [EventSubscription(typeof(PluginAccessModeChanged))]
        public void OnPluginAccessModeChanged(PluginAccessMode accessMode)
        {
            AccessModeChanged?.Invoke(this, CurrentView?.AccessMode ?? accessMode);
        }

        [EventSubscription(typeof(SessionAccessRoleChangedEvent))]
        public void OnAccessRoleRead(IAccessRoleInfo accessRoleInfo)
        {
            // Shows a 3000 ms info notification with the name of the new role. If no notification
            // service resolves, nothing is shown.
            DependencyService.Resolve<INotificationService>()?.ShowNotificationAsync(
                string.Format(translations.AccessRoleChangedMessage.Value, accessRoleInfo.Name.Value),
                NotificationLevel.Info,
                3000);
        }

        /// <summary>
        /// Monitors communication for the supplied service.
        /// </summary>
        /// 
        /// <typeparam name="TService">
        /// The type of the service that is going to be monitored.
        /// </typeparam>
        protected void MonitorServiceCommunication<TService>() where TService : class, IService
        {
            // Only one service is monitored at a time, so the previous subscriptions are dropped
            // first.
            comStartedToken?.Dispose();
            comEndedToken?.Dispose();

            try
            {
                // The service reference is only held long enough to read its Id. Events are then
                // filtered by that Id.
                using (ServiceReference<TService> service = ServiceManager.Get<TService>())
                {
                    string serviceId = service.Service.Id;

                    // Handlers run on the publisher thread, and only for events whose payload
                    // matches the service Id.
                    comStartedToken = Context.IoCContainer.Resolve<IEventAggregator>().GetEvent<CommunicationStartedEvent>().Subscribe(
                        OnCommunicationStarted, ThreadOption.PublisherThread,
                        true, payload => AllowCommunication(payload, serviceId));

                    comEndedToken = Context.IoCContainer.Resolve<IEventAggregator>().GetEvent<CommunicationEndedEvent>().Subscribe(
                        OnCommunicationEnded, ThreadOption.PublisherThread, true,
                        payload => AllowCommunication(payload, serviceId));
                }
            }
            catch
            {
                // On failure the old subscriptions are already disposed, so no communication is
                // tracked afterwards.
                Logger.Error("Failed to monitor communication.");
                return;
            }
        }

        private bool AllowCommunication(string payload, string serviceId)
        {
            // The match ignores case, so "ABC" and "abc" are the same service.
            return string.Compare(payload, serviceId, true) == 0;
        }

        private void OnCommunicationStarted(string communicationId)
        {
            // The progress bar starts only for the first of overlapping communications, and only
            // if the current view has one.
            if (comEventCounter == 0 && CurrentView != null && CurrentView.ToolbarConfig.HasProgressBar)
            {
                CurrentView.ToolbarConfig.AnimateProgressBar();
            }
            
            System.Threading.Interlocked.Increment(ref comEventCounter);
        }

        private void OnCommunicationEnded(string communicationId)
        {
            System.Threading.Interlocked.Decrement(ref comEventCounter);

            // Ends without a matching start are reset to zero, so the next start still counts as
            // the first one.
            if (comEventCounter < 0)
            {
                System.Threading.Interlocked.Exchange(ref comEventCounter, 0);
            }
        }

        private void StopServiceCommunicationMonitor()
        {
            comStartedToken?.Dispose();
            comEndedToken?.Dispose();
            comStartedToken = null;
            comEndedToken = null;
        }

        private void OnStageChanged(object sender, EventArgs e)
        {
            // HasUnwrittenData mirrors whether the stage holds any entries, and listeners get the
            // new value.
            HasUnwrittenData = !TransactionStage.IsEmpty;
            UnwrittenDataChanged?.Invoke(this, HasUnwrittenData);
        }

        /// <summary>
        /// Asynchronously save unwritten data.
        /// </summary>
        public async Task SaveUnwrittenDataAsync()
        {
            // Listeners are told there is nothing unsaved before the commit runs.
            UnwrittenDataChanged?.Invoke(this, false);
            await TransactionStage.Commit();
        }

        /// <summary>
        /// Discard unwritten data.
        /// </summary>
        public void DiscardUnwrittenData()
        {
            TransactionStage.RemoveAll();
        }

        /// <summary>Retrieves the service of the supplied type.</summary>
        /// <returns>Service of the supplied type.</returns>
        /// <typeparam name="TService">Service to retrieve.</typeparam>
        public TService GetService<TService>() where TService : class, IService
        {
            // One reference per service type is cached and reused until Close releases it.
            if (!serviceRefs.TryGetValue(typeof(TService), out var s))
            {
                s = ServiceManager.Get<TService>(null, null);
                serviceRefs[typeof(TService)] = s;
            }
            
            return s.Service as TService;
        }
        
        void ReleaseServices()
        {
            foreach (var s in serviceRefs.Values)
            {
                s?.Dispose();
            }
            // After this, the next GetService call fetches a new reference.
            serviceRefs.Clear();
        }

        protected abstract Task OnStarted();
    }
}
