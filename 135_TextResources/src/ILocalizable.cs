/*
 * Contract for objects that must be told when the display language changes.
 */
namespace TextResources
{
	public interface ILocalizable
	{
		void OnLanguageChanged();
	}
}
