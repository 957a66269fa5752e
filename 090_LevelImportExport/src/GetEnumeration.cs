/*
 * Resolves a template's enum type name to one of four enum types for building and looking up entry
 * display values; any other name, including one in different case, throws ArgumentException.
 */
using System;

namespace LevelImportExport
{
    class GetEnumeration
    {
        public GetEnumeration(string enumTypeName)
        {
            EnumType = enumTypeName;
        }

        public string EnumType
        {
            get;
            set;
        }

        public Type Type()
        {
            switch(this.EnumType)
            {
                case "DeviceType":
                    return typeof(DeviceType);
                case "AntennaType":
                    return typeof(AntennaType);
                case "ConversionTableType":
                    return typeof(ConversionTableType);
                case "TankType":
                    return typeof(TankType);
                default:
                    throw new ArgumentException();
            }
        }


    }
}
