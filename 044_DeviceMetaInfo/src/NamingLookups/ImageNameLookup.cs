/*
 * Derives a PNG file name from a device name by cutting the name after its first run of digits and
 * replacing spaces with underscores, either as is or with that number rewritten. Names that are
 * null, empty or contain no digits give an empty string.
 */
using System.Text.RegularExpressions;

namespace DeviceMetaInfo.NamingLookups
{
    public static class ImageNameLookup
    {
        private const string DEFAULT_IMAGE_NUMBER = "4";

        public static string GetImageNameByDeviceName(string deviceName)
        {
            if (string.IsNullOrEmpty(deviceName))
            {
                return string.Empty;
            }

            var numberSearcher = new Regex(@"(?<firstNumber>\d+)");
            Match firstNumberMatch = numberSearcher.Match(deviceName);
            if (firstNumberMatch.Success)
            {
                var proposedNumber = firstNumberMatch.Groups["firstNumber"].Value;
                var firstNumberIndex = deviceName.IndexOf(proposedNumber);
                if (firstNumberIndex != -1)
                {
                    // Example: Sensor 1000 S is cut to Sensor 1000 and returned as
                    // Sensor_1000.png.
                    deviceName = deviceName.Substring(0, firstNumberIndex + proposedNumber.Length);
                }

                return deviceName.Replace(" ", "_") + ".png";
            }

            return string.Empty;
        }

        public static string GetAlternativeImageNameByDeviceName(string deviceName)
        {
            if (string.IsNullOrEmpty(deviceName))
            {
                return string.Empty;
            }

            var numberSearcher = new Regex(@"(?<firstNumber>\d+)");
            Match firstNumberMatch = numberSearcher.Match(deviceName);
            if (firstNumberMatch.Success)
            {
                var proposedNumber = firstNumberMatch.Groups["firstNumber"].Value;
                var firstNumberIndex = deviceName.IndexOf(proposedNumber);
                if (firstNumberIndex != -1)
                {
                    // Keeps the first digit, appends the default digit and pads with zeros to the
                    // original length: for Sensor 7300 this builds 7, then 74, then 7400, so the
                    // result is Sensor_7400.png.
                    var neededNumber = proposedNumber[0] + DEFAULT_IMAGE_NUMBER;
                    for (var i = 0; i < proposedNumber.Length - 2; i++)
                    {
                        neededNumber += "0";
                    }

                    deviceName = deviceName.Substring(0, firstNumberIndex + proposedNumber.Length).Replace(proposedNumber, neededNumber);
                }

                return deviceName.Replace(" ", "_") + ".png";
            }

            return string.Empty;
        }
    }
}
