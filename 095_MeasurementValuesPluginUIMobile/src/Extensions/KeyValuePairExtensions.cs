/*
 * Lets a KeyValuePair be deconstructed into its key and value, for example in foreach tuple
 * syntax.
 */
namespace MeasurementValuesPlugin.UI.Mobile.Extensions;

internal static class KeyValuePairExtensions
{
    public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> keyValuePair, out TKey key, out TValue value)
    {
        key = keyValuePair.Key;
        value = keyValuePair.Value;
    }
}
