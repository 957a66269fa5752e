/*
 * Formats a TimeSpan as text such as "1 d 2 h 3 m 4 s 5 ms" and parses such text back. Each period
 * is written as its value plus a suffix. Periods with a value of zero or less are left out, except
 * milliseconds, which always appear. Parsing splits on spaces and, for each suffix, reads the
 * number token just before it. The class has Convert and ConvertBack in the value-converter shape
 * but implements no interface.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace OpticheckMobile.Views.Converters
{
    internal class TimespanConverter
    {
        /// <summary>
        /// Used both when formatting and when splitting in ConvertBack, so changing it affects both
        /// directions.
        /// </summary>
        private const string TimeSpanPeriodSeparator = " ";
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null and any value that is not a TimeSpan both format as an empty string.
            if (value == null)
            {
                return string.Empty;
            }

            if (value is TimeSpan)
            {
                var time = (TimeSpan)value;
                return $"{BuildStringForPeriod(time, TimeSpanPeriod.Days)}{BuildStringForPeriod(time, TimeSpanPeriod.Hours)}" +
                  $"{BuildStringForPeriod(time, TimeSpanPeriod.Minutes)}{BuildStringForPeriod(time, TimeSpanPeriod.Seconds)}" +
                  $"{BuildStringForPeriod(time, TimeSpanPeriod.Milliseconds)}";
            }

            return string.Empty;
        }

        private string BuildStringForPeriod(TimeSpan span, TimeSpanPeriod period)
        {
            var val = GetValueForPeriod(span, period);
            // Milliseconds are kept even at 0, so a zero span formats as "0 ms". For a negative
            // span every part is negative, so minus 1.5 seconds formats as "-500 ms".
            if (val <= 0 && period != TimeSpanPeriod.Milliseconds)
            {
                return string.Empty;
            }

            // Example: 5 minutes, 0 seconds and 250 ms gives "5 m" then " 250 ms", so the result
            // is "5 m 250 ms".
            return $"{GetSeparatorForPeriod(span, period)}{val}{GetSuffixForPeriod(period)}";
        }

        private int GetValueForPeriod(TimeSpan span, TimeSpanPeriod period)
        {
            switch (period)
            {
                case TimeSpanPeriod.Days:
                    return span.Days;
                case TimeSpanPeriod.Hours:
                    return span.Hours;
                case TimeSpanPeriod.Minutes:
                    return span.Minutes;
                case TimeSpanPeriod.Seconds:
                    return span.Seconds;
                case TimeSpanPeriod.Milliseconds:
                    return span.Milliseconds;
                default:
                    // The -1 makes BuildStringForPeriod drop any unlisted period.
                    return -1;
            }
        }

        private string GetSuffixForPeriod(TimeSpanPeriod period)
        {
            switch (period)
            {
                case TimeSpanPeriod.Days:
                    return " d";
                case TimeSpanPeriod.Hours:
                    return " h";
                case TimeSpanPeriod.Minutes:
                    return " m";
                case TimeSpanPeriod.Seconds:
                    return " s";
                case TimeSpanPeriod.Milliseconds:
                    return " ms";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Checks whether any larger unit is positive, not whether it was printed. A positive
        /// larger unit is always printed, so each printed part after the first gets one leading
        /// space. Days fall to the default and never get one.
        /// </summary>
        private string GetSeparatorForPeriod(TimeSpan span, TimeSpanPeriod period)
        {
            switch (period)
            {
                case TimeSpanPeriod.Hours:
                    if (span.Days > 0)
                    {
                        return TimeSpanPeriodSeparator;
                    }

                    break;

                case TimeSpanPeriod.Minutes:
                    if (span.Hours > 0 || span.Days > 0)
                    {
                        return TimeSpanPeriodSeparator;
                    }

                    break;

                case TimeSpanPeriod.Seconds:
                    if (span.Minutes > 0 || span.Hours > 0 || span.Days > 0)
                    {
                        return TimeSpanPeriodSeparator;
                    }

                    break;

                case TimeSpanPeriod.Milliseconds:
                    if (span.Seconds > 0 || span.Minutes > 0 || span.Hours > 0 || span.Days > 0)
                    {
                        return TimeSpanPeriodSeparator;
                    }

                    break;

                default:
                    return string.Empty;
            }

            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return default(TimeSpan);
            }

            if (value is string)
            {
                var separator = new List<string> { TimeSpanPeriodSeparator }.ToArray();
                // RemoveEmptyEntries makes repeated or leading spaces harmless.
                var strings = ((string)value).Split(separator, StringSplitOptions.RemoveEmptyEntries);

                var days = ExtractPeriodValueFromString(strings, TimeSpanPeriod.Days);
                var hours = ExtractPeriodValueFromString(strings, TimeSpanPeriod.Hours);
                var minutes = ExtractPeriodValueFromString(strings, TimeSpanPeriod.Minutes);
                var seconds = ExtractPeriodValueFromString(strings, TimeSpanPeriod.Seconds);
                var milliseconds = ExtractPeriodValueFromString(strings, TimeSpanPeriod.Milliseconds);

                // The TimeSpan constructor carries overflowing parts, so "90 m" parses to 1 hour
                // 30 minutes.
                return new TimeSpan(days, hours, minutes, seconds, milliseconds);
            }

            return new TimeSpan();
        }

        /// <summary>
        /// Uses the token before the first token equal to the suffix. Returns 0 when no token matches
        /// or the token before the suffix does not parse.
        /// </summary>
        private int ExtractPeriodValueFromString(string[] periodsArray, TimeSpanPeriod period)
        {
            var periodSuffix = GetSuffixForPeriod(period).Trim();
            // Exact token matching keeps the milliseconds token "ms" from matching the minutes
            // suffix "m".
            var index = Array.IndexOf(periodsArray, periodSuffix);
            // Index 0 means the suffix is the first token, with no number before it.
            if (index <= 0)
            {
                return 0;
            }

            int val;
            int.TryParse(periodsArray[index - 1], out val);
            return val;
        }
    }
}
