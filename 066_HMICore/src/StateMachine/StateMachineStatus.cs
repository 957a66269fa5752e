namespace HMI.Core.StateMachine
{
   /// <summary>
   /// State machine has 5 states: Offline, Active, Successful, Failure, Paused.
   /// </summary>
   public enum StateMachineStatus
   {
      Offline,
      Active,
      Success,
      Failure,
      /// <summary>
      /// Paused keeps the earlier status in the machine so it can resume.
      /// </summary>
      Paused
   }
}
