/// <summary>
/// Location of a record.
/// </summary>
internal struct RecordLocation
{
    /// <summary>
    /// Offset of the record.
    /// </summary>
    public int Offset;

    /// <summary>
    /// Length of the record.
    /// </summary>
    public int Length;
}
