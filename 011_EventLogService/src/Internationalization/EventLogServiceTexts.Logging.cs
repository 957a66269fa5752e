// Written for this build: the hidden log texts that the Optiwave log reader (081) takes from this
// table are not among the decompiled sources. Stand-in for the missing obfuscator string lookup: it
// decodes nothing and answers with the key as text.
namespace EventLog.Service.Internationalization
{
    public partial class EventLogServiceTexts
    {
        public static string StatusFileSelected => nameof(StatusFileSelected);

        public static string StatusFileEmpty => nameof(StatusFileEmpty);

        public static string StatusFileStatus => nameof(StatusFileStatus);

        public static string AddContextToLog => nameof(AddContextToLog);

        public static string UnknownLoggedEventNotificationMsg => nameof(UnknownLoggedEventNotificationMsg);
    }
}
