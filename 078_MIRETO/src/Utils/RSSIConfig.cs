/*
 * Maps an RSSI value to the embedded resource name of a signal-strength icon. It scans a threshold
 * table from smallest to largest and takes the first threshold the value does not exceed, so lower
 * values give more bars.
 */
namespace MIRETO.Utils
{
    static class RSSIConfig
    {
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

        /// <summary>
        /// Entries must stay in ascending RSSI order because the lookup returns on the first match.
        /// For example, 85 passes 60 and 80 and yields signal_2.
        /// </summary>
        private static RSSI_TO_SIGNAL_IMAGE_MAP[] SignalMap = new RSSI_TO_SIGNAL_IMAGE_MAP[]
        {
            new RSSI_TO_SIGNAL_IMAGE_MAP(60, "MIRETO.Resources.Signal.signal_4.svg"),
            new RSSI_TO_SIGNAL_IMAGE_MAP(80, "MIRETO.Resources.Signal.signal_3.svg"),
            new RSSI_TO_SIGNAL_IMAGE_MAP(100, "MIRETO.Resources.Signal.signal_2.svg"),
            new RSSI_TO_SIGNAL_IMAGE_MAP(120, "MIRETO.Resources.Signal.signal_1.svg")
        };

        /// <summary>
        /// Equals the largest threshold in SignalMap.
        /// </summary>
        internal const int MIN_DISPLAYED_RSSI = 120;

        internal const string SIGNAL_IMAGES_PATH = "MIRETO.Resources.Signal";
        internal const string NO_SIGNAL_IMAGE = "MIRETO.Resources.Signal.signal_0.svg";

        internal static string RssiToSignalImage(int rssi)
        {
            foreach (var signal in SignalMap)
            {
                if (rssi <= signal.RSSI)
                    return signal.SignalImage;
            }

            // Reached for any value above 120, the largest threshold.
            return NO_SIGNAL_IMAGE;
        }
    }
}
