/*
 * Wraps a connection-level error as a BLE response with no data or custom result, always reporting
 * itself complete.
 */
using SYSALIX.Library.SpecificResults;
using LorroVex.Application;
using LorroVex.Application.Interfaces;

namespace LorroVex.LowLevel
{
    public class LorroVexConnectionResponse : IKBleResponse
    {
        private readonly LorroVexError error;
        public LorroVexError LorroVexError => error;
        public byte[] Data => null;

        public ICustomResult CustomResult => null;

        /// <summary>
        /// Reads always return 0 and assignments are discarded.
        /// </summary>
        public uint RequestId { get => 0; set { } }

        public bool IsComplete => true;

        public LorroVexConnectionResponse(LorroVexError error)
        {
            this.error = error;
        }
    }
}
