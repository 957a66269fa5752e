namespace HMI.Core.StateMachine.Clock
{
   using System;
   using System.Threading;

   /// <summary>
   /// Generates a clock tick timer.
   /// </summary>
   ///
   /// <remarks>
   /// This class is necessary because different machines may require varying
   /// amounts of time per cycle.
   /// </remarks>
   public class Clock : IClock
   {
      /// <summary>
      /// Created lazily by the first Start and set back to null only by Dispose.
      /// </summary>
      private Timer CycleTimer;

      /// <summary>
      /// Initializes a new instance of the <see cref="Clock"/> class.
      /// </summary>
      public Clock(
         IClockConfig config)
      {
         this.Config = config;
      }

      #region Public Properties

      public IClockConfig Config { get; private set; }

      #endregion

      #region Public Events

      /// <summary>
      /// Occurs when the <see cref="Clock"/> detects a tick.
      /// </summary>
      public event EventHandler OnTimeElapsed;

      #endregion

      #region Public Methods

      /// <summary>
      /// Starts the <see cref="Clock"/> either initially or after a call to <see cref="Stop"/>.
      /// </summary>
      public void Start()
      {
         // Without a config no timer is created and Start silently does nothing.
         if (this.Config == null)
         {
            return;
         }

         if (this.CycleTimer == null)
         {
            // A period of -1 (Timeout.Infinite) makes the timer one-shot, so it fires once per
            // Start and must be restarted to tick again.
            this.CycleTimer = new Timer(
               this.TickTimerCallback,
               null,
               this.Config.CycleRestartMs,
               -1);
         }
         else
         {
            // Stopping first cancels any pending tick before the due time is reset.
            this.Stop();
            // Rearming from the current moment means a Start during a countdown pushes the tick
            // out by the full CycleRestartMs.
            this.CycleTimer.Change(this.Config.CycleRestartMs, -1);
         }
      }

      /// <summary>
      /// Stops the <see cref="Clock"/> after any variation of a call to
      /// <see cref="Start"/>.
      /// </summary>
      public void Stop()
      {
         if (this.CycleTimer == null)
         {
            return;
         }

         // Passing -1 for both due time and period disarms the timer without disposing it, so
         // Start can rearm the same instance.
         this.CycleTimer.Change(-1, -1);
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Raises <see cref="OnTimeElapsed"/> when the timer fires.
      /// </summary>
      private void TickTimerCallback(object state)
      {
         // Copying the delegate first keeps an unsubscribe between the null check and the call
         // from causing a null reference.
         EventHandler handler = this.OnTimeElapsed;
         if (handler != null)
         {
            // Runs on a thread-pool thread, not the thread that called Start, so handlers must
            // marshal to the UI themselves.
            handler(this, new EventArgs());
         }
      }

      #endregion

      #region IDisposable Support

      ~Clock()
      {
         this.Dispose(false);
      }

      /// <summary>
      /// Indicates whether the object has been disposed.
      /// </summary> 
      private bool disposed = false;

      public void Dispose()
      {
         this.Dispose(true);
         GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing)
      {
         if (this.disposed)
         {
            return;
         }

         if (disposing)
         {
            // Dispose of managed resources.
         }

         // The timer is disposed whether called from Dispose or the finalizer, and a second call
         // returns early on the disposed flag.
         if (this.CycleTimer != null)
         {
            this.CycleTimer.Dispose();
         }

         this.CycleTimer = null;

         // Indicate that the object has been disposed.
         this.disposed = true;
      }

      #endregion
   }
}
