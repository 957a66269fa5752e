namespace NE107.Lib.Utils
{
  /// <summary>
  /// Byte values are single-bit category flags, as used in the category mapping strings.
  /// </summary>
  public enum NE107DeviceStatus : byte
  {
    Information = 0x1,//NE107 Bit 0 - Information
    MaintenanceRequired = 0x4,//NE107 Bit 2 - Maintenance required
    FunctionCheck = 0x10,//NE107 Bit 4 - Function check
    OutOfSpec = 0x20,//NE107 Bit 5 - Out of specification
    Failure = 0x80 //NE107 Bit 7 - Failure
  }
}
