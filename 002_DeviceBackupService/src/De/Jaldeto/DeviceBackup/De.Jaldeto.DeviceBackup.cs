using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using De.Jaldeto.DeviceBackup;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code

namespace De.Jaldeto.DeviceBackup {
  /// <summary>
  /// These numbers are what protobuf stores and sends, so renumbering a member changes how saved
  /// data is read. OriginalName keeps the schema spelling. A field that was never set reads as
  /// User, the zero value, not None.
  /// </summary>
  public enum AccessRight {
    /// <summary>
    /// User access rights
    /// </summary>
    [pbr::OriginalName("User")] User = 0,
    /// <summary>
    /// Operator access rights
    /// </summary>
    [pbr::OriginalName("Operator")] Operator = 1,
    /// <summary>
    /// Expert access rights
    /// </summary>
    [pbr::OriginalName("Expert")] Expert = 2,
    /// <summary>
    /// Service access rights
    /// </summary>
    [pbr::OriginalName("Service")] Service = 3,
    /// <summary>
    /// Factory access rights
    /// </summary>
    [pbr::OriginalName("Factory")] Factory = 4,
    /// <summary>
    /// No access rights
    /// </summary>
    [pbr::OriginalName("None")] None = 5,
  }

  /// <summary>
  /// An unset field reads as NotAllowed, because it is the zero value. No member has the value 15,
  /// so NotRequired does not follow Time. The C# name Ulong differs from the schema name ULong, and
  /// OriginalName keeps the two linked. These numbers are stored in saved data, so they must not be
  /// renumbered.
  /// </summary>
  public enum ObjTypeText {
    /// <summary>
    /// Not allowed
    /// </summary>
    [pbr::OriginalName("NotAllowed")] NotAllowed = 0,
    /// <summary>
    /// Character (Equivalent to 8-bit unsigned integer)
    /// </summary>
    [pbr::OriginalName("Char")] Char = 1,
    /// <summary>
    /// 8-bit signed value
    /// </summary>
    [pbr::OriginalName("Byte")] Byte = 2,
    /// <summary>
    /// 32-bit signed value
    /// </summary>
    [pbr::OriginalName("Integer")] Integer = 3,
    /// <summary>
    /// 16-bit unsigned value
    /// </summary>
    [pbr::OriginalName("Word")] Word = 4,
    /// <summary>
    /// 32-bit signed value
    /// </summary>
    [pbr::OriginalName("Long")] Long = 5,
    /// <summary>
    /// 32-bit unsigned value
    /// </summary>
    [pbr::OriginalName("ULong")] Ulong = 6,
    /// <summary>
    /// 32-bit floating point type according to IEE754
    /// </summary>
    [pbr::OriginalName("Float")] Float = 7,
    /// <summary>
    /// 64-bit floating point type according to IEE754
    /// </summary>
    [pbr::OriginalName("Double")] Double = 8,
    /// <summary>
    /// Bit object, depended on size to unsigned integer data type as base (char, word, ulong)
    /// </summary>
    [pbr::OriginalName("Bit")] Bit = 9,
    /// <summary>
    /// Array object, use object pool to access this object
    /// </summary>
    [pbr::OriginalName("Array")] Array = 10,
    /// <summary>
    /// Structured object, use object pool to access this object
    /// </summary>
    [pbr::OriginalName("Struct")] Struct = 11,
    /// <summary>
    /// Union structured object, same as struct type, but all sub object access the same memory area
    /// </summary>
    [pbr::OriginalName("Union")] Union = 12,
    /// <summary>
    /// Date Value
    /// Special data format where the unit denotes a date according to RFC3339.
    /// The coding is of type "full-date":
    ///   YYYY - DD - MM
    /// YYYY: four - digit year
    /// DD: two - digit day of month(00 through 31)
    /// MM: two - digit month(01 through 12)
    /// E.g. May 31, 2016 = 2016 - 31 - 05 or Mar 10, 2016 = 2016 - 10 - 3 
    /// </summary>
    [pbr::OriginalName("Date")] Date = 13,
    /// <summary>
    /// Time Value
    /// Special data format where the unit denotes a time value  according to RFC3339.
    /// The time scale is in seconds.
    /// Data format is based on the "partial-time" unit of RFC3339, but enhanced with additional second decimals.
    /// The coding is of type "HH:II:SS.sss" (full-time format):
    ///   HH: hour(00 through 23)
    /// II: minute(00 through 59)
    /// SS: second(00 through 59)
    /// sss: fraction of second(000 through 999)
    /// </summary>
    [pbr::OriginalName("Time")] Time = 14,
    /// <summary>
    /// Special identifier referring to an config item that is not required
    /// Unused identifier values shall be equal to this value
    /// </summary>
    [pbr::OriginalName("NotRequired")] NotRequired = 16,
  }
}

#endregion Designer generated code
