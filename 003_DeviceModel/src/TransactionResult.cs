namespace DeviceModel
{
    /// <summary>
    /// Result of one device exchange. Setters are internal, so only code in this assembly fills it
    /// in and outside callers can only read it; nothing here initialises the fields, so unset
    /// arrays stay null.
    /// </summary>
    public class TransactionResult
    {
        /// <summary>
        /// Тип транзакции
        /// </summary>
        private CommunicationModel.TransactionType _transactionType;

        /// <summary>
        /// Тип транзакции
        /// </summary>
        public CommunicationModel.TransactionType TransactionType
        {
            get => _transactionType;
            internal set => _transactionType = value;
        }

        /// <summary>
        /// Массив запрашиваемых данных
        /// </summary>
        private byte[] _requestData;

        /// <summary>
        /// Массив запрашиваемых данных
        /// </summary>
        public byte[] RequestData
        {
            get => _requestData;
            // The array is stored as given, not copied, so later changes to the caller's array
            // show through here.
            internal set => _requestData = value;
        }

        /// <summary>
        /// Массив ответных данных
        /// </summary>
        private byte[] _responseData;

        /// <summary>
        /// Массив ответных данных
        /// </summary>
        public byte[] ResponseData
        {
            get => _responseData;
            internal set => _responseData = value;
        }

        /// <summary>
        /// Длительность исполнения транзакции (мс)
        /// </summary>
        private int _durationMiliseconds;

        /// <summary>
        /// Длительность исполнения транзакции (мс)
        /// </summary>
        public int DurationMiliseconds
        {
            get => _durationMiliseconds;
            // No range check; any int is accepted as milliseconds.
            internal set => _durationMiliseconds = value;
        }
    }
}
