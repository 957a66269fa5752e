// Written for this build: the head's texts named by MauiProgram; the application name is the label of
// the Level app's Android activity (114's MainActivity).
namespace OpticheckLevelMobile
{
    public static class Strings
    {
        public const string ApplicationName = "OPTICHECK Level Mobile";
    }
}
