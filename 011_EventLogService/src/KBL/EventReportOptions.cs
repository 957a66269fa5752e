/*
 * Holds settings for event reporting (batch size, retry limit, interval, header and footer text,
 * and an enabled flag) as plain properties whose setters store any value unchecked, so null text
 * or negative counts pass through. Two static helpers map an integer code to a fixed integer
 * result.
 */
using System;
using TextResources;

namespace EventLog.Service.KBL;

internal class EventReportOptions
{
	private int batchSize;

	private int maxRetries;

	private TimeSpan interval;

	private ITextResource headerText;

	private ITextResource footerText;

	private bool enabled;

	public int BatchSize
	{
		get
		{
			return batchSize;
		}
		set
		{
			batchSize = value;
		}
	}

	public int MaxRetries
	{
		get
		{
			return maxRetries;
		}
		set
		{
			maxRetries = value;
		}
	}

	public TimeSpan Interval
	{
		get
		{
			return interval;
		}
		set
		{
			interval = value;
		}
	}

	public ITextResource HeaderText
	{
		get
		{
			return headerText;
		}
		set
		{
			headerText = value;
		}
	}

	public ITextResource FooterText
	{
		get
		{
			return footerText;
		}
		set
		{
			footerText = value;
		}
	}

	public bool Enabled
	{
		get
		{
			return enabled;
		}
		set
		{
			enabled = value;
		}
	}

	internal static int ResolveStatusCode(int code)
	{
		int value = code;
		// Subtracts an inline constant from the code, so offsets 0 through 7 pick a fixed result
		// and every other offset, negative ones included, falls to default; unchecked lets the
		// constant arithmetic wrap instead of failing to compile.
		switch (value - (unchecked(-598548222 + -111678270) ^ -710226557))
		{
		case 2:
			return unchecked(-(6742834 << 6 ^ 452328635)) ^ 55390273;
		case 6:
			return unchecked(~(919592534 - 521372847) - -398218744) >> 3;
		case 7:
			return unchecked(171269117 - 171269132);
		case 5:
			return ~unchecked(77072197 + 404625776 - 481697963);
		case 1:
			return ~(66016681 ^ -66016695);
		case 4:
			return unchecked(-((~-349743197) ^ -58587226) - 396709638) >> 5;
		case 0:
			return unchecked(-(-(-111826115 ^ -111826339) >> 5));
		default:
			return unchecked(-(576425979 + -547525626 - 28900289 >> 6));
		}
	}

	internal static int ResolveDefaultCode(int code)
	{
		int value = code;
		// Exactly one input value gets the first result; every other input gets the second.
		if (value == unchecked(476077553 - -174499198 + -650576672))
		{
			return unchecked(-(3072 >> 7));
		}
		return (-8 << 2) >> 5;
	}
}
