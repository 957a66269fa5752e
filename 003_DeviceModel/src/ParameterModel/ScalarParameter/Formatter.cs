/*
 * Converts a scalar parameter's stored value to display text and back, with the direction and
 * method picked by the FormatType of the single formatInfo field. GetFormattedValue renders a T in
 * one of several ways: through a format string, as the label of a matching ValueList entry, as a
 * comma-joined list of the labels whose bit masks are all set, or as a dotted IP address built
 * from a hex string. GetDataBaseValue goes the other way, parsing typed text into T only for
 * free-text and IP formats. formatInfo is the only state and every call reads it, so it must be
 * set by the constructor or by deserialization first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using DeviceModel.LocalizationModel;
using ProtoBuf;

namespace DeviceModel.ParameterModel.ScalarParameter
{
    /// <summary>
    /// Both DataContract and protobuf-net serialize this class, and formatInfo is the only member
    /// either of them persists.
    /// </summary>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class Formatter<T>
    {
        [DataMember] [ProtoMember(1)] private FormatInfo<T> formatInfo;

        public Formatter(FormatInfo<T> formatInfo)
        {
            this.formatInfo = formatInfo;
        }

        /// <summary>
        /// Used by serializers; formatInfo stays null here until deserialization fills it, so
        /// calling either public method before then throws a NullReferenceException.
        /// </summary>
        public Formatter()
        {
        }

        public string GetFormattedValue(T value)
        {
            switch (formatInfo.FormatType)
            {
                case FormatType.FormattedString:
                    return getValue(value);

                case FormatType.DateSelection:
                    // Equals boxes value and compares it with DateTime.MinValue, so only a
                    // DateTime equal to MinValue renders as empty text, meaning no date is set;
                    // any other T falls through to normal formatting.
                    if (DateTime.MinValue.Equals(value))
                        return string.Empty;

                    return getValue(value);

                case FormatType.ValueList:
                case FormatType.Toggle:
                    return getEnumValue(value);

                case FormatType.BitList:
                    return getBitListValue(value);

                case FormatType.IpAddress:
                    return getIpAddress(value);

                // An unrecognised FormatType renders as an empty string rather than throwing.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Gets a typed value by round-tripping through ToString and the matching Parse, so
        /// string.Format receives the real numeric or date type; for example, if GetFormatString
        /// returned "{0:F2}", a double 1.5 would become "1.50". A null value returns null, and any
        /// T outside the listed types throws.
        /// </summary>
        private string getValue(T value)
        {
            if (value == null)
            {
                return null;
            }

            string valueText = value.ToString();
            if (typeof(T) == typeof(string))
            {
                return valueText;
            }

            if (typeof(T) == typeof(int))
            {
                int intValue = int.Parse(valueText);
                return string.Format(formatInfo.GetFormatString(), intValue);
            }

            if (typeof(T) == typeof(uint))
            {
                uint uintValue = uint.Parse(valueText);
                return string.Format(formatInfo.GetFormatString(), uintValue);
            }

            if (typeof(T) == typeof(double))
            {
                double doubleValue = double.Parse(valueText);
                return string.Format(formatInfo.GetFormatString(), doubleValue);
            }

            if (typeof(T) == typeof(DateTime))
            {
                DateTime dateTime = DateTime.Parse(valueText);
                return string.Format(formatInfo.GetFormatString(), dateTime);
            }

            if (typeof(T) == typeof(byte))
            {
                byte byteValue = byte.Parse(valueText);
                return string.Format(formatInfo.GetFormatString(), byteValue);
            }

            if (typeof(T) == typeof(short))
            {
                short shortValue = short.Parse(valueText);
                return string.Format(formatInfo.GetFormatString(), shortValue);
            }

            if (typeof(T) == typeof(ushort))
            {
                ushort ushortValue = ushort.Parse(valueText);
                return string.Format(formatInfo.GetFormatString(), ushortValue);
            }

            throw new ArgumentException("Unsupported DataType");
        }

        private string getEnumValue(T value)
        {
            // Keys are compared through IComparable, so T must implement it; value is expected to
            // be one of the ValueList keys, because no match leaves the entry's TextProvider null.
            KeyValuePair<T, TextProvider> entry = formatInfo.ValueList
                .FirstOrDefault(item => ((IComparable)item.Key).CompareTo(value) == 0);

            // The label is taken in whatever language DataManager currently has selected, so the
            // same value can render differently after a language switch.
            return entry.Value.GetText(TextType.LABEL, DataManager.SelectedLanguageCode, "");
        }

        /// <summary>
        /// Treats each ValueList key as a bit mask and lists the label of every key whose bits are
        /// all set in value. For example, with keys 1, 2 and 4 and value 5 (binary 101), keys 1 and
        /// 4 match and their labels are joined with ", ". A key of 0 always matches, and no match
        /// gives an empty string.
        /// </summary>
        private string getBitListValue(T value)
        {
            if (!(typeof(T) == typeof(int)) && !(typeof(T) == typeof(uint)) && !(typeof(T) == typeof(byte)) &&
                !(typeof(T) == typeof(short)) && !(typeof(T) == typeof(ushort)))
            {
                throw new ArgumentException("Unsupported datatype for getEnumValue");
            }

            // Widening to long lets one AND test serve every supported integral type, including
            // uint values above int.MaxValue.
            long valueBits = Convert.ToInt64(value);
            string labels = "";

            foreach (KeyValuePair<T, TextProvider> item in formatInfo.ValueList)
            {
                long keyBits = Convert.ToInt64(item.Key);
                if ((valueBits & keyBits) != keyBits)
                    continue;
                // The first label is added without a separator, so the result never starts with ",
                // ".
                if (labels.Length == 0)
                    labels += item.Value.GetText(TextType.LABEL, DataManager.SelectedLanguageCode, "");
                else
                    labels = labels + ", " + item.Value.GetText(TextType.LABEL, DataManager.SelectedLanguageCode, "");
            }

            return labels;
        }

        private string getIpAddress(T value)
        {
            string hexText = value.ToString();
            byte[] octets = new byte[4];
            string s = "";

            // The loop has no condition and leaves only through the return once four octets are
            // read; a string shorter than eight characters makes Substring throw first.
            for (int i = 0;; i++)
            {
                if (i != 0)
                {
                    if (i >= 4)
                    {
                        return $"{octets[0]}.{octets[1]}.{octets[2]}.{octets[3]}";
                    }
                }

                s = hexText.Substring(i * 2, 2);
                octets[i] = byte.Parse(s, NumberStyles.HexNumber);
            }
        }

        /// <summary>
        /// Parses user text into a stored value. dbValue is default(T) whenever false is returned.
        /// Only FormattedString and IpAddress are parsed; combo-box formats throw because their
        /// value comes from a selection, not text, and the other formats always return false.
        /// </summary>
        public bool GetDataBaseValue(string value, out T dbValue)
        {
            dbValue = default(T);
            switch (formatInfo.FormatType)
            {
                case FormatType.FormattedString:
                case FormatType.IpAddress:
                    return getDbValue(value, out dbValue);

                case FormatType.ValueList:
                case FormatType.BitList:
                    throw new InvalidOperationException("Not supported to get DBvalue from combobox");

                case FormatType.Toggle:
                case FormatType.DateSelection:
                    return false;
                default:
                    return false;
            }
        }

        private bool getDbValue(string value, out T result)
        {
            if (typeof(T) == typeof(string))
            {
                if (formatInfo.FormatType == FormatType.IpAddress)
                {
                    var parts = value.Split('.');
                    if (parts.Length != 4)
                    {
                        result = default(T);
                        return false;
                    }

                    string hexText = "";
                    for (int i = 0; i < parts.Length; i++)
                    {
                        byte octet;
                        if (!byte.TryParse(parts[i], out octet))
                        {
                            result = default(T);
                            return false;
                        }

                        hexText += octet.ToString("X2");
                    }

                    result = (T)(object)hexText;
                    return true;
                }

                // Any format other than IpAddress stores a string value unchanged.
                result = (T)(object)value;
                return true;
            }

            int intValue;
            if (typeof(T) == typeof(int))
            {
                // In hexadecimal display style, text is parsed as bare hex digits without a "0x"
                // prefix, so "FF" gives 255; otherwise NumberStyles.Any with the invariant culture
                // accepts a sign, thousands separators and an exponent.
                NumberStyles styles = (formatInfo.DisplayStyle == DisplayStyle.Hexadecimal
                    ? NumberStyles.HexNumber
                    : NumberStyles.Any);
                if (int.TryParse(value, styles, CultureInfo.InvariantCulture, out intValue))
                {
                    result = (T)(object)intValue;
                    return true;
                }

                result = default(T);
                return false;
            }

            byte byteValue;
            if (typeof(T) == typeof(byte))
            {
                NumberStyles styles = (formatInfo.DisplayStyle == DisplayStyle.Hexadecimal
                    ? NumberStyles.HexNumber
                    : NumberStyles.Any);
                // TryParse also fails on out-of-range text, so "256" is rejected here instead of
                // wrapping; the short, ushort and uint branches below follow the same pattern.
                if (byte.TryParse(value, styles, CultureInfo.InvariantCulture, out byteValue))
                {
                    result = (T)(object)byteValue;
                    return true;
                }

                result = default(T);
                return false;
            }

            short shortValue;
            if (typeof(T) == typeof(short))
            {
                NumberStyles styles = (formatInfo.DisplayStyle == DisplayStyle.Hexadecimal
                    ? NumberStyles.HexNumber
                    : NumberStyles.Any);
                if (short.TryParse(value, styles, CultureInfo.InvariantCulture, out shortValue))
                {
                    result = (T)(object)shortValue;
                    return true;
                }

                result = default(T);
                return false;
            }

            ushort ushortValue;
            if (typeof(T) == typeof(ushort))
            {
                NumberStyles styles = (formatInfo.DisplayStyle == DisplayStyle.Hexadecimal
                    ? NumberStyles.HexNumber
                    : NumberStyles.Any);
                if (ushort.TryParse(value, styles, CultureInfo.InvariantCulture, out ushortValue))
                {
                    result = (T)(object)ushortValue;
                    return true;
                }

                result = default(T);
                return false;
            }

            uint uintValue;
            if (typeof(T) == typeof(uint))
            {
                NumberStyles styles = (formatInfo.DisplayStyle == DisplayStyle.Hexadecimal
                    ? NumberStyles.HexNumber
                    : NumberStyles.Any);
                if (uint.TryParse(value, styles, CultureInfo.InvariantCulture, out uintValue))
                {
                    result = (T)(object)uintValue;
                    return true;
                }

                result = default(T);
                return false;
            }

            double doubleValue;
            if (typeof(T) == typeof(double))
            {
                // Doubles are parsed only as decimal text in the invariant culture, so "1.5"
                // succeeds whatever the UI culture, and the hexadecimal display style has no
                // effect here.
                if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out doubleValue))
                {
                    result = (T)(object)doubleValue;
                    return true;
                }

                result = default(T);
                return false;
            }

            DateTime dateValue;
            if (typeof(T) == typeof(DateTime))
            {
                // Unlike the numeric branches, dates are parsed with the current culture, so the
                // accepted date order depends on the machine's settings.
                if (DateTime.TryParse(value, out dateValue))
                {
                    result = (T)(object)dateValue;
                    return true;
                }

                result = default(T);
                return false;
            }

            // An unsupported T throws instead of returning false, so the caller can tell a type
            // not handled here from bad input.
            throw new ArgumentException("Unsupported datatype");
        }
    }
}
