/*
 * Adds a null-argument guard for any object and wraps a plain string in an unregistered text
 * resource that always returns it.
 */
using System;

namespace TextResources
{
	public static class Extensions
	{
		public static void ThrowIfNull(this object obj, string paramName)
		{
			if (obj == null)
			{
				throw new ArgumentNullException(paramName);
			}
		}

		public static ITextResource ToTextResource(this string text)
		{
			return new ResourceManager.DelegateTextResource(() => text);
		}
	}
}
