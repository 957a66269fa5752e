/// <summary>
/// Holds two integer indices as a value type with public fields.
/// </summary>
internal struct IndexPair
{
	public int First;
	public int Second;
}
