/// <summary>
/// Holds a major and a minor version number as two integers.
/// </summary>
internal struct VersionNumbers
{
    public int Major;
    public int Minor;
}
