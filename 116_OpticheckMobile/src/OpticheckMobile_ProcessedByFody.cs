/// <summary>
/// Holds two internal constant version strings, one for each named tool.
/// </summary>
internal class OpticheckMobile_ProcessedByFody
{
    internal const string FodyVersion = "6.8.0.0";

    internal const string Realm = "11.3.0.0";
}
