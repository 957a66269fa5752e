namespace HMI.Core.StateMachine.Clock
{
   /// <summary>
   /// Configuration for the clock.  We currently have only one value in the
   /// configuration, but that may change later.
   /// </summary>
   public interface IClockConfig
   {
      #region Public Properties

      /// <summary>
      /// Milliseconds to wait before each tick.
      /// </summary>
      int CycleRestartMs { get; }

      #endregion
   }
}
