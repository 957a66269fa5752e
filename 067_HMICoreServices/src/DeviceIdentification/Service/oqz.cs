// Stand-in for the obfuscated string lookup the service calls; it decodes nothing.
using System;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    internal static class oqz
    {
        public static string rni(int id)
        {
            throw new NotSupportedException("Obfuscated string lookup is not supported.");
        }
    }
}
