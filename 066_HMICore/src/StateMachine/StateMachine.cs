using System;
using System.Collections.Generic;
using System.ComponentModel;
using HMI.Core.Resources;
using HMI.Core.StateMachine.Clock;

namespace HMI.Core.StateMachine
{
  /// <summary>
  /// Represents a finite state machine which executes an instance of <see cref="IState"/> and derivatives.
  /// </summary>
  public class StateMachine : IStateMachine
  {
    /// <summary>
    ///   Allows the state machine to provide progress information to the outer application.
    /// </summary>
    /// <remarks>
    ///   <para>
    ///     Some processes might indicate completion in the opinion of the state machine but require more data processing.
    ///     This is a way of providing information to the outer application. The definition of ProgressChanged is the same as
    ///     of a worker thread.
    ///   </para>
    ///   <para>
    ///     In order to frequently update the existing progress bar with real progress information, <see cref="OnProgressChanged"/>
    ///     method should be called upon internal state change.
    ///   </para>
    /// </remarks>
    /// <seealso cref="OnProgressChanged"/>
    public event ProgressChangedEventHandler ProgressChanged;

    private bool stopped;
    private IState initialState;
    private IState currentState;
    private List<IDataProcessor> dataProcessors;
    private IPayload payload;
    private IClock clock;
    private string pluginId;
    private StateMachineStatus status;

    /// <summary>
    ///   An enumerable collection of <see cref="IDataProcessor"/> components.
    /// </summary>
    public IEnumerable<IDataProcessor> AttachedComponents
    {
      get
      {
        return dataProcessors;
      }
    }

    /// <summary>
    /// Indicates whether the state machine is stopped.
    /// </summary>
    public bool IsStopped
    {
      get { return stopped; }
      private set { stopped = value; }
    }


    /// <summary>
    ///   Provides access to an instance of <see cref="IState"/>
    /// </summary>
    public IState CurrentState
    {
      get { return currentState; }
      set
      {
        // While stopped, assignments are silently ignored and the current state stays as it was.
        if (!stopped)
        {
          // Attach new state:
          currentState = value;
          // The null value has already been stored before this throws, so after the exception
          // CurrentState is null until it is set again.
          if (currentState == null)
            throw new Exception(Resource.GetString("StateMachine_CurrentStateNull"));

          // Returning to a state of the initial state's type notifies data processors and restarts
          // the clock. Any other state stops the clock and runs its Act once immediately.
          if (currentState.IsSimilar(initialState))
          {
            // Attach indicators for the new state:
            UpdateAttachments();
            if (Clock != null)
              Clock.Start();
          }
          else
          {
            if (Clock != null)
              Clock.Stop();
            // Run calls Act on the new state, and Act may assign CurrentState again, so
            // transitions can nest recursively within this setter.
            Run();
          }
        }
      }
    }

    /// <summary>
    ///   Provides access to a temporary object placeholder used to perform state machine related operations.
    /// </summary>
    /// <remarks>
    ///   This allows operations to be defined as state machines where <see cref="Payload"/> is used to exchange
    ///   information between
    ///   states.
    /// </remarks>
    public IPayload Payload
    {
      get { return payload; }
      set { payload = value; }
    }
    
    /// <summary>
    /// Provides access to an  <see cref="IClock"/> object.
    /// </summary>
    /// <remarks>
    ///<see cref="Clock"/>can be attached to a State Machine in order to call <see cref="IState.Act"/> 
    ///of the <see cref="CurrentState"/> property in a set period of time. For example, successive calling interval.
    ///</remarks>
    public IClock Clock
    {
      get { return clock; }
      private set { clock = value; }
    }


    /// <summary>
    /// Indicates the status of a state machine.
    /// </summary>
    public StateMachineStatus Status
    {
      get { return status; }
      set { status = value; }
    }

    /// <summary>
    /// Plugin ID which owns the instance of the state machine.
    /// </summary>
    public string PluginId
    {
      get { return pluginId; }
      private set { pluginId = value; }
    }

    #region Control

    /// <summary>
    /// Use this method to initialize instance or to reset all parameters.
    /// </summary>
    /// <param name="initialState">Initial state of the state machine.</param>
    /// <param name="payload">Shared payload between states.</param>
    /// <param name="clock">Optional clock object.</param>
    /// <param name="pluginId">Optional ID of the plugin owning the state machine.</param>
    public void Initialize(IState initialState, IPayload payload, IClock clock = null, string pluginId = null)
    {
      IsStopped = false;
      PluginId = pluginId;
      Payload = payload;
      // In order to avoid multiple subscription when the Initialize method is called multiple times,
      // need unsubscribe first.
      if (this.Clock != null)
        this.Clock.OnTimeElapsed -= OnClockTimeElapsed;
      // The old clock is neither stopped nor disposed here; only its handler is removed.
      this.Clock = clock;
      if (this.Clock != null)
      {
        this.Clock.OnTimeElapsed += OnClockTimeElapsed;
        // The clock starts before dataProcessors and the initial state are set, so a tick that
        // arrives in between sees the previous state, or a null state on first use.
        this.Clock.Start();
      }
      // Re-initializing drops every attached data processor; callers must attach them again.
      dataProcessors = new List<IDataProcessor>();
      // initialState is assigned first, so the IsSimilar check in the setter always matches:
      // processors are notified and the clock started, but Act is not run immediately.
      CurrentState = this.initialState = initialState;
    }

    /// <summary>
    /// Use this method to detach clock object from the state machine.
    /// </summary>
    public void DetachClock()
    {
      if (this.Clock != null)
      {
        this.Clock.OnTimeElapsed -= OnClockTimeElapsed;
        this.Clock = null;
      }
    }
    /// <summary>
    /// An indicator may be attached to the state machine in order to generate visible information of the state
    /// machine's internal state.
    /// </summary>
    /// <remarks>
    /// Generally, the clock object is attached to the state machine. In this way, the state machine will call
    /// the implemented method <see cref="IState.Act" />  periodically. The application of an additional indicator class,
    /// which is also part of your application, can be used to retrieve information about the internal behaviour of the state machine.
    /// Please see the example.
    /// </remarks>
    /// <example>
    /// Example of custom data processor:
    /// <code language="cs">
    ///   // Data Processor retrieving the payload information provided by a state machine.
    ///   class CustomIndicator : IDataProcessor
    ///   {
    ///     // notifies about failure.
    ///     public void NotifyFailure()
    ///     {
    ///       Console.WriteLine(&quot;Failed&quot;);
    ///     }
    ///
    ///     // notifies about success.
    ///     public void NotifySuccess(IPayload payload)
    ///     {
    ///       //Printout the payload property value of PayloadValue
    ///       Console.WriteLine(payload.PayloadValue);
    ///     }
    ///   }
    /// </code>
    /// </example>
    /// <param name="component">Custom object of <see cref="IDataProcessor" />.</param>
    public void Attach(IDataProcessor component)
    {
      // Removing before adding keeps each processor attached once and moves a re-attached one to
      // the end of the notification order.
      dataProcessors.Remove(component);
      dataProcessors.Add(component);
    }

    /// <summary>
    /// Disconnects a custom data processor from the state machine.
    /// </summary>
    /// <param name="component">Custom object of <see cref="IDataProcessor" />.</param>
    public void Detach(IDataProcessor component)
    {
      dataProcessors.Remove(component);
    }

    /// <summary>
    /// Should only be called once per program cycle. Only Clock event should call this method.
    /// </summary>
    public void Run()
    {
      // Runs only the current state of the state machine.
      if (CurrentState == null)
        throw new Exception(Resource.GetString("StateMachine_CurrentStateNull"));

      CurrentState.Act();
    }

    /// <summary>
    ///   Restarts the state machine.
    /// </summary>
    public void Restart()
    {
      // Initialize also clears IsStopped, so this line has no further effect on the result. The
      // same clock object is detached and attached again, and data processors are dropped.
      IsStopped = false;
      // This will let us return to the initial state.
      Initialize(initialState, Payload, Clock, PluginId);
    }

    /// <summary>
    ///   Stops the state machine (prevents further state updates).
    /// </summary>
    public void Stop()
    {
      // Only blocks later CurrentState assignments; the clock keeps ticking and Run keeps calling
      // Act on the current state.
      IsStopped = true;
    }

    /// <summary>
    /// Used by <see cref="IState.Act"/> to indicate a progress information to the outer application through 
    /// invocation of <see cref="ProgressChanged"/> event handler.
    /// </summary>
    /// <param name="percent"><see cref="ProgressChangedEventHandler"/> should take a value between 0 and 100.</param>
    /// <seealso cref="ProgressChanged"/>
    public void OnProgressChanged(int percent)
    {
      // Cache eventHandler as done in .NET worker thread.
      var handler = ProgressChanged;
      // With no subscriber, the progress value is dropped. Status is passed as the user state, so
      // handlers must cast UserState to StateMachineStatus.
      if (handler == null)
        return;
      handler(this, new ProgressChangedEventArgs(percent, Status));
    }
    #endregion

    /// <summary>
    /// Raised by the clock, possibly on a timer thread; a null current state throws there rather
    /// than here.
    /// </summary>
    private void OnClockTimeElapsed(object o, EventArgs args)
    {
      if (CurrentState == null)
        throw new Exception(Resource.GetString("StateMachine_CurrentStateNull"));
      // Runs the current state of the state machine.
      Run();
    }

    /// <summary>
    /// Called when the current state changes in order to notify all attached data processors.
    /// </summary>
    /// <remarks>It is recommmended that all attached components/data precessors be released since they depend on the
    /// <see cref="CurrentState"/> of a state machine.</remarks>
    public void UpdateAttachments()
    {
      foreach (IDataProcessor indicator in dataProcessors)
      {
        // Status is read for each processor in turn, so all processors see the same outcome only
        // if Status is not changed during notification.
        if (Status == StateMachineStatus.Failure) indicator.NotifyFailure();
        else indicator.NotifySuccess(Payload);
      }
    }
  }
}
