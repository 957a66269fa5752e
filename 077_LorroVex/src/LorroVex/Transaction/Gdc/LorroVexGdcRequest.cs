using SYSALIX.Library;
using LorroVex.Application;
using LorroVex.Application.Interfaces;

namespace LorroVex.Transaction.Gdc
{
    /// <summary>
    /// Represents a GDC request, including all needed fields for communication with the server
    /// </summary>
    public class LorroVexGdcRequest : GdcRequest, IKBleRequest
    {
        /// <summary>
        /// Explicit implementation, reachable only through an IKBleRequest reference; it starts at
        /// 0 until the transport layer assigns one.
        /// </summary>
        uint IKBleRequest.Id { get; set; }
        /// <summary>
        /// Reuses the base request's text so logging through the interface shows the same details.
        /// </summary>
        public string Details => Text;

        /// <summary>
        /// Defaults to true so any construction path not covered below still expects a response.
        /// </summary>
        private bool _needResponse = true;

        /// <summary>
        /// Determines if a response for the request needed
        /// </summary>
        public bool NeedResponse { get => _needResponse; set => _needResponse = value; }


        /// <summary>
        /// Construct a <see cref="LorroVexGdcRequest"/> object
        /// </summary>
        /// <param name="type">Specifies the request type, see <see cref="RequestType"/> for details</param>
        /// <param name="objectNumber">Specifies the object to be addressed. Allowed ranges: 1-31488, 49152-65535</param>
        /// <param name="objectSubNumber">Specifies the object sub number to be requested</param>
        /// <param name="controlByte">Specifies the initiator</param>
        public LorroVexGdcRequest(RequestType type, ushort objectNumber, byte objectSubNumber, byte controlByte) : base(type, objectNumber, objectSubNumber, controlByte)
        {
            // Requests without payload always wait for a response.
            NeedResponse = true;
        }

        /// <summary>
        /// Construct a <see cref="LorroVexGdcRequest"/> object
        /// </summary>
        /// <param name="type">Specifies the request type, see <see cref="RequestType"/> for details</param>
        /// <param name="objectNumber">Specifies the object to be addressed. Allowed ranges: 1-31488, 49152-65535</param>
        /// <param name="objectSubNumber">Specifies the object sub number to be requested</param>
        /// <param name="controlByte">Specifies the initiator</param>
        /// <param name="data">The actual data to send to the device</param>
        /// <param name="needResponse">Determines if a response for the request is needed, set to <see langword="false"/> for reduced data transfers if no response is needed.</param>
        public LorroVexGdcRequest(RequestType type, ushort objectNumber, byte objectSubNumber, byte controlByte, byte[] data, bool needResponse = true) : base(type, objectNumber, objectSubNumber, controlByte, data)
        {
            // Only the data-carrying constructor lets a caller skip the response; a request sent
            // with false gets no response to match against its Id.
            NeedResponse = needResponse;
        }

        /// <summary>
        /// Construct a <see cref="LorroVexGdcRequest"/> object
        /// </summary>
        /// <param name="standardRequest">The type of standard request</param>
        /// <param name="type">Specifies the request type, see <see cref="RequestStandardType"/> for details</param>
        /// <param name="data">The actual data to send to the device</param>
        public LorroVexGdcRequest(GdcStandardRequest standardRequest, RequestStandardType type, byte[] data = null) : base(standardRequest, type, data)
        {
            // Standard requests always expect a response; a null data argument is passed straight
            // to the base class.
            NeedResponse = true;
        }

        /// <summary>
        /// Construct a <see cref="LorroVexGdcRequest"/> object
        /// </summary>
        /// <param name="broadcastRequest">Specifies the broadcast request type, see <see cref="RequestBroadcastType"/> for details</param>
        public LorroVexGdcRequest(RequestBroadcastType broadcastRequest) : base(broadcastRequest)
        {
            // Broadcast requests also expect a response, which is turned into a broadcast-type
            // LorroVexGdcResponse.
            NeedResponse = true;
        }
    }
}
