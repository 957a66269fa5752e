namespace HMI.Core.StateMachine
{
   /// <summary>
   /// Interface for attaching a component to a state machine
   /// </summary>
   ///
   /// <remarks>
   /// When a component wants to use notification of success or failure, it
   /// implements this interface.
   /// </remarks>
   public interface IDataProcessor
   {
      #region Public Properties

      /// <summary>
      /// The machine this component is attached to.
      /// </summary>
      IStateMachine StateMachine { get; }

      #endregion

      /// <summary>
      /// Notifies components that the state machine has terminated successfully
      /// </summary>
      bool NotifySuccess(
         IPayload payload);

      /// <summary>
      /// Notifies components that the state machine has terminated
      /// unsuccessfully
      /// </summary>
      bool NotifyFailure();
   }
}
