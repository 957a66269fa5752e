/// <summary>
/// A pair of start and end indexes held as mutable public fields.
/// </summary>
internal struct IndexRange
{
	public int StartIndex;

	public int EndIndex;
}
