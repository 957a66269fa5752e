// Stand-in for the Plugin.BLE package (the phone's BLE radio): only the members LorroVex uses.
using System;

namespace Plugin.BLE.Abstractions.Exceptions
{
    public class CharacteristicReadException : Exception
    {
        public CharacteristicReadException(string message) : base(message)
        {
        }
    }
}
