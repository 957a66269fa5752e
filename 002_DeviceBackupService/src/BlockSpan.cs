/*
 * Holds a start and an end block number as a pair.
 */
using Google.Protobuf.Reflection;
using De.Jaldeto.DeviceBackup;

internal struct BlockSpan
{
    public int StartBlock;
    public int EndBlock;
}
