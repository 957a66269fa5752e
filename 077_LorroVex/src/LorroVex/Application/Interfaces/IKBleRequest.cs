/*
 * Outgoing request: raw bytes, a settable id, details text and a response flag.
 */
namespace LorroVex.Application.Interfaces
{
    public interface IKBleRequest
    {
        byte[] Data { get; }
        uint Id { get; set; }
        string Details { get; }
        bool NeedResponse { get; set; }
    }
}
