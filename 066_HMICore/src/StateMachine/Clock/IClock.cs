namespace HMI.Core.StateMachine.Clock
{
   using System;

   /// <summary>
   /// Interface to wrap a software clock so that applications can implement
   /// their own clock strategy.  Primarily for unit tests
   /// </summary>
   public interface IClock
      : IDisposable
   {
      /// <summary>
      /// May be raised on a background thread.
      /// </summary>
      event EventHandler OnTimeElapsed;

      #region Public Properties

      IClockConfig Config { get; }

      #endregion

      /// <summary>
      /// Calling Start again restarts the delay instead of adding a second tick.
      /// </summary>
      void Start();

      void Stop();
   }
}
