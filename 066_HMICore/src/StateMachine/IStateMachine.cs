namespace HMI.Core.StateMachine
{
   using HMI.Core.StateMachine.Clock;
   using System.Collections.Generic;

   /// <summary>
   /// Tool to support the building of components that implement a state machine
   /// which manages a time cycle.
   /// </summary>
   ///
   /// <remarks>
   /// This is primarily written to support the ability to run unit tests
   /// against the core application.
   /// </remarks>
   public interface IStateMachine
   {
      string PluginId { get; }

      event System.ComponentModel.ProgressChangedEventHandler ProgressChanged;

      #region Public Properties

      bool IsStopped { get; }

      /// <summary>
      /// Settable so that states can hand over to the next state.
      /// </summary>
      IState CurrentState { get; set; }

      IClock Clock { get; }

      StateMachineStatus Status { get; set; }

      IPayload Payload { get; set; }

      IEnumerable<IDataProcessor> AttachedComponents { get; }

      #endregion

      #region Public Methods

      /// <summary>
      /// Clock and plugin id are optional, so a machine can run without its own timer.
      /// </summary>
      void Initialize(
         IState initialState,
         IPayload payload,
         IClock clock = null,
         string pluginId = null);

      /// <summary>
      /// Releases the clock so ticks no longer drive this machine.
      /// </summary>
      void DetachClock();

      void Attach(
         IDataProcessor component);

      void Detach(
         IDataProcessor component);

      /// <summary>
      /// Components attached or detached are applied here rather than immediately.
      /// </summary>
      void UpdateAttachments();

      void Run();

      void Restart();

      void Stop();

      void OnProgressChanged(int percent);

      #endregion
   }
}
