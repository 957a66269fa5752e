using System;
using System.Collections.Generic;
using System.Linq;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.Interfaces;
using DeviceModel.ParameterModel.Interfaces;

namespace DeviceModel;

/// <summary>
/// Handles communication transactions and provides methods for interacting with transaction items.
/// </summary>
public class TransactionProvider : ITransactionProvider
{
    /// <summary>
    /// Keyed by the response items of Read and BitStream_Read transactions; each item lists, in
    /// encounter order and without repeats, every transaction whose response carries it.
    /// </summary>
    private IDictionary<ITransactionItem, List<ICommunicationTransaction>> _mapReadResponse;
    /// <summary>
    /// Keyed by both request and response items of Command_Read and Command_Write transactions, so
    /// an item on either side of a command leads to that command.
    /// </summary>
    private IDictionary<ITransactionItem, List<ICommunicationTransaction>> _mapReadCommandResponse;
    /// <summary>
    /// Keyed by the request items of Write and BitStream_Write transactions; FindTransactions uses
    /// it to pick which transactions can send a given set of items.
    /// </summary>
    private IDictionary<ITransactionItem, List<ICommunicationTransaction>> _mapWriteRequest;
    /// <summary>
    /// Maps a non-zero cyclic object number to the first item registered for it; it is filled in
    /// step with the name map below, so both hold the same keys.
    /// </summary>
    private IDictionary<int, ITransactionItem> _mapTransactionObjectNumberToItem;
    private IDictionary<int, string> _mapTransactionObjectNumberToItemName;

    /// <inheritdoc />
    public ICommunicationTransaction PreReadTransaction { get; private set; }

    /// <inheritdoc />
    public ICommunicationTransaction PostReadTransaction { get; private set; }

    /// <inheritdoc />
    public ICommunicationTransaction PreWriteTransaction { get; private set; }

    /// <inheritdoc />
    public ICommunicationTransaction PostWriteTransaction { get; private set; }

    /// <inheritdoc />
    public void RefreshTransactionMapping(IEnumerable<ICommunicationTransaction> communicationTransactions,
        IEnumerable<IParameter>? parameterList = null)
    {
        // Every refresh replaces all five maps, so lookups reflect only the latest transaction
        // set; the four pre/post properties are only ever overwritten, so a value from an earlier
        // call stays when the new set has no transaction with that flag.
        _mapReadResponse = new Dictionary<ITransactionItem, List<ICommunicationTransaction>>();
        _mapReadCommandResponse = new Dictionary<ITransactionItem, List<ICommunicationTransaction>>();
        _mapWriteRequest = new Dictionary<ITransactionItem, List<ICommunicationTransaction>>();
        _mapTransactionObjectNumberToItem = new Dictionary<int, ITransactionItem>();
        _mapTransactionObjectNumberToItemName = new Dictionary<int, string>();

        foreach (var transaction in communicationTransactions)
        {
            // The cast requires the concrete CommunicationTransaction type; any other
            // ITransactionProvider input implementation throws InvalidCastException here.
            var communicationTransaction = (CommunicationTransaction)transaction;
            // The flags are checked independently, so one transaction can fill several properties,
            // and when several transactions carry the same flag the last one enumerated wins.
            if (communicationTransaction.PrePostTransaction.HasFlag(PrePostTransaction.PRE_READ))
                PreReadTransaction = communicationTransaction;
            if (communicationTransaction.PrePostTransaction.HasFlag(PrePostTransaction.POST_READ))
                PostReadTransaction = communicationTransaction;
            if (communicationTransaction.PrePostTransaction.HasFlag(PrePostTransaction.PRE_WRITE))
                PreWriteTransaction = communicationTransaction;
            if (communicationTransaction.PrePostTransaction.HasFlag(PrePostTransaction.POST_WRITE))
                PostWriteTransaction = communicationTransaction;

            IDictionary<ITransactionItem, List<ICommunicationTransaction>>? map = null;
            IEnumerable<ITransactionItem> items;
            // The type selects both the target map and which side of the transaction is indexed;
            // other types hit continue, so they register no items or object numbers, though their
            // pre/post flags were already recorded above.
            switch (communicationTransaction.TransactionType)
            {
                case TransactionType.Read:
                case TransactionType.BitStream_Read:
                    map = _mapReadResponse;
                    items = communicationTransaction.ResponseItems;
                    break;
                case TransactionType.Command_Read:
                case TransactionType.Command_Write:
                    map = _mapReadCommandResponse;
                    items = communicationTransaction.RequestItems.Concat(communicationTransaction.ResponseItems);
                    break;
                case TransactionType.Write:
                case TransactionType.BitStream_Write:
                    map = _mapWriteRequest;
                    items = communicationTransaction.RequestItems;
                    break;
                default:
                    continue;
            }

            foreach (var item in items)
            {
                // The Contains check keeps each transaction at most once per item, even when an
                // item appears on both sides of a command transaction.
                if (!map.ContainsKey(item))
                {
                    map.Add(item, new List<ICommunicationTransaction>() { communicationTransaction });
                }
                else if (!map[item].Contains(communicationTransaction))
                {
                    map[item].Add(communicationTransaction);
                }

                // With a parameter list, object numbers come from every parameter whose
                // CommunicationObject equals this item; without one, from the parameter the item
                // returns for GetParameter(string.Empty).
                if (parameterList != null)
                {
                    var parameters = parameterList.Where(a => a.CommunicationObject != null && a.CommunicationObject.Equals(item));

                    foreach (var param in parameters)
                    {
                        var objectNumber = param.CyclicObjectNumber;
                        // First registration wins: if number 5 already points to item A, a later
                        // parameter on item B with number 5 is ignored, keeping item and name maps
                        // consistent.
                        if (_mapTransactionObjectNumberToItem.ContainsKey(objectNumber))
                            continue;

                        // Zero is never stored, so looking up 0 returns null and an empty string.
                        if (objectNumber.Equals(0))
                            continue;

                        _mapTransactionObjectNumberToItem.Add(objectNumber, item);
                        _mapTransactionObjectNumberToItemName.Add(objectNumber, param.Id);
                    }
                }
                else
                {
                    if (item.GetParameter(string.Empty) != null)
                    {
                        var objectNumber = item.GetParameter(string.Empty).CyclicObjectNumber;
                        if (_mapTransactionObjectNumberToItem.ContainsKey(objectNumber))
                            continue;

                        if (item.GetParameter(string.Empty).CyclicObjectNumber.Equals(0))
                            continue;

                        _mapTransactionObjectNumberToItem.Add(objectNumber, item);
                        _mapTransactionObjectNumberToItemName.Add(objectNumber, item.GetParameter(string.Empty).Id);
                    }
                }
            }
        }
    }

    /// <inheritdoc />
    public List<(ICommunicationTransaction Transaction, IEnumerable<(ITransactionItem, string)>)>
        FindTransactions(IEnumerable<(ITransactionItem, string)> transactionItems, TransactionType type)
    {
        // GetMap throws ArgumentException for command and other types, so only read and write
        // variants reach the selection below.
        var items = GetMap(type);
        // Each candidate is a transaction covering at least one requested item, paired with the
        // requested items it covers; an empty result means nothing can be served.
        var candidateTransactions = GetTransactionCandidates(transactionItems, items);
        if (candidateTransactions.Count == 0) return new List<(ICommunicationTransaction, IEnumerable<(ITransactionItem, string)>)>();

        KeyValuePair<ICommunicationTransaction, List<(ITransactionItem, string)>> bestTransactionCandidate = new();

        switch (type)
        {
            case TransactionType.Read:
            case TransactionType.BitStream_Read:
                // Greedy choice: the transaction covering the most requested items wins, ties go
                // to the one with fewer response items, and with <= the earlier one on equal
                // counts. Example: requesting A,B,C with T1 responding A,B,D,E and T2 responding
                // A,B gives max 2 and picks T2.
                var maxB = candidateTransactions.Max(t => t.Value.Count);
                bestTransactionCandidate = candidateTransactions.Where(t => t.Value.Count.Equals(maxB)).Aggregate((x, y) => x.Key.ResponseItems.Count() <= y.Key.ResponseItems.Count() ? x : y);
                break;
            case TransactionType.Write:
            case TransactionType.BitStream_Write:
                // A write transaction also sends its other request items; if one of them is not
                // requested, not constant and has never been read, no value exists for it, so that
                // candidate is dropped and the loop retries with the rest until one fits or none
                // remain.
                while (bestTransactionCandidate.Key == null && candidateTransactions.Count > 0)
                {
                    var maxC = candidateTransactions.Max(t => t.Value.Count);
                    var transactions = candidateTransactions.Where(t => t.Value.Count.Equals(maxC));
                    bestTransactionCandidate = transactions.Aggregate((x, y) => x.Key.RequestItems.Count() <= y.Key.RequestItems.Count() ? x : y);
                    foreach (var item in bestTransactionCandidate.Key.RequestItems)
                    {
                        if (!transactionItems.Select(a => a.Item1).Contains(item) && !item.IsConstant && item.LastReadValue == null)
                        {
                            candidateTransactions.Remove(bestTransactionCandidate.Key);
                            bestTransactionCandidate = new KeyValuePair<ICommunicationTransaction, List<(ITransactionItem, string)>>();
                            break;
                        }
                    }
                }

                break;
            default:
                break;
        }

        // Reached with no key only when every write candidate was dropped, giving an empty result.
        if (bestTransactionCandidate.Key == null)
            return new List<(ICommunicationTransaction, IEnumerable<(ITransactionItem, string)>)>();

        // A copy is taken so the caller's sequence is untouched while covered items are removed.
        var remainingItems = new List<(ITransactionItem, string)>();
        remainingItems.AddRange(transactionItems);

        switch (type)
        {
            case TransactionType.Read:
            case TransactionType.BitStream_Read:
                foreach (var item in bestTransactionCandidate.Key.ResponseItems)
                {
                    // Only the first matching entry is removed per item, so a duplicated requested
                    // item stays for the next round.
                    remainingItems.Remove(remainingItems.FirstOrDefault(a => a.Item1.Equals(item)));
                }
                break;
            case TransactionType.Write:
            case TransactionType.BitStream_Write:
                foreach (var item in bestTransactionCandidate.Key.RequestItems)
                {
                    remainingItems.Remove(remainingItems.FirstOrDefault(a => a.Item1.Equals(item)));
                }
                break;
        }

        // Each result entry pairs the chosen transaction with the requested items and strings it
        // covers, as gathered by GetTransactionCandidates.
        var resultList = new List<(ICommunicationTransaction, IEnumerable<(ITransactionItem, string)>)>() { (bestTransactionCandidate.Key, bestTransactionCandidate.Value) };

        if (remainingItems.Count > 0)
        {
            // Recursion covers the leftovers; since each chosen transaction covers at least one
            // requested item, the list shrinks every round. Continuing the example, C remains, a
            // transaction responding C is chosen, and the result is [T2:(A,B), T3:(C)]; items no
            // transaction carries end the recursion with an empty list.
            resultList.AddRange(FindTransactions(remainingItems, type));
        }

        return resultList;
    }

    /// <summary>
    /// Gets the map of transactions based on the transaction type.
    /// </summary>
    /// <param name="type">The transaction type.</param>
    /// <returns>The map of transactions.</returns>
    private IDictionary<ITransactionItem, List<ICommunicationTransaction>> GetMap(TransactionType type)
    {
        IDictionary<ITransactionItem, List<ICommunicationTransaction>>? items = null;
        switch (type)
        {
            case TransactionType.Read:
            case TransactionType.BitStream_Read:
                items = _mapReadResponse;
                break;
            case TransactionType.Write:
            case TransactionType.BitStream_Write:
                items = _mapWriteRequest;
                break;
            default:
                throw new ArgumentException(ExceptionStrings.TRANSACTIONTYPEDONTMATCH);
        }

        return items;
    }

    /// <summary>
    /// Gets the candidate transactions based on the transaction items.
    /// </summary>
    /// <param name="transactionItems">The list of transaction items.</param>
    /// <param name="items">The map of transactions.</param>
    /// <returns>The dictionary of candidate transactions.</returns>
    private static Dictionary<ICommunicationTransaction, List<(ITransactionItem, string)>> GetTransactionCandidates(
        IEnumerable<(ITransactionItem, string)> transactionItems, IDictionary<ITransactionItem, List<ICommunicationTransaction>> items)
    {
        var outList = new Dictionary<ICommunicationTransaction, List<(ITransactionItem, string)>>();

        foreach (var transactionItem in transactionItems)
        {
            var transactions = new List<ICommunicationTransaction>();
            // Requested items absent from the map are skipped and add no candidate.
            if (!items.TryGetValue(transactionItem.Item1, out transactions)) continue;
            foreach (var transaction in transactions)
            {
                if (outList.ContainsKey(transaction))
                {
                    // A requested item listed twice is added twice, which raises that
                    // transaction's count in the max comparison.
                    outList[transaction].Add(transactionItem);
                }
                else
                {
                    outList.Add(transaction, new List<(ITransactionItem, string)>()
                    {
                        (transactionItem.Item1, transactionItem.Item2)
                    });
                }
            }
        }

        return outList;
    }

    /// <inheritdoc />
    public ITransactionItem? FindTransactionItemByCyclicObjectNumber(int objectNumber)
    {
        // Returns null for numbers never registered, including 0.
        if (!_mapTransactionObjectNumberToItem.ContainsKey(objectNumber)) return null;
        return _mapTransactionObjectNumberToItem[objectNumber];
    }

    /// <inheritdoc />
    public string FindParameterIdByCyclicObjectNumber(int objectNumber)
    {
        // Returns the parameter Id stored alongside the item, or an empty string when the number
        // is unknown.
        if (_mapTransactionObjectNumberToItemName.TryGetValue(objectNumber, out var item))
            return item;
        return string.Empty;
    }
}
