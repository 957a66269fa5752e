/// <summary>
/// Plain pair of integer indices held in two public fields.
/// </summary>
internal struct IndexPair { public int FirstIndex; public int SecondIndex; }
