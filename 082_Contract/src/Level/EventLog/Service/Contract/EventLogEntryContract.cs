/*
 * Describes one event log entry as five typed arguments: an index, a code, timestamp text, a long
 * functioning time and context text. Each argument is passed in once through the constructor, kept
 * in a readonly field and returned by a getter-only property, so an entry's arguments cannot be
 * replaced after construction. Two subclasses pass the same five arguments to the base in the same
 * order and add no members of their own.
 */
using HMI.Core;

namespace Level.EventLog.Service.Contract
{
    /// <summary>
    /// Представляет интерфейс-запись журнала событий.
    /// </summary>
    public class EventLogEntryContract
    {
        private readonly TypedArgument<int> _index;
        private readonly TypedArgument<long> _code;
        private readonly TypedArgument<string> _timestamp;
        /// <summary>
        /// Backs CurrentFunctioningDateTime and is stored as a long, unlike the string timestamp.
        /// </summary>
        private readonly TypedArgument<long> _funcTime;
        private readonly TypedArgument<string> _context;

        /// <summary>
        /// No argument is checked here, so a null passed in comes back as null from the matching
        /// property.
        /// </summary>
        public EventLogEntryContract(TypedArgument<int> index,
            TypedArgument<long> code, TypedArgument<string> timestamp,
            TypedArgument<long> funcTime, TypedArgument<string> context)
        {
            _index = index;
            _code = code;
            _timestamp = timestamp;
            _funcTime = funcTime;
            _context = context;
        }

        /// <summary>
        /// Индекс записи.
        /// </summary>
        public TypedArgument<int> Index
        {
            get { return _index; }
        }

        /// <summary>
        /// Код записи.
        /// </summary>
        public TypedArgument<long> Code
        {
            get { return _code; }
        }

        /// <summary>
        /// Временная отметка записи.
        /// </summary>
        public TypedArgument<string> Timestamp
        {
            get { return _timestamp; }
        }

        /// <summary>
        /// Текущее дата и время исполнения.
        /// </summary>
        public TypedArgument<long> CurrentFunctioningDateTime
        {
            get { return _funcTime; }
        }

        /// <summary>
        /// Сопровождающие данные записи.
        /// </summary>
        public TypedArgument<string> Context
        {
            get { return _context; }
        }
    }

    /// <summary>
    /// Adds nothing to the base, so only its type tells it apart from
    /// PreviousEventLogEntryContract.
    /// </summary>
    public class LastEventLogEntryContract : EventLogEntryContract
    {
        public LastEventLogEntryContract(TypedArgument<int> index, TypedArgument<long> code, TypedArgument<string> timestamp, TypedArgument<long> funcTime, TypedArgument<string> context) : base(index, code, timestamp, funcTime, context)
        {
        }
    }

    public class PreviousEventLogEntryContract : EventLogEntryContract
    {
        public PreviousEventLogEntryContract(TypedArgument<int> index, TypedArgument<long> code, TypedArgument<string> timestamp, TypedArgument<long> funcTime, TypedArgument<string> context) : base(index, code, timestamp, funcTime, context)
        {
        }
    }
}
