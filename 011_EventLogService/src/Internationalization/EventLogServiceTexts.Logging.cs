// Written for this build: the hidden log texts that the Optiwave log reader (081) takes from this
// table are not among the decompiled sources. They decode nothing and fail plainly.
using System;

namespace EventLog.Service.Internationalization
{
    public partial class EventLogServiceTexts
    {
        public static string StatusFileSelected => throw new NotSupportedException("The hidden text StatusFileSelected is not available in this build.");

        public static string StatusFileEmpty => throw new NotSupportedException("The hidden text StatusFileEmpty is not available in this build.");

        public static string StatusFileStatus => throw new NotSupportedException("The hidden text StatusFileStatus is not available in this build.");

        public static string AddContextToLog => throw new NotSupportedException("The hidden text AddContextToLog is not available in this build.");

        public static string UnknownLoggedEventNotificationMsg => throw new NotSupportedException("The hidden text UnknownLoggedEventNotificationMsg is not available in this build.");
    }
}
