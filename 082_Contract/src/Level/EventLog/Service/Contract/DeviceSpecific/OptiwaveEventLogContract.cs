using HMI.Core;

// ReSharper disable once CheckNamespace

namespace Level.EventLog.Service.Contract.DeviceSpecific
{
    /// <summary>
    /// Представляет специфический интерфейс журнала событий расходомеров "Optiwave".
    /// </summary>
    public class OptiwaveEventLogContract
    {
        /// <summary>
        /// The five entries are held as one string; this contract does not split or count them.
        /// </summary>
        private readonly TypedArgument<string> _fiveLogEntries;

        public OptiwaveEventLogContract(TypedArgument<string> fiveLogEntries)
        {
            _fiveLogEntries = fiveLogEntries;
        }

        /// <summary>
        /// Описание 5-ти записей журнала событий.
        /// </summary>
        public TypedArgument<string> FiveEventLogEntries
        {
            get { return _fiveLogEntries; }
        }
    }

    /// <summary>
    /// Представляет интерфейс подключения к журналу событий "Optiwave" расходомера с DDE интерфейсом.
    /// </summary>
    public class StatusEventLogContract : OptiwaveEventLogContract
    {
        private readonly TypedArgument<int> _readMode;

        /// <summary>
        /// Read mode comes first and the entries second, the reverse of the history contract's
        /// leading step argument.
        /// </summary>
        public StatusEventLogContract(TypedArgument<int> readMode, TypedArgument<string> fiveLogEntries)
            : base(fiveLogEntries)
        {
            _readMode = readMode;
        }

        /// <summary>
        /// Режим записей журнала:
        /// 0 - Отбор,
        /// 1 - Записи,
        /// 2 - Отбор с чтением, 
        /// 3 - Отбор с выборочным чтением,
        /// 4 - Прокручивание
        /// </summary>
        public TypedArgument<int> ReadMode
        {
            get { return _readMode; }
        }
    }

    /// <summary>
    /// Представляет интерфейс подключения к истории метрологических событий "Optiwave" расходомера с MODBUS ASCII интерфейсом.
    /// </summary>
    public class HistoryEventLogContract : OptiwaveEventLogContract
    {
        private readonly TypedArgument<int> _readOutStep;
        private readonly TypedArgument<int> _logsCount;

        /// <summary>
        /// The entries string sits between step and count; swapping the two int arguments still
        /// compiles, so callers must keep the order.
        /// </summary>
        public HistoryEventLogContract(TypedArgument<int> readOutStep, TypedArgument<string> fiveLogEntries, TypedArgument<int> logsCount)
            : base(fiveLogEntries)
        {
            _readOutStep = readOutStep;
            _logsCount = logsCount;
        }

        /// <summary>
        /// Шаг считывания записей журнала событий. Устанавливается в 0, когда обычный запрос на считывание записей от 1 до 
        /// 5 записей из журнала, и в 1, когда был запрос на выборочное считывание записей журнала 
        /// </summary>
        public TypedArgument<int> ReadOutStep
        {
            get { return _readOutStep; }
        }

        /// <summary>
        /// Количество считанных записей журнала событий за одно обращение (может быть от 0 до 5)
        /// </summary>
        public TypedArgument<int> EventLogEntriesCount
        {
            get { return _logsCount; }
        }
    }
}
