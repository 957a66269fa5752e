namespace HMI.Core.Compat.DeviceAccess
{
   /// <summary>
   /// Defines whether the generic transaction request is for data read, write
   /// and possibly some version of read/write in the future.
   /// </summary>
   public enum DirectDeviceAccessRequestTransactionType
   {
      /// <summary>
      /// Only the read and write directions exist; combined read/write is not defined.
      /// </summary>
      Read,
      Write
   }
}
