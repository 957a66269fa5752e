using System;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.Services.Events.General;

namespace HMI.Core.Services
{
    /// <summary>
    /// Can be started and stopped. While in state 'running' the service performs cyclic doWork.
    /// </summary>
    public abstract class CyclicService<TContract> : Service<TContract>, ICyclicService where TContract : class, IHmiContract
    {

        /// <summary>
        /// Current state of the service.
        /// </summary>
        public CyclicServiceState State { get; protected set; } = CyclicServiceState.Stopped;

        /// <summary>
        /// Tokenchecking for cancelling
        /// </summary>
        protected CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Used to wait until doWork finsihes
        /// </summary>
        protected AutoResetEvent doWorkEvent = new AutoResetEvent(true);

        /// <summary>
        /// Event to wait onstart
        /// </summary>
        protected ManualResetEvent onStartEvent = new ManualResetEvent(true);

        /// <summary>
        /// Timeout for signalling the doWork task -> 1min
        /// </summary>
        readonly int timeout = 60 * 1000;

        /// <summary>
        /// Contructor...
        /// </summary>
        public CyclicService(IContext context, ServiceFunctionality functionality = ServiceFunctionality.Undefined) : base(context, functionality)
        {
            // The subscription is made in the base constructor, so every derived service follows
            // changes of the auto read mode.
            this.eventAggregator.GetEvent<Events.Settings.AutoReadModeChangedEvent>().Subscribe(OnAutorReadModeChanged);
        }

        /// <summary>
        /// Whether the service starts by itself when the device comes online.
        /// </summary>
        protected virtual bool AutoStart => true;

        /// <summary>
        /// Starts the service when the device comes online in auto read mode.
        /// </summary>
        protected async override Task OnDeviceOnline()
        {
            // the service is only started directly while the auto read mode is active
            if (AutoStart && IsAutoReadMode())
                await Start();
        }

        /// <summary>
        /// Stop the cyclic service
        /// </summary>
        protected async override Task OnDeviceOffline()
        {
            // In manual read mode a running service is not stopped here. It keeps its current
            // state when the device goes offline.
            if (IsAutoReadMode())
                await Stop();

            // The ServiceExit critical arguments are read whenever the service is available, even
            // if it was not running.
            if (IsAvailable)
                await ReadCriticalArguments(CriticalArguments.Trigger.ServiceExit);
        }

        /// <summary>
        /// Waits for the previous doWork to finish, then sets the service running and performs doWork.
        /// </summary>
        private async Task ExecuteDoWorkTask()
        {
            // doWorkEvent starts signalled, so the first run passes straight through. Each later
            // run waits here until the previous DoWork has finished, or until Pause or Stop has
            // set the new state and signalled the event again.
            doWorkEvent.WaitOne();

            // Each run gets a fresh token source, so a token cancelled by Pause or Stop does not
            // carry over into the resumed work. The old source is disposed before it is replaced.
            if (cancellationTokenSource != null) cancellationTokenSource.Dispose();
            cancellationTokenSource = new CancellationTokenSource();

            State = CyclicServiceState.Running;

            try
            {
                await DoWork();
            }
            finally
            {
                // This releases the next run, or a Pause or Stop that is waiting for DoWork to end.
                this.doWorkEvent.Set();
            }
        }

        /// <summary>
        /// The actual cyclic task that must be implemented by derived classes. 
        /// </summary>
        protected abstract Task DoWork();

        /// <summary>
        /// onResume behavior
        /// </summary>
        protected virtual void OnResume()
        {
            this.Logger.Debug(Resources.SERVICE + " '" + GetType().Name + "': " + Resources.WAITING_FOR_CONNECTION, nameof(OnResume));

            try
            {
                // The work runs on a pool thread and is not awaited, so OnResume returns while
                // DoWork keeps running.
                Task.Run(() => ExecuteDoWorkTask());

                // This polls every 500 ms until the work task reports Running. If the device goes
                // offline first, the throw leaves the loop and the exception is only logged below.
                while (State != CyclicServiceState.Running)
                {
                    if (!Context.DeviceAccess.ConnectionState.Online) throw new Exception(Resources.OFFLINE_DURING_STARTING_CYCLIC_SERVICE_TASK);

                    Thread.Sleep(500);
                }
            }
            catch (Exception e)
            {
                // it willl be catch when the device goes offline, so, the user doesnt need to be  notified
                Logger.Error($"{Resources.FailedDoing} {nameof(OnResume)} for '{GetType().Name}': {e}", null, nameof(OnResume));
            }
            Logger.Debug(Resources.SERVICE + $" '{GetType().Name}': " + Resources.CONNECTED, nameof(this.OnResume));
        }

        /// <summary>
        /// onPause behavior
        /// </summary>
        protected virtual Task OnPause()
        {
            this.Logger.Debug($"{Resources.PausingService} '{GetType().Name}'", nameof(this.OnPause));

            if (cancellationTokenSource != null)
            {
                // Cancelling asks the running DoWork to end through its token. DoWork has to watch
                // the token, or the wait below takes the full timeout.
                cancellationTokenSource.Cancel();

                // This waits at most timeout, which is 60 * 1000 ms (one minute). After that the
                // state becomes Paused whether or not DoWork has ended.
                doWorkEvent.WaitOne(timeout);
                State = CyclicServiceState.Paused;
                // Signalling again lets a later ExecuteDoWorkTask start once the service is
                // resumed.
                doWorkEvent.Set();
            }
            else
            {
                State = CyclicServiceState.Paused;
            }

            this.Logger.Debug($"{Resources.PausedService} '{GetType().Name}'", nameof(this.OnPause));

            return Task.CompletedTask;
        }

        /// <summary>
        /// onStop behavior 
        /// </summary>
        protected virtual Task OnStop()
        {
            this.Logger.Debug($"{Resources.StoppingService} '{GetType().Name}'", nameof(this.OnStop));

            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();

                // Unlike pausing, stopping waits with no timeout until DoWork releases the event.
                doWorkEvent.WaitOne();
                State = CyclicServiceState.Stopped;
                doWorkEvent.Set();
            }
            else
            {
                State = CyclicServiceState.Stopped;
            }

            this.Logger.Debug($"{Resources.StoppedService} '{GetType().Name}'", nameof(this.OnStop));

            return Task.CompletedTask;
        }


        /// <summary>
        /// Starts the service. Sets this monitor service to state running.
        /// </summary>
        public async Task<bool> Start()
        {
            this.Logger.Debug($"{Resources.StartingService} '{GetType().Name}'", nameof(this.Start));

            var state = true;

            try
            {
                if (!IsAvailable)
                {
                    this.Logger.Error($"Service '{GetType()}' is not available.", null, nameof(this.Start));
                    return false;
                }

                switch (State)
                {
                    // From Paused, only the work loop is restarted. The ServiceStart critical
                    // arguments are not read again.
                    case CyclicServiceState.Paused:
                        this.Logger.Debug($"{Resources.ResumingService} '{GetType()}'", nameof(this.Start));
                        OnResume();
                        break;
                    case CyclicServiceState.Running:
                        this.Logger.Debug($"Service '{GetType()}' is already running.", nameof(this.Start));
                        // Only this case clears state, so the finally block logs a start failure
                        // only for a service that was already running.
                        state = false;
                        break;
                    case CyclicServiceState.Stopped:
                        this.Logger.Debug($"{Resources.StartingService} '{GetType()}'", nameof(this.Start));
                        await OnStart();
                        break;
                }

                return state;
            }
            finally
            {
                if (!state) 
                    this.Logger.Error($"{Resources.Failed} {Resources.StartingService} '{GetType()}' ({Id}).", null, nameof(this.Start));
                this.Logger.Debug($"{Resources.StartedService} '{GetType().Name}': current state is {this.State}", nameof(this.Start));
            }
        }

        /// <summary>
        /// Pauses the service if it is running.
        /// </summary>
        public async Task Pause()
        {
            // onStartEvent starts signalled and is reset during OnStart. A Pause therefore
            // blocks while an OnStart is in progress.
            onStartEvent.WaitOne();

            this.Logger.Debug($"{Resources.PausingService} '{GetType().Name}'", nameof(this.Pause));

            try {
                if (State != CyclicServiceState.Running)
                {
                    this.Logger.Debug(string.Format("Current state is {0}, service '{1}' is not paused.", State, GetType()), nameof(this.Pause));
                    return;
                }

                await OnPause();
            }
            finally
            {
                this.Logger.Debug($"{Resources.PausedService} '{GetType().Name}': current state is {this.State}.", nameof(this.Pause));
            }
        }

        /// <summary>
        /// Stops this cyclic service if it is running. Suspends doWork and sets this monitor services to state stopped.
        /// </summary>
        public async Task Stop()
        {
            this.Logger.Debug($"{Resources.StoppingService} '{GetType().Name}'", nameof(this.Stop));

            try
            {
                if (State != CyclicServiceState.Running)
                {
                    this.Logger.Debug(string.Format("Current state is {0}, service '{1}' is not stopped.", State, GetType()), nameof(this.Stop));
                    return;
                }

                await OnStop();
            }
            finally
            {
                this.Logger.Debug($"{Resources.StoppedService} '{GetType().Name}': current state is {this.State}.", nameof(this.Stop));
            }
        }

        /// <summary>
        /// onStart
        /// </summary>
        protected virtual async Task OnStart()
        {
            // for services that do not rely on events and online connection is not necessary the event start the service needs to be reset
            onStartEvent.Reset();

            Logger.Debug(Resources.StartingCyclicServiceTask + GetType().Name, nameof(OnStart));

            // State is Running before OnResume is called, so the wait loop in OnResume ends at
            // once. The critical arguments are read with the service already marked as running.
            State = CyclicServiceState.Running;

            await ReadCriticalArguments(CriticalArguments.Trigger.ServiceStart);

            OnResume();

            // Setting this event releases any Pause that is waiting for the start to finish.
            onStartEvent.Set();

            Logger.Debug("Cyclic service task started: " + GetType().Name, nameof(OnStart));
        }

        /// <summary>
        /// Starts or pauses the cyclic service when the auto read mode changes.
        /// </summary>
        /// <param name="isAutoReadmode"></param>
        async void OnAutorReadModeChanged(bool isAutoReadmode)
        {
            if (!IsAvailable)
                return;
            
            // This handler is async void, so any exception from Start or Pause is not seen by the
            // event publisher. Leaving auto read mode pauses the service rather than stopping it.
            if (isAutoReadmode)
                await Start();
            else
                await Pause();
        }
    }

    /// <summary>
    /// Description of cyclic service state.
    /// </summary>
    public enum CyclicServiceState
    {
        Running,
        Paused,
        Stopped
    }
}
