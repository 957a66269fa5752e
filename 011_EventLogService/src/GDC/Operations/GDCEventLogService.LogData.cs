using System;

namespace EventLog.Service.GDC.Operations;

/// <summary>
/// Defines the <see cref="LogData" />
/// </summary>
public class LogData
{
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="LogData" /> class.
    /// </summary>
    public LogData()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// Gets or sets the Index
    /// </summary>
    public int Index { get; set; }

    /// <summary>
    /// Gets or sets the Year
    /// </summary>
    public int Year { get; set; }

    /// <summary>
    /// Gets or sets the Month
    /// </summary>
    public int Month { get; set; }

    /// <summary>
    /// Gets or sets the Day
    /// </summary>
    public int Day { get; set; }

    /// <summary>
    /// Gets or sets the Hour
    /// </summary>
    public int Hour { get; set; }

    /// <summary>
    /// Gets or sets the Minute
    /// </summary>
    public int Minute { get; set; }

    /// <summary>
    /// Gets or sets the Second
    /// </summary>
    public int Second { get; set; }

    /// <summary>
    /// Gets or sets the HSecond
    /// </summary>
    public int HSecond { get; set; }

    /// <summary>
    /// Gets or sets the Message
    /// </summary>
    public TextResources.ITextResource Message { get; set; }

    /// <summary>
    /// Gets or sets the Details
    /// </summary>
    public TextResources.ITextResource Details { get; set; }

    /// <summary>
    /// Gets or sets the MessageId
    /// </summary>
    public int MessageId { get; set; }

    /// <summary>
    /// Gets or sets the StatusCategory
    /// </summary>
    public int StatusCategory { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether EventStartedFlag
    /// </summary>
    public bool EventStartedFlag { get; set; }

    /// <summary>
    /// Gets the TimestampToDisplay
    /// </summary>
    public string TimestampToDisplay
    {
        get
        {
            // Month 0 marks an entry with no calendar date. Year, Hour, Minute and Second are
            // joined with underscores, e.g. 5, 3, 7, 9 gives "5_3_7_9".
            if (Month == 0)
            {
                return $"{Year}_{Hour}_{Minute}_{Second}";
            }

            // HSecond is multiplied by 10 to get milliseconds, so it must be 0–99 (45 gives 450
            // ms). Out-of-range parts, such as Day 0, throw ArgumentOutOfRangeException.
            var time = new DateTime(Year, Month, Day, Hour, Minute, Second, HSecond * 10);
            // The "s" format ends at whole seconds and drops the milliseconds.
            return time.ToString("s");
        }
    }

    /// <summary>
    /// Gets the Ticks
    /// </summary>
    public long Ticks
    {
        get
        {
            if (Month == 0)
            {
                // Year is passed as the day count, and HSecond is ignored. For example, Year 2 and
                // Hour 1 make 49 hours, which is 1,764,000,000,000 ticks.
                var dummyDate = new TimeSpan(Year, Hour, Minute, Second);
                return dummyDate.Ticks;
            }

            // Unlike the display text, this keeps HSecond's milliseconds, so entries within the
            // same second still order.
            var time = new DateTime(Year, Month, Day, Hour, Minute, Second, HSecond * 10);
            return time.Ticks;
        }
    }
    #endregion
}
