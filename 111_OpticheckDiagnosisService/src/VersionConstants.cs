/// <summary>
/// Holds two four-part dotted version strings named as a minimum and a maximum; as consts they are
/// copied into any code that reads them.
/// </summary>
internal class VersionConstants {
    internal const string MinimumVersion = "6.8.0.0";
    internal const string MaximumVersion = "11.3.0.0";
}
