/*
 * Supplies a fixed NE107 status configuration: a table of named event groups, each with a number
 * and a list of severities, exposed through the interface as a method and as properties, plus
 * constant flags and the language keys gathered from the groups.
 */
using NE107.Lib.Config;
using NE107.Lib;
using System.Linq;

namespace IFC400.ER0_0_1
{
	public partial class NE107StatusConfig: INE107StatusConfig
	{
		/// <summary>
		/// Two pairs of groups share a number (25 and 27), so the number alone does not identify a
		/// group.
		/// </summary>
		private readonly NE107EventGroup[] groups = new NE107EventGroup[]
		{
			new NE107EventGroup("OpticonIndosError", 10, new NE107EventSeverity[]{
				NE107EventSeverity.Error,
				NE107EventSeverity.Warning}),
			new NE107EventGroup("RadarUfdLvLoI", 10, new NE107EventSeverity[]{
				NE107EventSeverity.Error,
				NE107EventSeverity.Warning}),
			new NE107EventGroup("ProcessTransmitterTestErrors", 25, new NE107EventSeverity[]{
				NE107EventSeverity.Error,
				NE107EventSeverity.Warning}),
			new NE107EventGroup("SimulationControlOperativeMode", 26, new NE107EventSeverity[]{
				NE107EventSeverity.Check,
				NE107EventSeverity.OutOfSpecification}),
			new NE107EventGroup("SimulationNonControlOperativeMode", 27, new NE107EventSeverity[]{
				NE107EventSeverity.S3,
				NE107EventSeverity.Maintenance,
				NE107EventSeverity.None}),
			new NE107EventGroup("DensityCalibrationActive", 27, new NE107EventSeverity[]{
				NE107EventSeverity.S3,
				NE107EventSeverity.Maintenance,
				NE107EventSeverity.None}),
			new NE107EventGroup("Backup", 25, new NE107EventSeverity[]{              
				NE107EventSeverity.Warning})
		};

		/// <summary>
		/// Returns the same array instance as both EventGroups properties, by array covariance; no
		/// copy is made.
		/// </summary>
		public INE107EventGroup[] GetEventGroups() => groups;

        public NE107EventGroup[] EventGroups
        {
            get
            {
                return this.groups;
            }
        }

        public bool IsGDCMapping
        {
            get
            {
                return true;
            }
        }

        public bool IsCompressionEnabled
        {
            get
            {
                return false;
            }
        }

        INE107EventGroup[] INE107StatusConfig.EventGroups
        {
            get
            {
                var result = this.EventGroups;
                return result;
            }
        }

        /// <summary>
        /// Recomputed on every read: groups without a MessageEventGroup are skipped, keys found in
        /// several groups appear once, and the result is empty when no group has one.
        /// </summary>
        public string[] AvailableLanguageKeys => groups.Where(g => g.MessageEventGroup != null).SelectMany(g => g.MessageEventGroup.Keys).Distinct().ToArray();
	}
}
