/*
 * Builds the outgoing byte payload for a device transaction from its request items, and hands the
 * bytes of a device reply back to its response items, in a layout chosen by the transaction type.
 * The constructor stores the item arrays and then calls Initialize, which precomputes the request
 * and response byte totals. GetRequestData first clears every item's IsActive flag and then
 * re-marks the items involved. SetResponseData later slices the reply using the stored response
 * total. Both calls match items against the passed tuples with Equals to pick each item's
 * extension string; subclasses supply GetRequest.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.HelperMethods;
using DeviceModel.LocalizationModel;
using DeviceModel.UnitModel;
using LorroVex.Application.Interfaces;
using ProtoBuf;

namespace DeviceModel.CommunicationModel
{
    /// <summary>
    /// Serialized through both DataContract and protobuf-net; the ProtoInclude tags 39 and 40 and
    /// the ProtoMember numbers below identify fields in stored data, so changing them makes
    /// previously serialized transactions unreadable.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    [KnownType(typeof(GdcTransaction))]
    [KnownType(typeof(GdcTransactionSpecial))]
    [ProtoInclude(39, typeof(GdcTransaction))]
    [ProtoInclude(40, typeof(GdcTransactionSpecial))]
    public abstract class CommunicationTransaction : BasicModelItem, ICommunicationTransaction
    {
        [DataMember]
        [ProtoMember(1)] private PrePostTransaction prePostTransaction;

        [DataMember]
        [ProtoMember(2)] private TransactionType transactionType;

        /// <summary>
        /// Left empty for serializers, which fill the fields directly; it does not call Initialize.
        /// </summary>
        protected CommunicationTransaction()
        {
        }

        /// <summary>
        /// The fields must be assigned before Initialize runs, because it computes the byte totals
        /// from the item arrays; a null responseItems becomes an empty array there, while a null
        /// requestItems stays null and only yields a request total of zero.
        /// </summary>
        internal CommunicationTransaction(string name, TransactionType transactionType, ITransactionItem[] requestItems, ITransactionItem[] responseItems, PrePostTransaction prePostTransaction, bool noPreTransactions = false, bool noPostTransactions = false) : base(name)
        {
            this.transactionType = transactionType;
            this.requestItems = requestItems;
            this.responseItems = responseItems;
            this.prePostTransaction = prePostTransaction;
            this.noPreTransactions = noPreTransactions;
            this.noPostTransactions = noPostTransactions;
            Initialize();
        }

        /// <summary>
        /// Protobuf-net reads and writes the request items through this property as BasicModelItem
        /// so that reference tracking applies; the setter casts back, which throws if an element
        /// does not implement ITransactionItem.
        /// </summary>
        [ProtoMember(3, AsReference = true)]
        private BasicModelItem[] SerializedRequestItems
        {
            get => requestItems?.Cast<BasicModelItem>().ToArray();
            set => requestItems = value != null ? value.Cast<ITransactionItem>().ToArray() : null;
        }

        [ProtoMember(5, AsReference = true)]
        private BasicModelItem[] SerializedResponseItems
        {
            get => responseItems?.Cast<BasicModelItem>().ToArray();
            set => responseItems = value != null ? value.Cast<ITransactionItem>().ToArray() : null;
        }

        /// <summary>
        /// Sums ByteCount over the items, for example 2 and 4 give 6; a null or empty array gives
        /// 0.
        /// </summary>
        private int CalculateByteCount(ITransactionItem[] items)
        {
            var requestByteCount = 0;
            if (items == null) return requestByteCount;
            foreach (var item in items) requestByteCount += item.ByteCount;

            return requestByteCount;
        }

        /// <summary>
        /// Returns the concatenated request bytes; Command_Read, Command_Write and BitStream_Read
        /// hit no case and return an empty array.
        /// </summary>
        public byte[] GetRequestData(IEnumerable<(ITransactionItem item, string extension)> requestedItems)
        {
            ResetResponseActivities();
            var transactions = transactionType;
            var requestData = new List<byte>();
            switch (transactions)
            {
                case TransactionType.Read:
                    if (requestedItems != null)
                    {
                        // For reads, only response items present in the selection are marked
                        // active; request items stay inactive after the reset.
                        for (var i = 0; i < responseItems.Length; i++)
                            if (requestedItems.Any(requested => requested.item.Equals(responseItems[i])))
                                responseItems[i].IsActive = true;
                    }

                    // Every request item contributes bytes in array order, requested or not;
                    // unmatched items are encoded with a null extension.
                    for (var i = 0; i < requestItems.Length; i++)
                    {
                        // A null requestedItems is treated as an empty selection, as in the Write
                        // branch.
                        var match = (requestedItems ?? Enumerable.Empty<(ITransactionItem item, string extension)>()).FirstOrDefault(requested => requested.item.Equals(requestItems[i]));
                        if (match.item != null)
                            requestData.AddRange(requestItems[i].GetValue(match.extension));
                        else
                            requestData.AddRange(requestItems[i].GetValue(null));
                    }

                    break;
                case TransactionType.Write:
                    if (requestedItems != null)
                    {
                        // Once any selection is passed, even an empty one, all response items are
                        // marked active, together with each selected item.
                        for (var i = 0; i < responseItems.Length; i++)
                            if (transactionType == TransactionType.Write)
                                responseItems[i].IsActive = true;
                        foreach (var t in requestedItems) t.item.IsActive = true;
                    }

                    // Constant items always contribute, and non-constant items only when selected,
                    // so the payload length follows the selection: a 1-byte constant plus 2-byte
                    // items A and B with only B selected gives 3 bytes.
                    for (var i = 0; i < requestItems.Length; i++)
                    {
                        if (requestItems[i].IsConstant)
                            requestData.AddRange(requestItems[i].GetValue(null));
                        else if (requestedItems != null && requestedItems.Any(requested => requested.item.Equals(requestItems[i])))
                        {
                            var match = requestedItems.FirstOrDefault(requested => requested.item.Equals(requestItems[i]));
                            if (match.item != null)
                                requestData.AddRange(match.item.GetValue(match.extension));
                            else
                                requestData.AddRange(match.item.LastReadValue);
                        }
                    }

                    break;
                // Ignores requestedItems and activates every request item.
                case TransactionType.BitStream_Write:
                    requestData = GetBinaryRequestData();
                    break;
            }

            return requestData.ToArray();
        }

        /// <summary>
        /// Produces one bit per request item in array order, set when any byte of the item's value
        /// equals 0x01, so a value of {0x00, 0x01} gives true and {0x02} gives false; packing the
        /// bits into bytes is left to ByteArrayHelper.
        /// </summary>
        private List<byte> GetBinaryRequestData()
        {
            var requestData = new BitArray(requestItems.Count());
            for (var i = 0; i < requestItems.Count(); i++)
            {
                requestItems[i].IsActive = true;
                requestData[i] = requestItems[i].GetValue(null).Any(b => b == 0x01);
            }

            return ByteArrayHelper.BitArrayToByteArray(requestData);
        }

        /// <summary>
        /// Sets all response and request transaction items to inactive
        /// </summary>
        private void ResetResponseActivities()
        {
            foreach (var t in ResponseItems) t.IsActive = false;
            foreach (var t in RequestItems) t.IsActive = false;
        }

        /// <summary>
        /// Passes the outcome to each affected item; tItems is searched per item, so it must be
        /// non-null whenever there are items to report.
        /// </summary>
        public void SetResponseData(bool operationSucceeded, TextProvider errorMessage, byte[] response,
            IEnumerable<(ITransactionItem, string)> tItems)
        {
            switch (transactionType)
            {
                case TransactionType.Read:
                    // A reply shorter than the precomputed total fails every response item with
                    // empty data. A longer one passes, and its trailing bytes are ignored: with
                    // totals 2 and 4, a 5-byte reply fails both items, while an 8-byte reply uses
                    // bytes 0 to 5.
                    if (operationSucceeded && response.Length < responseByteCount)
                    {
                        for (var i = 0; i < responseItems.Length; i++)
                        {
                            var match = tItems.FirstOrDefault(requested => requested.Item1.Equals(responseItems[i]));
                            if (match.Item1 != null)
                                responseItems[i].ValueRead(false, errorMessage, new byte[0], match.Item2);
                            else
                                responseItems[i].ValueRead(false, errorMessage, new byte[0], (string) null);
                        }

                        return;
                    }

                    // Running offset into the reply, advanced by each item's ByteCount so items
                    // receive consecutive slices in array order.
                    var byteCount = 0;
                    for (var i = 0; i < responseItems.Length; i++)
                    {
                        if (operationSucceeded)
                        {
                            var match = tItems.FirstOrDefault(requested => requested.Item1.Equals(responseItems[i]));
                            if (match.Item1 != null)
                                responseItems[i].ValueRead(operationSucceeded, errorMessage,
                                    response.ToList().GetRange(byteCount, responseItems[i].ByteCount).ToArray(),
                                    match.Item2);
                            else
                                responseItems[i].ValueRead(operationSucceeded, errorMessage,
                                    response.ToList().GetRange(byteCount, responseItems[i].ByteCount).ToArray(),
                                    (string) null);
                            byteCount += responseItems[i].ByteCount;
                        }
                        else
                        {
                            // On failure the reply is never read, so a null response is tolerated
                            // on this path.
                            var match = tItems.FirstOrDefault(requested => requested.Item1.Equals(responseItems[i]));
                            if (match.Item1 != null)
                                responseItems[i].ValueRead(operationSucceeded, errorMessage, new byte[0], match.Item2);
                            else
                                responseItems[i].ValueRead(operationSucceeded, errorMessage, new byte[0],
                                    (string) null);
                        }
                    }

                    break;
                case TransactionType.Write:
                    // Every request item is told the write outcome, whether or not it was
                    // selected.
                    foreach (var requestItem in requestItems)
                    {
                        var match = tItems.FirstOrDefault(requested => requested.Item1.Equals(requestItem));
                        if (match.Item1 != null)
                            requestItem.ValueWritten(operationSucceeded, errorMessage, match.Item2);
                        else
                            requestItem.ValueWritten(operationSucceeded, errorMessage, (string) null);
                    }

                    // Unlike reads, write echoes need an exact length match. Any mismatch, failure
                    // or empty reply leaves the response items without any notification.
                    if (responseItems.Length == 0 || !operationSucceeded || response.Length == 0 ||
                        response.Length != responseByteCount)
                        return;

                    var writtenByteCount = 0;
                    for (var i = 0; i < responseItems.Length; i++)
                    {
                        var match = tItems.FirstOrDefault(requested => requested.Item1.Equals(responseItems[i]));
                        if (match.Item1 != null)
                            responseItems[i].ValueRead(operationSucceeded, errorMessage,
                                response.ToList().GetRange(writtenByteCount, responseItems[i].ByteCount).ToArray(),
                                match.Item2);
                        else
                            responseItems[i].ValueRead(operationSucceeded, errorMessage,
                                response.ToList().GetRange(writtenByteCount, responseItems[i].ByteCount).ToArray(),
                                (string) null);
                        writtenByteCount += responseItems[i].ByteCount;
                    }

                    break;
                // Bit-stream replies ignore operationSucceeded and errorMessage; every decoded
                // item is reported as a successful read.
                case TransactionType.BitStream_Read:
                    InterpretBinaryResponse(response);
                    break;
                // These types deliver no per-item results.
                case TransactionType.Command_Read:
                case TransactionType.Command_Write:
                case TransactionType.BitStream_Write:
                default:
                    return;
            }
        }

        /// <summary>
        /// Maps bit i of the reply to response item i, stopping at whichever runs out first.
        /// BitArray orders bits least significant first within each byte, so a reply of {0x05} sets
        /// items 0 and 2 to 1 and item 1 to 0.
        /// </summary>
        private void InterpretBinaryResponse(byte[] response)
        {
            var bit = new BitArray(response);
            for (var i = 0; i < bit.Count && i < responseItems.Length; i++)
            {
                byte[] byteValues;
                var transactionItem = responseItems.ElementAt(i);
                var value = bit[i];
                // The default branch covers a cleared bit and yields four zero bytes.
                switch (value == true ? 1 : 0)
                {
                    default:
                        byteValues = new byte[4];
                        break;
                    case 1:
                        // Gives the four bytes of the int 1 in machine byte order, so each item
                        // always receives a 4-byte value.
                        byteValues = BitConverter.GetBytes(1);
                        break;
                }

                transactionItem.ValueRead(true, null, byteValues, null);
            }
        }

        /// <summary>
        /// Lists the response items missing from the selection, each paired with a null extension;
        /// a null selection yields an empty list rather than every item.
        /// </summary>
        public IEnumerable<(ITransactionItem, string)> GetNotRequestedData(
            IEnumerable<(ITransactionItem item, string extension)> requestedItems)
        {
            var returnItems = new List<(ITransactionItem, string)>();
            if (requestedItems != null)
            {
                for (var i = 0; i < responseItems.Length; i++)
                    if (requestedItems.FirstOrDefault(requested => requested.Item1.Equals(responseItems[i])).Item1 == null)
                        returnItems.Add((responseItems[i], null));
            }

            return returnItems;
        }

        public abstract IKBleRequest GetRequest(IEnumerable<(ITransactionItem, string)> items);

        /// <summary>
        /// Normalizes a null response array to empty and recomputes both byte totals from the
        /// items' current ByteCount values.
        /// </summary>
        internal override void Initialize()
        {
            base.Initialize();
            if (responseItems == null)
                responseItems = new ITransactionItem[0];

            requestByteCount = CalculateByteCount(requestItems);
            responseByteCount = CalculateByteCount(responseItems);
            // Command transactions expect no response payload, so their response total is forced
            // to zero regardless of their response items.
            switch (TransactionType)
            {
                case TransactionType.Command_Write:
                case TransactionType.Command_Read:
                    responseByteCount = 0;
                    break;
            }
        }

        /// <summary>
        /// Only DataContract uses this field directly; protobuf-net goes through
        /// SerializedRequestItems under tag 3, and the response array goes through
        /// SerializedResponseItems under tag 5.
        /// </summary>
        [DataMember] private ITransactionItem[] requestItems = new ITransactionItem[0];

        public TransactionType TransactionType => transactionType;

        [DataMember]
        [ProtoMember(4)] private int requestByteCount;

        /// <summary>
        /// SetResponseData compares the reply length with this total: a shorter reply fails a read,
        /// and any difference discards a write echo.
        /// </summary>
        [DataMember]
        [ProtoMember(6)] private int responseByteCount;

        [DataMember] private ITransactionItem[] responseItems = new ITransactionItem[0];

        public IEnumerable<ITransactionItem> RequestItems => requestItems;

        public IEnumerable<ITransactionItem> ResponseItems => responseItems;

        public PrePostTransaction PrePostTransaction => prePostTransaction;

        [DataMember]
        [ProtoMember(9)] private bool noPreTransactions;

        public bool IgnorePreTransactions => noPreTransactions;

        [DataMember]
        [ProtoMember(10)] private bool noPostTransactions;

        public bool IgnorePostTransactions => noPostTransactions;
    }
}
