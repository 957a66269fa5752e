using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.Events.General;
using HMI.Core.Services.Reporting;
using HMI.Core.Services.Settings.ServiceModel;
using HMI.Core.Utils;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using TextResources;

namespace HMI.Core.Services
{
   /// <summary>
   /// Base class for all services.
   /// </summary>
   public abstract class Service<TContract> : ISnapshotProvider, IService, IReportContentProvider where TContract : class, IHmiContract
   {
      /// <summary>
      /// Delays in milliseconds: 10000 is 10 s and 2000 is 2 s.
      /// </summary>
      public const int WarmstartDelayMilliseconds = 10000;
      public const int FailedTransactionDelayMilliseconds = 2000;

      private readonly IContext context;

      /// <summary>
      /// The event aggregator.
      /// </summary>
      protected IEventAggregator eventAggregator;

      /// <summary>
      /// Indicates, whether the service is available for HMI communication or not.
      /// </summary>
      private bool isAvailable;

      /// <summary>
      /// The object to do DeviceAccessCalls.
      /// </summary>
      private IDeviceCommunication deviceCommunication;

      /// <summary>
      /// The service's id.
      /// </summary>
      private readonly string id;

      /// <summary>
      /// The service's functionality
      /// </summary>
      private readonly ServiceFunctionality functionality;

      /// <summary>
      /// Initializes a new instance of the Service class.
      /// </summary>
      public Service(IContext context, ServiceFunctionality functionality = ServiceFunctionality.Undefined)
      {
         // The type name plus a new Guid makes each instance's id unique, even for several
         // instances of one service type, for example "MyService.3f2a...".
         id = $"{this.GetType().Name}.{Guid.NewGuid()}";
         ActiveTransactionIds = new ObservableCollection<Guid>();
         this.functionality = functionality;

         // A null context still leaves Id, ActiveTransactionIds and Functionality set, but
         // Context, Logger, Contract and DeviceCommunication stay null, so Initialize, Close and
         // reads will fail on such an instance.
         if (context == null)
         {
            return;
         }

         this.deviceCommunication = context.DeviceAccess.DeviceCommunication;
         this.eventAggregator = context.IoCContainer.Resolve<IEventAggregator>();
         this.context = context;
         // Contract is null when the context's contract is not a TContract.
         Contract = context.HmiContract as TContract;
     }

      protected IContext Context => this.context;

      /// <summary>
      /// Gets the Logger.
      /// </summary>
      protected LogLibrary.ILogger Logger => Context.Logger;

      /// <summary>
      /// Gets the DeviceCommunication.
      /// </summary>
      protected IDeviceCommunication DeviceCommunication
      {
         get => this.deviceCommunication;
         set => this.deviceCommunication = value;
      }

      /// <summary>
      /// Gets the Service's id.
      /// </summary>
      public string Id => this.id;

      /// <summary>
      /// Gets the Service's functionality.
      /// </summary>
      public ServiceFunctionality Functionality => this.functionality;

      /// <summary>
      /// Gets a value indicating whether this instance is available.
      /// </summary>
      public bool IsAvailable
      {
         get => this.isAvailable;
         protected set => this.isAvailable = value;
      }

      public TContract Contract { get; }

      public ObservableCollection<Guid> ActiveTransactionIds { get; }

      private readonly List<object> observers = new List<object>();

      /// <summary>
      /// Registers an observer; it is notified for each observer interface it implements.
      /// </summary>
      public void RegisterObserver(object observer)
      {
         lock (observers)
         {
            if (observer != null && !observers.Contains(observer))
            {
               observers.Add(observer);
            }
         }
      }

      public void RemoveObserver(object observer)
      {
         lock (observers)
         {
            observers.Remove(observer);
         }
      }

      /// <summary>
      /// Calls the notification on every registered observer of the given type.
      /// </summary>
      protected void NotifyObservers<TObserver>(Action<TObserver> notification)
      {
         List<TObserver> targets;
         lock (observers)
         {
            targets = observers.OfType<TObserver>().ToList();
         }

         foreach (var observer in targets)
         {
            notification(observer);
         }
      }

      /// <summary>
      /// Indicates whether the type of service requires for bus access.
      /// </summary>
      public virtual bool RequiresLock(Type serviceType)
      {
         // Defaults to true for every service type; overrides may exempt a type from bus locking.
         return true;
      }

      /// <summary>
      /// Initialize this instance.
      /// </summary>
      public async Task<bool> Initialize()
      {
         Logger.Debug($"Initializing service {Id}", nameof(Service<TContract>), 79, "Initialize");
         this.OnInitializing();
         await this.EnableCommunication();
         // Availability is reset after enabling communication, so the service is only marked
         // available once the device is known to be online.
         this.IsAvailable = false;
         // The handler is attached before the online check, so a change that happens after the
         // check is still received.
         this.context.DeviceAccess.ConnectionState.DeviceConnectionStateChanged += this.OnConnectionStateChanged;
         // If warmstart is already finished permit communication.
         if (this.context.DeviceAccess.ConnectionState.Online)
         {
            Logger.Debug($"Online state already set before initialize.", nameof(Service<TContract>), 91, "Initialize");
            // As when going online, IsAvailable is set before OnDeviceOnline, so a cyclic service
            // can start there. No availability event is published on this path.
            this.IsAvailable = true;
            await this.OnDeviceOnline();
         }
         Logger.Debug($"Done initializing service {Id}!", nameof(Service<TContract>), 95, "Initialize");
         return true;
      }

      /// <summary>
      /// Called before the service is initialized. May be overridden to perform custom actions.
      /// </summary>
      public virtual void OnInitializing()
      {
      }

      /// <summary>
      /// Enables communication for this service instance by setting DeviceCommunication.IsEnabled to true.
      /// </summary>
      public virtual Task EnableCommunication()
      {
         Logger.Debug("Enabling communication for service " + this.Id, nameof(Service<TContract>), 106, "EnableCommunication");
         this.DeviceCommunication.IsEnabled = true;
         Logger.Debug("Communication enabled for service " + this.Id, nameof(Service<TContract>), 110, "EnableCommunication");
         return Task.CompletedTask;
      }

      /// <summary>
      /// Disables communication for this service instance by setting DeviceCommunication.IsEnabled to false.
      /// </summary>
      public virtual Task DisableCommunication()
      {
         Logger.Debug($"Disabling communication for service {Id}", nameof(Service<TContract>), 121, "DisableCommunication");
         this.DeviceCommunication.IsEnabled = false;
         // Every transaction in ActiveTransactionIds is cancelled after IsEnabled is set to false.
         // The collection is enumerated directly, so a change to it during the loop will throw.
         foreach (Guid transactionId in this.ActiveTransactionIds)
         {
            DeviceCommunication.Cancel(transactionId);
         }
         Logger.Debug($"Communication disabled for service {Id}", nameof(Service<TContract>), 130, "DisableCommunication");
         return Task.CompletedTask;
      }

      /// <summary>
      /// Closes this instance.
      /// </summary>
      public Task Close()
      {
         Logger.Debug($"Closing service {Id}", nameof(Service<TContract>), 139, "Close");
         this.OnClosing();
         // The handler is detached before communication is disabled, so a late online event cannot
         // re-mark the service available after closing.
         this.Context.DeviceAccess.ConnectionState.DeviceConnectionStateChanged -= this.OnConnectionStateChanged;
         Logger.Debug($"Service {Id} closed!", nameof(Service<TContract>), 145, "Close");
         // The returned task is the one from DisableCommunication, so an override of that method
         // decides when closing completes.
         return this.DisableCommunication();
      }

      /// <summary>
      /// Called when closing the service. May be overridden to perform custom actions.
      /// </summary>
      protected virtual void OnClosing()
      {
      }

      /// <summary>
      /// Called when the Contract is updated.
      /// </summary>
      /// <param name="updatedArguments">The updated arguments.</param>
      public virtual void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
      {
      }

      /// <summary>
      /// Reads all arguments.
      /// </summary>
      /// <returns>The task.</returns>
      public async Task ReadAll()
      {
         await this.DeviceCommunication.ReadAllAsync(this.id);
      }

      /// <summary>
      /// Called when the connection state changed.
      /// May be used by derieved classes to do any required initialization.
      /// </summary>
      /// <param name="online">If set to <c>true</c> the device is online.</param>
      protected virtual async Task OnConnectionStateChanged(bool online)
      {
         Logger.Debug($"OnConnectionStateChanged for service {Id} called with online {online}", nameof(Service<TContract>), 171, "OnConnectionStateChanged");
         if (online)
         {
            // Going online sets IsAvailable before OnDeviceOnline, while going offline clears it
            // only after OnDeviceOffline, so the derived hooks always run while the service is
            // still marked available.
            this.IsAvailable = true;
            await this.OnDeviceOnline();
         }
         else
         {
            await this.OnDeviceOffline();
            this.IsAvailable = false;
         }

         // Published after every state change, in both directions, once the availability flag has
         // been updated.
         this.eventAggregator.GetEvent<ServiceAvailablityChangedEvent>().Publish(this);
      }

      /// <summary>
      /// Called when the device gets online.
      /// May be used by derieved classes to do any required initialization.
      /// </summary>
      protected virtual Task OnDeviceOnline()
      {
         return Task.CompletedTask;
      }

      /// <summary>
      /// Called when the device gets offline.
      /// May be used by derieved classes to do any required deinitialization.
      /// </summary>
      protected virtual Task OnDeviceOffline()
      {
         return Task.CompletedTask;
      }

      private void OnConnectionStateChanged(object sender, DeviceConnectionStateChangedEventArgs e)
      {
         // The handler runs the async state change on the thread pool and does not await it, so
         // the raising thread is not blocked; exceptions from the task are not observed here.
         _ = Task.Run(async () =>
         {
            await this.OnConnectionStateChanged(e.Online);
         });
      }

      #region ISnapshotProvider

      public virtual ITextResource SnapshotName => null; // Snapshot provider module name

      public virtual Task<bool> CanProvideSnapshotData()
      {
         return Task.FromResult(false);
      }

      public virtual Task<(bool success, IEnumerable<IEnumerable<string>> result)> GetSnapshotDataAsync(System.Threading.CancellationToken stopSnapshot)
      {
         return Task.FromResult((false, (IEnumerable<IEnumerable<string>>)null));
      }

      #endregion ISnapshotProvider


      #region IReportContentProvider

      public virtual ITextResource ReportContentProviderName => null;

      public virtual Task<bool> CanProvideReportContent()
      {
         return Task.FromResult(false);
      }

      public virtual Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
      {
         return Task.FromResult((false, (ReportContentProviderData)null));
      }

      #endregion 


      #region IService

      /// <summary>
      /// Ask service to update service jumper parameters.
      /// </summary>
      public virtual Task UpdateSJParameters()
      {
         return Task.CompletedTask;
      }
      #endregion

      /// <summary>
      /// Determines whether the auto read mode is enabled.
      /// </summary>
      protected bool IsAutoReadMode()
      {
         // Defaults to true, so auto read mode is assumed when the settings service cannot be
         // resolved.
         bool isAutoReadMode = true;
         try
         {
            var serviceManager = Context.IoCContainer.Resolve<IServiceManager>();
            // The service reference is disposed at the end of the try block, after the setting has
            // been read.
            using var serviceReference = serviceManager.Get<ISettingsService>(out var settingsService);
            isAutoReadMode = settingsService.IsAutoReadMode();
         }
         catch (ServiceManagerException ex)
         {
            Logger.Error("Unable to get ISettingsService.", ex, nameof(Service<TContract>), 253);
         }

         return isAutoReadMode;
      }

      /// <summary>
      /// Reads or gets the arguments asynchronous.
      /// </summary>
      /// <param name="maxAge">The Maximum age of the read arguments in seconds.</param>
      protected async Task<RequestStatus> ReadAsync(IEnumerable<IArgument> arguments, int maxAge, string pluginId, IList<Guid> transactionIds = null, bool forceValidate = false)
      {
         // Critical arguments are read both before and after the main read; each returns early
         // with success when the contract has no critical dependencies or nothing is registered
         // for that trigger.
         await this.ReadCriticalArguments(CriticalArguments.Trigger.BeforeEachRead);

         // The forceValidate parameter is not passed on. A null pluginId or transactionIds falls
         // back to the service's own id and ActiveTransactionIds.
         var status = await this.deviceCommunication.ReadAsync(arguments, maxAge, pluginId ?? this.id, transactionIds ?? this.ActiveTransactionIds);

         await this.ReadCriticalArguments(CriticalArguments.Trigger.AfterEachRead);
         return status;
      }

      /// <summary>
      /// Checks the specified critical arguments after each read.
      /// </summary>
      public async Task<OperationResult> ReadCriticalArguments(CriticalArguments.Trigger trigger = CriticalArguments.Trigger.OnDemand,
         bool onlyVisibleArguments = false)
      {
         if (Contract is ICriticalDependencies criticalDependencies && criticalDependencies.CriticalArguments != null)
         {
            // A trigger with no entry, or with a null entry, counts as success without any device
            // access.
            if (!criticalDependencies.CriticalArguments.Get(trigger, out var criticalArguments)) return OperationResult.Success();
            if (criticalArguments == null) return OperationResult.Success();

            if (onlyVisibleArguments)
            {
               // The filtered sequence is materialized so that Count and the read below do not
               // re-evaluate the filter.
               criticalArguments = criticalArguments.Where(arg => arg.IsVisible).ToArray();
            }

            // An empty set, including one left empty after visibility filtering, counts as success
            // without a read.
            if (criticalArguments.Count() == 0) return OperationResult.Success();

            var result = await this.deviceCommunication.ReadAsync(criticalArguments, -1, this.id, this.ActiveTransactionIds);
            if (result != RequestStatus.Success)
            {
               // A failed read is logged, and its status is still returned to the caller in the
               // result.
               Logger.Error(id + ": critical arguments not read after trigger: " + trigger);
            }
            return new OperationResult(result);
         }

         return OperationResult.Success();
      }
   }
}
