/*
 * The first five values are fixed at 0 to 4, and Primary to SecondaryAlarm continue at 5 to 8.
 */
namespace HMI.Core.Services.Measurements;

public enum LimitationStatus
{
    NotAvailable = 0x0,
    NotLimited = 0x1,
    LowLimited = 0x2,
    HighLimited = 0x3,
    Constant = 0x4,
    Primary,
    PrimaryAlarm,
    Secondary,
    SecondaryAlarm
}
