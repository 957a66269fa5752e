namespace HMI.Core.Compat.DeviceAccess
{
   /// <summary>
   /// Defines a generic request for device data access
   /// </summary>
   public interface IDirectDeviceAccessRequest
   {
      #region Public Properties

      /// <summary>
      /// Tells the handler whether the request fetches device data or sends it.
      /// </summary>
      DirectDeviceAccessRequestTransactionType TransactionType
      {
         get;
      }

      /// <summary>
      /// Additional data to be passed with a message
      /// </summary>
      ///
      /// <remarks>
      /// This is intended for information that's not strictly governed by the
      /// protocol as described by the Function Code in the case of a Modbus
      /// transaction.  Currently this field is a string.  However, if
      /// additional field conversion tools are added (for instance a joy stick
      /// controller) then we'll add a member to indicate the data type.
      /// </remarks>
      string RequestData
      {
         // Carries values outside the protocol's own fields as text, so both sides must agree on
         // how to parse it.
         get;
      }

      #endregion
   }
}
