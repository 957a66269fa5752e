/*
 * Formats a TimeSpan as space-separated number and unit pairs, such as "1 d 5 m 20 ms", and parses
 * that text back. Convert joins one piece per unit, from days down to milliseconds, and
 * BuildStringForPeriod takes each piece's number, leading space and suffix from the three lookup
 * methods. ConvertBack splits the text on spaces and, for each unit, reads the number just before
 * that unit's token. Units other than milliseconds are left out when they are zero, so parsing
 * treats a missing unit as 0.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace MIRETO.Views.Converters
{
	class TimespanConverter
	{
		const string TimeSpanPeriodSeparator = " ";

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value == null)
			{
				return string.Empty;
			}

			if (value is TimeSpan)
			{
				TimeSpan span = (TimeSpan)value;
				// Trace for 1 day, 5 minutes, 20 ms: "1 d" + "" + " 5 m" + "" + " 20 ms" gives "1
				// d 5 m 20 ms", and a zero TimeSpan gives "0 ms".
				var result = $"{BuildStringForPeriod(span, TimeSpanPeriod.Days)}{BuildStringForPeriod(span, TimeSpanPeriod.Hours)}{BuildStringForPeriod(span, TimeSpanPeriod.Minutes)}{BuildStringForPeriod(span, TimeSpanPeriod.Seconds)}{BuildStringForPeriod(span, TimeSpanPeriod.Milliseconds)}";
				return result;
			}

			return string.Empty;
		}

		private string BuildStringForPeriod(TimeSpan span, TimeSpanPeriod period)
		{
			int value = GetValueForPeriod(span, period);
			// Milliseconds is kept even when it is 0 or less, so a TimeSpan never formats to an
			// empty string.
			if (value <= 0 && period != TimeSpanPeriod.Milliseconds)
			{
				return string.Empty;
			}
			return $"{GetSeparatorForPeriod(span, period)}{value}{GetSuffixForPeriod(period)}";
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

		private string GetSeparatorForPeriod(TimeSpan span, TimeSpanPeriod period)
		{
			// A space goes before a unit only when some larger unit is positive, which means a
			// piece has already been written, so the string never starts with a space.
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
			var timespan = new TimeSpan();
			if (value == null)
			{
				return timespan;
			}

			if (value is string)
			{
				string[] separatorByPeriods = { TimeSpanPeriodSeparator };
				// "1 d 5 m 20 ms" splits into [1, d, 5, m, 20, ms], and RemoveEmptyEntries drops
				// the gaps left by repeated spaces.
				string[] periodsArray = ((string)value).Split(separatorByPeriods, StringSplitOptions.RemoveEmptyEntries);

				int days = ExtractPeriodValueFromString(periodsArray, TimeSpanPeriod.Days);
				int hours = ExtractPeriodValueFromString(periodsArray, TimeSpanPeriod.Hours);
				int minutes = ExtractPeriodValueFromString(periodsArray, TimeSpanPeriod.Minutes);
				int seconds = ExtractPeriodValueFromString(periodsArray, TimeSpanPeriod.Seconds);
				int milliseconds = ExtractPeriodValueFromString(periodsArray, TimeSpanPeriod.Milliseconds);
				// The constructor folds the parts into total ticks, so a part past its usual
				// range, such as 90 minutes, carries into the larger units.
				timespan = new TimeSpan(days, hours, minutes, seconds, milliseconds);
			}

			return timespan;
		}

		private int ExtractPeriodValueFromString(string[] periodsArray, TimeSpanPeriod period)
		{
			string periodSuffix = GetSuffixForPeriod(period).Trim();
			// Lookup is by exact unit entry, so "ms" and "m" match different entries; the value is
			// the entry just before the unit.
			int suffixIndex = Array.IndexOf(periodsArray, periodSuffix);
			// A unit that is not found or that sits at index 0 gives 0; if a unit repeats, IndexOf
			// takes the first one.
			string periodString = suffixIndex > 0 ? periodsArray[suffixIndex - 1] : null;

			if (string.IsNullOrWhiteSpace(periodString))
			{
				return 0;
			}

			int periodIntValue;

			// A number that does not parse leaves periodIntValue at 0, since TryParse sets it to 0
			// on failure.
			int.TryParse(periodString, out periodIntValue);

			return periodIntValue;
		}
	}
}
