/*
 * Stores seven values, four text and three integer, given once to the constructor and read
 * afterwards through matching read-only properties. There are no setters, so a record never
 * changes after it is built.
 */
namespace Level.EventLog.Service.DeviceSpecific
{
    internal class ConfigRecord
    {
        private readonly int number;

        private readonly string primary;

        private readonly string secondary;

        private readonly string tertiary;

        private readonly string quaternary;

        private readonly int channel;

        private readonly int index;

        /// <summary>
        /// Each argument is copied into its field as given, with no checks. Null or empty strings
        /// and negative or zero integers are all kept unchanged.
        /// </summary>
        public ConfigRecord(int number, string primary, string secondary, string tertiary, string quaternary, int channel, int index)
        {
            this.number = number;
            this.primary = primary;
            this.secondary = secondary;
            this.tertiary = tertiary;
            this.quaternary = quaternary;
            this.channel = channel;
            this.index = index;
        }

        public int Number => this.number;

        public string Primary => this.primary;

        public string Secondary => this.secondary;

        public string Tertiary => this.tertiary;

        public string Quaternary => this.quaternary;

        public int Channel => this.channel;

        public int Index => this.index;
    }
}
