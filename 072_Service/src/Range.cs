/// <summary>
/// Holds two integer bounds; nothing here makes Minimum stay at or below Maximum.
/// </summary>
struct Range
{
    public int Minimum;
    public int Maximum;
}
