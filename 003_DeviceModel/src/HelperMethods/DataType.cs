/*
 * Primitive value types that device parameter values can be handled as.
 */
using DeviceModel.MenuModel;
using System;

namespace DeviceModel.HelperMethods
{
    public enum DataType
    {
        Integer,
        Double,
        String,
        DateTime,
        Unsigned_Integer,
        Byte,
        Short,
        Unsigned_Short
    }
}
