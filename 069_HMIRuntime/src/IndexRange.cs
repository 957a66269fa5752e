/// <summary>
/// Holds a start index and an end index as mutable fields.
/// </summary>
internal struct IndexRange
{
    public int RangeStart;
    public int RangeEnd;
}
