namespace HMI.Core.Compat.DeviceAccess
{
   /// <summary>
   /// Defines a generic request for Modbus data access
   /// </summary>
   public interface IModbusDirectDeviceAccessRequest
      : IDirectDeviceAccessRequest
   {
      #region Public Properties

      /// <summary>
      /// The Modbus function code selects the operation, and the remaining fields are read
      /// according to it.
      /// </summary>
      int FunctionCode
      {
         get;
      }

      /// <summary>
      /// Mostly for diagnostic commands
      /// </summary>
      int SubFunctionCode
      {
         get;
      }

      int Address
      {
         get;
      }

      /// <summary>
      /// Required to access indexed registers
      /// </summary>
      int SubAddress
      {
         get;
      }

      /// <summary>
      /// Number of registers or coils starting at Address.
      /// </summary>
      int Quantity
      {
         get;
      }

      #endregion
   }
}
