/*
 * Describes one GDC exchange addressed by an object number, a sub-number and a control byte, and
 * turns it into a LorroVexGdcRequest on request. The address values and the broadcast flag are
 * serialized through both DataContract and protobuf member tags. GetRequest checks the broadcast
 * flag first. Otherwise the inherited TransactionType decides the control value and whether the
 * data from GetRequestData is attached.
 */
using DeviceModel.CommunicationModel.Interfaces;
using SYSALIX.Library;
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Gdc;
using ProtoBuf;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DeviceModel.CommunicationModel
{
    [ProtoContract(AsReferenceDefault = true), DataContract]
    public class GdcTransaction : CommunicationTransaction
    {
        [DataMember, ProtoMember(1)]
        private int objectNo;
        [DataMember, ProtoMember(2)]
        private int subNo;
        /// <summary>
        /// Used only for broadcast requests. Standard requests send 192 or 193 instead, depending
        /// on whether the transaction is a read or a write.
        /// </summary>
        [DataMember, ProtoMember(3)]
        private int ctrlByte;
        [DataMember, ProtoMember(4)] private bool isBroadcast;
        public GdcTransaction(string id, int objectNo, int subNo, int ctrlByte, TransactionType transactionType, ITransactionItem[] requestItems, ITransactionItem[] responseItems, bool isBroadcast = false, PrePostTransaction prePostTransaction = PrePostTransaction.NONE, bool ignorePre = false, bool ignorePost = false) : base(id, transactionType, requestItems, responseItems, prePostTransaction, ignorePre, ignorePost)
        {
            this.objectNo = objectNo;
            this.subNo = subNo;
            this.ctrlByte = ctrlByte;
            this.isBroadcast = isBroadcast;

        }

        /// <summary>
        /// Leaves every field at its default, to be filled through the properties or by a
        /// serializer afterwards.
        /// </summary>
        public GdcTransaction()
        {
            
        }

        public int ObjectNo
        {
            get => objectNo;
            set => objectNo = value;
        }

        public int SubNo
        {
            get => subNo;
            set => subNo = value;
        }

        public int CtrlByte
        {
            get => ctrlByte;
            set => ctrlByte = value;
        }


        public override IKBleRequest GetRequest(IEnumerable<(ITransactionItem, string)> items)
        {

            if (isBroadcast)
            {
                // ObjectNo is cast to ushort, and SubNo and CtrlByte to byte, so out-of-range
                // values wrap; a SubNo of 300 becomes 44.
                return new LorroVexGdcRequest(RequestType.Broadcast, (ushort)ObjectNo,
                    (byte)SubNo, (byte)CtrlByte, GetRequestData(items),
                    true);
            }
            switch (TransactionType)
            {
                case TransactionType.Read:
                case TransactionType.BitStream_Read:
                    {
                        
                        // Plain and bit-stream reads both use control value 192 and carry the data
                        // built from the items. The write cases below use 193.
                        return new LorroVexGdcRequest(RequestType.Standard, (ushort)ObjectNo, (byte)SubNo,
                            (byte)192, GetRequestData(items),
                            true);
                        
                    }
                case TransactionType.Write:
                case TransactionType.BitStream_Write:
                    {
                        return new LorroVexGdcRequest(RequestType.Standard, (ushort)ObjectNo, (byte)SubNo,
                            (byte)193, GetRequestData(items),
                            true);
                    }
                case TransactionType.Command_Read:
                    {
                        
                        // The command variants send only the address and the control value, so the
                        // items are not used.
                        return new LorroVexGdcRequest(RequestType.Standard, (ushort)ObjectNo, (byte)SubNo,
                            (byte)192);
                        
                    }
                case TransactionType.Command_Write:
                    {
                        return new LorroVexGdcRequest(RequestType.Standard, (ushort)ObjectNo, (byte)SubNo,
                            (byte)193);
                    }
                // Any other transaction type gets no request, and null is returned.
                default: return null;
            }
        }
    }
}
