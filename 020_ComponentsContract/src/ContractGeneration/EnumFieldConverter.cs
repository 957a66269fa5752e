// Stand-in written from the generated contracts' calls: reads one field of an enumeration item out of
// the environment's information set and converts it to the requested type.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace HMI.Core.ContractGeneration
{
    public static class EnumFieldConverter
    {
        /// <summary>
        /// Returns the information set of an enumeration: item id to field name to raw text.
        /// </summary>
        public delegate IDictionary<string, IDictionary<string, string>> ValuesGetter();
    }

    public static class EnumFieldConverter<T>
    {
        /// <summary>
        /// Conversions from T to TR that plain type conversion cannot do, e.g. string to ITextResource.
        /// </summary>
        public static class EqualityComparer<TR>
        {
            public static Func<T, TR> ConvertFrom { get; set; }
        }

        /// <summary>
        /// Reads the field of the item with the id; default(T) when the item or the field is missing.
        /// </summary>
        public static T Convert(EnumFieldConverter.ValuesGetter dataGetter, string id, string field)
        {
            var values = dataGetter?.Invoke();
            if (values == null || id == null || !values.TryGetValue(id, out var fields) || fields == null
                || !fields.TryGetValue(field, out var raw))
            {
                return default(T);
            }
            return ConvertFrom(raw);
        }

        public static T ConvertFrom<TS>(TS value)
        {
            if (value is T same)
            {
                return same;
            }
            var custom = EnumFieldConverter<TS>.EqualityComparer<T>.ConvertFrom;
            if (custom != null)
            {
                return custom(value);
            }
            if (value == null || (value is string text && text.Length == 0 && typeof(T) != typeof(string)))
            {
                return default(T);
            }
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum)
            {
                return value is string name
                    ? (T)Enum.Parse(target, name, true)
                    : (T)Enum.ToObject(target, value);
            }
            return (T)System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when the item value, converted to T, equals the given value.
        /// </summary>
        public static bool Equality<TS>(T value, TS itemValue)
        {
            return System.Collections.Generic.EqualityComparer<T>.Default.Equals(value, ConvertFrom(itemValue));
        }
    }
}
