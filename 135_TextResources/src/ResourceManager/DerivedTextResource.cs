/*
 * A text resource computed by passing another resource's current text through a function. It does
 * not subscribe to the source, so its cached result is cleared only when its own OnLanguageChanged
 * is called by the manager.
 */
namespace TextResources.ResourceManager
{
	public delegate T DerivedTextResourceGetter<T, TSource>(TSource value);

	public class DerivedTextResource : TextResourceBase
	{
		private readonly ITextResource textResource;
		private readonly DerivedTextResourceGetter<string, string> derivedTextResourceGetter;

		public DerivedTextResource(ITextResource textResource, DerivedTextResourceGetter<string, string> derivedTextResourceGetter)
		{
			this.textResource = textResource;
			this.derivedTextResourceGetter = derivedTextResourceGetter;
		}
		protected override string GetResourceValue()
		{
			return this.derivedTextResourceGetter(this.textResource.Value);
		}
	}
}
