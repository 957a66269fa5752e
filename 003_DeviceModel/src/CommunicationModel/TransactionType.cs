/*
 * Kinds of transaction: plain, command and bit-stream reads and writes.
 */
namespace DeviceModel.CommunicationModel
{
    public enum TransactionType
    {
        Read,
        Write,
        Command_Read,
        Command_Write,
        BitStream_Write,
        BitStream_Read
    }
}
