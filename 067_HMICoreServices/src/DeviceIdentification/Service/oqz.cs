// Stand-in for the missing obfuscator string lookup: it decodes nothing and answers with the key as text.
namespace HMI.Core.Services.DeviceIdentification.Service
{
    internal static class oqz
    {
        public static string rni(int id)
        {
            return id.ToString();
        }
    }
}
