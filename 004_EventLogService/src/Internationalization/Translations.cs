// Stand-in written from its caller (EventLogHost): the service's text table, English only
// (EventLogService.Internationalization.eng.xml).
using TextResources;
using TextResources.ResourceManager;

namespace EventLogService.Internationalization
{
    /// <summary>
    /// A table of lazily created text resources for the event log, each looked up by its property
    /// name.
    /// </summary>
    public class Translations : LocalTextTableBase
    {
        /// <summary>
        /// Passes the assembly, a resource-name pattern with one {0} placeholder and the single
        /// language code eng to the base table.
        /// </summary>
        public Translations(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(Translations).Assembly, "EventLogService.Internationalization.{0}.xml", new[] { "eng" })
        {
        }

        private ITextResource serviceName;
        /// <summary>
        /// Created on the first read and cached in the field after that; the key is nameof the
        /// property, so renaming the property changes the key looked up in the text table.
        /// </summary>
        public ITextResource ServiceName => serviceName ?? (serviceName = CreateResource(nameof(ServiceName)));

        private ITextResource eventLog_StartEndEqual;
        /// <summary>
        /// The same create-once pattern; every property below follows it with its own backing
        /// field.
        /// </summary>
        public ITextResource EventLog_StartEndEqual => eventLog_StartEndEqual ?? (eventLog_StartEndEqual = CreateResource(nameof(EventLog_StartEndEqual)));

        private ITextResource eventLog_Years;
        public ITextResource EventLog_Years => eventLog_Years ?? (eventLog_Years = CreateResource(nameof(EventLog_Years)));

        private ITextResource eventLog_Months;
        public ITextResource EventLog_Months => eventLog_Months ?? (eventLog_Months = CreateResource(nameof(EventLog_Months)));

        private ITextResource eventLog_Days;
        public ITextResource EventLog_Days => eventLog_Days ?? (eventLog_Days = CreateResource(nameof(EventLog_Days)));

        private ITextResource eventLog_Hours;
        public ITextResource EventLog_Hours => eventLog_Hours ?? (eventLog_Hours = CreateResource(nameof(EventLog_Hours)));

        private ITextResource eventLog_Minutes;
        public ITextResource EventLog_Minutes => eventLog_Minutes ?? (eventLog_Minutes = CreateResource(nameof(EventLog_Minutes)));

        private ITextResource eventLog_Seconds;
        public ITextResource EventLog_Seconds => eventLog_Seconds ?? (eventLog_Seconds = CreateResource(nameof(EventLog_Seconds)));

        private ITextResource eventColumn;
        public ITextResource EventColumn => eventColumn ?? (eventColumn = CreateResource(nameof(EventColumn)));

        private ITextResource timeOccuredColumn;
        public ITextResource TimeOccuredColumn => timeOccuredColumn ?? (timeOccuredColumn = CreateResource(nameof(TimeOccuredColumn)));

        private ITextResource timeClearColumn;
        public ITextResource TimeClearColumn => timeClearColumn ?? (timeClearColumn = CreateResource(nameof(TimeClearColumn)));

        private ITextResource durationColumn;
        public ITextResource DurationColumn => durationColumn ?? (durationColumn = CreateResource(nameof(DurationColumn)));

        private ITextResource messageColumn;
        public ITextResource MessageColumn => messageColumn ?? (messageColumn = CreateResource(nameof(MessageColumn)));

        private ITextResource onGoing;
        /// <summary>
        /// OnGoing follows the same pattern, cached in onGoing after the first read.
        /// </summary>
        public ITextResource OnGoing => onGoing ?? (onGoing = CreateResource(nameof(OnGoing)));
    }

    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Builds a new table over this manager and returns whatever RegisterTextResource gives
        /// back for it, so each call constructs a fresh Translations before registering it.
        /// </summary>
        public static Translations Translations(this ITextResourceManager @this)
        {
            return @this.RegisterTextResource(new Translations(@this), false);
        }
    }
}
