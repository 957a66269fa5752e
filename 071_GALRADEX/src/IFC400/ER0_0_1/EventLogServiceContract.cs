namespace IFC400.ER0_0_1
{
    using System.Linq;

	/// <summary>
	/// Generated contract implementation for 'Event log service'.
	/// </summary>
	public partial class EventLogService : HMI.Core.ContractGeneration.ContractBase, global::EventLogService.Contract.GDC.IEventLogContract, HMI.Core.IHmiContract
	{
        /// <summary>
        /// Holds the event group definitions that both message lookups search.
        /// </summary>
        private readonly NE107StatusConfig ne107Config;
        public static string ContractId = "EventLogService.EntryPoint";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">The contract context</param>
        public EventLogService(HMI.Core.IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            // The context constructor always passes offset 0, so this instance reads its arguments
            // from the start of the argument array.
        }

		/// <summary>
		/// Gets a value indicating whether the subsequent protocol transaction should apply a delay if protocol execution has failed.
		/// </summary>
		public bool ApplyDelayForFailedTransaction => false;

		/// <summary>
		/// Gets the argument 'First Event Log Entry' (IFC400.ER0_0_1_ReadFirstLogEntry).
		/// </summary>
		public HMI.Core.TypedArgument<string> ReadFirstLogEntry => FirstEventLogEntry;

		/// <summary>
		/// Gets the argument 'Next Event Log Entry' (IFC400.ER0_0_1_ReadNextLogEntry).
		/// </summary>
		public HMI.Core.TypedArgument<string> ReadNextLogEntry => NextEventLogEntry;

		/// <summary>
		/// Gets the argument 'Previous Event Log Entry' (IFC400.ER0_0_1_ReadPreviousLogEntry).
		/// </summary>
		public HMI.Core.TypedArgument<string> ReadPreviousLogEntry => PreviousEventLogEntry;

		/// <summary>
		/// Gets the argument 'Last Event Log Entry' (IFC400.ER0_0_1_ReadLastLogEntry).
		/// </summary>
		public HMI.Core.TypedArgument<string> ReadLastLogEntry => LastEventLogEntry;

		/// <summary>
		/// Gets the argument 'Reset Status Log' (IFC400.ER0_0_1_ClearLog).
		/// </summary>
		public HMI.Core.TypedArgument<int> ClearLog => Gdc_15160_28_Reset_Status_Log;
		/// <summary>Gets the argument for index (IFC400.ER0_0_1_LogIndex).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogIndex(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			// Argument order in every LogX method is first, next, previous, last, matching
			// GetLogArgument; swapping two of them would quietly show one entry's field under
			// another entry.
			return GetLogArgument(a, Gdc_39040_28_Eventlog_Index, Gdc_39020_28_Eventlog_Index, Gdc_39000_28_Eventlog_Index, Gdc_15141_28_Eventlog_Index);
		}
		/// <summary>Gets the argument for year (IFC400.ER0_0_1_LogYear).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogYear(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			return GetLogArgument(a, Gdc_39041_28_Eventlog_Year, Gdc_39021_28_Eventlog_Year, Gdc_39001_28_Eventlog_Year, Gdc_15142_28_Eventlog_Year);
		}
		/// <summary>Gets the argument for month (IFC400.ER0_0_1_LogMonth).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogMonth(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			return GetLogArgument(a, Gdc_39042_28_Eventlog_Month, Gdc_39022_28_Eventlog_Month, Gdc_39002_28_Eventlog_Month, Gdc_15143_28_Eventlog_Month);
		}
		/// <summary>Gets the argument for day (IFC400.ER0_0_1_LogDay).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogDay(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			return GetLogArgument(a, Gdc_39043_28_Eventlog_Day, Gdc_39023_28_Eventlog_Day, Gdc_39003_28_Eventlog_Day, Gdc_15144_28_Eventlog_Day);
		}
		/// <summary>Gets the argument for hour (IFC400.ER0_0_1_LogHour).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogHour(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			return GetLogArgument(a, Gdc_39044_28_Eventlog_Hour, Gdc_39024_28_Eventlog_Hour, Gdc_39004_28_Eventlog_Hour, Gdc_15145_28_Eventlog_Hour);
		}
		/// <summary>Gets the argument for minute (IFC400.ER0_0_1_LogMinute).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogMinute(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			return GetLogArgument(a, Gdc_39045_28_Eventlog_Minute, Gdc_39025_28_Eventlog_Minute, Gdc_39005_28_Eventlog_Minute, Gdc_15146_28_Eventlog_Minute);
		}
		/// <summary>Gets the argument for second (IFC400.ER0_0_1_LogSecond).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogSecond(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			return GetLogArgument(a, Gdc_39046_28_Eventlog_Second, Gdc_39026_28_Eventlog_Second, Gdc_39006_28_Eventlog_Second, Gdc_15147_28_Eventlog_Second);
		}
		/// <summary>Gets the argument for hsecond (IFC400.ER0_0_1_LogHSecond).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogHSecond(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			return GetLogArgument(a, Gdc_39047_28_Eventlog_Hundredth_of_a_Second, Gdc_39027_28_Eventlog_Hundredth_of_a_Second, Gdc_39007_28_Eventlog_Hundredth_of_a_Second, Gdc_15148_28_Eventlog_Hundredth_of_a_Second);
		}
		/// <summary>Gets the argument for message id (IFC400.ER0_0_1_LogMessageId).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogMessageId(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			return GetLogArgument(a, Gdc_39048_28_Eventlog_TextObj, Gdc_39028_28_Eventlog_TextObj, Gdc_39008_28_Eventlog_TextObj, Gdc_15149_28_Eventlog_TextObj);
		}
		/// <summary>Gets the argument for status category (IFC400.ER0_0_1_LogStatusCategory).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogStatusCategory(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			return GetLogArgument(a, Gdc_39049_28_Eventlog_Status_category, Gdc_39029_28_Eventlog_Status_category, Gdc_39009_28_Eventlog_Status_category, Gdc_15150_28_Eventlog_Status_category);
		}
		/// <summary>Gets the argument for flag (IFC400.ER0_0_1_LogFlag).</summary>
		HMI.Core.TypedArgument<int> global::EventLogService.Contract.GDC.IEventLogContract.LogFlag(global::EventLogService.Contract.GDC.DesignatorType a)
		{
			// The flag maps to the status state parameters, not to a separate flag parameter.
			return GetLogArgument(a, Gdc_39051_28_Eventlog_Status_state, Gdc_39031_28_Eventlog_Status_state, Gdc_39011_28_Eventlog_Status_state, Gdc_15151_28_Eventlog_Status_state);
		}

        /// <summary>
        /// Returns the message numbers of all events across all groups, skipping events whose
        /// DisplayMessageGDCObj is null or not an integer. Duplicates are kept, and the sequence is
        /// lazy, so it is evaluated again each time it is enumerated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<int> GetLogMessageIds()
        {
            // The TryParse filter has to come before the Parse in Select; without it, one text
            // that is not an integer would throw a FormatException partway through the
            // enumeration.
            return ne107Config.EventGroups
                .SelectMany(g => g.Events.Where(ev => ev != null && ev.DisplayMessageGDCObj != null && int.TryParse(ev.DisplayMessageGDCObj, out int a)))
                .Select(ev => int.Parse(ev.DisplayMessageGDCObj));
        }

        /// <summary>
        /// Returns the description of the first event whose DisplayMessageGDCObj equals the number
        /// as text and whose description for the language is not empty, or "" if there is none.
        /// </summary>
        public string GetLogMessageById(int gdcObjectNumber, string language)
        {
            // The match compares strings, so a stored "007" never matches 7; only the plain
            // decimal form of the number matches. The description for the language is read for
            // every event whose number matches, so its lookup rules for an unknown language apply
            // to each candidate.
            NE107Event e = ne107Config.EventGroups
                .SelectMany(g => g.Events.Where(ev => ev != null && ev.DisplayMessageGDCObj != null && ev.DisplayMessageGDCObj == gdcObjectNumber.ToString() && !string.IsNullOrEmpty(ev.Description[language])))
                .FirstOrDefault();

            // Callers get "" and never null when no event matches or every matching description is
            // empty.
            if(e == null)
            {
                return "";
            }

            return e.Description[language];
        }

        /// <summary>
        /// Chooses the one of four parameter arguments that belongs to the designator.
        /// </summary>
        HMI.Core.TypedArgument<T> GetLogArgument<T>(global::EventLogService.Contract.GDC.DesignatorType currentDesignatorType, HMI.Core.TypedArgument<T> first, HMI.Core.TypedArgument<T> next, HMI.Core.TypedArgument<T> previous, HMI.Core.TypedArgument<T> last)
        {
            switch (currentDesignatorType)
            {
                case global::EventLogService.Contract.GDC.DesignatorType.First:
                    return first;
                case global::EventLogService.Contract.GDC.DesignatorType.Next:
                    return next;
                case global::EventLogService.Contract.GDC.DesignatorType.Previous:
                    return previous;
                case global::EventLogService.Contract.GDC.DesignatorType.Last:
                    return last;
                // A designator value outside the four cases returns null instead of throwing, so
                // callers must handle a null argument.
                default:
                    return default;
            }
        }

		/// <summary>
		/// Gets the parameter arguments this data structure depends on (context or stored procedures).
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> DependenciesArguments { get; } = Enumerable.Empty<HMI.Core.IArgument>();

        /// <summary>
        /// Always reports that clearing is allowed.
        /// </summary>
        public bool CanClearEvents()
        {
            return true;
        }
    }
}
