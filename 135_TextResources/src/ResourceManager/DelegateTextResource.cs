/*
 * A text resource whose value comes from a replaceable getter, with caching and notification
 * handled by the base class.
 */
namespace TextResources.ResourceManager
{
	public delegate T DelegateTextResourceGetter<T>();

	public class DelegateTextResource : TextResourceBase
	{
		private DelegateTextResourceGetter<string> delegateTextResourceGetter;

		public DelegateTextResource(DelegateTextResourceGetter<string> delegateTextResourceGetter)
		{
			this.delegateTextResourceGetter = delegateTextResourceGetter;
		}

		public void UpdateFromResource(ITextResource newSource)
		{
			// Another DelegateTextResource lends its getter directly, and any other source is read
			// through its Value. The base OnLanguageChanged then clears the cached text and
			// notifies listeners.
			this.delegateTextResourceGetter = newSource is DelegateTextResource dtr ? dtr.delegateTextResourceGetter : () => newSource.Value;
			this.OnLanguageChanged();
		}
		protected override string GetResourceValue()
		{
			return this.delegateTextResourceGetter();
		}
	}
}
