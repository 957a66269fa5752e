/*
 * Holds one millisecond value, set only by the constructor, which Clock uses as its one-shot
 * timer's delay each time Start is called.
 */
namespace HMI.Core.StateMachine.Clock
{
   /// <summary>
   /// Configuration of a software clock
   /// </summary>
   public class ClockConfig : IClockConfig
   {
      #region Public Properties

      public int CycleRestartMs { get; private set; }

      #endregion

      #region Constructors

      public ClockConfig(
         int cycleRestartMs)
      {
         this.CycleRestartMs = cycleRestartMs;
      }

      #endregion
   }
}
