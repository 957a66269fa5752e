/*
 * Supplies a fixed NE107 status configuration: three event groups, the language keys found in
 * them, and constant feature flags.
 */
using System.Linq;
using NE107.Lib.Config;

namespace OpticheckDiagnosis.Tests.Level.Optiwave_15xx.NE107.HART
{
	public partial class NE107StatusConfig : INE107StatusConfig
	{
		/// <summary>
		/// Every read of EventGroups returns this same array, so all callers share its elements.
		/// </summary>
		private readonly NE107EventGroup[] groups = new[]
	    {
			new NE107EventGroup("Alarm", 4, 1, -1, 0, true),
			new NE107EventGroup("Event", 2, 1,  3, 0, true),
			new NE107EventGroup("Info", 0, 1,  1, 0, true)
	    };

		/// <summary>
		/// Gets the whole event statuses of device.
		/// </summary>
		public NE107EventGroup[] EventGroups => groups;

		/// <summary>
		/// Hands back that same array, seen as interface elements through array covariance, with no
		/// copy.
		/// </summary>
		INE107EventGroup[] INE107StatusConfig.EventGroups { get => EventGroups; }
		/// <summary>
		/// Rebuilt on each read; groups with no message table are skipped, and a key found in
		/// several groups appears once.
		/// </summary>
		public string[] AvailableLanguageKeys => groups.Where(g => g.MessageEventGroup != null).SelectMany(g => g.MessageEventGroup.Keys).Distinct().ToArray();
		public bool HasDisableGroupFunctionality{ get { return false; } }
		public bool IsGDCMapping { get { return true; } }
		public bool IsCompressionEnabled { get { return false; } }
	}
}
