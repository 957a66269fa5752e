/*
 * Finds a resource by key, first in the dictionary itself and then in each merged dictionary in
 * enumeration order.
 */
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Extensions
{
	internal static class ResourceDictionaryExtensions
	{

		public static object FindResource(this ResourceDictionary resourceDictionary, string key)
		{
			if (resourceDictionary.TryGetValue(key, out object value))
				return value;

			foreach (var mergedDictionary in resourceDictionary.MergedDictionaries)
			{
				if (mergedDictionary.TryGetValue(key, out value))
					return value;
			}

			// A key that is absent and a key whose stored value is null both come back as null.
			return null;
		}

	}

}
