/*
 * Restricts and classifies the CLR types accepted as values. ValidateTopLevelType admits eight
 * primitive-like types and GetDataType maps those same eight onto DataType members, so any type
 * that passes validation also maps without throwing.
 */
using System;

namespace DeviceModel.HelperMethods
{
    internal class DataTypeHelper
    {
        internal static void ValidateTopLevelType(Type type, string typeName)
        {
            if (type == typeof(int) || 
            type == typeof(byte) ||
             type == typeof(uint) ||
             type == typeof(string) ||
             type == typeof(double) ||
             type == typeof(short) ||
             type == typeof(ushort) ||
             type == typeof(System.DateTime)
            )
            {
                return;
            }
            // The message uses the caller's typeName rather than the Type itself, so the caller's
            // own label appears in the error.
            throw new ArgumentException(String.Format("Argument of type {0} not valid in toplevel sequence", typeName));
        }
        internal static DataType GetDataType(Type type)
        {
            if (type == typeof(int))
            {
                return DataType.Integer;
            }
            if (type == typeof(double))
            {
                return DataType.Double;
            }
            if (type == typeof(string))
            {
                return DataType.String;
            }
            if (type == typeof(System.DateTime))
            {
                return DataType.DateTime;
            }
            if (type == typeof(uint))
            {
                return DataType.Unsigned_Integer;
            }
            if (type == typeof(byte))
            {
                return DataType.Byte;
            }
            if (type == typeof(short))
            {
                return DataType.Short;
            }
            if (type == typeof(ushort))
            {
                return DataType.Unsigned_Short;
            }
            // Any other type, for example long, float or decimal, ends here with a plain Exception
            // rather than an ArgumentException.
            throw new Exception("Global limitation");
        }
    }
}
