/*
 * Maps an integer RSSI reading to a signal-strength image name. It checks the reading against
 * ascending thresholds, where smaller readings give higher signal levels, and readings above the
 * largest threshold get the no-signal image.
 */
namespace OpticheckMobile.Utils
{
    internal static class RSSIConfig
    {
        internal const int MIN_DISPLAYED_RSSI = 120;

        internal const string NO_SIGNAL_IMAGE = "signal_no_signal.png";

        /// <summary>
        /// Entries must stay sorted by ascending threshold, because the lookup returns the first
        /// match and an earlier larger threshold would hide the smaller ones.
        /// </summary>
        private static RSSI_TO_SIGNAL_IMAGE_MAP[] SignalMap = new RSSI_TO_SIGNAL_IMAGE_MAP[] {
            new RSSI_TO_SIGNAL_IMAGE_MAP(60, "signal_level4.png"),
            new RSSI_TO_SIGNAL_IMAGE_MAP(80, "signal_level3.png"),
            new RSSI_TO_SIGNAL_IMAGE_MAP(100, "signal_level2.png"),
            new RSSI_TO_SIGNAL_IMAGE_MAP(120, "signal_level1.png")
        };

        internal static string RssiToSignalImage(int rssi)
        {
            // The first entry whose threshold is at least rssi wins. For example, 75 fails 60,
            // matches 80 and returns level 3, while 130 matches no entry and falls through to
            // NO_SIGNAL_IMAGE.
            foreach (var item in SignalMap)
            {
                if (rssi <= item.RSSI)
                {
                    return item.SignalImage;
                }
            }
            return NO_SIGNAL_IMAGE;
        }

        private class RSSI_TO_SIGNAL_IMAGE_MAP
        {
            internal readonly int RSSI;

            internal readonly string SignalImage;

            internal RSSI_TO_SIGNAL_IMAGE_MAP(int rssi, string signalImage)
            {
                RSSI = rssi;
                SignalImage = signalImage;
            }
        }
    }
}
