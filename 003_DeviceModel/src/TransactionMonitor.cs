namespace DeviceModel;

using System;
using System.Collections.Generic;
using CommunicationModel;
using CommunicationModel.Interfaces;
using Interfaces;

/// <summary>
/// Communication transaction monitor - transaction signaling and analyzing.
/// </summary>
public class TransactionMonitor : ITransactionMonitor
{
    /// <summary>
    /// Start times are held per instance while the events are static, so EndRecord has to run on
    /// the same instance as StartRecord. Only one open entry exists per id.
    /// </summary>
    private readonly IDictionary<string, DateTime> TransactionIdMap = new Dictionary<string, DateTime>();

    /// <summary>
    /// Triggers on transaction start.
    /// </summary>
    public static event Action<string> TransactionStarted;

    /// <summary>
    /// Triggers on transaction end.
    /// </summary>
    public static event Action<string, TransactionMonitor.TransactionResult> TransactionEnded;

    /// <summary>
    /// Starts access monitoring. Triggers event "TransactionStarted" passing transaction Id.
    /// </summary>
    /// <param name="objectNumber">Gdc object number.</param>
    public void StartRecord(IGdcObjectNumber objectNumber)
    {
        // Times are recorded only while someone listens to TransactionStarted. A start made with
        // no listener stores nothing, so the matching EndRecord finds no entry and raises no
        // event.
        if (TransactionStarted != null)
        {
            var TransactionId = string.Format(Resources.GdcTransactionIdFormat,
                    objectNumber.ObjNo, objectNumber.SubNo);
            // The indexer overwrites instead of throwing, so restarting the same object and
            // subnumber replaces the earlier start time.
            TransactionIdMap[TransactionId] = DateTime.Now;

            TransactionStarted(TransactionId);
        }
    }

    /// <summary>
    /// Starts access monitoring. Triggers event "TransactionStarted" passing transaction Id.
    /// </summary>
    /// <param name="transaction">Communication transaction.</param>
    public void StartRecord(ICommunicationTransaction transaction)
    {
        if (TransactionStarted != null)
        {
            var gdcTransaction = transaction as GdcTransaction;
            if (gdcTransaction == null)
            {
                // Transactions that are not GdcTransaction are silently not monitored.
                return;
            }

            // This id uses a different format resource than the object-number overload. Start and
            // end of one exchange have to use the same overload kind or the ids may not match.
            var TransactionId = string.Format(Resources.CommunicationTransactionIdFormat,
                    gdcTransaction.ObjectNo, gdcTransaction.SubNo);
            TransactionIdMap[TransactionId] = DateTime.Now;

            TransactionStarted(TransactionId);
        }
    }

    /// <summary>
    /// Ends transaction monitoring. Triggers event "TransactionEnded" passing transaction Id.
    /// </summary>
    /// <param name="objectNumber">Gdc object number.</param>
    /// <param name="responseData">Transaction responsed data.</param>
    public void EndRecord(IGdcObjectNumber objectNumber, byte[] responseData)
    {
        if (TransactionEnded != null)
        {
            var TransactionId = string.Format(Resources.GdcTransactionIdFormat,
                    objectNumber.ObjNo, objectNumber.SubNo);

            DateTime beginTime;
            // An end with no recorded start raises no event.
            if (!TransactionIdMap.TryGetValue(TransactionId, out beginTime))
            {
                return;
            }

            // DateTime.Now is local wall-clock time, so a clock change between start and end
            // alters the duration. For example, start 10:00:00.000 and end 10:00:01.250 give 1250
            // ms.
            var duration = DateTime.Now - beginTime;

            // The cast truncates the fraction, so 12.9 ms becomes 12. This overload always reports
            // Read and leaves RequestData null.
            TransactionEnded(TransactionId, new TransactionResult
            {
                TransactionType = TransactionType.Read,
                ResponseData = responseData,
                DurationMiliseconds = (int)duration.TotalMilliseconds
            });
        }
    }

    /// <summary>
    /// Ends transaction monitoring. Triggers event "TransactionEnded" passing transaction Id.
    /// </summary>
    /// <param name="transaction">Communication transaction.</param>
    /// <param name="tItems">Items associated with transaction.</param>
    /// <param name="responseData">Transaction response data.</param>
    public void EndRecord(ICommunicationTransaction transaction, IEnumerable<(ITransactionItem, string)> tItems, byte[] responseData)
    {
        if (TransactionEnded != null)
        {
            var gdcTransaction = transaction as GdcTransaction;
            if (gdcTransaction == null)
            {
                return;
            }

            var TransactionId = string.Format(Resources.CommunicationTransactionIdFormat,
                    gdcTransaction.ObjectNo, gdcTransaction.SubNo);
            // Request data is built before the start-time lookup, even when no event follows.
            var requestData = gdcTransaction.GetRequestData(tItems);

            DateTime beginTime;
            if (TransactionIdMap.TryGetValue(TransactionId, out beginTime))
            {
                var duration = DateTime.Now - beginTime;
                TransactionEnded(TransactionId, new TransactionResult
                {
                    TransactionType = gdcTransaction.TransactionType,
                    RequestData = requestData,
                    ResponseData = responseData,
                    DurationMiliseconds = (int)duration.TotalMilliseconds
                });
            }
        }
    }

    /// <summary>
    /// Transaction result descriptor.
    /// </summary>
    public class TransactionResult
    {
        /// <summary>
        /// Transaction type.
        /// </summary>
        public TransactionType TransactionType { get; internal set; } = default;

        /// <summary>
        /// Transaction data sent to device.
        /// </summary>
        public byte[] RequestData { get; internal set; } = default;

        /// <summary>
        /// Transaction data received from device.
        /// </summary>
        public byte[] ResponseData { get; internal set; } = default;

        /// <summary>
        /// Transaction duration in miliseconds.
        /// </summary>
        public int DurationMiliseconds { get; internal set; } = default;
    }
}
