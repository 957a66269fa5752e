/*
 * Declares the whole status setup: language keys, event groups and two feature flags.
 */
namespace NE107.Lib.Config
{
	public interface INE107StatusConfig
	{
		string[] AvailableLanguageKeys { get; }
		INE107EventGroup[] EventGroups { get; }
		bool IsGDCMapping { get; }
		bool IsCompressionEnabled { get; }
	}
}
