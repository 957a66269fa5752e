/*
 * A key-to-text lookup with a default, a switchable current language that raises LanguageChanged,
 * and loading from streams.
 */
using System.IO;

namespace TextResources
{
	public delegate void LanguageChangedHandler();

	public interface ITextTable
	{
		string GetText(string key, string defaultText = "");

		event LanguageChangedHandler LanguageChanged;

		string CurrentLanguage { get; set; }

		void LoadFromResources(Stream[] streams);
	}
}
