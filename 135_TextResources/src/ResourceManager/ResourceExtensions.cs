/*
 * Builds resources layered on other resources and registers each one with a manager. FromDelegate
 * is given the manager directly, while the other methods reach it through the source's
 * ITextResourceInternal back-reference, which was set when the source was registered.
 */
namespace TextResources.ResourceManager
{
	public static class ResourceExtensions
	{
		public static ITextResource FromDelegate(this ITextResourceManager @this, DelegateTextResourceGetter<string> textResourceGetter)
		{
			var delegateTextResource = new DelegateTextResource(textResourceGetter);
			@this.RegisterTextResource(delegateTextResource);
			return delegateTextResource;
		}

		public static ITextResource Format(this ITextResource @this, params string[] args)
		{
			// The format string is the source's current text, so text is formatted again once this
			// resource is refreshed. For example, "{0} files" with args {"3"} gives "3 files".
			var derivedTextResource = new DerivedTextResource(@this, v => string.Format(v, args));
			((@this as ITextResourceInternal).TextResourceManager).RegisterTextResource(derivedTextResource);
			return derivedTextResource;
		}
		public static ITextResource FromString(this ITextResource @this, string strText)
		{
			// The source's text is ignored and the result is always strText, but the resource is
			// registered with the source's manager.
			var derivedTextResource = new DerivedTextResource(@this, v => strText);
			((@this as ITextResourceInternal).TextResourceManager).RegisterTextResource(derivedTextResource);
			return derivedTextResource;
		}

		public static IGenericValueResource<T> AsValue<T>(this ITextResource @this, DerivedTextResourceGetter<T, string> getter)
		{
			// The source's Value is read inside the getter, so each recomputation converts the
			// latest text.
			var derived = new GenericValueResource<T>(() => getter(@this.Value));
			((@this as ITextResourceInternal).TextResourceManager).RegisterTextResource(derived);
			return derived;
		}

		public static IGenericValueResource<T> AsValue<T, TSource>(this IGenericValueResource<TSource> @this, DerivedTextResourceGetter<T, TSource> getter)
		{
			var derived = new GenericValueResource<T>(() => getter(@this.Value));
			((@this as ITextResourceInternal).TextResourceManager).RegisterTextResource(derived);
			return derived;
		}
	}
}
