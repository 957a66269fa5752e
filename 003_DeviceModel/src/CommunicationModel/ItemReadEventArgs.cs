/*
 * Extends the transaction result with the value read for a parameter, typed by T. The value is
 * fixed at construction because its setter is private.
 */
using DeviceModel.LocalizationModel;

namespace DeviceModel.CommunicationModel
{
    public class ItemReadEventArgs<T> : TransactionEventArgs
    {
        private T readValue;
        public ItemReadEventArgs(bool transactionSuccessful, TextProvider errorMessage, T readValue,string parameterId) : base(transactionSuccessful, errorMessage,parameterId)
        {
            ReadValue = readValue;
        }

        public T ReadValue { get => readValue; private set => readValue = value; }
    }
}
