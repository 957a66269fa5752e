// Written in: the guard the parameter-model generics call to reject a value type that has no serialization contract (ProtoInclude/KnownType) in the model.
using System;
using System.Linq;

namespace DeviceModel.ParameterModel.ScalarParameter
{
    internal static class ParameterTypeChecker
    {
        private static readonly Type[] supportedTypes =
        {
            typeof(string), typeof(int), typeof(double), typeof(DateTime), typeof(uint), typeof(byte), typeof(short), typeof(ushort)
        };

        public static void CheckParameterType(Type type, string typeName)
        {
            if (!supportedTypes.Contains(type))
            {
                throw new ArgumentException("The type " + type.Name + " is not supported by " + typeName + ".");
            }
        }
    }
}
