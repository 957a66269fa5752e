namespace HMI.Core.StateMachine
{
   using DeviceAccess;

   /// <summary>
   /// Basic state interface with only a single transition function and a
   /// reporting of device access that can be extended
   /// </summary>
   public interface IState
   {
      #region Public Properties

      /// <summary>
      /// Gives the device access the state uses while acting.
      /// </summary>
      IDeviceAccess DeviceAccess { get; }

      // We need a set of argument groups to play arbitrary command value sets.
      IArgumentGroups Arguments { get; }

      /// <summary>
      /// The parent state machine that the state belongs to.
      /// </summary>
      /// 
      /// <remarks>
      /// This is needed so that each state know where to record successful polling 
      /// and also used to store the old status in the state machine before pausing it.
      /// </remarks>
      IStateMachine ParentStateMachine { get; }
      #endregion

      #region Public Methods

      /// <summary>
      /// Called once per clock cycle to do the state's work and choose the next state.
      /// </summary>
      void Act();

      /// <returns>
      /// <c>true</c> if equal or similar to <paramref name="state"/>, <c>false</c>
      /// otherwise.
      /// </returns>
      bool IsSimilar(IState state);

      #endregion
   }
}
