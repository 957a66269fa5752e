/*
 * Builds a GDC standard-info read whose kind is a GdcStandardRequest value, stored as an int for
 * serialization. Building the request marks every supplied item active. It ignores the item
 * strings and the inherited TransactionType.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using SYSALIX.Library;
using LorroVex.Application.Interfaces;
using LorroVex.Transaction.Gdc;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.ParameterModel;

namespace DeviceModel.CommunicationModel
{
    [ProtoContract(AsReferenceDefault = true), DataContract]
    public class GdcTransactionSpecial : CommunicationTransaction
    {
        /// <summary>
        /// Holds the GdcStandardRequest cast to int; GdcInfoType is cast back to the enum in
        /// GetRequest.
        /// </summary>
        [DataMember, ProtoMember(1)]
        protected int infoType;
        

        public GdcTransactionSpecial(string id, GdcStandardRequest gdcInfoType, TransactionType transactionType, ITransactionItem[] requestItems, ITransactionItem[] responseItems, PrePostTransaction prePostTransaction = PrePostTransaction.NONE, bool ignorePre = false, bool ignorePost = false) : base(id, transactionType, requestItems, responseItems, prePostTransaction, ignorePre, ignorePost)
        {
            infoType = (int) gdcInfoType;
        }

        public GdcTransactionSpecial()
        {
            
        }

        public int GdcInfoType
        {
            get => infoType;
            set => infoType = value;
        }

        public override IKBleRequest GetRequest(IEnumerable<(ITransactionItem, string)> items)
        {
            // The items are enumerated once, before the request is built, so each one is flagged
            // active even though no item data goes into the request.
            foreach (var item in items)
        {
            item.Item1.IsActive = true;
        }
        // Always a Read with a null payload, whatever the TransactionType says.
        return new LorroVexGdcRequest((GdcStandardRequest)GdcInfoType, RequestStandardType.Read, null);
        }
    }
}
