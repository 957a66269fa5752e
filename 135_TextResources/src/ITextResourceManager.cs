/*
 * A manager that holds the current language and a logger, and registers localizable objects either
 * weakly or kept alive.
 */
using LogLibrary;

namespace TextResources
{
	public interface ITextResourceManager
	{
		ILogger Logger { get; }
		string CurrentLanguage { get; set; }
		T RegisterTextResource<T>(T resource, bool keepAlive = false) where T : ILocalizable;
		void UnregisterTextResource<T>(T resource) where T : ILocalizable;
	}
}
