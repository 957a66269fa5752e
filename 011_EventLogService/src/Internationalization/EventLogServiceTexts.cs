/*
 * Gives the event-log service a table of localized text resources, one property per label. Every
 * property follows the same lazy pattern: the backing field starts null, and the first read fills
 * it through CreateResource with a key. Later reads return that cached object. The extension
 * method at the end is the way callers obtain the table. It builds a table from a text resource
 * manager and registers it with that same manager.
 */
using TextResources.ResourceManager;
using TextResources;
using System.Reflection;
namespace EventLog.Service.Internationalization
{
    public partial class EventLogServiceTexts : LocalTextTableBase
    {
        /// <summary>
        /// Each field below caches one resource for the property of matching purpose. Fields stay
        /// null until their property is first read, so building the table does not create any
        /// resources.
        /// </summary>
        private ITextResource startEndEqual;

        private ITextResource hours;

        private ITextResource minutes;

        private ITextResource seconds;

        private ITextResource months;

        private ITextResource years;

        private ITextResource days;

        private ITextResource eventStatus;

        private ITextResource startTime;

        private ITextResource endTime;

        private ITextResource duration;

        private ITextResource eventText;

        private ITextResource serviceName;

        private ITextResource timestamp;

        private ITextResource categoryId;

        private ITextResource eventStarted;

        private ITextResource eventEnded;

        private ITextResource valueOld;

        private ITextResource valueNew;

        private ITextResource ongoing;

        private ITextResource clearedByPowerOn;

        private ITextResource details;

        /// <summary>
        /// Passes the base class the manager, this class's own assembly, one looked-up string and
        /// an array of seven looked-up strings. The constructor body adds nothing, so all setup
        /// beyond field defaults belongs to the base.
        /// </summary>
        public EventLogServiceTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(EventLogServiceTexts).Assembly, StringResources.GetString(12819), new string[]{StringResources.GetString(13253), StringResources.GetString(13249), StringResources.GetString(13261), StringResources.GetString(13257), StringResources.GetString(13269), StringResources.GetString(13265), StringResources.GetString(13277)})
        {
        }

        public ITextResource StartEndEqual
        {
            get
            {
                // The key is fetched and CreateResource is called only while the field is null. If
                // CreateResource ever returned null, the next read would call it again instead of
                // caching anything.
                if(startEndEqual == null)
                {
                    startEndEqual = CreateResource(StringResources.GetString(13273));
                }
                return startEndEqual;
            }
        }

        /// <summary>
        /// Hours, Minutes, Seconds, Months, Years and Days each use their own key. Callers must
        /// pick the matching property per unit, since none is derived from another.
        /// </summary>
        public ITextResource Hours
        {
            get
            {
                if(hours == null)
                {
                    hours = CreateResource(StringResources.GetString(13240));
                }
                return hours;
            }
        }

        public ITextResource Minutes
        {
            get
            {
                if(minutes == null)
                {
                    minutes = CreateResource(StringResources.GetString(13203));
                }
                return minutes;
            }
        }

        public ITextResource Seconds
        {
            get
            {
                if(seconds == null)
                {
                    seconds = CreateResource(StringResources.GetString(13160));
                }
                return seconds;
            }
        }

        public ITextResource Months
        {
            get
            {
                if(months == null)
                {
                    months = CreateResource(StringResources.GetString(13121));
                }
                return months;
            }
        }

        public ITextResource Years
        {
            get
            {
                if(years == null)
                {
                    years = CreateResource(StringResources.GetString(13145));
                }
                return years;
            }
        }

        public ITextResource Days
        {
            get
            {
                if(days == null)
                {
                    days = CreateResource(StringResources.GetString(13104));
                }
                return days;
            }
        }

        /// <summary>
        /// The status, start, end and duration labels are separate resources. A caller building a
        /// row of event columns reads each property independently, and only the ones read get
        /// created.
        /// </summary>
        public ITextResource EventStatus
        {
            get
            {
                if(eventStatus == null)
                {
                    eventStatus = CreateResource(StringResources.GetString(13066));
                }
                return eventStatus;
            }
        }

        public ITextResource StartTime
        {
            get
            {
                if(startTime == null)
                {
                    startTime = CreateResource(StringResources.GetString(12527));
                }
                return startTime;
            }
        }

        public ITextResource EndTime
        {
            get
            {
                if(endTime == null)
                {
                    endTime = CreateResource(StringResources.GetString(12482));
                }
                return endTime;
            }
        }

        public ITextResource Duration
        {
            get
            {
                if(duration == null)
                {
                    duration = CreateResource(StringResources.GetString(12507));
                }
                return duration;
            }
        }

        /// <summary>
        /// The property is named Event while its backing field is eventText. Renaming one does not
        /// require renaming the other.
        /// </summary>
        public ITextResource Event
        {
            get
            {
                if(eventText == null)
                {
                    eventText = CreateResource(StringResources.GetString(12465));
                }
                return eventText;
            }
        }

        public ITextResource ServiceName
        {
            get
            {
                if(serviceName == null)
                {
                    serviceName = CreateResource(StringResources.GetString(12424));
                }
                return serviceName;
            }
        }

        public ITextResource Timestamp
        {
            get
            {
                if(timestamp == null)
                {
                    timestamp = CreateResource(StringResources.GetString(12397));
                }
                return timestamp;
            }
        }

        public ITextResource CategoryId
        {
            get
            {
                if(categoryId == null)
                {
                    categoryId = CreateResource(StringResources.GetString(12352));
                }
                return categoryId;
            }
        }

        public ITextResource EventStarted
        {
            get
            {
                if(eventStarted == null)
                {
                    eventStarted = CreateResource(StringResources.GetString(12324));
                }
                return eventStarted;
            }
        }

        public ITextResource EventEnded
        {
            get
            {
                if(eventEnded == null)
                {
                    eventEnded = CreateResource(StringResources.GetString(12294));
                }
                return eventEnded;
            }
        }

        /// <summary>
        /// ValueOld and ValueNew are independent resources with separate keys and separate caches,
        /// so reading one never creates the other.
        /// </summary>
        public ITextResource ValueOld
        {
            get
            {
                if(valueOld == null)
                {
                    valueOld = CreateResource(StringResources.GetString(12314));
                }
                return valueOld;
            }
        }

        public ITextResource ValueNew
        {
            get
            {
                if(valueNew == null)
                {
                    valueNew = CreateResource(StringResources.GetString(12784));
                }
                return valueNew;
            }
        }

        public ITextResource Ongoing
        {
            get
            {
                if(ongoing == null)
                {
                    ongoing = CreateResource(StringResources.GetString(12758));
                }
                return ongoing;
            }
        }

        public ITextResource ClearedByPowerOn
        {
            get
            {
                if(clearedByPowerOn == null)
                {
                    clearedByPowerOn = CreateResource(StringResources.GetString(12719));
                }
                return clearedByPowerOn;
            }
        }

        public ITextResource Details
        {
            get
            {
                if(details == null)
                {
                    // Unlike every other property here, the key is a literal string and not a
                    // StringResources lookup. Changing it changes only the key passed to
                    // CreateResource.
                    details = CreateResource("Details");
                }
                return details;
            }
        }
    }

    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Each call constructs a new table and returns whatever RegisterTextResource gives back.
        /// Callers should use that returned value instead of keeping their own instance.
        /// </summary>
        public static EventLogServiceTexts EventLogServiceTexts(this ITextResourceManager @this)
        {
            // The same manager is used twice: once as the table's constructor argument and once as
            // the registry receiving it.
            return @this.RegisterTextResource(new EventLogServiceTexts(@this), false);
        }
    }
}
