/*
 * Feeds the values in cyclic telegrams from a BLE notification into transaction items, which are
 * looked up by each telegram's object number. Each telegram is handled on its own: it is looked
 * up, its item is marked active, and the value for its telegram type is passed to the item.
 */
namespace DeviceModel
{
    using global::DeviceModel.CommunicationModel.Interfaces;
    using global::DeviceModel.Interfaces;
    using LorroVex.Application.Interfaces;
    using LorroVex.Transaction.Gdc;
    using System;

    public class CyclicTransferResultHandler : IKBleResultCallback
    {
        private readonly ITransactionProvider _transactionProvider;

        public CyclicTransferResultHandler(ITransactionProvider transactionProvider)
        {
            _transactionProvider = transactionProvider;
        }

        public void NotificationReceived(string deviceId, IKBleNotification<LorroVexGdcCyclicTelegram> notification)
        {
            foreach (LorroVexGdcCyclicTelegram lorroVexGdcCyclicTelegram in notification.CyclicTelegramArray)
            {
                try
                {
                    // Both lookups use the same object number, cast to int.
                    ITransactionItem transactionItem = _transactionProvider.FindTransactionItemByCyclicObjectNumber((int)lorroVexGdcCyclicTelegram.ObjectNumber);
                    string parameterId = _transactionProvider.FindParameterIdByCyclicObjectNumber((int)lorroVexGdcCyclicTelegram.ObjectNumber);
                    // A telegram whose object number maps to no item is skipped.
                    if (transactionItem == null)
                    {
                        continue;
                    }

                    // This is set before the type switch, so a telegram of a type not handled
                    // below still marks the item active.
                    transactionItem.IsActive = true;

                    switch (lorroVexGdcCyclicTelegram.TelegramType)
                    {
                        // Type0 and Type1 both deliver the float value, Type2 the double, and
                        // Type3 the long status.
                        case LorroVexGdcCyclicTelegramType.Type0:
                        case LorroVexGdcCyclicTelegramType.Type1:
                            transactionItem.ValueRead(lorroVexGdcCyclicTelegram.ValueFloat, parameterId);
                            break;

                        case LorroVexGdcCyclicTelegramType.Type2:
                            transactionItem.ValueRead(lorroVexGdcCyclicTelegram.ValueDouble, parameterId);
                            break;

                        case LorroVexGdcCyclicTelegramType.Type3:
                            transactionItem.ValueRead(lorroVexGdcCyclicTelegram.LongStatus, parameterId);
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
