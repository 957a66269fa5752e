/// <summary>
/// Plain mutable pair of two ints held in public fields.
/// </summary>
internal struct IntPair {
    public int First;
    public int Second;
}
