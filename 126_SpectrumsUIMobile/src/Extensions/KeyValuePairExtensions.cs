/*
 * Lets a KeyValuePair be split by deconstruction, as in foreach (var (key, value) in dictionary).
 */
using System.Collections.Generic;

namespace Spectrums.UI.Mobile.Extensions;

internal static class KeyValuePairExtensions
{
    public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> keyValuePair, out TKey key, out TValue value)
    {
        key = keyValuePair.Key;
        value = keyValuePair.Value;
    }
}
